/*
 * Searches for gas stations around a point and parses the KML reply with a forward-only XmlReader
 * into an MFGasStationSearchOnlineResult. CreateURL sends the shared range, point, paging and
 * datum settings, plus an optional brand filter. Parse first reads the total hit count from the
 * Document's ExtendedData, then walks each Placemark's ExtendedData. It turns sl:-prefixed child
 * elements into item fields and adds each item once its closing ExtendedData is reached.
 * SearchResult is assigned only after the whole string has been read.
 */
using System.IO;
using System.Xml;

namespace LibBizSearchOnline
{
    /// <summary>
    /// ガソリンスタンド検索 (オンライン版)
    /// </summary>
    public sealed class MFGasStationSearchOnline : MFFreeWordSearchOnline
    {
        /// <summary>
        /// ガソリンスタンドブランド
        /// </summary>
        public int GasStationBrandType { get; set; } = -1;

        /// <summary>
        /// 前処理
        /// </summary>
        /// <returns>正常に処理が行われたら true。問題が発生したら false</returns>
        protected override bool Preparation()
        {
            // There is nothing to validate, so the request always proceeds.
            return true;
        }

        /// <summary>
        /// URLを作成
        /// </summary>
        /// <returns>URL</returns>
        protected override string CreateURL()
        {
            // The same parameter order as the parking and around searches, with the gas-specific
            // gbr placed before ctp and adt.
            var url = ServerUrl;

            url += "ch=" + (int)CharacterCodeType + "&";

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

            // -1 is the unset sentinel, and no brand filter is sent then. Any other integer is
            // sent as it stands.
            if (GasStationBrandType != -1)
            {
                url += "gbr=" + GasStationBrandType + "&";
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
            // Starting with an empty list means a reply with no Placemarks still yields a non-null
            // Items and a TotalHitCount of 0.
            var result = new MFGasStationSearchOnlineResult
            {
                Items = new System.Collections.Generic.List<MFGasStationSearchOnlineResultItem>()
            };

            using (var xmlReader = XmlReader.Create(new StringReader(contentString)))
            {
                // Moves past the XML declaration and any leading whitespace onto the root element,
                // so the descendant search below starts inside it.
                xmlReader.MoveToContent();

                // Each ReadToDescendant searches inside the element found by the previous one. The
                // path must be Document, then ExtendedData, then sl:hit, matched by qualified
                // name. If any step fails, the hit count stays 0.
                if (xmlReader.ReadToDescendant("Document") &&
                    xmlReader.ReadToDescendant("ExtendedData") &&
                    xmlReader.ReadToDescendant("sl:hit"))
                {
                    result.TotalHitCount = ReadContentAsInt(xmlReader);
                }

                // ReadToFollowing scans forward from wherever the hit-count search left the
                // reader. Placemarks are therefore found in document order, and each one is
                // visited once.
                while (xmlReader.ReadToFollowing("Placemark"))
                {
                    // A Placemark without an ExtendedData child produces no item, and the loop
                    // moves on to the next Placemark.
                    if (xmlReader.ReadToDescendant("ExtendedData"))
                    {
                        var item = new MFGasStationSearchOnlineResultItem();

                        // Reads every node inside ExtendedData. Elements whose qualified name is
                        // not listed are ignored, and a repeated element overwrites the earlier
                        // value.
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
                                else if (xmlReader.IsStartElement("sl:r-fee"))
                                {
                                    item.RegularFee = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:h-fee"))
                                {
                                    item.HighOctaneFee = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:r-time"))
                                {
                                    item.RegularTime = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:h-time"))
                                {
                                    item.HighOctaneTime = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:s-type"))
                                {
                                    item.ServiceType = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:id"))
                                {
                                    // The sl:id element is stored as the brand.
                                    item.Brand = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:addr"))
                                {
                                    item.Address = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:tel"))
                                {
                                    item.TelNumber = ReadContentAsString(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:self"))
                                {
                                    // The five flags below are read with ReadContentAsBoolean.
                                    item.IsSelfService = ReadContentAsBoolean(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:alltime"))
                                {
                                    item.IsAllTime = ReadContentAsBoolean(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:conv"))
                                {
                                    item.IsConvenience = ReadContentAsBoolean(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:coffee"))
                                {
                                    item.IsCoffee = ReadContentAsBoolean(xmlReader);
                                }
                                else if (xmlReader.IsStartElement("sl:fast"))
                                {
                                    item.IsFastfood = ReadContentAsBoolean(xmlReader);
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
                                else if (xmlReader.IsStartElement("sl:detail"))
                                {
                                    // Every backslash in the detail text is replaced with the yen
                                    // sign. For example, "A\B" becomes "A¥B". The parking search
                                    // keeps its detail text as it stands.
                                    item.Detail = ReadContentAsString(xmlReader).Replace('\\', '¥');
                                }
                            }
                            else if (xmlReader.NodeType == XmlNodeType.EndElement)
                            {
                                // Only the closing ExtendedData tag completes an item. If the
                                // reader runs out of nodes before that tag, the partly filled item
                                // is not added.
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

            // Assigned only after the reader finishes. An exception while reading leaves the
            // previous SearchResult in place.
            SearchResult = result;
        }

        /// <summary>
        /// 出力形式
        /// </summary>
        public MFOutputFormatType OutputFormatType
        {
            get
            {
                // This search asks for plain Kml, unlike the around search, which uses Kml10.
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
                return MFDataResourceType.GasStation;
            }
        }
    }
}
