//*************************************************************************
//
//   駐車場検索結果一覧の検索項目セルモデルクラス(MFSearchResultListItemParkingModel.cs) 
//
//*************************************************************************

using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
	/// <summary>
    /// 駐車場検索結果一覧の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchResultListItemParkingModel : MFSearchResultListItemBaseModel
    {
        #region Attributes
        /// <summary>
        /// 空き状況アイコン
        /// </summary>
        private ImageSource situationIcon;
        #endregion

        #region properties
        /// <summary>
        /// 空き状況アイコン
        /// </summary>
        public ImageSource SituationIcon
        {
            // The availability icon starts null and is set by whoever builds the row; nothing in
            // this class derives it.
            get
            {
                return situationIcon;
            }
            set
            {
                SetProperty(ref situationIcon, value);
            }
        }

        /// <summary>
        /// Its visibility flag starts true, independently of the image.
        /// </summary>
        private bool isSituationIconVisible = true;
        /// <summary>
        /// 空き状況アイコン表示
        /// </summary>
        public bool IsSituationIconVisible
        {
            get
            {
                return isSituationIconVisible;
            }
            set
            {
                SetProperty(ref isSituationIconVisible, value);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchResultListItemParkingModel()
        {
            //駐車場が検索結果で、地図のあるアイコンのため
            TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;

            //駐車場が検索結果なので付属アイコンが常にある
            Accessory = MFUtility.Image(Images.CommonShowMap);
            // Parking result rows share the gas-station rows' settings: MoveToMapWithSpot on tap
            // and a visible show-map accessory. The accessory is enabled explicitly because the
            // base hides it.
            IsAccessoryVisible = true;
        }

        #endregion
    }
}
