// Stand-in for Com.Lorvalin.Probesdk.ProbeService (the probe SDK's Java service, not bound by 002): starts, stops and
// configures the probe data service. There is no service here: the calls start nothing and send nothing.
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Lorvalin.Probesdk
{
	[Register("com/lorvalin/probesdk/ProbeService", DoNotGenerateAcw = true)]
	public class ProbeService : Android.App.Service
	{
		public override Android.OS.IBinder OnBind(Intent intent)
		{
			return null;
		}

		public static void StartForegroundService(Context context)
		{
		}

		public static void StartBackgroundService(Context context)
		{
		}

		public static void StopService()
		{
		}

		public static void EnableService(Context context)
		{
		}

		public static void DisableService(Context context)
		{
		}

		public static void SetVendorId(Context context, string vendorId)
		{
		}

		public static void SetUserId(Context context, string userId)
		{
		}

		public static void SetAppName(Context context, string appName)
		{
		}

		public static void SetAppVer(Context context, string appVer)
		{
		}
	}
}
