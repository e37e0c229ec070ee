// Stand-in for Android.Net.ConnectivityManager (Xamarin.Android): the device's network connections. The device
// reports none (no active network).
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

		internal ConnectivityManager()
		{
		}

		public virtual NetworkInfo ActiveNetworkInfo {
			get { return null; }
		}
	}
}
