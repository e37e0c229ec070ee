//*************************************************************************
//
//   ガソリンスタンドブランド一覧の検索項目セルモデルクラス(MFSearchListItemGasStationBrandListModel.cs) 
//
//*************************************************************************

using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
	/// <summary>
    /// ガソリンスタンドブランド一覧の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemGasStationBrandListModel : MFSearchListItemBaseModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemGasStationBrandListModel()
        {
            //ここを設定することで、ガソリンスタンドのブランド種別の画面に遷移する
            TappedAction = MFSearchListItemTappedAction.SearchGasStation;

            // Brand rows use the MapDialogGasStation image as their icon and the CommonShowMap
            // image as their trailing accessory.
            Icon = MFUtility.Image(Images.MapDialogGasStation);
            Accessory = MFUtility.Image(Images.CommonShowMap);
            // Visibility is switched on explicitly because the base class default for
            // IsAccessoryVisible is false.
            IsAccessoryVisible = true;
        }
        #endregion
    }
}
