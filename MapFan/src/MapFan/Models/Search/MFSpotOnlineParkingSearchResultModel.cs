//*************************************************************************
//
//   スポット検索（オンライン情報）駐車場の検索結果モデルクラス(MFSpotOnlineParkingSearchResultModel.cs)
//
//*************************************************************************
using LibBizSearchOnline;
using MapFan.Base;
using MapFan.Models.Interface;

namespace MapFan.Models.Search
{
    /// <summary>
    /// スポット検索（オンライン情報）駐車場の検索結果モデルクラス
    /// </summary>
    public class MFSpotOnlineParkingSearchResultModel : MFModelBase, MFISpotOnlineParkingSearchResult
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
        /// 駐車場小分類コード
        /// </summary>
        public string ParkingSmallGroupCode { get; set; } = string.Empty;

        /// <summary>
        /// 駐車場マークID
        /// </summary>
        public string ParkingMarkId { get; set; } = string.Empty;
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="searchResult">1件分の検索結果</param>
        public MFSpotOnlineParkingSearchResultModel(MFParkingSearchOnlineResultItem searchResult)
        {
            // searchResult must not be null; this first access would throw NullReferenceException.
            // Coordinates are copied unchanged.
            Latitude = searchResult.Latitude;
            Longitude = searchResult.Longitude;
            // These assignments overwrite the empty-string defaults, so if the result holds null
            // strings, the model holds nulls too.
            Name = searchResult.Name;
            // Source and model names differ: Kana becomes NameYomi, TelNumber becomes Tel, and
            // Detail becomes DetailComment.
            NameYomi = searchResult.Kana;
            Address = searchResult.Address;
            Tel = searchResult.TelNumber;
            DetailComment = searchResult.Detail;
            // Distance stays the string the result supplies; no numeric conversion or unit
            // handling takes place here.
            Distance = searchResult.Distance;
            ParkingSmallGroupCode = searchResult.SmallGroupCode;
            ParkingMarkId = searchResult.MarkId;
        }
        #endregion
    }
}
