// Stand-in for Android.Views.Display (Xamarin.Android): a screen. There is no screen: it reports nothing, so the
// metrics handed to GetMetrics are left as they are.
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register("android/view/Display", DoNotGenerateAcw = true)]
	public class Display : Java.Lang.Object
	{
		public virtual void GetMetrics(DisplayMetrics outMetrics)
		{
		}

		public virtual SurfaceOrientation Rotation {
			get { return SurfaceOrientation.Rotation0; }
		}
	}
}
