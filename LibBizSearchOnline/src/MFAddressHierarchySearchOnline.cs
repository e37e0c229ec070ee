/*
 * Builds the request URL for an address hierarchy listing and turns the JSON reply into an
 * MFAddressHierarchySearchOnlineResult. It overrides the Preparation, CreateURL and Parse hooks of
 * MFSearchOnline; Preparation has no checks and always succeeds. CreateURL combines the caller's
 * level and codes with fixed format, resource, datum and coordinate settings taken from get-only
 * properties. Parse reads the status field first and deserializes the full result only when it is
 * 200. Otherwise it stores an empty result, so SearchResult is never left holding stale items from
 * an earlier reply.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace LibBizSearchOnline
{
    /// <summary>
    /// 住所階層検索 (オンライン版)
    /// </summary>
    public sealed class MFAddressHierarchySearchOnline : MFSearchOnline
    {
        /// <summary>
        /// 文字コード種別
        /// </summary>
        public MFCharacterCodeType CharacterCodeType
        {
            get
            {
                // Fixed to UTF-8; CreateURL sends the enum's integer value as the ch parameter.
                return MFCharacterCodeType.Utf8;
            }
        }

        /// <summary>
        /// 処理モード
        /// </summary>
        public MFProcessingModeType ProcessingModeType
        {
            get
            {
                return MFProcessingModeType.AddressDataEnumeration;
            }
        }

        /// <summary>
        /// 住所階層検索の接続先 URL
        /// </summary>
        public string ServerUrl { get; set; } = "http://search.example/api/ios/plus/search/lst/?";

        /// <summary>
        /// 住所階層レベル
        /// 1: 都道府県リスト
        /// 2: 都市リスト
        /// 3: 大字リスト
        /// 4: 町丁目リスト
        /// 5: 地番リスト を取得
        /// </summary>
        public int Level
        {
            // Sent as sno, and it also decides which code parameters are appended: ac1 needs Level
            // 1 or more, ac2 needs 2 or more, ac3/ac4 need 3 or more, and ac5 needs 4 or more. At
            // Level 0 or below, no code is sent.
            get;
            set;
        }

        /// <summary>
        /// 都道府県コード
        /// </summary>
        public string PrefCode
        {
            get;
            set;
        }

        /// <summary>
        /// 都市コード
        /// </summary>
        public string CityCode
        {
            get;
            set;
        }

        /// <summary>
        /// 丁目コード
        /// </summary>
        public string ChomokuCode
        {
            // CreateURL reads this as two 3-character parts. The first three characters go to ac3
            // and the next three go to ac4. A value shorter than 3 sends neither, and characters
            // beyond the sixth are never sent.
            get;
            set;
        }

        /// <summary>
        /// 番地コード
        /// </summary>
        public string BanchiCode
        {
            get;
            set;
        }

        /// <summary>
        /// 政令指定都市の表示
        /// (true: 区名も表示もする, false: 区名も非表示とする)
        /// </summary>
        public bool IsDisplayOfDesignatedCity
        {
            // The value is inverted on the wire: true is sent as gov=0 and false as gov=1.
            get;
            set;
        }

        /// <summary>
        /// ソート項目
        /// </summary>
        public MFAddressHierarchySearchSortType SortType { get; set; } = MFAddressHierarchySearchSortType.AddressCodeAscendingOrder;

        /// <summary>
        /// 情報リストの出力開始位置
        /// </summary>
        public int OutputPosition { get; set; } = -1;

        /// <summary>
        /// 情報リストの出力項目数
        /// </summary>
        public int Number { get; set; } = -1;

        /// <summary>
        /// 出力形式
        /// </summary>
        public string OutputFormatType
        {
            get
            {
                return "mf_json";
            }
        }

        /// <summary>
        /// データリソース種別
        /// </summary>
        public string DataResourceType
        {
            get
            {
                return MFDataResourceType.IpcWebAddr.ToString();
            }
        }

        /// <summary>
        /// 出力測地系種別
        /// </summary>
        public MFDatumType OutputDatumType
        {
            get
            {
                return MFDatumType.Jgd;
            }
        }

        /// <summary>
        /// 出力位置情報形式
        /// </summary>
        public MFAddressHierarchySearchLocationFormatType LocationOutputFormatType
        {
            get
            {
                return MFAddressHierarchySearchLocationFormatType.Deg;
            }
        }

        /// <summary>
        /// 出力測地系変換指定
        /// </summary>
        public MFOutputDatumTransformationType OutputDatumTransformationType
        {
            get
            {
                return MFOutputDatumTransformationType.RegionParameter;
            }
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
            // Each parameter is appended to ServerUrl as key=value& with the value as it stands,
            // so the URL always ends with a trailing ampersand.
            var url = ServerUrl;

            url += "ch=" + (int)CharacterCodeType + "&";

            url += "mod=" + (int)ProcessingModeType + "&";

            url += "sno=" + Level + "&";

            // Worked example: Level 3, PrefCode "13", CityCode "101", ChomokuCode "001002",
            // BanchiCode "5" appends ac1=13&ac2=101&ac3=001&ac4=002&. There is no ac5, because
            // that needs Level 4.
            if (Level >= 1 && !string.IsNullOrEmpty(PrefCode))
            {
                url += "ac1=" + PrefCode + "&";
            }

            if (Level >= 2 && !string.IsNullOrEmpty(CityCode))
            {
                url += "ac2=" + CityCode + "&";
            }

            if (Level >= 3 && !string.IsNullOrEmpty(ChomokuCode))
            {
                if (ChomokuCode.Length >= 3)
                {
                    url += "ac3=" + ChomokuCode.Substring(0, 3) + "&";
                }

                // A 3-to-5 character ChomokuCode yields ac3 only. For example, "001" sends ac3=001
                // and no ac4.
                if (ChomokuCode.Length >= 6)
                {
                    url += "ac4=" + ChomokuCode.Substring(3, 3) + "&";
                }
            }

            if (Level >= 4 && !string.IsNullOrEmpty(BanchiCode))
            {
                url += "ac5=" + BanchiCode + "&";
            }

            url += "gov=" + (IsDisplayOfDesignatedCity ? 0 : 1) + "&";

            url += "f=" + OutputFormatType + "&";

            url += "rsc=" + DataResourceType + "&";

            // String concatenation writes the enum's name here, whereas ofo, sto and ctp are cast
            // to int and written as numbers.
            url += "oc=" + OutputDatumType + "&";

            url += "ofo=" + (int)LocationOutputFormatType + "&";

            url += "sto=" + (int)SortType + "&";

            // -1 is the unset sentinel for both paging values; in that case the parameter is left
            // out entirely, so 0 is still sent.
            if (OutputPosition != -1)
            {
                url += "pos=" + OutputPosition + "&";
            }

            if (Number != -1)
            {
                url += "num=" + Number + "&";
            }

            url += "ctp=" + (int)OutputDatumTransformationType + "&";

            return url;
        }

        /// <summary>
        /// 文字列を解釈して、必要な情報を更新する
        /// </summary>
        /// <param name="contentString">文字列</param>
        protected override void Parse(string contentString)
        {
            // ステータスチェック
            var outer = (MFAddressHierarchySearchOnlineResultInner)LibJson.MFJsonManager.ConvertJsonToObject<MFAddressHierarchySearchOnlineResultInner>(HttpManager.ContentString);
            // The reply is deserialized twice: first into the private status-only class, and then,
            // only for status 200, into the full result type with its "hit" and "results" members.
            if (outer.OutputStatusCode == 200)
            {
                SearchResult = (MFAddressHierarchySearchOnlineResult)LibJson.MFJsonManager.ConvertJsonToObject<MFAddressHierarchySearchOnlineResult>(HttpManager.ContentString);
            }
            else
            {
                // For any non-200 status, Items is an empty list rather than null and
                // TotalHitCount keeps its default of 0.
                SearchResult = new MFAddressHierarchySearchOnlineResult
                {
                    Items = new System.Collections.Generic.List<MFAddressHierarchySearchOnlineResultItem>()
                };
            }
        }

        /// <summary>
        /// 住所階層検索結果内部クラス
        /// </summary>
        [DataContract]
        private class MFAddressHierarchySearchOnlineResultInner
        {
            /// <summary>
            /// Statusコード
            /// </summary>
            [DataMember(Name = "status")]
            public int OutputStatusCode
            {
                // Maps only the "status" member of the JSON reply; every other member is ignored
                // by this class.
                get;
                set;
            }
        }
    }
}
