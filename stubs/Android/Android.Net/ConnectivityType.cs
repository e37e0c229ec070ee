// Stand-in for Android.Net.ConnectivityType (Xamarin.Android): the kinds of network connection.
using System;

namespace Android.Net
{
	public enum ConnectivityType
	{
		Mobile = 0,
		Wifi = 1,
	}
}
