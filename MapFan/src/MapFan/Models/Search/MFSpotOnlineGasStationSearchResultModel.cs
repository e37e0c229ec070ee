//*************************************************************************
//
//   スポット検索（オンライン情報）ガソリンスタンドの検索結果モデルクラス(MFSpotOnlineGasStationSearchResultModel.cs)
//
//*************************************************************************
using LibBizSearchOnline;
using MapFan.Base;
using MapFan.Models.Interface;

namespace MapFan.Models.Search
{
    /// <summary>
    /// スポット検索（オンライン情報）ガソリンスタンドの検索結果モデルクラス
    /// </summary>
    public class MFSpotOnlineGasStationSearchResultModel : MFModelBase, MFISpotOnlineGasStationSearchResult
    {
        #region Properties
        /// <summary>
        /// 緯度
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// 経度
        /// </summary>
        public double Longitude { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 名称のカナ書き
        /// </summary>
        public string NameYomi { get; set; } = string.Empty;

        /// <summary>
        /// 住所
        /// </summary>
        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// 電話番号
        /// </summary>
        public string Tel { get; set; } = string.Empty;

        /// <summary>
        /// 概要欄情報
        /// </summary>
        public string DetailComment { get; set; } = string.Empty;

        /// <summary>
        /// 距離
        /// </summary>
        public string Distance { get; set; } = string.Empty;

        /// <summary>
        /// ガソリンスタンドブランド名
        /// </summary>
        public string GasStationBrand { get; set; } = string.Empty;

        /// <summary>
        /// レギュラー価格
        /// </summary>
        public string RegularFee { get; set; } = string.Empty;

        /// <summary>
        /// ハイオク価格
        /// </summary>
        public string HighOctaneFee { get; set; } = string.Empty;

        /// <summary>
        /// セルフサービス供給ガソリンタンクが設置されているか
        /// </summary>
        public bool IsSelfService { get; set; }

        /// <summary>
        /// 年中無休かどうか
        /// </summary>
        public bool IsAllTime { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
        public MFSpotOnlineGasStationSearchResultModel(MFGasStationSearchOnlineResultItem searchResult)
        {
            // Every property is copied straight from the online result item. Coordinates arrive as
            // doubles and stay separate here, unlike the offline models, which wrap them in
            // MFLocation.
            Latitude = searchResult.Latitude;
            Longitude = searchResult.Longitude;
            Name = searchResult.Name;
            // Kana, TelNumber, Detail and Brand on the source map to NameYomi, Tel, DetailComment
            // and GasStationBrand here.
            NameYomi = searchResult.Kana;
            Address = searchResult.Address;
            Tel = searchResult.TelNumber;
            DetailComment = searchResult.Detail;
            // Distance and both fuel prices are strings copied as received, so this model does no
            // parsing or formatting.
            Distance = searchResult.Distance;
            GasStationBrand = searchResult.Brand;
            RegularFee = searchResult.RegularFee;
            HighOctaneFee = searchResult.HighOctaneFee;
            // The self-service and all-year flags are copied as booleans. The gas-station result
            // row has matching icon visibility flags, but this class does not set them.
            IsSelfService = searchResult.IsSelfService;
            IsAllTime = searchResult.IsAllTime;
        }
        #endregion
    }
}
