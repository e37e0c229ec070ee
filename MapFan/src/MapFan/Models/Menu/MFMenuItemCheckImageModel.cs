/*
 * Backs a menu switch whose on state means offline use, so the toggle starts as the inverse of the
 * stored online-data preference. Turning it on is refused when no downloaded map data exists. A
 * change that would flip the preference is announced by hiding the menu and, after a short pause,
 * sending a change-online-mode message. Two subscribed messages keep the item in step: a
 * data-existence change re-checks whether the switch is enabled, and an online-status change reads
 * the preference back into the toggle.
 */
using System;
using System.Threading.Tasks;
using LibGoogleAnalytics;
using LibLog;
using LanvaRex.Common.Message;
using MapFan.Models.DataManager;
using MapFan.Models.UserPreference;
using MapFan.Views;
using Xamarin.Forms;

namespace MapFan.Models.Menu
{
	/// <summary>
	/// メニュー項目のモデルクラス  // チェック(Image)
	/// </summary>
	public class MFMenuItemCheckImageModel : MFMenuItemBaseModel
    {
		/// <summary>
		/// チェック状態を設定する. // true:ON, false:OFF
		/// </summary>
		private bool isToggled = !MFUserPreferenceModel.Instance.UseOnlineData;

		/// <summary>
		/// Gets or sets チェック状態を取得.設定 true:ON, false:OFF
		/// </summary>
		/// <value><c>true</c> if this instance is toggled; otherwise, <c>false</c>.</value>
		public bool IsToggled
		{
			get
			{
				return this.isToggled;
			}
			set
			{
				// ダウンロード済み地図データがなければトグルを変更させない
				if (MFLibSdkDownloaderModel.IsExistDownloadData() == false && value == true)
				{
					LibLog.MFLibLog.Instance.LogWrite(
						LibLog.MFLibLog.LogLevel.Info,
						string.Format("【メニュー】ダウンロード地図無しによりトグルを戻す"));
					MFToast.Show(MapFan.Resources.Strings.MenuChangeOnlineModeErrorDataNotExist, MFToast.LENGTH_SHORT);
					// Storing true and then resetting through this setter with false changes the
					// switch state twice, so a view that already shows it on is pushed back off;
					// the nested call takes the normal false path below.
					this.SetProperty(ref this.isToggled, value, "IsToggled");
					this.IsToggled = false;
					return;
				}

				// オンライン利用設定が切り替わる場合は通知する
				if (MFUserPreferenceModel.Instance.UseOnlineData == value)
				{
					// The toggle is the inverse of the preference, so equal values mean a real
					// switch. For example, with the preference online (true) and the toggle set on
					// (true), false is sent to ask for offline mode.
					this.SendToChangedOnlineModeMessage(value == false ? true : false);
				}
				this.SetProperty(ref this.isToggled, value, "IsToggled");
			}
		}

		/// <summary>
		/// 選択可否を設定する.
		/// </summary>
		private bool isEnabled;

		/// <summary>
		/// Gets or sets 選択可否を取得.設定
		/// </summary>
		/// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
		public bool IsEnabled
		{
			get
			{
				return this.isEnabled;
			}
			set
			{
				this.SetProperty(ref this.isEnabled, value, "IsEnabled");
			}
		}

		/// <summary>
		/// コンストラクター
		/// </summary>
		public MFMenuItemCheckImageModel()
		{
			this.SetupEnabled();
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this, MFPropertyChangedMessage.MFMessage.OnChangedDataExistStatus.ToString(), sender =>
				{
					this.SetupEnabled();
				});
			// Both subscriptions are keyed by the message enum names and are removed with the same
			// keys in the finalizer.
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(
				this, MFPropertyChangedMessage.MFMessage.OnChangedChangeOnlineStatus.ToString(), sender =>
				{
					// A disabled item ignores this, because UpdateToggle only applies the value
					// while IsEnabled is true.
					this.UpdateToggle(!MFUserPreferenceModel.Instance.UseOnlineData);
				});
		}

		/// <summary>
		/// Finalizes an instance of the <see cref="MapFan.Models.Menu.MFMenuItemCheckImageModel"/> class.
		/// デストラクタ
		/// </summary>
		~MFMenuItemCheckImageModel()
		{
			MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(
				this, MFPropertyChangedMessage.MFMessage.OnChangedDataExistStatus.ToString());
			MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(
				this, MFPropertyChangedMessage.MFMessage.OnChangedChangeOnlineStatus.ToString());
		}

		/// <summary>
		/// 初期化する.
		/// </summary>
		private void SetupEnabled()
		{
			if (MFLibSdkDownloaderModel.IsExistDownloadData() == true)
			{
				this.IsEnabled = true;
			}
			else
			{
				// Without downloaded data, offline mode cannot stay selected. The toggle is
				// cleared first, and its setter sees the still-offline preference and sends a
				// switch-to-online message; only then is the preference set to online.
				if (MFUserPreferenceModel.Instance.UseOnlineData == false)
				{
					this.IsToggled = false;
					MFUserPreferenceModel.Instance.UseOnlineData = true;
				}
				this.IsEnabled = false;
			}
		}

		/// <summary>
		/// オンライン利用切り替えメッセージを送信する.
		/// </summary>
		/// <param name="isUseOnlineMode">オンライン利用フラグ</param>
		private async void SendToChangedOnlineModeMessage(bool isUseOnlineMode)
		{
			// メニューを安全に終了させるために一旦待つ
			MessagingCenter.Send<MFPropertyChangedMessage>(
				new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.HiddenMenu }, 
				MFPropertyChangedMessage.MFMessage.HiddenMenu.ToString());
			// The calling setter returns before this delay ends, and the mode-change message
			// follows the hide-menu message about 300 ms later.
			await Task.Delay(300);

			// オンライン利用切り替え
			MessagingCenter.Send<MFPropertyChangedMessage>(
				new MFPropertyChangedMessage(
					MFPropertyChangedMessage.MFMessage.ChangeOnlineMode, isUseOnlineMode), 
				MFPropertyChangedMessage.MFMessage.ChangeOnlineMode.ToString());
		}

		/// <summary>
		/// トグルを更新する.
		/// </summary>
		/// <param name="isToggled">トグルフラグ</param>
		private void UpdateToggle(bool isToggled)
		{
			// IsEnabled is false only when no map data exists, so the toggle stays off in that
			// state.
			if (this.IsEnabled == true)
			{
				// トグルを更新
				LibGoogleAnalytics.MFAnalytics analytics = LibGoogleAnalytics.MFAnalytics.Instance;
				analytics.TrackingEvent(
					Resources.GoogleAnalytics.GACategoryMenu, 
					Resources.GoogleAnalytics.GAActionSwitchOffline, 
					string.Empty, 
					0);
				this.IsToggled = isToggled;
			}
		}
    }
}
