// Stand-in for Android.Webkit.ClientError (Xamarin.Android): the web view's error codes.
using System;

namespace Android.Webkit
{
	public enum ClientError
	{
		Unknown = -1,
		Timeout = -8
	}
}
