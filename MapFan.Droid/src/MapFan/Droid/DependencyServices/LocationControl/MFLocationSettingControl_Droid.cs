using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using MapFan.DependencyServices;
using Xamarin.Forms;
using Android.Gms.Location;
using LibLocation;

[assembly: Dependency (typeof (MapFan.Droid.DependencyServices.LocationControl.MFLocationSettingControl_Droid))]
namespace MapFan.Droid.DependencyServices.LocationControl
{
	/// <summary>
	/// Resolves location setting problems with the OS dialog and shows the Play Services error
	/// dialog, at most one at a time.
	/// </summary>
	public class MFLocationSettingControl_Droid : MFILocationSettingControl
	{
		/// <summary>
		/// Static, so the OS settings dialog is offered at most once per process, even across
		/// instances and if the user declines.
		/// </summary>
		private static bool locationModeSettingOSDialogDisplayed = false;
		private Dialog googlePlayServiceDisableDialog;

		/// <summary>
		/// Checks the location mode setting.
		/// </summary>
		public async Task CheckLocationModeSetting (MFLocationManager locationManager)
		{
			object resultObject = await locationManager.GetLocationSettingsResult ();

			if (resultObject != null) {
				// A non-null result that is not a Statuses makes status null and the next line
				// throws.
				Statuses status = resultObject as Statuses;
				if (!locationModeSettingOSDialogDisplayed && status.StatusCode == LocationSettingsStatusCodes.ResolutionRequired) {
					// Request code 100 identifies this resolution result in MainActivity; the flag
					// is set only after the dialog is started.
					status.StartResolutionForResult ((Activity)Forms.Context as MainActivity, 100);
					locationModeSettingOSDialogDisplayed = true;
				}
			}
		}

		/// <summary>
		/// Location Managerの位置情報取得設定で失敗が発生した場合に、原因:DENIEDであったかをチェックする
		/// </summary>
		/// <returns><c>true</c>, if location denied setting fail was checked, <c>false</c> otherwise.</returns>
		/// <param name="failCause">Fail cause.</param>
		public bool CheckLocationDeniedSettingFail (int failCause)
		{
			// 常にfalse
			return false;
		}

		/// <summary>
		/// Gets the google play service enable value.
		/// </summary>
		/// <returns>常に利用可能: 0</returns>
		public int GetGooglePlayServiceEnableValue ()
		{
			// 常に利用可能として0を戻す
			return 0;
		}

		/// <summary>
		/// Googleの位置情報取得未対応端末と判定した場合、Gppglaeの位置情報取得APIの呼び出しによるシステム側でのEnable化を実施後、
		/// 親Activityに通達してもらうように、ダイアログを表示する
		/// </summary>
		/// <param name="errorCode">Error code.</param>
		public void ShowGooglePlayServiceDisableDialog (int errorCode)
		{
			// ダイアログ未表示の場合
			if (googlePlayServiceDisableDialog == null) {
				// ダイアログ表示
				googlePlayServiceDisableDialog = GoogleApiAvailability.Instance.GetErrorDialog ((Activity)Forms.Context as MainActivity, errorCode, 200);
				// ダイアログを終了した場合の時に実行するメソッドを登録する
				googlePlayServiceDisableDialog.DismissEvent += OnReceivedDialogDismissEvent;
				// 追加: 外タップ時など
				googlePlayServiceDisableDialog.SetCanceledOnTouchOutside (false);
				// Outside taps are disabled so the dialog closes only through its own buttons or
				// back, both of which raise the dismiss handler.
				googlePlayServiceDisableDialog.Show ();
			}
		}

		/// <summary>
		/// Clearing the reference lets the next call show the dialog again; until then repeat calls
		/// do nothing.
		/// </summary>
		private void OnReceivedDialogDismissEvent (object sender, System.EventArgs e)
		{
			// 終了確認
			googlePlayServiceDisableDialog.DismissEvent -= OnReceivedDialogDismissEvent;
			// ダイアログ参照をクリア
			googlePlayServiceDisableDialog = null;
		}
	}
}
