//*************************************************************************
//
//   駐車場ブランド検索結果一覧の検索項目セルモデルクラス(MFSearchListItemParkingBrandListModel.cs) 
//
//*************************************************************************

using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 駐車場ブランド検索結果一覧の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemParkingBrandListModel : MFSearchListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemParkingBrandListModel()
        {
            // Tapping a parking brand row requests SearchParking. Unlike the gas-station brand
            // row, no icon is assigned here, so the base icon slot stays visible but empty.
            TappedAction = MFSearchListItemTappedAction.SearchParking;

            //駐車場ブランド一覧は付属アイコンが常にある
            Accessory = MFUtility.Image(Images.CommonShowMap);
            // The accessory needs this flag because the base class hides it by default.
            IsAccessoryVisible = true;
        }
        #endregion
    }
}
