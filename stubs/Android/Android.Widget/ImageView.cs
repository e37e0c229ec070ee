// Stand-in for Android.Widget.ImageView (Xamarin.Android): an image view. Nothing is drawn; the view keeps its own state.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	[Register("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		public ImageView(Context context)
			: base(context)
		{
		}

		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
