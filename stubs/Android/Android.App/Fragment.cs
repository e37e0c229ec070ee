// Stand-in for Android.App.Fragment (Xamarin.Android): a part of an activity's screen. Nothing is drawn.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment()
		{
		}

		protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}
}
