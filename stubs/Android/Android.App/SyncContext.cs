// Stand-in for Android.App.SyncContext (Xamarin.Android, internal): the SynchronizationContext of the main thread. Work
// posted to it runs on the main looper.
using System;
using System.Threading;
using Android.OS;

namespace Android.App
{
	internal sealed class SyncContext : SynchronizationContext
	{
		public override void Post(SendOrPostCallback d, object state)
		{
			new Handler(Looper.MainLooper).Post(() => d(state));
		}
	}
}
