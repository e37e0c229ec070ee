// Stand-in for Android.Content.PM.PackageInfoFlags (Xamarin.Android): what GetPackageInfo reports besides the basics.
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1
	}
}
