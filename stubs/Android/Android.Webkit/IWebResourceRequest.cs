// Stand-in for Android.Webkit.IWebResourceRequest (Xamarin.Android): a request a web view made.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/WebResourceRequest", DoNotGenerateAcw = true)]
	public interface IWebResourceRequest : IJavaObject
	{
		Android.Net.Uri Url { get; }
	}
}
