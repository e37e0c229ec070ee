/*
 * Works out whether the app may write to external storage on Android and, when it may not yet,
 * asks the user for it through the running MainActivity. Each call ends in one of three results:
 * Granted at once (below Android 6.0, or already allowed), PersistentDenied when the system will
 * no longer show the dialog, or Denied after a request has been started. The answer to a started
 * request comes back later to the activity, tagged with the Storage request code.
 */
using Android.OS;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices.Storage;
using MapFan.Models.UserPreference;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFStoragePermissionControl_Droid))]
namespace MapFan.Droid.DependencyServices.Storage
{
	/// <summary>
	/// ストレージの使用権限の制御（Android用）
	/// A request's answer arrives in MainActivity.OnRequestPermissionsResult, which goes on to the
	/// location permission once it is granted.
	/// </summary>
	public class MFStoragePermissionControl_Droid : MFIStoragePermissionControl
	{
		/// <summary>
		/// ストレージの使用権限を確認し、許可されていなければ許可を求める
		/// </summary>
		/// <returns>使用権限の状態</returns>
		public CheckStoragePermissionResult CheckPermissionGranted ()
		{
			// Android 6.0未満はインストール時に許可されている
			if (Build.VERSION.SdkInt < BuildVersionCodes.M ||
				ContextCompat.CheckSelfPermission (Forms.Context, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted) {
				return CheckStoragePermissionResult.Granted;
			}

			MainActivity activity = Forms.Context as MainActivity;
			// 許諾ダイアログを表示済みで、再表示しないことを選ばれている場合
			if (MFUserPreferenceModel.Instance.StoragePermissionDialogDisplayStatus &&
				!ActivityCompat.ShouldShowRequestPermissionRationale (activity, Android.Manifest.Permission.WriteExternalStorage)) {
				// Before the first request, ShouldShowRequestPermissionRationale also returns
				// false, so the stored flag that the dialog was already shown is what tells that
				// case apart from a lasting refusal.
				return CheckStoragePermissionResult.PersistentDenied;
			}

			// 許諾を求める
			string[] permissionStrings = { Android.Manifest.Permission.WriteExternalStorage };
			ActivityCompat.RequestPermissions (activity, permissionStrings, (int)MainActivity.PermissionRequestCode.Storage);
			// Denied here means only that the request is pending; RequestPermissions does not
			// block, and the user's answer arrives asynchronously.
			return CheckStoragePermissionResult.Denied;
		}
	}
}
