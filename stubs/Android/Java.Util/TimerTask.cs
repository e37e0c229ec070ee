// Stand-in for Java.Util.TimerTask (Xamarin.Android): java.util.TimerTask.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/TimerTask", DoNotGenerateAcw = true)]
	public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
	{
		protected TimerTask()
		{
		}

		protected TimerTask(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract void Run();
	}
}
