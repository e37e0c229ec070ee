// Stand-in for Android.App.FragmentManager (Xamarin.Android): finds an activity's fragments. No layout is inflated
// here, so the activity has no fragments and lookups give null.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		public virtual Fragment FindFragmentById(int id)
		{
			return null;
		}

		public virtual Fragment FindFragmentByTag(string tag)
		{
			return null;
		}
	}
}
