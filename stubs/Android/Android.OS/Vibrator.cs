// Stand-in for Android.OS.Vibrator (Xamarin.Android): the vibrator service. This machine has none, so
// Context.GetSystemService gives none.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Vibrator", DoNotGenerateAcw = true)]
	public abstract class Vibrator : Java.Lang.Object
	{
		public virtual void Vibrate(long milliseconds)
		{
		}
	}
}
