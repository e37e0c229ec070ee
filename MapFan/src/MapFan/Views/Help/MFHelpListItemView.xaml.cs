using Xamarin.Forms;

namespace MapFan.Views.Help
{
	/// <summary>
	/// ヘルプリストのセル(項目).
	/// </summary>
	public partial class MFHelpListItemView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFHelpListItemView()
		{
			InitializeComponent();
		}
	}
}
