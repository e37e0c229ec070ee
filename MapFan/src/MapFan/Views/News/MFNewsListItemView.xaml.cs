using Xamarin.Forms;

namespace MapFan.Views.News
{
	/// <summary>
	/// お知らせリストのセル.
	/// </summary>
	public partial class MFNewsListItemView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFNewsListItemView()
		{
			InitializeComponent();
		}
	}
}
