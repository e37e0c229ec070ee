//*************************************************************************
//
//   スポット検索（オフライン情報）駅の検索結果モデルクラス(MFSpotOfflineStationSearchResultModel.cs)
//
//*************************************************************************
using MapFan.Base;
using MapFan.Common;
using MapFan.Models.Interface;
using LibMapFanSdk.Search;
using LanvaRex.Common;

namespace MapFan.Models.Search
{
	/// <summary>
    /// スポット検索（オフライン情報）駅の検索結果モデルクラス
    /// </summary>
    public class MFSpotOfflineStationSearchResultModel : MFModelBase, MFISpotOfflineStationSearchResult
	{
        #region Properties
        /// <summary>
        /// 緯度経度
        /// </summary>
        public MFLocation Location { get; set; }

        /// <summary>
        /// 駅名
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 駅名（読み）
        /// </summary>
        public string NameYomi { get; set; } = string.Empty;

        /// <summary>
        /// 路線名
        /// </summary>
        public string LineName { get; set; } = string.Empty;
        /// <summary>
        /// 路線名（読み）
        /// </summary>
        public string LineNameYomi { get; set; } = string.Empty;

        /// <summary>
        /// 駅代表の電話番号
        /// </summary>
        public string Tel { get; set; } = string.Empty;

        /// <summary>
        /// 駅住所
        /// </summary>
        public string Address { get; set; } = string.Empty;

        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
		public MFSpotOfflineStationSearchResultModel(MFXStationSearchResult searchResult)
        {
            // Each field of the station result is copied across, renamed where the two types
            // differ: Kana becomes NameYomi, LineKana becomes LineNameYomi and TelNumber becomes
            // Tel. A null searchResult throws on this first read, before any property is set.
            Name = searchResult.Name;
            NameYomi = searchResult.Kana;
            LineName = searchResult.LineName;
            LineNameYomi = searchResult.LineKana;
            Tel = searchResult.TelNumber;
            Address = searchResult.Address;
            // The SDK location is wrapped in a new MFLocation rather than kept as the SDK type,
            // matching the other offline result models.
            Location = new MFLocation(searchResult.Location);
        }
        #endregion
    }
}
