using Xamarin.Forms;

namespace MapFan.Views.Bookmark
{
	/// <summary>
	/// ブックマークリストのセル(非表示).
	/// </summary>
	public partial class MFBookmarkHideListView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkHideListView()
		{
			InitializeComponent();
		}
	}
}
