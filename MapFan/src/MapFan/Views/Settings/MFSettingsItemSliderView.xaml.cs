using Xamarin.Forms;

namespace MapFan.Views.Settings
{
	/// <summary>
	/// 設定リストのセル(スライダー).
	/// </summary>
	public partial class MFSettingsItemSliderView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSettingsItemSliderView()
		{
			InitializeComponent();
		}
	}
}
