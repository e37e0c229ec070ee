using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using MapFan.Base;
using MapFan.Droid;
using MapFan.Models.Menu;
using MapFan.Models.UserPreference;
using MapFan.Pages;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
	/// <summary>
	/// What the tests of several parts do alike: start the app as the host does, wait for what it does
	/// in the background, look into its pages and objects.
	/// </summary>
	static class TestHelpers
	{
		/// <summary>
		/// Waits up to ten seconds for the condition; tells whether it holds. The condition is looked at on the main
		/// thread, between the pieces of work posted to it, since what it reads (pages, their lists) changes there.
		/// </summary>
		public static bool WaitUntil(Func<bool> condition)
		{
			bool holds = false;
			OnMainThread(() => holds = condition());
			for (int i = 0; i < 200 && !holds; i++)
			{
				Thread.Sleep(50);
				OnMainThread(() => holds = condition());
			}
			return holds;
		}

		/// <summary>
		/// What a first run (tutorial, login, probe terms, map resource) left in the preferences.
		/// </summary>
		public static void AsAfterFirstRun()
		{
			var preference = MFUserPreferenceModel.Instance;
			preference.FirstStart = false;
			preference.LoginNotDisplayAgainStatus = true;
			preference.ProbeServiceTermsAgreeStatus = true;
			preference.ProbeServiceTermsVersion = "1.1.1";
			preference.IsDownloadedMapResource = true;
			preference.URLSchemeData = "";
		}

		/// <summary>
		/// The app's main thread, as the host's: it loops the main looper, which runs the activity's
		/// lifecycle and the work posted to the main thread. What ends a loop (what would end the
		/// program on a device) is kept in MainThreadError.
		/// </summary>
		public static Exception MainThreadError;

		[ModuleInitializer]
		internal static void StartMainThread()
		{
			new Thread(() =>
			{
				Looper.PrepareMainLooper();
				while (true)
				{
					try
					{
						Looper.Loop();
					}
					catch (Exception e)
					{
						MainThreadError = e;
					}
				}
			}) { IsBackground = true, Name = "main" }.Start();
		}

		/// <summary>
		/// Runs the action on the main thread, as a tap does, and waits for it.
		/// </summary>
		public static void OnMainThread(Action action)
		{
			var task = new Task(action);
			new Handler(Looper.MainLooper).Post(() => task.RunSynchronously());
			task.GetAwaiter().GetResult();
		}

		/// <summary>
		/// What the host does: on the main thread, the activity gets its launch intent and runs
		/// OnCreate, OnStart, OnResume.
		/// </summary>
		public static MainActivity Start(Intent intent)
		{
			MainActivity activity = null;
			OnMainThread(() =>
			{
				activity = new MainActivity();
				activity.Intent = intent;
				activity.PerformCreate(null);
				activity.PerformStart();
				activity.PerformResume();
			});
			return activity;
		}

		public static Intent LauncherIntent()
		{
			var intent = new Intent(Intent.ActionMain);
			intent.AddCategory(Intent.CategoryLauncher);
			return intent;
		}

		public static MFMasterDetailPage WaitForMap()
		{
			WaitUntil(() => Application.Current.MainPage is MFMasterDetailPage);
			var page = Assert.IsType<MFMasterDetailPage>(Application.Current.MainPage);
			Assert.NotNull(page.FindByName<MFDetailPage>("pageDetail").MapLayout);
			return page;
		}

		/// <summary>
		/// The user taps that item of the master page's menu.
		/// </summary>
		public static void TapMenu(MFMasterDetailPage page, MFMenu menu)
		{
			var list = (ListView)((StackLayout)page.Master.FindByName<MFLayoutBase>("menuLayout").Content).Children[0];
			list.SelectedItem = list.ItemsSource.Cast<MFMenuItemBaseModel>().Single(item => item.Menu == menu);
		}

		/// <summary>
		/// Once the route search engine has answered for every route, the user goes back from the route search result to
		/// the map.
		/// </summary>
		public static void BackFromTheRouteSearchResult()
		{
			var result = MapFan.ViewModels.RouteSearch.MFRouteSearchResultViewModel.Instance;
			var model = MapFan.Models.RouteSearch.MFRouteSearchModel.GetInstance();
			Assert.True(WaitUntil(() => result.IsRouteSearchResultVisible && (int)Field(model, "RouteNumber") < 0 && !(bool)Field(model, "isOneRouteSearch")));
			OnMainThread(() => result.BackClicked.Execute(null));
		}

		/// <summary>
		/// The member manager reads the sign-in a former run stored, as it does when the app starts.
		/// </summary>
		public static void SignedIn(string accessToken)
		{
			MFUserPreferenceModel.Instance.MfidAccessToken = accessToken;
			typeof(MapFan.Models.Billing.MFMemberManagerModel).GetMethod("LoadPreference", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(MapFan.Models.Billing.MFMemberManagerModel.Shared(), null);
		}

		public static Intent LinkIntent(string url)
		{
			return new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
		}

		public static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
		}

		/// <summary>
		/// The element and all below it, each before its children.
		/// </summary>
		public static IEnumerable<Element> Descendants(Element element)
		{
			yield return element;
			foreach (var child in element.LogicalChildren.OfType<Element>().SelectMany(Descendants))
				yield return child;
		}

		/// <summary>
		/// Points the app's URLs of these names (its Strings resources) at a test server; the other
		/// resources stay as they are.
		/// </summary>
		public static void PointUrlsAt(Dictionary<string, string> urls)
		{
			var strings = typeof(MapFan.App).Assembly.GetType("MapFan.Resources.Strings");
			var original = (ResourceManager)strings.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
			strings.GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new UrlResources(original, urls));
		}

		sealed class UrlResources : ResourceManager
		{
			readonly ResourceManager original;
			readonly Dictionary<string, string> urls;

			public UrlResources(ResourceManager original, Dictionary<string, string> urls)
			{
				this.original = original;
				this.urls = urls;
			}

			public override string GetString(string name, CultureInfo culture)
			{
				// The web services' stand-in may be running on this machine; the tests' app finds no server where it listens.
				return urls.TryGetValue(name, out var url) ? url : original.GetString(name, culture)?.Replace("http://127.0.0.1:8780/", "http://127.0.0.1:9/");
			}

			public override string GetString(string name)
			{
				return GetString(name, null);
			}
		}

		/// <summary>
		/// An icon archive as the search info server gives it: a small PNG header under each name.
		/// </summary>
		public static byte[] IconZip(params string[] names)
		{
			var stream = new MemoryStream();
			using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
			{
				foreach (var name in names)
				{
					using (var entry = zip.CreateEntry(name).Open())
					{
						entry.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, 0, 4);
					}
				}
			}
			return stream.ToArray();
		}
	}

	/// <summary>
	/// The app's Application as the host would run it; it keeps the activities the app starts
	/// (the share screen) instead of showing them.
	/// </summary>
	sealed class SharingApplication : Android.App.Application
	{
		public readonly BlockingCollection<Intent> Started = new BlockingCollection<Intent>();

		public override void StartActivity(Intent intent)
		{
			Started.Add(intent);
		}
	}
}
