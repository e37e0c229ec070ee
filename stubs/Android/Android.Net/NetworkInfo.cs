// Stand-in for Android.Net.NetworkInfo (Xamarin.Android): the state of one network connection.
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo()
		{
		}

		public virtual bool IsConnected { get; internal set; }

		public virtual ConnectivityType Type { get; internal set; }
	}
}
