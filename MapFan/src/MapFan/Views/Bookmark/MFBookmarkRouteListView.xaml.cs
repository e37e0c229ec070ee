using Xamarin.Forms;

namespace MapFan.Views.Bookmark
{
	/// <summary>
	/// ブックマークリストのセル(ルート).
	/// </summary>
	public partial class MFBookmarkRouteListView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkRouteListView()
		{
			InitializeComponent();
		}
	}
}
