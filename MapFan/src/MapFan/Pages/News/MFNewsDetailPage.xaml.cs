/*
 * News detail page code-behind that binds a view model built from Navigation and the given news
 * item to the layout, keeping no reference to it.
 */
using MapFan.Base;
using MapFan.ViewModels.News;
using LibBizNews;

namespace MapFan.Pages.News
{
	/// <summary>
	/// お知らせ詳細画面.
	/// </summary>
	public partial class MFNewsDetailPage : MFPageBase
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="news">表示するお知らせ</param>
		public MFNewsDetailPage(MFNewsInfo news)
		{
			this.InitializeComponent();
			this.layout.BindingContext = new MFNewsDetailViewModel(this.Navigation, news);
		}
	}
}
