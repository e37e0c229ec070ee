using Xamarin.Forms;

namespace MapFan.Views.Settings
{
	/// <summary>
	/// 設定リストのセル(ダイアログ).
	/// </summary>
	public partial class MFSettingsItemDialogView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSettingsItemDialogView()
		{
			InitializeComponent();
		}
	}
}
