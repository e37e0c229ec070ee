/*
 * Bookmark edit screen that hides the navigation bar and passes the item to edit on to the view
 * model bound to its layout. The item is dropped when that binding context is another type.
 */
using Xamarin.Forms;
using MapFan.Base;
using MapFan.ViewModels.Bookmark;
using MapFan.Layouts.Bookmark;
using MapFan.Views;

namespace MapFan.Pages.Bookmark
{
	/// <summary>
	/// ブックマーク編集画面.
	/// </summary>
	public partial class MFBookmarkEditPage : MFPageBase
	{
		/// <summary>
		/// 編集対象のデータを設定する.
		/// </summary>
		public object EditItem
		{
			set
			{
				if (this.BookmarkEditLayout.BindingContext is MFBookmarkEditPageViewModel)
				{
					(this.BookmarkEditLayout.BindingContext as MFBookmarkEditPageViewModel).EditItem = value;
				}
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkEditPage()
		{
			this.InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false );
		}
	}
}
