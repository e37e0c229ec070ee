// Stand-in for Xamarin.Forms.Platform.Android.ListViewRenderer: the renderer of a Xamarin.Forms ListView (its control is an Android ListView). Nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
	{
		public ListViewRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ListViewRenderer(Context) instead.")]
		public ListViewRenderer()
		{
		}
	}
}
