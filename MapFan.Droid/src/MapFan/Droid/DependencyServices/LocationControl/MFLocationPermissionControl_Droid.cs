/*
 * Checks and requests the fine-location permission for shared code. CheckPermissionGranted reports
 * one of three results: granted, denied and now being requested, or permanently denied with no
 * request made. The answer to a request comes back asynchronously, outside this class.
 */
using Android.OS;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices.LocationControl;
using MapFan.Models.UserPreference;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFLocationPermissionControl_Droid))]
namespace MapFan.Droid.DependencyServices.LocationControl
{
	/// <summary>
	/// 位置情報の使用権限の制御（Android用）
	/// A request's answer arrives in MainActivity.OnRequestPermissionsResult, which sets the main
	/// page up once it is granted.
	/// </summary>
	public class MFLocationPermissionControl_Droid : MFILocationPermissionControl
	{
		/// <summary>
		/// 位置情報の使用権限を確認し、許可されていなければ許可を求める
		/// </summary>
		/// <returns>使用権限の状態</returns>
		public CheckLocationPermissionResult CheckPermissionGranted ()
		{
			// Below Android 6.0 this is always true, so the remaining steps run only on M or
			// later.
			if (CheckPermissionGrantedWithoutRequest ()) {
				return CheckLocationPermissionResult.Granted;
			}

			// Null if the current context is not MainActivity.
			MainActivity activity = Forms.Context as MainActivity;
			// 許諾ダイアログを表示済みで、再表示しないことを選ばれている場合
			if (MFUserPreferenceModel.Instance.LocationPermissionDialogDisplayStatus &&
				!ActivityCompat.ShouldShowRequestPermissionRationale (activity, Android.Manifest.Permission.AccessFineLocation)) {
				// A false rationale after the dialog has already been shown means the user chose
				// not to be asked again, so another request would show nothing.
				return CheckLocationPermissionResult.PersistentDenied;
			}

			// 許諾を求める
			string[] permissionStrings = { Android.Manifest.Permission.AccessFineLocation };
			ActivityCompat.RequestPermissions (activity, permissionStrings, (int)MainActivity.PermissionRequestCode.Location);
			// Denied here means "request in flight"; callers learn the outcome from the permission
			// callback, not from this return value.
			return CheckLocationPermissionResult.Denied;
		}

		/// <summary>
		/// 位置情報の使用権限を確認する（許可は求めない）
		/// </summary>
		/// <returns>許可されている場合true</returns>
		public bool CheckPermissionGrantedWithoutRequest ()
		{
			// Android 6.0未満はインストール時に許可されている
			if (Build.VERSION.SdkInt < BuildVersionCodes.M) {
				return true;
			}
			// Checks only AccessFineLocation; coarse location alone does not count as granted.
			return ContextCompat.CheckSelfPermission (Forms.Context, Android.Manifest.Permission.AccessFineLocation) == Permission.Granted;
		}
	}
}
