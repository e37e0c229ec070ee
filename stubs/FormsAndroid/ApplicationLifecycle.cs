// Part of the stand-in for Xamarin.Forms.Platform.Android (no public type of its own): how the hosting activity's
// lifecycle reaches the Xamarin.Forms app. Once the activity has started, the app's main page is shown as the
// platform shows it: the page (a master-detail page's master and detail) appears, and a page that replaces it
// appears in its place.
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
			shown = application.MainPage;
			Show(shown);
			application.PropertyChanged += (sender, e) => {
				if (e.PropertyName != nameof(Xamarin.Forms.Application.MainPage) || application.MainPage == shown)
					return;
				if (shown != null)
					((IPageController)shown).SendDisappearing();
				shown = application.MainPage;
				Show(shown);
			};
		}

		Page shown;

		static void Show(Page page)
		{
			if (page == null)
				return;
			((IPageController)page).SendAppearing();
			var masterDetail = page as MasterDetailPage;
			if (masterDetail != null) {
				if (masterDetail.Master != null)
					((IPageController)masterDetail.Master).SendAppearing();
				if (masterDetail.Detail != null)
					((IPageController)masterDetail.Detail).SendAppearing();
			}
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
