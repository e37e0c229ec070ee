using Xamarin.Forms;

namespace MapFan.Views.Help
{
	/// <summary>
	/// ヘルプリストのセル(データ表示).
	/// </summary>
	public partial class MFHelpListDataDisplayView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFHelpListDataDisplayView()
		{
			InitializeComponent();
		}
	}
}
