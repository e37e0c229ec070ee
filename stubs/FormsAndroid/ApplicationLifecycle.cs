// Part of the stand-in for Xamarin.Forms.Platform.Android (no public type of its own): how the hosting activity's
// lifecycle reaches the Xamarin.Forms app. Once the activity has started, the app's main page is shown as the
// platform shows it: the page (a master-detail page's master and detail) appears, a page that replaces it
// appears in its place, and so does a page pushed on the detail's navigation page. A shown page's alerts are shown
// as alert dialogs.
using System;
using Xamarin.Forms.Internals;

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
			ShowAlerts();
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
			page.IsPlatformEnabled = true;
			((IPageController)page).SendAppearing();
			var masterDetail = page as MasterDetailPage;
			if (masterDetail != null) {
				if (masterDetail.Master != null)
					((IPageController)masterDetail.Master).SendAppearing();
				if (masterDetail.Detail != null)
					((IPageController)masterDetail.Detail).SendAppearing();
				Follow(masterDetail.Detail as NavigationPage);
			}
		}

		// A page pushed on the detail's navigation page appears and the one it covers disappears; a pop does it the
		// other way round.
		static void Follow(NavigationPage navigation)
		{
			if (navigation == null)
				return;
			Page top = navigation.CurrentPage;
			EventHandler<NavigationEventArgs> changed = (sender, e) => {
				if (navigation.CurrentPage == top)
					return;
				((IPageController)top)?.SendDisappearing();
				top = navigation.CurrentPage;
				top.IsPlatformEnabled = true;
				((IPageController)top).SendAppearing();
			};
			navigation.Pushed += changed;
			navigation.Popped += changed;
			navigation.PoppedToRoot += changed;
		}

		static readonly object alerts = new object();
		static bool alertsShown;

		// The platform shows a page's alert as an alert dialog: its accept button answers true, its cancel button false.
		static void ShowAlerts()
		{
			if (alertsShown)
				return;
			alertsShown = true;
			MessagingCenter.Subscribe<Page, AlertArguments>(alerts, Page.AlertSignalName, (page, alert) => {
				var builder = new global::Android.App.AlertDialog.Builder(Forms.Context);
				builder.SetTitle(alert.Title);
				builder.SetMessage(alert.Message);
				if (alert.Accept != null)
					builder.SetPositiveButton(alert.Accept, (s, e) => alert.SetResult(true));
				builder.SetNegativeButton(alert.Cancel, (s, e) => alert.SetResult(false));
				builder.Show();
			});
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
