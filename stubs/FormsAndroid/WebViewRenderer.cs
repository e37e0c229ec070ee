// Stand-in for Xamarin.Forms.Platform.Android.WebViewRenderer: the renderer of a Xamarin.Forms WebView (its control is an Android WebView). Nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
	{
		public WebViewRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use WebViewRenderer(Context) instead.")]
		public WebViewRenderer()
		{
		}
	}
}
