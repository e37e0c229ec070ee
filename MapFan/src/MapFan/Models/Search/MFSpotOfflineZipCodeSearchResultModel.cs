//*************************************************************************
//
//   スポット検索（オフライン情報）郵便番号の検索結果モデルクラス(MFSpotOfflineZipCodeSearchResultModel.cs)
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
    /// スポット検索（オフライン情報）郵便番号の検索結果モデルクラス
    /// </summary>
    public class MFSpotOfflineZipCodeSearchResultModel : MFModelBase, MFISpotOfflineZipCodeSearchResult
	{
        #region Properties
        /// <summary>
        /// 緯度経度
        /// </summary>
        public MFLocation Location { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 名称（読み）
        /// </summary>
        public string NameYomi { get; set; } = string.Empty;

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string ZipCode { get; set; } = string.Empty;

        /// <summary>
        /// 住所
        /// </summary>
        public string Address { get; set; } = string.Empty;

        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
        public MFSpotOfflineZipCodeSearchResultModel(MFXZipCodeSearchResult searchResult)
        {
            // The zip code result is copied field by field. The source's Kana becomes NameYomi,
            // and the remaining names match one to one.
            Name = searchResult.Name;
            NameYomi = searchResult.Kana;
            ZipCode = searchResult.ZipCode;
            Address = searchResult.Address;
            // Location is wrapped in MFLocation the same way as in the station and address models,
            // so all three offline results expose the same location type.
            Location = new MFLocation(searchResult.Location);
        }
        #endregion
    }
}
