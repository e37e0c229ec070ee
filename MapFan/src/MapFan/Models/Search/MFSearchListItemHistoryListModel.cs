/*
 * Describes a row in the search history list with bindable toggle and check-mark state. Each
 * setter goes through SetProperty so the view is notified. The constructor fixes the row's tap
 * action, icon and gray title color.
 */
using MapFan.Utility;
using MapFan.ViewModels.Search;
using Xamarin.Forms;

namespace MapFan.Models.Search
{
    /// <summary>
    /// 検索履歴一覧画面をSearchListViewで利用するためのModel。
    /// </summary>
    public class MFSearchListItemHistoryListModel : MFSearchListItemBaseModel
    {
        private bool isToggled;
        public bool IsToggled
        {
            set
            {
                SetProperty(ref isToggled, value);
            }
            get
            {
                return isToggled;
            }
        }

        /// <summary>
        /// Rows start with the passive check-mark image; swapping CheckMarkIcon changes it.
        /// </summary>
        private ImageSource checkMarkIcon = MFUtility.Image(Resources.Images.CommonCheckPassive);

        public ImageSource CheckMarkIcon
        {
            set
            {
                SetProperty(ref checkMarkIcon, value);
            }
            get
            {
                return checkMarkIcon;
            }
        }

        /// <summary>
        /// False by default, so the check mark stays hidden until this is set.
        /// </summary>
        private bool isCheckMarkIconVisible;

        public bool IsCheckMarkIconVisible
        {
            set
            {
                SetProperty(ref isCheckMarkIconVisible, value);
            }
            get
            {
                return isCheckMarkIconVisible;
            }
        }

        public MFSearchListItemHistoryListModel()
        {
            // Tapping a history row moves the map to the spot.
            TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;
            Icon = MFUtility.Image(Resources.Images.SearchHistory);
            TitleColor = Color.FromHex(Resources.Colors.CommonFontGrayFF);
        }
    }
}
