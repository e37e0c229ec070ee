/*
 * Searches for parking lots around a point and parses the KML reply into an
 * MFParkingSearchOnlineResult. CreateURL sends the shared range, point, paging and datum settings,
 * plus optional availability-condition and brand filters. Parse follows the same streaming pattern
 * as the gas station search: it reads the hit count from the Document's ExtendedData, then builds
 * one item per Placemark ExtendedData until that element closes. Only the element-to-field mapping
 * differs, and SearchResult is set once reading completes.
 */
using System.IO;
using System.Xml;

namespace LibBizSearchOnline
{
    /// <summary>
    /// 駐車場検索 (オンライン版)
    /// </summary>
    public sealed class MFParkingSearchOnline : MFFreeWordSearchOnline
    {
        /// <summary>
        /// 出力形式
        /// </summary>
        public MFOutputFormatType OutputFormatType
        {
            get
            {
                // The format and the resource are fixed, and CreateURL writes both as enum names.
                return MFOutputFormatType.Kml;
            }
        }

        /// <summary>
        /// データリソース種別
        /// </summary>
        public MFDataResourceType DataResourceType
        {
            get
            {
                return MFDataResourceType.Parking;
            }
        }

        /// <summary>
        /// 駐車場利用条件
        /// MFParkingAvailabilityConditionsCD 参照
        /// </summary>
        public string ParkingAvailabilityConditions
        {
            // Sent as pit, as it stands, when not null or empty; the string is not checked here.
            get;
            set;
        }

        /// <summary>
        /// 駐車場ブランド
        /// MFParkingBrandCD 参照
        /// </summary>
        public string ParkingBrandType
        {
            // Sent as pbr, as it stands, when not null or empty.
            get;
            set;
        }

        /// <summary>
        /// 前処理
        /// </summary>
        /// <returns>正常に処理が行われたら true。問題が発生したら false</returns>
        protected override bool Preparation()
        {
            return true;
        }

        /// <summary>
        /// URLを作成
        /// </summary>
        /// <returns>URL</returns>
        protected override string CreateURL()
        {
            var url = ServerUrl;

            url += "ch=" + (int)CharacterCodeType + "&";

            // Range and point are always sent. The point is written longitude first, for example
            // m=139.7 35.6&.
            url += "rad=" + SearchRange + "&";

            url += "m=" + Longitude + " " + Latitude + "&";

            if (OutputPosition != -1)
            {
                url += "pos=" + OutputPosition + "&";
            }

            if (Number != -1)
            {
                url += "num=" + Number + "&";
            }

            url += "sto=" + (int)SortType + "&";

            url += "f=" + OutputFormatType + "&";

            url += "rsc=" + DataResourceType + "&";

            url += "ic=" + InputDatumType + "&";

            url += "oc=" + OutputDatumType + "&";

            url += "ifo=" + (int)LocationInputFormatType + "&";

            url += "ofo=" + (int)LocationOutputFormatType + "&";

            // The two parking filters are optional and are placed after ofo and before ctp.
            if (!string.IsNullOrEmpty(ParkingAvailabilityConditions))
            {
                url += "pit=" + ParkingAvailabilityConditions + "&";
            }

            if (!string.IsNullOrEmpty(ParkingBrandType))
            {
                url += "pbr=" + ParkingBrandType + "&";
            }

            url += "ctp=" + (int)OutputDatumTransformationType + "&";

            url += "adt=" + (int)AroundSearchFormatType + "&";

            return url;
        }

        /// <summary>
        /// 文字列を解釈して、必要な情報を更新する
        /// </summary>
        /// <param name="contentString">文字列</param>
        protected override void Parse(string contentString)
        {
            // Items starts empty, so a reply without Placemarks yields an empty list and a
            // TotalHitCount of 0.
            var result = new MFParkingSearchOnlineResult
            {
                Items = new System.Collections.Generic.List<MFParkingSearchOnlineResultItem>()
            };

            using (var xmlReader = XmlReader.Create(new StringReader(contentString)))
            {
                xmlReader.MoveToContent();

                // The chain must find Document, then ExtendedData, then sl:hit, each inside the
                // previous element. A failure at any step leaves TotalHitCount at 0.
                if (xmlReader.ReadToDescendant("Document") &&
                    xmlReader.ReadToDescendant("ExtendedData") &&
                    xmlReader.ReadToDescendant("sl:hit"))
                {
                    result.TotalHitCount = ReadContentAsInt(xmlReader);
                }

                // The scan continues forward from the reader's current position, taking Placemarks
                // in document order.
                while (xmlReader.ReadToFollowing("Placemark"))
                {
                    // A Placemark without an ExtendedData child is skipped without adding an item.
                    if (xmlReader.ReadToDescendant("ExtendedData"))
                    {
                        var item = new MFParkingSearchOnlineResultItem();

                        // Nodes are read one by one until the closing ExtendedData. Element names
                        // not listed below are ignored.
                        while (xmlReader.Read())
                        {
                            if (xmlReader.NodeType == XmlNodeType.Element)
                            {
                                if (xmlReader.IsStartElement("sl:lon"))
                                {
                                    item.Longitude = ReadContentAsDouble(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:lat"))
                                {
                                    item.Latitude = ReadContentAsDouble(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:name"))
                                {
                                    item.Name = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:yomi"))
                                {
                                    item.Kana = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:tel"))
                                {
                                    item.TelNumber = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:ok"))
                                {
                                    // sl:ok fills SmallGroupCode and sl:id fills MarkId, whereas
                                    // the gas station parser stores sl:id as the brand.
                                    item.SmallGroupCode = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:id"))
                                {
                                    item.MarkId = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:addr"))
                                {
                                    item.Address = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:detail"))
                                {
                                    // The detail text is kept as it stands, with no character
                                    // replacement.
                                    item.Detail = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:g-lon"))
                                {
                                    item.GuideLongitude = ReadContentAsDouble(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:g-lat"))
                                {
                                    item.GuideLatitude = ReadContentAsDouble(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:direction"))
                                {
                                    item.Direction = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:distance"))
                                {
                                    item.Distance = ReadContentAsString(xmlReader);
                                }
                            }
                            else if (xmlReader.NodeType == XmlNodeType.EndElement)
                            {
                                // The item is added only when its closing ExtendedData is reached,
                                // so one left unfinished at the end of the input is dropped.
                                if (xmlReader.Name == "ExtendedData")
                                {
                                    result.Items.Add(item);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Set only after the whole reply has been read. An exception leaves the previous
            // SearchResult unchanged.
            SearchResult = result;
        }
    }
}
