using Xamarin.Forms;

namespace MapFan.Views.Settings
{
	/// <summary>
	/// 設定リストのセル(音声案内音量).
	/// </summary>
	public partial class MFSettingsItemVoiceGuideSliderView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSettingsItemVoiceGuideSliderView()
		{
			InitializeComponent();
		}
	}
}
