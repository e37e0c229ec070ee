// Stand-in for Android.Content.Res.Configuration (Xamarin.Android): the device configuration (orientation, locale...).
using System;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object
	{
	}
}
