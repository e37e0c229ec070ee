using Xamarin.Forms;

namespace MapFan.Views.Settings
{
	/// <summary>
	/// 設定リストのセル(画面遷移).
	/// </summary>
	public partial class MFSettingsItemTransitionView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSettingsItemTransitionView()
		{
			InitializeComponent();
		}
	}
}
