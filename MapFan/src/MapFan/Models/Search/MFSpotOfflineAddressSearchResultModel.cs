//*************************************************************************
//
//   スポット検索（オフライン情報）住所の検索結果モデルクラス(MFSpotOfflineAddressSearchResultModel.cs)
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
    /// スポット検索（オフライン情報）住所の検索結果モデルクラス
    /// </summary>
    public class MFSpotOfflineAddressSearchResultModel : MFModelBase, MFISpotOfflineAddressSearchResult
	{
        #region Properties
        /// <summary>
        /// 緯度経度
        /// </summary>
        public MFLocation Location { get; set; }

        /// <summary>
        /// 住所文字列
        /// </summary>
        public string Address { get; set; } = string.Empty;

        /// <summary>
        /// 住所文字列（カナ）
        /// </summary>
        public string AddressYomi { get; set; } = string.Empty;

        /// <summary>
        /// 郵便番号（住所ジャンプ時のみ設定）
        /// </summary>
        public string ZipCode { get; set; } = string.Empty;
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
		public MFSpotOfflineAddressSearchResultModel(MFXAddressSearchResult searchResult)
        {
            // This constructor is built from an address search result. It copies the address, the
            // kana reading and the zip code, and wraps the SDK location in a new MFLocation.
            Address = searchResult.Address;
            // The source's AddressKana lands in AddressYomi here.
            AddressYomi = searchResult.AddressKana;
            ZipCode = searchResult.ZipCode;
            Location = new MFLocation(searchResult.Location);
        }

        /// <summary>
        /// コンストラクタ
		/// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
        public MFSpotOfflineAddressSearchResultModel( MFXAddressCodeSearchResult searchResult)
        {
            // The address-code overload copies only the address, the reading and the location, so
            // ZipCode keeps its string.Empty default.
            Address = searchResult.Address;
            AddressYomi = searchResult.AddressYomi;
            // The location comes from the first two elements of the result's Location array,
            // passed to MFLocation in that order. An array with fewer than two elements throws
            // IndexOutOfRangeException.
            Location = new MFLocation(searchResult.Location[0], searchResult.Location[1]);
        }
        #endregion
    }
}
