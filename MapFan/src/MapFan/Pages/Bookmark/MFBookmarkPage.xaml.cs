/*
 * Bookmark screen that hides the navigation bar and exposes its layout's binding context as
 * ViewModel. The second constructor also stores a route search point type on that view model,
 * using a direct cast.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MapFan.Layouts.Bookmark;
using MapFan.ViewModels.Bookmark;
using MapFan.Base;

namespace MapFan.Pages.Bookmark
{
	/// <summary>
	/// ブックマーク画面.
	/// </summary>
	public partial class MFBookmarkPage : MFPageBase
	{
		/// <summary>
		/// ViewModelを取得する.
		/// </summary>
		public object ViewModel
		{
			get
			{
				return this.BookmarkLayout.BindingContext;
			}
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkPage()
		{
			this.InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
		}

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkPage(object routeSearchPointType)
		{
			// The layout exists only after InitializeComponent, so this must run before ViewModel
			// is read on the next lines.
			this.InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, false);
			((MFBookmarkViewModel)this.ViewModel).RouteSearchPointType = routeSearchPointType;
		}
	}
}
