// Stand-in for Android.Content.PM.PackageInfo (Xamarin.Android): what the package manager knows of an installed
// package.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public class PackageInfo : Java.Lang.Object
	{
		public PackageInfo()
		{
		}

		public string VersionName { get; set; }
	}
}
