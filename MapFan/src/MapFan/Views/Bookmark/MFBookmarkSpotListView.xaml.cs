using Xamarin.Forms;

namespace MapFan.Views.Bookmark
{
	/// <summary>
	/// ブックマークリストのセル(スポット).
	/// </summary>
	public partial class MFBookmarkSpotListView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFBookmarkSpotListView()
		{
			InitializeComponent();
		}
	}
}
