// Stand-in for Java.Lang.Thread (Xamarin.Android): java.lang.Thread, with the members the parts call.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Java.Lang.Object, IRunnable
	{
		readonly Action action;
		System.Threading.Thread thread;

		public Thread()
		{
		}

		public Thread(Action action)
		{
			this.action = action;
		}

		public Thread(IRunnable runnable)
		{
			if (runnable != null)
				action = runnable.Run;
		}

		public static void Sleep(long millis)
		{
			System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
		}

		public virtual void Run()
		{
			if (action != null)
				action();
		}

		public virtual void Start()
		{
			thread = new System.Threading.Thread(Run) { IsBackground = true };
			thread.Start();
		}

		public void Interrupt()
		{
			if (thread != null)
				thread.Interrupt();
		}
	}
}
