// Stand-in for Xamarin.Forms.Platform.Android.FormsApplicationActivity: the activity that hosts a Xamarin.Forms app.
// LoadApplication makes the app Application.Current; the activity's first start starts the app, a pause puts it to
// sleep and the resume after a pause resumes it. Nothing is drawn.
using System;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsApplicationActivity : Activity
	{
		readonly ApplicationLifecycle lifecycle = new ApplicationLifecycle();

		protected FormsApplicationActivity()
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
