// Stand-in for Android.OS.Handler (Xamarin.Android): posts work to a looper's thread, at once or after a delay.
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		public Handler(Looper looper)
		{
			Looper = looper;
		}

		public Looper Looper { get; }

		public bool Post(Action action)
		{
			return Looper.Enqueue(action);
		}

		public bool PostDelayed(Action action, long delayMillis)
		{
			Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(t => Looper.Enqueue(action));
			return true;
		}
	}
}
