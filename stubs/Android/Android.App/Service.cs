// Stand-in for Android.App.Service (Xamarin.Android): a background service. Nothing starts it here.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		protected Service()
		{
		}

		protected Service(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public virtual void OnCreate()
		{
		}

		[return: GeneratedEnum]
		public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
		{
			return StartCommandResult.Sticky;
		}

		public abstract IBinder OnBind(Intent intent);

		public virtual void OnDestroy()
		{
		}

		// There is no status bar here; the service just keeps running.
		public void StartForeground(int id, Notification notification)
		{
		}
	}
}
