//*************************************************************************
//
//   ガソリンスタンド検索結果一覧の検索項目セルモデルクラス(MFSearchResultListItemGasStationModel.cs) 
//
//*************************************************************************

using MapFan.Resources;
using MapFan.Utility;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
	/// <summary>
    /// ガソリンスタンド検索結果一覧の検索項目セルモデルクラス
    /// </summary>
    public class MFSearchResultListItemGasStationModel : MFSearchResultListItemBaseModel
    {
        #region Attributes
        /// <summary>
        /// 年中無休のアイコン
        /// </summary>
        private ImageSource allTimeIcon;

        /// <summary>
        /// セルフサービスアイコン
        /// </summary>
        private ImageSource selfServiceIcon;

        /// <summary>
        /// 距離
        /// </summary>
        private string distance;
        #endregion

        #region properties
        /// <summary>
        /// 年中無休のアイコン
        /// </summary>
        public ImageSource AllTimeIcon
        {
            // AllTimeIcon and SelfServiceIcon start null and nothing here assigns them, while
            // their visibility flags start true. A caller must supply the images for these slots
            // to show anything.
            get
            {
                return allTimeIcon;
            }
            set
            {
                SetProperty(ref allTimeIcon, value);
            }
        }

        /// <summary>
        /// This flag is separate from the image, so showing or hiding the icon does not touch
        /// AllTimeIcon.
        /// </summary>
        private bool isAllTimeIconVisible = true;
        /// <summary>
        /// 年中無休アイコン表示
        /// </summary>
        public bool IsAllTimeIconVisible
        {
            get
            {
                return isAllTimeIconVisible;
            }
            set
            {
                SetProperty(ref isAllTimeIconVisible, value);
            }
        }

        /// <summary>
        /// セルフサービスアイコン
        /// </summary>
        public ImageSource SelfServiceIcon
        {
            get
            {
                return selfServiceIcon;
            }
            set
            {
                SetProperty(ref selfServiceIcon, value);
            }
        }

        /// <summary>
        /// Self-service visibility follows the same pattern: it is true by default and independent
        /// of SelfServiceIcon.
        /// </summary>
        private bool isSelfServiceIconVisible = true;
        /// <summary>
        /// セルフサービスアイコン表示
        /// </summary>
        public bool IsSelfServiceIconVisible
        {
            get
            {
                return isSelfServiceIconVisible;
            }
            set
            {
                SetProperty(ref isSelfServiceIconVisible, value);
            }
        }

        /// <summary>
        /// 距離
        /// </summary>
        public string Distance
        {
            // Distance is kept as a preformatted string and stored as given, with no unit or
            // number formatting applied here.
            get
            {
                return distance;
            }
            set
            {
                SetProperty(ref distance, value);
            }
        }

        /// <summary>
        /// 距離色
        /// </summary>
        public Color distanceColor = Color.FromHex(Colors.CommonFontGrayFF);
        /// <summary>
        /// 距離色
        /// </summary>
        public Color DistanceColor
        {
            // DistanceColor defaults to the shared gray font color through the distanceColor field
            // declared just above it.
            get
            {
                return distanceColor;
            }
            set
            {
                SetProperty(ref distanceColor, value);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// コンストラクタ
		/// </summary>
        public MFSearchResultListItemGasStationModel()
        {
            //ガソリンスタンドなので、スポットの地図移動
            TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;

            //ガソリンスタンドが検索結果で、地図にあるアイコンのため
            Icon = MFUtility.Image(Images.MapDialogGasStation);
            // After the base defaults, the constructor sets the MoveToMapWithSpot action, the
            // gas-station icon and the show-map accessory. It turns the accessory on because the
            // base hides it by default.
            Accessory = MFUtility.Image(Images.CommonShowMap);
            IsAccessoryVisible = true;
        }
        #endregion
    }
}
