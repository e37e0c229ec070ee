// Stand-in for Android.App.IntentService (Xamarin.Android): a service that handles intents one by one.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract class IntentService : Service
	{
		protected IntentService()
		{
		}

		protected IntentService(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public override IBinder OnBind(Intent intent)
		{
			return null;
		}

		protected abstract void OnHandleIntent(Intent intent);
	}
}
