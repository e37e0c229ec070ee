// Stand-in for Xamarin.Forms.Platform.Android.ProgressBarRenderer: the renderer of a Xamarin.Forms ProgressBar (its control is an Android ProgressBar). Nothing is drawn.
using System;
using Android.Content;

namespace Xamarin.Forms.Platform.Android
{
	public class ProgressBarRenderer : ViewRenderer<ProgressBar, global::Android.Widget.ProgressBar>
	{
		public ProgressBarRenderer(Context context)
			: base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ProgressBarRenderer(Context) instead.")]
		public ProgressBarRenderer()
		{
		}
	}
}
