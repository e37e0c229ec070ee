// Stand-in for Android.Content.ComponentName (Xamarin.Android): what Context.StartService answers. Nothing
// reads one here, so it names nothing.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
	}
}
