/*
 * Builds the side menu's item list and turns a selection into a page-change message. The
 * constructor fills MenuItems in display order: news first, the normal items next, and the offline
 * toggle last. The news item is kept in a field so its unread badge can be shown or hidden later.
 * Setting SelectedMenuItem acts like a tap: it looks up the item's menu kind, sends an
 * MFPushPageMessage keyed by the message name, and then clears the selection.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

using MapFan.Base;
using MapFan.Models.Menu;
using MapFan.Resources;
using MapFan.Utility;
using LanvaRex.Common.Message;

namespace MapFan.ViewModels.Menu
{
    /// <summary>
    /// メニューの ViewModel.
    /// </summary>
    public class MFMenuViewModel : MFViewModelBase
    {
        /// <summary>
        /// お知らせ項目.
        /// </summary>
        readonly MFMenuItemNormalModel newsItem;

        /// <summary>
        /// 選択中の項目.
        /// </summary>
        MFMenuItemBaseModel selectedMenuItem;

        /// <summary>
        /// メニュー項目一覧.
        /// </summary>
        public ObservableCollection<MFMenuItemBaseModel> MenuItems { get; private set; }

        /// <summary>
        /// 選択された項目. 選択されると項目の画面へ遷移し、選択を解除する.
        /// </summary>
        public MFMenuItemBaseModel SelectedMenuItem
        {
            get
            {
                return selectedMenuItem;
            }
            set
            {
                // The new item is stored and raised before navigation, and the setter then clears
                // it again.
                SetProperty(ref selectedMenuItem, value);
                // Clearing below calls this setter again with null. This check ends that second
                // call, so the recursion is one level deep.
                if (value != null)
                {
                    SelectMenu(value.Menu);
                    // Resetting to null means a later tap on the same item is a change again and
                    // navigates again.
                    SelectedMenuItem = null;
                }
            }
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFMenuViewModel()
        {
            // The news item is built first and kept in newsItem so UpdateNewsBadge can reach it.
            newsItem = CreateItem(MFMenu.News, Strings.MenuNews, Images.MenuNews);
            // The badge image is set once here. Only its visibility changes later.
            newsItem.Badge = MFUtility.Image(Images.MenuNewsNew);
            // Collection order is display order. The offline item uses MFMenuItemCheckImageModel,
            // unlike the others, and SelectMenu does not navigate for it.
            MenuItems = new ObservableCollection<MFMenuItemBaseModel>
            {
                newsItem,
                CreateItem(MFMenu.RouteSearch, Strings.MenuRouteSearch, Images.MenuRouteSearch),
                CreateItem(MFMenu.GoHome, Strings.RouteSearchGoHome, Images.MenuGoHome),
                CreateItem(MFMenu.GoToWork, Strings.RouteSearchGoToWork, Images.MenuGoToWork),
                CreateItem(MFMenu.Bookmark, Strings.MenuBookmark, Images.MenuBookmark),
                CreateItem(MFMenu.Settings, Strings.MenuSettings, Images.MenuSettings),
                CreateItem(MFMenu.DataManage, Strings.MenuDataManage, Images.MenuDataManage),
                CreateItem(MFMenu.Help, Strings.MenuHelp, Images.MenuHelp),
                new MFMenuItemCheckImageModel
                {
                    Menu = MFMenu.UseDataOffline,
                    Label = Strings.MenuUseDataOffline,
                    Icon = MFUtility.Image(Images.MenuUseDataOffline)
                }
            };
        }

        /// <summary>
        /// お知らせのバッジ(未読あり)の表示を切り替える.
        /// </summary>
        public void UpdateNewsBadge(bool existUnreadNews)
        {
            // Changes only the visibility flag on the kept news item; the badge image stays the
            // same.
            newsItem.IsBadgeVisible = existUnreadNews;
        }

        /// <summary>
        /// 通常のメニュー項目を作る.
        /// </summary>
        MFMenuItemNormalModel CreateItem(MFMenu menu, string label, string icon)
        {
            // The icon name is resolved to an image through MFUtility when the item is built.
            return new MFMenuItemNormalModel
            {
                Menu = menu,
                Label = label,
                Icon = MFUtility.Image(icon)
            };
        }

        /// <summary>
        /// 選択された項目の画面へ遷移する.
        /// </summary>
        void SelectMenu(MFMenu menu)
        {
            // Each menu kind maps to one push message. Only GoHome and GoToWork carry a parameter.
            switch (menu)
            {
                case MFMenu.News:
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushNews, null);
                    break;
                case MFMenu.RouteSearch:
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushRoutePointSettings, null);
                    break;
                case MFMenu.GoHome:
                    // GoHome and GoToWork send the same message. The localized label string is the
                    // only thing that tells the two apart.
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushRouteSearchResult, Strings.RouteSearchGoHome);
                    break;
                case MFMenu.GoToWork:
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushRouteSearchResult, Strings.RouteSearchGoToWork);
                    break;
                case MFMenu.Bookmark:
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushBookmark, null);
                    break;
                case MFMenu.Settings:
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushSettings, null);
                    break;
                case MFMenu.DataManage:
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushDataManage, null);
                    break;
                case MFMenu.Help:
                    SendPushPageMessage(MFPushPageMessage.MFMessage.PushHelp, null);
                    break;
                // UseDataOffline and any kind not listed end here, and no message is sent.
                default:
                    // オフライン利用はトグルで切り替える
                    break;
            }
        }

        /// <summary>
        /// 画面遷移メッセージを送る.
        /// </summary>
        void SendPushPageMessage(MFPushPageMessage.MFMessage message, object parameter)
        {
            // The message's own name is the MessagingCenter key, so the receiver must subscribe
            // under that same name.
            MessagingCenter.Send(new MFPushPageMessage(message, parameter), message.ToString());
        }
    }
}
