// Stand-in for Android.Widget.ProgressBar (Xamarin.Android): a progress bar. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : Android.Views.View
	{
		public ProgressBar(Context context)
			: base(context)
		{
		}

		protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual Android.Graphics.Drawables.Drawable ProgressDrawable { get; set; } = new Android.Graphics.Drawables.Drawable();
		public virtual Android.Content.Res.ColorStateList ProgressTintList { get; set; }
	}
}
