// The Android host's part of the start, on this machine (no Android type): the app gets a data folder of its own,
// the program's thread becomes the main thread (it prepares the main looper, which gives it its SynchronizationContext),
// MainActivity is created on it and given its launch intent (the launcher's, or a VIEW intent with the URL given on the
// command line, as a URL-scheme start delivers it), runs OnCreate, OnStart and OnResume, and the main thread loops,
// running the work posted to it, until the page the app shows has settled; that page is printed with its navigation
// stack.
//   dotnet run --project stubs/AndroidHost [URL]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using MapFan.Droid;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using Handler = Android.OS.Handler;
using Looper = Android.OS.Looper;

namespace AndroidHost
{
	static class Program
	{
		// How long the page must stay the same before it counts as the one shown, and how long to wait at most.
		static readonly TimeSpan Settle = TimeSpan.FromSeconds(2);
		static readonly TimeSpan MaxWait = TimeSpan.FromSeconds(30);

		static int Main(string[] args)
		{
			// The app's data folder is the host's own, kept between runs as an installed app's is.
			string dataFolder = Path.Combine(AppContext.BaseDirectory, "appdata");
			Environment.SetEnvironmentVariable("HOME", dataFolder);
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create));

			Looper.PrepareMainLooper();
			MainActivity activity = Start(args.Length > 0 ? args[0] : null);
			WaitForPage(new Handler(Looper.MainLooper), page => {
				Console.WriteLine(Describe(page, activity));
				Looper.MainLooper.Quit();
			});
			Looper.Loop();
			return 0;
		}

		// Creates the activity, delivers the launch intent and runs the start of its lifecycle, as Android does.
		static MainActivity Start(string url)
		{
			Intent intent;
			if (url != null) {
				intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
				intent.AddCategory(Intent.CategoryBrowsable);
			} else {
				intent = new Intent(Intent.ActionMain);
				intent.AddCategory(Intent.CategoryLauncher);
			}
			var activity = new MainActivity();
			activity.Intent = intent;
			activity.PerformCreate(null);
			activity.PerformStart();
			activity.PerformResume();
			return activity;
		}

		// The app's pages come up asynchronously: the page shown is the one that stays. The main thread checks it every
		// tenth of a second between the other work posted to it.
		static void WaitForPage(Handler handler, Action<Page> settled)
		{
			DateTime start = DateTime.UtcNow;
			string last = null;
			DateTime lastChange = start;
			Action check = null;
			check = () => {
				string now = Application.Current == null ? null : Describe(Application.Current.MainPage, null);
				if (now != last) {
					last = now;
					lastChange = DateTime.UtcNow;
				}
				if (DateTime.UtcNow - lastChange >= Settle || DateTime.UtcNow - start >= MaxWait) {
					settled(Application.Current == null ? null : Application.Current.MainPage);
					return;
				}
				handler.PostDelayed(check, 100);
			};
			check();
		}

		static string Describe(Page page, Activity activity)
		{
			var lines = new List<string>();
			if (activity != null && activity.IsFinishing)
				lines.Add("The app finished.");
			if (page == null) {
				lines.Add("Page shown: none");
				return string.Join(Environment.NewLine, lines);
			}
			lines.Add("Page shown: " + Name(page));
			Page current = page;
			var flyout = page as MasterDetailPage;
			if (flyout != null) {
				lines.Add("  master: " + Name(flyout.Master));
				lines.Add("  detail: " + Name(flyout.Detail));
				current = flyout.Detail;
			}
			if (current != null) {
				lines.Add("Navigation stack:");
				foreach (Page p in current.Navigation.NavigationStack)
					lines.Add("  " + Name(p));
				if (current.Navigation.NavigationStack.Count == 0)
					lines.Add("  (none: the page is not in a navigation page)");
				if (current.Navigation.ModalStack.Count > 0) {
					lines.Add("Modal stack:");
					foreach (Page p in current.Navigation.ModalStack)
						lines.Add("  " + Name(p));
				}
			}
			foreach (Dialog dialog in HostScreen.Dialogs) {
				var alert = dialog as AlertDialog;
				lines.Add("Dialog: " + (alert == null ? dialog.GetType().Name : alert.Title + " / " + alert.Message));
			}
			return string.Join(Environment.NewLine, lines);
		}

		static string Name(Page page)
		{
			if (page == null)
				return "none";
			string name = page.GetType().FullName;
			return string.IsNullOrEmpty(page.Title) ? name : name + " \"" + page.Title + "\"";
		}
	}
}
