// Stand-in for Android.Webkit.WebView (Xamarin.Android): a web view; it loads nothing. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Webkit
{
	[Register("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : Android.Views.ViewGroup
	{
		public WebView(Context context)
			: base(context)
		{
		}

		protected WebView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		// It loads nothing, so it has no history to go back or forward in.
		public virtual bool CanGoBack()
		{
			return false;
		}

		public virtual bool CanGoForward()
		{
			return false;
		}

		public virtual void SetWebViewClient(WebViewClient client)
		{
		}

		public virtual void StopLoading()
		{
		}
	}
}
