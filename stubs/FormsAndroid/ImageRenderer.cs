// Stand-in for Xamarin.Forms.Platform.Android.ImageRenderer: the renderer of a Xamarin.Forms Image (its control is an ImageView). Nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class ImageRenderer : ViewRenderer<Image, global::Android.Widget.ImageView>
	{
		public ImageRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ImageRenderer(Context) instead.")]
		public ImageRenderer()
		{
		}
	}
}
