/*
 * Provides the shared request-and-parse cycle for online searches. A subclass supplies
 * Preparation, CreateURL and Parse, and Search calls them in that order around one GET sent
 * through the HttpManager built in the constructor. On a 200 reply, Parse turns the KML text into
 * a result object and stores it in SearchResult, usually through one of the three ParseKml helpers
 * for addresses, spots or per-folder hit counts. These helpers walk the XML forward-only with an
 * XmlReader and match elements by their literal qualified names, such as "sl:hit". The
 * ReadContentAs helpers step from a start tag into its text before converting it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using LibHttp;
using LibHttp.Common;

namespace LibBizSearchOnline
{
    /// <summary>
    /// 検索処理（オンライン）の基本機能を提供するクラスです。
    /// </summary>
    public abstract class MFSearchOnline
    {
        /// <summary>
        /// 初期化されていないパラメータを表します。
        /// </summary>
        public const int InvalidParameter = -1;

        /// <summary>
        /// HTTPリクエストの送受信ヘルパークラスを表します。
        /// </summary>
        protected MFHttpManager HttpManager;

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        public MFSearchOnline()
        {
            // Every subclass inherits this setup: each request is a GET carrying all of its
            // parameters in the URL that CreateURL returns.
            HttpManager = new MFHttpManager();
            HttpManager.MethodType = MFHttpMethodType.Get;
            // IsBinaryResponse is false because the parsers consume the reply as text through
            // ContentString.
            HttpManager.IsBinaryResponse = false;
        }


        /// <summary>
        /// 検索結果を取得または設定します。
        /// </summary>
        public MFSearchOnlineResult SearchResult { get; protected set; }

        /// <summary>
        /// 検索の事前設定処理を表します。
        /// </summary>
        /// <returns>
        /// 事前設定に成功した場合は<c>true</c>、失敗した場合は<c>false</c>。
        /// </returns>
        protected abstract bool Preparation();

        /// <summary>
        /// 検索のリクエストURLを作成します。
        /// </summary>
        /// <returns>
        /// 作成したリクエストURL。
        /// </returns>
        protected abstract string CreateURL();

        /// <summary>
        /// 検索結果を解析します。
        /// </summary>
        /// <param name="contentString">検索結果。</param>
        protected abstract void Parse(string contentString);


        /// <summary>
        /// 検索を実行し、結果を<see cref="SearchResult"/>に反映します。
        /// </summary>
        public async Task<MFSearchResultCode> Search()
        {
            // Preparation runs before the URL is built, so a subclass can refuse to search. In
            // that case no request is sent and SearchResult keeps whatever an earlier search
            // stored.
            if (!Preparation())
            {
                return MFSearchResultCode.NotBeExecuted;
            }

            // All four checks must hold: Request returns true, IsSuccess is set, StatusCode is
            // non-null, and the status is exactly 200. A 204 or 304 reply, for example, still ends
            // as NetworkError with nothing parsed. CreateURL is called only after Preparation has
            // succeeded, so it can rely on anything Preparation set up.
            if (await HttpManager.Request(CreateURL())
                && HttpManager.IsSuccess
                && HttpManager.StatusCode != null
                && (int)HttpManager.StatusCode == 200)
            {
                // Parse replaces SearchResult. An exception thrown while parsing, such as one from
                // malformed XML or a non-numeric value, is not caught here; it faults the returned
                // task instead of producing a result code.
                Parse(HttpManager.ContentString);
                return MFSearchResultCode.Success;
            }

            // A failed request leaves SearchResult untouched, so callers must check the returned
            // code before reading SearchResult.
            return MFSearchResultCode.NetworkError;
        }

        /// <summary>
        /// 検索結果を解析してリストに反映します。
        /// </summary>
        /// <param name="contentString">検索結果。</param>
        protected void ParseKmlForAddress(string contentString)
        {
            // A fresh result is built on every call, so nothing from an earlier parse mixes in.
            // Items starts empty and stays empty when the reply contains no Placemark.
            MFAddressSearchOnlineResult addressResult = new MFAddressSearchOnlineResult();
            addressResult.Items = new List<MFAddressSearchOnlineResultItem>();

            // The reader is built over HttpManager.ContentString, the body of the last request,
            // not over contentString. Search passes that same body in, so the two agree when this
            // is reached from Search.
            using (var reader = XmlReader.Create(new StringReader(HttpManager.ContentString)))
            {
                // MoveToContent skips the XML declaration and whitespace, so the descendant search
                // below starts from the root element.
                reader.MoveToContent();
                // ヒット件数
                if (reader.ReadToDescendant("Document")
                        && reader.ReadToDescendant("ExtendedData")
                        && reader.ReadToDescendant("sl:hit"))
                {
                    // Each ReadToDescendant looks only inside the element found by the step before
                    // it, so the count must sit at Document/ExtendedData/sl:hit; otherwise
                    // TotalHitCount keeps its default. Names are compared as written, so the
                    // prefix must be literally "sl".
                    addressResult.TotalHitCount = ReadContentAsInt(reader);
                }

                // ReadToFollowing searches forward from wherever the hit-count lookup left the
                // reader. It finds each later Placemark in document order, at any depth.
                while (reader.ReadToFollowing("Placemark"))
                {
                    // One new item per Placemark; any property whose element is absent keeps its
                    // default value.
                    var addressResultItem = new MFAddressSearchOnlineResultItem();

                    // Reads node by node until this Placemark's end tag. Children may appear in
                    // any order, and unrecognised elements are passed over.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            // Only start tags are examined here; text, whitespace and end tags
                            // fall through to the Placemark end-tag check below.
                            case XmlNodeType.Element:
                                if (reader.IsStartElement("name"))
                                {
                                    // ReadContentAsString leaves the reader on the child's end
                                    // tag, so the next Read continues with the following sibling.
                                    addressResultItem.Name = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("coordinates"))
                                {
                                    // 経度,緯度,高度
                                    string[] keyValuePair = ReadContentAsString(reader).Split(',');
                                    // For "139.76,35.68,0" this sets Longitude to 139.76 and
                                    // Latitude to 35.68 and ignores the third part. A value with
                                    // fewer than two parts leaves both coordinates unset.
                                    if (keyValuePair != null && keyValuePair.Length >= 2)
                                    {
                                        // Double.Parse uses the invariant culture, so a
                                        // comma-decimal culture does not misread these values.
                                        addressResultItem.Longitude = Double.Parse(keyValuePair[0], CultureInfo.InvariantCulture);
                                        addressResultItem.Latitude = Double.Parse(keyValuePair[1], CultureInfo.InvariantCulture);
                                    }
                                }
                                else if (reader.IsStartElement("sl:record_seq"))
                                {
                                    // record_seq and grpcode are read as int; a non-integer value
                                    // throws and ends the whole parse.
                                    addressResultItem.RecordSequence = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:grpcode"))
                                {
                                    addressResultItem.GroupCode = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:prefcode"))
                                {
                                    // The prefecture, city and adrcode values are kept as strings,
                                    // so any leading zeros survive unchanged.
                                    addressResultItem.PrefCode = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:citycode"))
                                {
                                    addressResultItem.CityCode = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:adrcode1"))
                                {
                                    addressResultItem.OazaCode = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:adrcode2"))
                                {
                                    addressResultItem.ChomokuCode = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:yomi"))
                                {
                                    addressResultItem.Kana = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:zipcode"))
                                {
                                    addressResultItem.ZipCode = ReadContentAsString(reader);
                                }
                                // Leaves the switch only; the end-tag check below still runs for
                                // every node read.
                                break;
                        }

                        // 終了が見つかった
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Placemark")
                        {
                            // Items are appended in document order, one for each Placemark whose
                            // end tag is reached.
                            addressResult.Items.Add(addressResultItem);
                            // Control returns to ReadToFollowing, which continues from this end
                            // tag to the next Placemark.
                            break;
                        }
                    }
                }
            }

            // SearchResult is replaced only after the whole body has been read; an exception above
            // leaves the previous result in place.
            SearchResult = addressResult;
        }

        /// <summary>
        /// 検索結果を解析してリストに反映します。
        /// </summary>
        /// <param name="contentString">検索結果。</param>
        protected void ParseKmlForSpot(string contentString)
        {
            // Uses the same forward-only walk as ParseKmlForAddress, with more scalar fields and
            // six repeating groups.
            MFSpotSearchOnlineResult spotResult = new MFSpotSearchOnlineResult();
            spotResult.Items = new List<MFSpotSearchOnlineResultItem>();

            // As in the address parser, the body comes from HttpManager.ContentString rather than
            // from contentString.
            using (var reader = XmlReader.Create(new StringReader(HttpManager.ContentString)))
            {
                reader.MoveToContent();
                // ヒット件数
                if (reader.ReadToDescendant("Document")
                        && reader.ReadToDescendant("ExtendedData")
                        && reader.ReadToDescendant("sl:hit"))
                {
                    // Uses the same Document/ExtendedData/sl:hit path as the address parser; if
                    // the path is missing, TotalHitCount keeps its default.
                    spotResult.TotalHitCount = ReadContentAsInt(reader);
                }

                // Each Placemark found after the hit count becomes one spot item.
                while (reader.ReadToFollowing("Placemark"))
                {
                    var spotResultItem = new MFSpotSearchOnlineResultItem();
                    // All six collections are created up front, so a Placemark without a given
                    // group gets an empty collection rather than null.
                    spotResultItem.GenreInfo = new Dictionary<int, MFGenreInfo>();

                    spotResultItem.ShopInfo = new List<MFShopInfo>();
                    spotResultItem.ResourceInfo = new List<MFResourceInfo>();
                    spotResultItem.RouteInfo = new List<MFRouteInfo>();
                    spotResultItem.ParkingInfo = new List<MFParkingInfo>();
                    spotResultItem.AccessInfo = new List<MFAccessInfo>();

                    // This is the outer node loop for one Placemark. Each group block below reads
                    // its own contents up to its end tag, so only fields outside the groups reach
                    // this switch.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:

                                // Matches only the unprefixed name; the sl:name elements inside
                                // the genre, resource and access groups are read by their own
                                // loops.
                                if (reader.IsStartElement("name"))
                                {
                                    spotResultItem.Name = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("description"))
                                {
                                    spotResultItem.DetailComment = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("coordinates"))
                                {
                                    // 経度,緯度,高度
                                    string[] keyValuePair = ReadContentAsString(reader).Split(',');
                                    // Parsed as in ParseKmlForAddress: the first part is longitude
                                    // and the second latitude, both read with the invariant
                                    // culture, and altitude is ignored.
                                    if (keyValuePair != null && keyValuePair.Length >= 2)
                                    {
                                        spotResultItem.Longitude = Double.Parse(keyValuePair[0], CultureInfo.InvariantCulture);
                                        spotResultItem.Latitude = Double.Parse(keyValuePair[1], CultureInfo.InvariantCulture);
                                    }
                                }
                                else if (reader.IsStartElement("sl:record_seq"))
                                {
                                    // record_seq, mjrgrpcode, grpcode and chaincode are ints; a
                                    // non-integer value throws and aborts the whole parse.
                                    spotResultItem.RecordSequence = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:mjrgrpcode"))
                                {
                                    spotResultItem.MajorGroupCode = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:grpcode"))
                                {
                                    spotResultItem.GroupCode = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:chaincode"))
                                {
                                    spotResultItem.ChainCode = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:info_source"))
                                {
                                    // The text fields from here on are stored exactly as the reply
                                    // gives them, with no trimming or validation.
                                    spotResultItem.InfoSource = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:yomi"))
                                {
                                    spotResultItem.Kana = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:tel"))
                                {
                                    spotResultItem.TelNumber = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:fax"))
                                {
                                    spotResultItem.FaxNumber = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:mailaddr"))
                                {
                                    spotResultItem.MailAddress = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:one_cmnt"))
                                {
                                    spotResultItem.OneComment = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:svtime"))
                                {
                                    spotResultItem.BusinessHours = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:acccode"))
                                {
                                    // acccode and info_flag are ints, like the codes above.
                                    spotResultItem.AccuracyCode = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:info_flag"))
                                {
                                    spotResultItem.InfoFlag = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:prefcode"))
                                {
                                    // As in the address parser, the prefecture and city codes stay
                                    // strings.
                                    spotResultItem.PrefCode = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:citycode"))
                                {
                                    spotResultItem.CityCode = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:prefname"))
                                {
                                    spotResultItem.PrefName = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:cityname"))
                                {
                                    spotResultItem.CityName = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:prefyomi"))
                                {
                                    spotResultItem.PrefKana = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:cityyomi"))
                                {
                                    spotResultItem.CityKana = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:address"))
                                {
                                    spotResultItem.Address = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:zipcode"))
                                {
                                    spotResultItem.ZipCode = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:zoom"))
                                {
                                    // zoom is read as an int.
                                    spotResultItem.Zoom = ReadContentAsInt(reader);
                                }
                                else if (reader.IsStartElement("sl:genre_key"))
                                {
                                    // This top-level sl:genre_key is a string. It is separate from
                                    // the int genre keys inside sl:genre_info, which this branch
                                    // never sees because that group reads its own children.
                                    spotResultItem.PoiGenreKey = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:picture_url"))
                                {
                                    spotResultItem.PictureUrl = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:picture_comment"))
                                {
                                    spotResultItem.PictureComment = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:init_data"))
                                {
                                    // init_data and up_date are kept as raw text; no date parsing
                                    // happens here.
                                    spotResultItem.RegistrationDate = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:up_date"))
                                {
                                    spotResultItem.UpdatedDate = ReadContentAsString(reader);
                                }
                                else if (reader.IsStartElement("sl:genre_info"))
                                {
                                    // 繰り返し
                                    while (reader.Read())
                                    {
                                        // Each sl:function_seq inside sl:genre_info is one genre
                                        // entry. IsStartElement first moves to content, so
                                        // whitespace between entries is skipped.
                                        if (reader.IsStartElement("sl:function_seq"))
                                        {
                                            // Fields of one genre entry; any that are missing keep
                                            // their defaults.
                                            var genreInfo = new MFGenreInfo();
                                            // tree_code becomes the dictionary key. It starts as
                                            // InvalidParameter (-1) so that an entry without a
                                            // tree_code can be detected when the entry closes.
                                            int dicKey = InvalidParameter;

                                            // Reads until this entry's own end tag; its fields may
                                            // come in any order.
                                            while (reader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element)
                                                {
                                                    if (reader.IsStartElement("sl:tree_code"))
                                                    {
                                                        // If an entry repeats sl:tree_code, the last value
                                                        // read is the one used.
                                                        dicKey = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:p_genre_key"))
                                                    {
                                                        genreInfo.ParentKey = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:genre_key"))
                                                    {
                                                        genreInfo.Key = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:name"))
                                                    {
                                                        genreInfo.Name = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:yomi"))
                                                    {
                                                        genreInfo.Kana = ReadContentAsString(reader);
                                                    }
                                                }
                                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:function_seq")
                                                {
                                                    // An entry without a tree_code is dropped, as is one
                                                    // whose tree_code is literally -1. Dictionary.Add
                                                    // throws ArgumentException when two entries share a
                                                    // key, for example two entries with tree_code 3, and
                                                    // that aborts the parse.
                                                    if (dicKey != InvalidParameter)
                                                    {
                                                        spotResultItem.GenreInfo.Add(dicKey, genreInfo);
                                                    }
                                                    // Stops at the entry's end tag. The check below then
                                                    // sees sl:function_seq, not sl:genre_info, so the
                                                    // group loop reads on.
                                                    break;
                                                }
                                            }
                                        }

                                        // This check comes after IsStartElement, which may already
                                        // have skipped whitespace onto this end tag. The group
                                        // ends here, leaving the reader on its end tag so the
                                        // Placemark loop continues with the next sibling.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:genre_info")
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (reader.IsStartElement("sl:shop_hour"))
                                {
                                    // 繰り返し
                                    while (reader.Read())
                                    {
                                        // This is the same two-level walk as the genre group. Each
                                        // sl:function_seq becomes one MFShopInfo, needs no key,
                                        // and is kept in reply order.
                                        if (reader.IsStartElement("sl:function_seq"))
                                        {
                                            var shopInfo = new MFShopInfo();

                                            while (reader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element)
                                                {
                                                    // daycode and term_attcode are ints, while the open
                                                    // and close times and the start and end days stay as
                                                    // text.
                                                    if (reader.IsStartElement("sl:daycode"))
                                                    {
                                                        shopInfo.DayCode = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:term_attcode"))
                                                    {
                                                        shopInfo.TermAttributeCode = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:open_time"))
                                                    {
                                                        shopInfo.OpenTime = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:close_time"))
                                                    {
                                                        shopInfo.CloseTime = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:start_day"))
                                                    {
                                                        shopInfo.StartDay = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:end_day"))
                                                    {
                                                        shopInfo.EndDay = ReadContentAsString(reader);
                                                    }
                                                }
                                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:function_seq")
                                                {
                                                    // Added at the entry's end tag, so entries keep
                                                    // reply order; repeated entries are all kept.
                                                    spotResultItem.ShopInfo.Add(shopInfo);
                                                    break;
                                                }
                                            }
                                        }

                                        // The group ends at its own end tag, after IsStartElement
                                        // may have skipped onto it.
                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:shop_hour")
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (reader.IsStartElement("sl:resource"))
                                {
                                    // 繰り返し
                                    while (reader.Read())
                                    {
                                        // Each resource entry becomes an MFResourceInfo: rsccode,
                                        // name and path are text, while size, width and height are
                                        // ints.
                                        if (reader.IsStartElement("sl:function_seq"))
                                        {
                                            var resourceInfo = new MFResourceInfo();

                                            while (reader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element)
                                                {
                                                    if (reader.IsStartElement("sl:rsccode"))
                                                    {
                                                        resourceInfo.Code = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:size"))
                                                    {
                                                        resourceInfo.Size = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:width"))
                                                    {
                                                        resourceInfo.Width = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:height"))
                                                    {
                                                        resourceInfo.Height = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:name"))
                                                    {
                                                        resourceInfo.Name = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:path"))
                                                    {
                                                        resourceInfo.Path = ReadContentAsString(reader);
                                                    }
                                                }
                                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:function_seq")
                                                {
                                                    // Added at the entry's end tag, in reply order.
                                                    spotResultItem.ResourceInfo.Add(resourceInfo);
                                                    break;
                                                }
                                            }
                                        }

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:resource")
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (reader.IsStartElement("sl:route_point"))
                                {
                                    // 繰り返し
                                    while (reader.Read())
                                    {
                                        // Each route entry becomes an MFRouteInfo. Here sl:lon and
                                        // sl:lat are separate elements read as doubles, unlike the
                                        // comma-joined Placemark coordinates.
                                        if (reader.IsStartElement("sl:function_seq"))
                                        {
                                            var routeInfo = new MFRouteInfo();

                                            while (reader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element)
                                                {
                                                    if (reader.IsStartElement("sl:pst_attcode"))
                                                    {
                                                        // pst_attcode is stored as a string, while rsp_type
                                                        // and priority are ints.
                                                        routeInfo.PstAttributeCode = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:rsp_type"))
                                                    {
                                                        routeInfo.RspType = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:priority"))
                                                    {
                                                        routeInfo.Priority = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:lon"))
                                                    {
                                                        routeInfo.Longitude = ReadContentAsDouble(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:lat"))
                                                    {
                                                        routeInfo.Latitude = ReadContentAsDouble(reader);
                                                    }
                                                }
                                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:function_seq")
                                                {
                                                    // Added at the entry's end tag, in reply order.
                                                    spotResultItem.RouteInfo.Add(routeInfo);
                                                    break;
                                                }
                                            }
                                        }

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:route_point")
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (reader.IsStartElement("sl:parking"))
                                {
                                    // 繰り返し
                                    while (reader.Read())
                                    {
                                        // Each parking entry becomes an MFParkingInfo; all of its
                                        // restriction values and the type flag are read as ints.
                                        if (reader.IsStartElement("sl:function_seq"))
                                        {
                                            var parkingInfo = new MFParkingInfo();

                                            while (reader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element)
                                                {
                                                    if (reader.IsStartElement("sl:height_rst"))
                                                    {
                                                        parkingInfo.HeightLimit = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:width_rst"))
                                                    {
                                                        parkingInfo.WidthLimit = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:length_rst"))
                                                    {
                                                        parkingInfo.LengthLimit = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:weight_rst"))
                                                    {
                                                        parkingInfo.WeightLimit = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:type_rst_flag"))
                                                    {
                                                        parkingInfo.TypeLimitFlag = ReadContentAsInt(reader);
                                                    }
                                                }
                                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:function_seq")
                                                {
                                                    // Added at the entry's end tag, in reply order.
                                                    spotResultItem.ParkingInfo.Add(parkingInfo);
                                                    break;
                                                }
                                            }
                                        }

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:parking")
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (reader.IsStartElement("sl:access"))
                                {
                                    // 繰り返し
                                    while (reader.Read())
                                    {
                                        // Each access entry becomes an MFAccessInfo: sl:acscode
                                        // goes into Type, sl:info into LineName, sl:distance is an
                                        // int, and lon and lat are doubles.
                                        if (reader.IsStartElement("sl:function_seq"))
                                        {
                                            var accessInfo = new MFAccessInfo();

                                            while (reader.Read())
                                            {
                                                if (reader.NodeType == XmlNodeType.Element)
                                                {
                                                    if (reader.IsStartElement("sl:acscode"))
                                                    {
                                                        accessInfo.Type = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:name"))
                                                    {
                                                        accessInfo.Name = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:info"))
                                                    {
                                                        accessInfo.LineName = ReadContentAsString(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:distance"))
                                                    {
                                                        accessInfo.Distance = ReadContentAsInt(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:lon"))
                                                    {
                                                        accessInfo.Longitude = ReadContentAsDouble(reader);
                                                    }
                                                    else if (reader.IsStartElement("sl:lat"))
                                                    {
                                                        accessInfo.Latitude = ReadContentAsDouble(reader);
                                                    }
                                                }
                                                else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:function_seq")
                                                {
                                                    // Added at the entry's end tag, in reply order.
                                                    spotResultItem.AccessInfo.Add(accessInfo);
                                                    break;
                                                }
                                            }
                                        }

                                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "sl:access")
                                        {
                                            break;
                                        }
                                    }
                                }
                                // Ends the Element case. A group block that returns here sits on
                                // its group's end tag, which fails the Placemark test below, so
                                // reading continues.
                                break;
                        }

                        // 終了が見つかった
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Placemark")
                        {
                            // Spot items are added only when the Placemark end tag is reached, in
                            // document order.
                            spotResult.Items.Add(spotResultItem);
                            break;
                        }
                    }
                }
            }

            // Replaced only after the whole body has been read; an exception above leaves the
            // earlier SearchResult.
            SearchResult = spotResult;
        }

        /// <summary>
        /// 検索結果（ヒット件数）を解析してリストに反映します。
        /// </summary>
        /// <param name="contentString">検索結果。</param>
        protected void ParseKmlForHitCount(string contentString)
        {
            MFSearchOnlineHitCountResult spotResult = new MFSearchOnlineHitCountResult();
            // HitCounts maps each Folder's name to its sl:hit value, using a fresh dictionary on
            // every call.
            spotResult.HitCounts = new Dictionary<string, int>();

            using (var reader = XmlReader.Create(new StringReader(HttpManager.ContentString)))
            {
                reader.MoveToContent();
                // ヒット件数
                if (reader.ReadToDescendant("Document")
                        && reader.ReadToDescendant("ExtendedData")
                        && reader.ReadToDescendant("sl:hit"))
                {
                    // Same total-hit path as the other two parsers; this total is separate from
                    // the per-folder counts.
                    spotResult.TotalHitCount = ReadContentAsInt(reader);
                }

                // Visits every Folder that follows the total-hit lookup, in document order.
                while (reader.ReadToFollowing("Folder"))
                {
                    // The first name element inside the Folder becomes its key; a Folder with no
                    // name element adds nothing.
                    if (reader.ReadToDescendant("name"))
                    {
                        string name = ReadContentAsString(reader);
                        // After the name, scans forward for the first sl:hit that comes before the
                        // Folder's end tag.
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.Element)
                            {
                                if (reader.IsStartElement("sl:hit"))
                                {
                                    int hit = ReadContentAsInt(reader);
                                    // A Folder named "A" with an sl:hit of 12 gives HitCounts["A"]
                                    // = 12. A second Folder with the same name makes
                                    // Dictionary.Add throw ArgumentException, which stops the
                                    // parse.
                                    spotResult.HitCounts.Add(name, hit);
                                    // Only the first sl:hit per Folder counts; ReadToFollowing
                                    // then moves on to the next Folder.
                                    break;
                                }
                            }
                            else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "Folder")
                            {
                                // A Folder that closes without an sl:hit adds no entry.
                                break;
                            }
                        }
                    }
                }
            }

            // SearchResult now holds the hit-count result, replacing any earlier value.
            SearchResult = spotResult;
        }

        /// <summary>
        /// 現在のノードのテキスト内容を文字列形式で読み込みます。
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>テキスト内容を含む文字列。</returns>
        protected string ReadContentAsString(XmlReader reader)
        {
            // Callers leave the reader on a start tag, and Read moves it onto that element's text
            // so the conversion reads the element's content.
            reader.Read();
            // Reads the text and stops on the next non-content node, normally the element's end
            // tag. This keeps the callers' node loops in step.
            return reader.ReadContentAsString();
        }

        /// <summary>
        /// 現在のノードのテキスト内容を数値形式で読み込みます。
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>数値。</returns>
        protected int ReadContentAsInt(XmlReader reader)
        {
            // Same one-step move as ReadContentAsString, so <sl:zoom>15</sl:zoom> yields 15.
            reader.Read();
            // The text must be an XML integer; something like "15a" makes XmlReader throw.
            return reader.ReadContentAsInt();
        }

        /// <summary>
        /// 現在のノードのテキスト内容を数値形式で読み込みます。
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>数値。</returns>
        protected double ReadContentAsDouble(XmlReader reader)
        {
            // Parsed with XmlReader's culture-invariant rules, like the coordinates.
            reader.Read();
            // Text such as "35.6812" becomes the double 35.6812.
            return reader.ReadContentAsDouble();
        }

        /// <summary>
        /// 現在のノードのテキスト内容を論理値形式で読み込みます。
        /// </summary>
        /// <param name="reader"></param>
        /// <returns>論理値。</returns>
        protected bool ReadContentAsBoolean(XmlReader reader)
        {
            // Same one-step move; the XML boolean text accepted here is "true", "false", "1" or
            // "0".
            reader.Read();
            return reader.ReadContentAsBoolean();
        }
    }
}
