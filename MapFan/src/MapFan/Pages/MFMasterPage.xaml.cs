/*
 * Menu page code-behind. IsVisibleMasterPage is a plain flag for callers, and UpdateNewsMenuBadge
 * passes the unread flag to the menu layout's view model, which needs menuLayout's binding context
 * to be an MFMenuViewModel.
 */
using MapFan.Base;
using MapFan.ViewModels.Menu;

namespace MapFan.Pages
{
    /// <summary>
    /// メニュー画面(マスターページ).
    /// </summary>
    public partial class MFMasterPage : MFPageBase
    {
        /// <summary>
        /// マスターページを表示しているか.
        /// </summary>
        public bool IsVisibleMasterPage { get; set; }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFMasterPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// お知らせメニューのバッジ(未読あり)を更新する.
        /// </summary>
        public void UpdateNewsMenuBadge(bool existUnreadNews)
        {
            (menuLayout.BindingContext as MFMenuViewModel).UpdateNewsBadge(existUnreadNews);
        }
    }
}
