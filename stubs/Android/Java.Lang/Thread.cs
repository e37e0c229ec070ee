// Stand-in for Java.Lang.Thread (Xamarin.Android): java.lang.Thread, with the members the parts call.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Java.Lang.Object
	{
		public static void Sleep(long millis)
		{
			System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
		}
	}
}
