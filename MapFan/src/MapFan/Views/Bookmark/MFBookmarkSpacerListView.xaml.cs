using Xamarin.Forms;

namespace MapFan.Views.Bookmark
{
	/// <summary>
	/// ブックマークリストのセル(スペーサー).
	/// </summary>
	public partial class MFBookmarkSpacerListView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkSpacerListView()
		{
			InitializeComponent();
		}
	}
}
