/*
 * Settings list cell for the voice guidance volume slider; when a slide ends, it asks the
 * singleton voice control to play a sample voice if needed.
 */
using MapFan.Models.NaviVoice;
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

		/// <summary>
		/// スライド終了時に動作確認用音声を再生.
		/// </summary>
		void OnVolumeStopTrackingTouch(object sender, System.EventArgs e)
		{
			MFNaviVoiceControl.Instance.PlaySampleVoiceIfNeeded();
		}
	}
}
