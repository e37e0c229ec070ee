// Stand-in for Android.Util.DisplayMetricsDensity (Xamarin.Android): the standard screen densities in dpi.
namespace Android.Util
{
	public enum DisplayMetricsDensity
	{
		Low = 120,
		Medium = 160,
		Default = 160,
		High = 240,
		Xxhigh = 480,
		Xxxhigh = 640,
	}
}
