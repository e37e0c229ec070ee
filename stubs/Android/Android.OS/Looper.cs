// Stand-in for Android.OS.Looper (Xamarin.Android): a thread's message loop. The host's main thread prepares the main
// looper, which gives the thread its SynchronizationContext, and loops it: the work posted to it (a Handler's posts,
// the main thread's SynchronizationContext) runs there one piece at a time, in the order posted. An exception that
// the work does not catch ends the loop, as it ends the main thread on a device.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		[ThreadStatic]
		static Looper current;

		readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

		Looper()
		{
		}

		// The process has its main looper from the start; the thread that prepares it is the main thread.
		public static Looper MainLooper { get; } = new Looper();

		public static Looper MyLooper()
		{
			return current;
		}

		public static void PrepareMainLooper()
		{
			current = MainLooper;
			SynchronizationContext.SetSynchronizationContext(new Android.App.SyncContext());
		}

		public static void Loop()
		{
			Looper looper = current;
			if (looper == null)
				throw new InvalidOperationException("No Looper; Looper.prepare() wasn't called on this thread.");
			foreach (Action action in looper.queue.GetConsumingEnumerable())
				action();
		}

		public void Quit()
		{
			queue.CompleteAdding();
		}

		internal bool Enqueue(Action action)
		{
			return queue.TryAdd(action);
		}
	}
}
