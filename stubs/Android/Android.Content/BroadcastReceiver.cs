// Stand-in for Android.Content.BroadcastReceiver (Xamarin.Android): receives the broadcast intents it is registered
// for. Nothing broadcasts here.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver()
		{
		}

		protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public abstract void OnReceive(Context context, Intent intent);
	}
}
