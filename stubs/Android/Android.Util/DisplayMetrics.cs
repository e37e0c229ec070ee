// Stand-in for Android.Util.DisplayMetrics (Xamarin.Android): a display's size and density. There is no screen,
// so the values stay 0 unless set.
using Android.Runtime;

namespace Android.Util
{
	[Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics()
		{
		}

		public DisplayMetricsDensity DensityDpi { get; set; }

		public float Density { get; set; }

		public float ScaledDensity { get; set; }
	}
}
