// Stand-in for Android.Webkit.WebViewClient (Xamarin.Android): receives a web view's page events. The web view loads
// nothing, so none arrives.
using System;
using Android.Graphics;
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public WebViewClient()
		{
		}

		public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
		{
			return false;
		}

		public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnLoadResource(WebView view, string url)
		{
		}

		public virtual void OnPageFinished(WebView view, string url)
		{
		}

		public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
		{
		}
	}
}
