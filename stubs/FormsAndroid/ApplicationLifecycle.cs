// Part of the stand-in for Xamarin.Forms.Platform.Android (no public type of its own): how the hosting activity's
// lifecycle reaches the Xamarin.Forms app. Once the activity has started, the app's main page is shown as the
// platform shows it: the page (a master-detail page's master and detail) appears, a page that replaces it
// appears in its place, and so does a page pushed on a shown navigation page. A modal page pushed over them appears
// and covers the page below it, which appears again when the modal page is popped. A shown page's alerts are shown
// as alert dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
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
			FollowModals();
		}

		Page shown;
		readonly HashSet<NavigationPage> followed = new HashSet<NavigationPage>();

		void Show(Page page)
		{
			if (page == null)
				return;
			page.IsPlatformEnabled = true;
			((IPageController)page).SendAppearing();
			var masterDetail = page as MasterDetailPage;
			if (masterDetail != null) {
				Show(masterDetail.Master);
				Show(masterDetail.Detail);
			}
			var navigation = page as NavigationPage;
			if (navigation != null && navigation.CurrentPage != null) {
				navigation.CurrentPage.IsPlatformEnabled = true;
				Follow(navigation);
			}
		}

		// A page pushed on a shown navigation page appears and the one it covers disappears; a pop does it the other way
		// round.
		void Follow(NavigationPage navigation)
		{
			if (!followed.Add(navigation))
				return;
			Page top = navigation.CurrentPage;
			EventHandler<NavigationEventArgs> changed = (sender, e) => {
				if (navigation.CurrentPage == top)
					return;
				Page covered = top;
				top = navigation.CurrentPage;
				if (!navigation.IsPlatformEnabled)
					return;
				((IPageController)covered)?.SendDisappearing();
				top.IsPlatformEnabled = true;
				((IPageController)top).SendAppearing();
			};
			navigation.Pushed += changed;
			navigation.Popped += changed;
			navigation.PoppedToRoot += changed;
		}

		// A modal page covers the page below it; once popped it leaves the screen (its renderer goes, so it is no
		// longer enabled) and the page below appears again.
		void FollowModals()
		{
			application.ModalPushed += (sender, e) => {
				var stack = application.MainPage.Navigation.ModalStack;
				((IPageController)(stack.Count > 1 ? stack[stack.Count - 2] : application.MainPage)).SendDisappearing();
				Show(e.Modal);
			};
			application.ModalPopped += (sender, e) => {
				((IPageController)e.Modal).SendDisappearing();
				e.Modal.IsPlatformEnabled = false;
				((IPageController)(application.MainPage.Navigation.ModalStack.LastOrDefault() ?? application.MainPage)).SendAppearing();
			};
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
