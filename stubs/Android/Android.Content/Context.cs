// Stand-in for Android.Content.Context (Xamarin.Android): the app's context. Its folders are real folders under the
// program's data folder; system services are null, but for the window, audio, sensor, connectivity, notification and
// layout inflater services, which are there and report nothing.
using System;
using System.IO;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string AudioService = "audio";
		public const string ConnectivityService = "connectivity";
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";
		public const string SensorService = "sensor";
		public const string TelephonyService = "phone";
		public const string VibratorService = "vibrator";
		public const string WindowService = "window";

		protected Context()
		{
		}

		protected Context(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual string PackageName {
			get { return "app"; }
		}

		public virtual Java.IO.File GetExternalFilesDir(string type)
		{
			return FilesDir(DataFolders.ExternalRoot, type);
		}

		public virtual Java.IO.File[] GetExternalFilesDirs(string type)
		{
			if (!Directory.Exists(DataFolders.MemoryCardRoot))
				return new Java.IO.File[] { GetExternalFilesDir(type) };
			return new Java.IO.File[] { GetExternalFilesDir(type), FilesDir(DataFolders.MemoryCardRoot, type) };
		}

		// The app's files folder (of that type, if given) on a shared storage volume, made if missing.
		static Java.IO.File FilesDir(string volume, string type)
		{
			string path = Path.Combine(volume, "Android", "data", "app", "files");
			if (type != null)
				path = Path.Combine(path, type);
			return new Java.IO.File(DataFolders.Ensure(path));
		}

		readonly Android.Content.Res.Resources resources = new Android.Content.Res.Resources();

		public virtual Android.Content.Res.Resources Resources {
			get { return resources; }
		}

		public virtual Java.Lang.Object GetSystemService(string name)
		{
			// The window service is always there on a device; its display reports nothing.
			if (name == WindowService)
				return new Android.Views.WindowManagerImpl();
			// So are the audio and sensor services; they report nothing either.
			if (name == AudioService)
				return new Android.Media.AudioManager();
			if (name == SensorService)
				return new Android.Hardware.SystemSensorManager();
			// The connectivity service reports no network; the notification service has no status bar to post to.
			if (name == ConnectivityService)
				return new Android.Net.ConnectivityManager();
			if (name == NotificationService)
				return new Android.App.NotificationManager();
			// The layout inflater needs no device.
			if (name == LayoutInflaterService)
				return Android.Views.LayoutInflater.From(this);
			return null;
		}

		public virtual string GetString(int resId)
		{
			return Resources.GetString(resId);
		}

		public virtual void StartActivity(Intent intent)
		{
		}

		public virtual ComponentName StartService(Intent service)
		{
			return null;
		}

		public virtual bool StopService(Intent service)
		{
			return false;
		}

		public virtual Android.Content.PM.PackageManager PackageManager {
			get { return new Android.Content.PM.ApplicationPackageManager(); }
		}

		public virtual ContentResolver ContentResolver {
			get { return new ApplicationContentResolver(); }
		}

		// Nothing broadcasts here, so a registered receiver is never called.
		public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			return null;
		}

		public virtual void UnregisterReceiver(BroadcastReceiver receiver)
		{
		}
	}
}
