using Xamarin.Forms;

namespace MapFan.Views.Bookmark
{
	/// <summary>
	/// ブックマーク編集リストのセル.
	/// </summary>
	public partial class MFBookmarkEditListView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkEditListView()
		{
			InitializeComponent();
		}
	}
}
