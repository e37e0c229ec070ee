// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the AppCompat activity that hosts a
// Xamarin.Forms app; it passes the lifecycle on to the app as FormsApplicationActivity does. Nothing is drawn.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : Activity
	{
		readonly ApplicationLifecycle lifecycle = new ApplicationLifecycle();

		protected FormsAppCompatActivity()
		{
		}

		protected void LoadApplication(Xamarin.Forms.Application application)
		{
			lifecycle.Load(application);
		}

		protected override void OnStart()
		{
			base.OnStart();
			lifecycle.Started();
		}

		protected override void OnResume()
		{
			base.OnResume();
			lifecycle.Resumed();
		}

		protected override void OnPause()
		{
			base.OnPause();
			lifecycle.Paused();
		}
	}
}
