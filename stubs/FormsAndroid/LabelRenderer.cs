// Stand-in for Xamarin.Forms.Platform.Android.LabelRenderer: the renderer of a Xamarin.Forms Label (its control is a TextView). Nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class LabelRenderer : ViewRenderer<Label, global::Android.Widget.TextView>
	{
		public LabelRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use LabelRenderer(Context) instead.")]
		public LabelRenderer()
		{
		}
	}
}
