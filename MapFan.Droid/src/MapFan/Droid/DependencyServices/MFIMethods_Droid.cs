/*
 * Gives shared code Android implementations of app-level actions: quitting the app, reading device
 * and app information, launching another installed app, and starting or stopping
 * MFForegroundService.
 */
using Android.App;
using Android.Content;
using Android.OS;
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFIMethods_Droid))]
namespace MapFan.Droid.DependencyServices
{
	/// <summary>
	/// 便利メソッド集（Android用）
	/// </summary>
	public class MFIMethods_Droid : MFIMethods
	{
		/// <summary>
		/// アプリケーションを終了する
		/// </summary>
		public void CloseApp ()
		{
			// アクティビティを閉じてからプロセスを終了する
			Activity activity = (Activity)Forms.Context;
			// Finish is called before the process is killed, so the activity begins its normal
			// close first; KillProcess then ends the process without waiting for that close.
			activity.Finish ();
			Process.KillProcess (Process.MyPid ());
		}

		/// <summary>
		/// 機種名（名称）を取得する
		/// </summary>
		public string CurrentDeviceModel ()
		{
			// The device's model string as Build reports it.
			return Build.Model;
		}

		/// <summary>
		/// アプリケーション名を取得する
		/// </summary>
		public string ApplicationName ()
		{
			return Forms.Context.GetString (Resource.String.app_name);
		}

		/// <summary>
		/// アプリケーションのバージョン名を取得する
		/// </summary>
		public string VersionName ()
		{
			// Flags 0 request the basic package info, which is enough to read VersionName.
			return Forms.Context.PackageManager.GetPackageInfo (Forms.Context.PackageName, 0).VersionName;
		}

		/// <summary>
		/// アプリケーションを起動する
		/// </summary>
		/// <param name="packageName">起動するアプリケーションのパッケージ名</param>
		/// <returns>起動できた場合true</returns>
		public bool LaunchApplication (string packageName)
		{
			// インストールされていないアプリは起動用Intentが取れない
			Intent intent = Forms.Context.PackageManager.GetLaunchIntentForPackage (packageName);
			if (intent == null) {
				// A null intent means the package is not installed or has no launchable activity.
				return false;
			}
			// NewTask starts the other app in its own task.
			intent.AddFlags (ActivityFlags.NewTask);
			Forms.Context.StartActivity (intent);
			return true;
		}

		/// <summary>
		/// フォアグラウンドサービスを起動する
		/// </summary>
		public void StartForegroundService ()
		{
			// StopForegroundService below stops the service by the same class, so starting it
			// twice still leaves one service to stop.
			Forms.Context.StartService (new Intent (Forms.Context, typeof (MFForegroundService)));
		}

		/// <summary>
		/// フォアグラウンドサービスを停止する
		/// </summary>
		public void StopForegroundService ()
		{
			Forms.Context.StopService (new Intent (Forms.Context, typeof (MFForegroundService)));
		}
	}
}
