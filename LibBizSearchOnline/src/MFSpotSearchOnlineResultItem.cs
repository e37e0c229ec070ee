namespace LibBizSearchOnline
{
    /// <summary>
    /// 地点検索結果アイテム
    /// </summary>
    public class MFSpotSearchOnlineResultItem
    {
        /// <summary>
        /// 地点の位置情報の緯度
        /// </summary>
        public double Latitude
        {
            get;
            set;
        }

        /// <summary>
        /// 地点の位置情報の経度
        /// </summary>
        public double Longitude
        {
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// レコード順位
        /// </summary>
        public int RecordSequence
        {
            get;
            set;
        }

        /// <summary>
        /// 大ジャンルコード (数値)
        /// </summary>
        public int MajorGroupCode
        {
            get;
            set;
        }

        /// <summary>
        /// グループコード
        /// </summary>
        public int GroupCode
        {
            get;
            set;
        }

        /// <summary>
        /// チェーンコード
        /// </summary>
        public int ChainCode
        {
            get;
            set;
        }

        /// <summary>
        /// 情報ソース
        /// </summary>
        public string InfoSource
        {
            get;
            set;
        }

        /// <summary>
        /// カナ
        /// </summary>
        public string Kana
        {
            get;
            set;
        }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string TelNumber
        {
            get;
            set;
        }

        /// <summary>
        /// FAX番号
        /// </summary>
        public string FaxNumber
        {
            get;
            set;
        }

        /// <summary>
        /// メールアドレス
        /// </summary>
        public string MailAddress
        {
            get;
            set;
        }

        /// <summary>
        /// ワンポイントコメント
        /// </summary>
        public string OneComment
        {
            get;
            set;
        }

        /// <summary>
        /// 営業時間
        /// </summary>
        public string BusinessHours
        {
            get;
            set;
        }

        /// <summary>
        /// 情報信頼度
        /// </summary>
        public int AccuracyCode
        {
            get;
            set;
        }

        /// <summary>
        /// 委託フラグ
        /// </summary>
        public int InfoFlag
        {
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
        /// 都道府県名
        /// </summary>
        public string PrefName
        {
            get;
            set;
        }

        /// <summary>
        /// 都市名
        /// </summary>
        public string CityName
        {
            get;
            set;
        }

        /// <summary>
        /// 都道府県名カナ
        /// </summary>
        public string PrefKana
        {
            get;
            set;
        }

        /// <summary>
        /// 都市名カナ
        /// </summary>
        public string CityKana
        {
            get;
            set;
        }

        /// <summary>
        /// 地点代表住所
        /// </summary>
        public string Address
        {
            get;
            set;
        }

        /// <summary>
        /// 代表郵便番号
        /// </summary>
        public string ZipCode
        {
            get;
            set;
        }

        /// <summary>
        /// 公開対象地物最小表示ズーム値
        /// </summary>
        public int Zoom
        {
            get;
            set;
        }

        /// <summary>
        /// ジャンルキー
        /// </summary>
        public string PoiGenreKey
        {
            get;
            set;
        }

        /// <summary>
        /// 画像URLコード
        /// </summary>
        public string PictureUrl
        {
            get;
            set;
        }

        /// <summary>
        /// 画像コメント
        /// </summary>
        public string PictureComment
        {
            get;
            set;
        }

        /// <summary>
        /// 登録日
        /// </summary>
        public string RegistrationDate
        {
            get;
            set;
        }

        /// <summary>
        /// 更新日
        /// </summary>
        public string UpdatedDate
        {
            get;
            set;
        }

        /// <summary>
        /// 検索中心からの距離
        /// </summary>
        public double Distance
        {
            get;
            set;
        }

        /// <summary>
        /// 詳細コメント
        /// </summary>
        public string DetailComment
        {
            get;
            set;
        }

        /// <summary>
        /// ジャンル情報
        /// キーはレベル
        /// </summary>
        public System.Collections.Generic.IDictionary<int, MFGenreInfo> GenreInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 店舗情報
        /// </summary>
        public System.Collections.Generic.IList<MFShopInfo> ShopInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 資源情報
        /// </summary>
        public System.Collections.Generic.IList<MFResourceInfo> ResourceInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 経路情報
        /// </summary>
        public System.Collections.Generic.IList<MFRouteInfo> RouteInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 駐車場情報
        /// </summary>
        public System.Collections.Generic.IList<MFParkingInfo> ParkingInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 施設情報
        /// </summary>
        public System.Collections.Generic.IList<MFAccessInfo> AccessInfo
        {
            get;
            set;
        }
    }
}
