using Xamarin.Forms;

namespace MapFan.Views.Bookmark
{
	/// <summary>
	/// ブックマークリストのセル(フォルダ).
	/// </summary>
	public partial class MFBookmarkFolderListView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkFolderListView()
		{
			InitializeComponent();
		}
	}
}
