// Part of the stand-in for Xamarin.Forms.Platform.Android (no public type of its own): how the hosting activity's
// lifecycle reaches the Xamarin.Forms app.
using System;

namespace Xamarin.Forms.Platform.Android
{
	internal sealed class ApplicationLifecycle
	{
		Xamarin.Forms.Application application;
		bool started;
		bool paused;

		public void Load(Xamarin.Forms.Application app)
		{
			if (app == null)
				throw new ArgumentNullException(nameof(app));
			application = app;
			Xamarin.Forms.Application.Current = app;
		}

		public void Started()
		{
			if (application == null || started)
				return;
			started = true;
			application.SendStart();
		}

		public void Resumed()
		{
			if (application == null || !paused)
				return;
			paused = false;
			application.SendResume();
		}

		public void Paused()
		{
			if (application == null || paused)
				return;
			paused = true;
			application.SendSleep();
		}
	}
}
