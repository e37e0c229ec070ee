// Stand-in for Android.Webkit.WebResourceError (Xamarin.Android): why a web view's request failed.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
	public abstract class WebResourceError : Java.Lang.Object
	{
		public abstract ClientError ErrorCode { get; }
	}
}
