using Xamarin.Forms;

namespace MapFan.Views.Settings
{
	/// <summary>
	/// 設定リストのセル(スイッチ).
	/// </summary>
	public partial class MFSettingsItemSwitcherView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSettingsItemSwitcherView()
		{
			InitializeComponent();
		}
	}
}
