using Xamarin.Forms;

namespace MapFan.Views.Bookmark
{
	/// <summary>
	/// ブックマークリストのセル(自宅・勤務地).
	/// </summary>
	public partial class MFBookmarkHomeWorkListView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkHomeWorkListView()
		{
			InitializeComponent();
		}
	}
}
