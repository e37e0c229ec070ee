//*************************************************************************
//
//   Topの住所逆引きの検索項目セルモデルクラス(MFSearchListItemAddressListTopModel.cs) 
//
//*************************************************************************

using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Search;

namespace MapFan.Models.Search
{
    /// <summary>
    /// Topの住所逆引きの検索項目セルモデルクラス
    /// </summary>
    public class MFSearchListItemAddressListTopModel : MFSearchListItemAddressListModel
    {
        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchListItemAddressListTopModel()
        {
            //住所の地図移動
            TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;

            // The base constructor runs first, so these assignments override the
            // SearchAddressHierarchy action and the settings it chose. Kana is shown here, while
            // the base class default keeps it hidden for other rows.
            IsKanaVisible = true;

            IsIconVisible = false;

            // The show-map image fills the accessory slot that the base constructor turned on
            // without an image.
            Accessory = MFUtility.Image(Images.CommonShowMap);

            IsAccessoryVisible = true;
        }
        #endregion
    }
}
