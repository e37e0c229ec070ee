using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using LibBizSearchOnline;
using LibBizSearchOnlineInfo;
using System.Linq;
using LanvaRex.Common.Message;
using LanvaRex.ViewModels.Search;
using LibGoogleAnalytics;
using MapFan;
using MapFan.Base;
using MapFan.Droid;
using MapFan.Models.History;
using MapFan.Models.Map;
using MapFan.Models.Search;
using MapFan.Models.SpotInfo;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.UserPreference;
using MapFan.Pages;
using MapFan.Pages.Search;
using MapFan.ViewModels.Map;
using MapFan.ViewModels.Search;
using MapFan.Views.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The search screens as the app joins them: the app is started as the Android head starts it,
	/// the map's search bar opens the search page, and the online search goes to a server on
	/// 127.0.0.1 that the test starts.
	/// </summary>
	[Collection("Billing")]
	public class MapFanSearchTests
	{
		/// <summary>
		/// What the search server answers; each test sets its own.
		/// </summary>
		internal static Func<TestServer.Received, (int, string, byte[])> answer = r => TestServer.Text(404, "text/plain", "");

		static readonly TestServer Server = new TestServer(r => answer(r));

		// The search models read their URLs once, when they are made: the URLs point at the test
		// server before any of them is.
		static MapFanSearchTests()
		{
			PointUrlsAt(new Dictionary<string, string>
			{
				{ "UrlSearchFrw", Server.Url + "frw/?" },
				{ "UrlSearchLst", Server.Url + "lst/?" },
				{ "UrlSearchDtl", Server.Url + "dtl/?" },
			});
		}

		internal static string Kml(string body)
		{
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n"
				+ "<kml xmlns=\"http://www.opengis.net/kml/2.2\" xmlns:sl=\"http://test.invalid/sl\"><Document>" + body + "</Document></kml>";
		}

		/// <summary>
		/// The free-word server: several resources ask for hit counts, one resource for its spots.
		/// </summary>
		internal static (int, string, byte[]) FreeWordServer(TestServer.Received r, params string[] spots)
		{
			if (r.PathAndQuery.Contains("rsc=IpcWebSpotAll&"))
			{
				var placemarks = string.Concat(spots.Select((name, i) =>
					"<Placemark><name>" + name + "</name><Point><coordinates>139.70" + i + ",35.68" + i + ",0</coordinates></Point>"
					+ "<ExtendedData><sl:yomi>ヨミ" + i + "</sl:yomi><sl:address>東京都" + i + "</sl:address></ExtendedData></Placemark>"));
				return TestServer.Text(200, "text/xml", Kml("<ExtendedData><sl:hit>" + spots.Length + "</sl:hit></ExtendedData>" + placemarks));
			}
			if (r.PathAndQuery.Contains("rsc=IpcWebSpotAll%20"))
			{
				return TestServer.Text(200, "text/xml", Kml("<ExtendedData><sl:hit>" + spots.Length + "</sl:hit></ExtendedData>"
					+ "<Folder><name>IpcWebSpotAll</name><ExtendedData><sl:hit>" + spots.Length + "</sl:hit></ExtendedData></Folder>"
					+ "<Folder><name>IpcWebAddr</name><ExtendedData><sl:hit>0</sl:hit></ExtendedData></Folder>"
					+ "<Folder><name>IpcWebStation</name><ExtendedData><sl:hit>0</sl:hit></ExtendedData></Folder>"
					+ "<Folder><name>IpcWebTel</name><ExtendedData><sl:hit>0</sl:hit></ExtendedData></Folder>"
					+ "<Folder><name>IpcWebZipcode</name><ExtendedData><sl:hit>0</sl:hit></ExtendedData></Folder>"));
			}
			return TestServer.Text(404, "text/plain", "");
		}

		static void WaitFor(Func<bool> condition, string what)
		{
			Assert.True(WaitUntil(condition), what);
		}

		/// <summary>
		/// The search screen as the app opens it over the map: a navigation page with the search
		/// page at its root, pushed as a modal screen.
		/// </summary>
		static NavigationPage OpenSearch()
		{
			MFUserPreferenceModel.Instance.UseOnlineData = true;
			// The Android head's DependencyService implementations come with its activity.
			Forms.Init(new MainActivity(), null);
			// What the app's start sets up for the search screens: analytics and the history.
			new MFAnalytics("test");
			MFHistoryModel.Instance.Init();
			WaitFor(() => MFHistoryModel.Instance.IsInitCompleted, "the history is ready");
			// The view models of earlier search screens unsubscribe from the MessagingCenter in their finalizers, and the
			// MessagingCenter is not thread safe: they are let run before the next screen subscribes.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			NavigationPage search = null;
			OnMainThread(() =>
			{
				var map = new ContentPage();
				Application.Current = new Application() { MainPage = map };
				search = new NavigationPage(new MFSearchMainPage());
				((MFSearchMainPage)search.RootPage).ChangeTopScreen(MFSearchMainScreenType.AllTop);
				map.Navigation.PushModalAsync(search, false).Wait();
				// The screen comes up: the platform's part, which the pages' view models wait for.
				search.SendAppearing();
			});
			WaitForTheTop(search.RootPage);
			return search;
		}

		/// <summary>
		/// The search screen loads its top list (the latest history) as its top screen is chosen and again as it
		/// appears: a word searched before both loads have answered gets its results replaced by the top list. As a
		/// user does, the tests wait for the screen to show its top list, and for the history to answer on the main
		/// thread after the loads the screen asked for.
		/// </summary>
		internal static void WaitForTheTop(Page page)
		{
			WaitFor(() => Rows(page, "searchListView").OfType<MFSearchListItemBaseModel>().Any(row => row.TappedAction == MFSearchListItemTappedAction.MoveToHistoryListScreen), "the top is listed");
			var answered = new TaskCompletionSource();
			OnMainThread(async () =>
			{
				await MFHistoryModel.Instance.GetSummaryList();
				answered.SetResult();
			});
			Assert.True(answered.Task.Wait(TimeSpan.FromSeconds(10)), "the history answers");
		}

		/// <summary>
		/// The page's list of that name, or its only list.
		/// </summary>
		static ListView ListOf(Page page, string listName)
		{
			return listName != null ? page.FindByName<ListView>(listName) : Descendants(page).OfType<ListView>().Single();
		}

		/// <summary>
		/// The rows a list shows, the rows of its groups when it is grouped.
		/// </summary>
		internal static List<object> Rows(Page page, string listName)
		{
			var list = ListOf(page, listName);
			var source = (IEnumerable)list.ItemsSource ?? new object[0];
			return list.IsGroupingEnabled ? source.Cast<IEnumerable>().SelectMany(group => group.Cast<object>()).ToList() : source.Cast<object>().ToList();
		}

		/// <summary>
		/// Taps the row chosen from the rows the list shows, as the list's renderer reports it.
		/// </summary>
		internal static void Tap(Page page, string listName, Func<List<object>, object> choose)
		{
			OnMainThread(() => TapRow(ListOf(page, listName), choose(Rows(page, listName))));
		}

		static void TapRow(ListView list, object row)
		{
			if (list.IsGroupingEnabled)
			{
				int groupIndex = 0;
				foreach (IList group in (IEnumerable)list.ItemsSource)
				{
					if (group.Contains(row))
					{
						list.NotifyRowTapped(groupIndex, group.IndexOf(row), null);
						return;
					}
					groupIndex++;
				}
				Assert.Fail("the row is not listed");
			}
			list.NotifyRowTapped(((IList)list.ItemsSource).IndexOf(row), null);
		}

		internal static void SearchWord(Page page, string keyword)
		{
			var entry = page.FindByName<MFSearchEntry>("searchEntry");
			OnMainThread(() =>
			{
				entry.Text = keyword;
				((IEntryController)entry).SendCompleted();
			});
		}

		[Fact]
		public void FreeWordSearchListsTheServersSpotsAndAResultGoesToTheMap()
		{
			answer = r => FreeWordServer(r, "東京タワー", "東京駅");
			var search = OpenSearch();
			MFPlotSearchResultParameter plotted = null;
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString(),
				message => plotted = (MFPlotSearchResultParameter)message.Parameter);

			SearchWord(search.RootPage, "東京");

			WaitFor(() => Rows(search.RootPage, "searchListView").OfType<MFSearchResultListItemFreewordModel>().Count() == 2, "the spots are listed");
			var spots = Rows(search.RootPage, "searchListView").OfType<MFSearchResultListItemFreewordModel>().ToList();
			Assert.Equal(new[] { "東京タワー", "東京駅" }, spots.Select(row => row.Title));
			Assert.Contains(Server.Requests, r => r.PathAndQuery.Contains("w=" + Uri.EscapeDataString("東京")));

			// A result closes the search screen and is shown on the map.
			Tap(search.RootPage, "searchListView", rows => rows.OfType<MFSearchResultListItemFreewordModel>().Single(row => row.Title == spots[1].Title));
			WaitFor(() => plotted != null, "the spot goes to the map");
			MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
			var spot = Assert.Single(plotted.SearchResultSpotInfoList);
			Assert.Equal("東京駅", spot.Title);
			Assert.Equal(35.681, spot.Latitude, 6);
			Assert.Equal(139.701, spot.Longitude, 6);
			Assert.Empty(Application.Current.MainPage.Navigation.ModalStack);
		}

		/// <summary>
		/// The app started as the host starts it, and the map's search bar tapped: the search screen
		/// it pushes over the map.
		/// </summary>
		static (MainActivity, NavigationPage) OpenSearchFromTheMap()
		{
			AsAfterFirstRun();
			MFUserPreferenceModel.Instance.UseOnlineData = true;
			MainThreadError = null;
			// Earlier search screens' view models leave the MessagingCenter in their finalizers first.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			var activity = Start(LauncherIntent());
			WaitFor(() => Application.Current.MainPage is MFMasterDetailPage && MFHistoryModel.Instance.IsInitCompleted, "the map is shown");
			OnMainThread(() => MFMapSearchBarViewModel.Instance.SearchBarTappedCommand.Execute(null));
			WaitFor(() => Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() is NavigationPage, "the search screen is shown");
			var search = (NavigationPage)Application.Current.MainPage.Navigation.ModalStack.Last();
			WaitForTheTop(search.RootPage);
			return (activity, search);
		}

		[Fact]
		public void TwoFreeWordSearchesInARowFromTheMapsSearchBarKeepTheAppRunning()
		{
			var (activity, search) = OpenSearchFromTheMap();

			foreach (var spots in new[] { new[] { "東京タワー", "東京駅" }, new[] { "大阪城" } })
			{
				answer = r => FreeWordServer(r, spots);
				SearchWord(search.RootPage, spots[0]);
				WaitFor(() => Rows(search.RootPage, "searchListView").OfType<MFSearchResultListItemFreewordModel>().Select(row => row.Title).SequenceEqual(spots), "the spots are listed");
			}

			Assert.Null(MainThreadError);
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void AWordWithNoHitsShowsTheSearchPagesAlertOnTheScreen()
		{
			var (activity, search) = OpenSearchFromTheMap();
			answer = r => FreeWordServer(r);
			var before = Android.App.HostScreen.Dialogs.ToList();

			SearchWord(search.RootPage, "該当なし");

			Android.App.AlertDialog alert = null;
			WaitFor(() => (alert = Android.App.HostScreen.Dialogs.OfType<Android.App.AlertDialog>()
				.LastOrDefault(d => !before.Contains(d) && d.Message == MapFan.Resources.Strings.SearchMessageResultNotFound)) != null, "the alert is shown");
			alert.GetButton((int)Android.Content.DialogButtonType.Negative).PerformClick();
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void OfflineFreeWordSearchEndsWithTheAppsNotFound()
		{
			var search = OpenSearch();
			var viewModel = (MFSearchViewModelBase)search.RootPage.FindByName<MFLayoutBase>("searchLayout").BindingContext;
			// Online data off: addresses, stations and zip codes are looked up by the map engine, which has no data here.
			MFUserPreferenceModel.Instance.UseOnlineData = false;
			var alerts = new List<string>();
			MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => alerts.Add(alert.Message));
			// The platform has taken the screen, so its alerts go out.
			search.IsPlatformEnabled = true;
			try
			{
				SearchWord(search.RootPage, "東京");

				WaitFor(() => alerts.Contains(MapFan.Resources.Strings.SearchMessageResultNotFound), "the app says nothing was found");
				Assert.False(viewModel.ShowIndicator);
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
				MFUserPreferenceModel.Instance.UseOnlineData = true;
			}
		}

		static string Hierarchy(params (string name, string yomi, string pref, string city)[] items)
		{
			return "{\"status\":200,\"hit\":" + items.Length + ",\"results\":["
				+ string.Join(",", items.Select(i => "{\"level\":1,\"name\":\"" + i.name + "\",\"yomi\":\"" + i.yomi + "\",\"prefcd\":\"" + i.pref + "\",\"citycd\":\"" + i.city + "\",\"lon\":139.7,\"lat\":35.6}"))
				+ "]}";
		}

		[Fact]
		public void AddressHierarchySearchesTheRegionsPrefectures()
		{
			answer = r =>
			{
				if (r.PathAndQuery.StartsWith("/lst/") && r.PathAndQuery.Contains("sno=0&"))
					return TestServer.Text(200, "application/json", Hierarchy(("茨城県", "イバラキケン", "08", ""), ("栃木県", "トチギケン", "09", ""), ("群馬県", "グンマケン", "10", ""),
						("埼玉県", "サイタマケン", "11", ""), ("千葉県", "チバケン", "12", ""), ("東京都", "トウキョウト", "13", ""), ("神奈川県", "カナガワケン", "14", "")));
				if (r.PathAndQuery.StartsWith("/lst/") && r.PathAndQuery.Contains("sno=1&ac1=13&"))
					return TestServer.Text(200, "application/json", Hierarchy(("千代田区", "チヨダク", "13", "101"), ("中央区", "チュウオウク", "13", "102")));
				return TestServer.Text(404, "text/plain", "");
			};
			var search = OpenSearch();
			var top = search.RootPage;
			WaitFor(() => Rows(top, "searchListView").OfType<MFSearchListItemBaseModel>().Any(row => row.TappedAction == MFSearchListItemTappedAction.MoveToRegionListScreen), "the top is listed");

			Tap(top, "searchListView", rows => rows.OfType<MFSearchListItemBaseModel>().Single(row => row.TappedAction == MFSearchListItemTappedAction.MoveToRegionListScreen));
			WaitFor(() => search.CurrentPage is MFSearchRegionListPage, "the regions are shown");
			var regions = search.CurrentPage;
			OnMainThread(regions.SendAppearing);
			Tap(regions, null, rows => rows[(int)MFSearchRegionType.Kanto]);

			WaitFor(() => search.CurrentPage is MFSearchPrefListPage, "the region's prefectures are shown");
			var prefectures = search.CurrentPage;
			OnMainThread(prefectures.SendAppearing);
			Assert.Equal(new[] { 8, 9, 10, 11, 12, 13, 14 }, Rows(prefectures, null).Cast<MFSearchListItemAddressListModel>().Select(row => row.UniqueId));
			Assert.Contains(Server.Requests, r => r.PathAndQuery.StartsWith("/lst/") && r.PathAndQuery.Contains("sno=0&"));

			// A prefecture: its cities are searched and listed under it. On Android the page takes
			// taps only a while after it first appears.
			var prefectureList = (MFSearchViewModelBase)prefectures.FindByName<MFLayoutBase>("searchLayout").BindingContext;
			WaitFor(() => prefectureList.ItemTappedCommand.CanExecute(null), "the prefectures take taps");
			Tap(prefectures, null, rows => rows.Cast<MFSearchListItemAddressListModel>().Single(row => row.UniqueId == 13));
			WaitFor(() => search.CurrentPage is MFSearchAddressListPage, "the prefecture's cities are shown");
			var cities = Rows(search.CurrentPage, "mainListView").Cast<MFSearchListItemAddressListModel>().ToList();
			Assert.Equal(new[] { "東京都", "中央区", "千代田区" }, cities.Select(row => row.Title));
		}

		[Fact]
		public void HistoryListsAVisitedSpot()
		{
			var search = OpenSearch();
			// The map records a spot it shows from a search result.
			var item = MFHistoryModel.Instance.ConvertSpotInfoToHistorySpotItem(new MFSpotInfoModel(new LanvaRex.Common.MFLocation(139.767, 35.681), "東京都千代田区丸の内一丁目") { Title = "東京駅" });
			Assert.True(System.Threading.Tasks.Task.Run(() => MFHistoryModel.Instance.InsertSpot(item)).Result);

			// The top screen lists the latest history and links to the whole list.
			OnMainThread(() =>
			{
				search.SendDisappearing();
				search.SendAppearing();
			});
			WaitFor(() => Rows(search.RootPage, "searchListView").OfType<MFSearchListItemHistoryListModel>().Any(row => row.Title == "東京駅"), "the top lists the spot");
			Tap(search.RootPage, "searchListView", rows => rows.OfType<MFSearchListItemBaseModel>().Single(row => row.TappedAction == MFSearchListItemTappedAction.MoveToHistoryListScreen));
			WaitFor(() => search.CurrentPage is MFSearchHistoryListPage, "the history list is shown");
			var history = search.CurrentPage;
			WaitFor(() => Rows(history, null).OfType<MFSearchListItemHistoryListModel>().Any(row => row.Title == "東京駅"), "the history lists the spot");

			// Edit, check the spot, delete: the row leaves the list and the storage. The page's
			// appearing (the platform's part) lets its rows take taps.
			OnMainThread(history.SendAppearing);
			Press(history, MFSearchButtonType.Edit);
			Tap(history, null, rows => rows.OfType<MFSearchListItemHistoryListModel>().Single(row => row.UniqueId == item.Id));
			Press(history, MFSearchButtonType.Delete);
			WaitFor(() => !Rows(history, null).OfType<MFSearchListItemHistoryListModel>().Any(row => row.UniqueId == item.Id), "the spot leaves the list");
			Assert.DoesNotContain(System.Threading.Tasks.Task.Run(() => MFHistoryModel.Instance.GetSpotList()).Result, spot => spot.Id == item.Id);
		}

		[Fact]
		public void ParkingBrandsComeFromTheSearchInfoLists()
		{
			answer = r =>
			{
				if (r.PathAndQuery == "/info/parking.xml")
					return TestServer.Text(200, "text/xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<parkinglist version=\"2\">"
						+ "<parking code=\"101\" name=\"パークA\" /><parking code=\"102\" name=\"パークB\" /></parkinglist>");
				if (r.PathAndQuery.StartsWith("/info/parkingicon_"))
					return (200, "application/zip", IconZip("101.png", "102.png"));
				return TestServer.Text(404, "text/plain", "");
			};
			var search = OpenSearch();
			// The app's start brings the search info lists up to date; their URLs are pointed at the server.
			var info = MFSearchOnlineInfoModel.Instance;
			MFSearchOnlineInfo.Instance.SetServerUrlInfo(new Dictionary<SeverUrlKey, string>
			{
				{ SeverUrlKey.GenreList, Server.Url + "info/genre.xml" },
				{ SeverUrlKey.ParkingList, Server.Url + "info/parking.xml" },
				{ SeverUrlKey.GasStationList, Server.Url + "info/gasstation.xml" },
				{ SeverUrlKey.GenreIconBase, Server.Url + "info/genreicon_" },
				{ SeverUrlKey.ParkingBrandIconBase, Server.Url + "info/parkingicon_" },
			});
			info.CheckUpdate();
			WaitFor(() => info.ParkingList?.Count == 2, "the parking list is loaded");

			// The around search's parking brands: all brands first, then each brand of the list.
			OnMainThread(() =>
			{
				((MFSearchMainPage)search.RootPage).ChangeTopScreen(MFSearchMainScreenType.AroundTop);
				search.PushAsync(new MFSearchParkingBrandListPage(), false);
			});
			var brands = Rows(search.CurrentPage, null).Cast<MFSearchListItemParkingBrandListModel>().ToList();

			Assert.Equal(new[] { -1, 101, 102 }, brands.Select(row => row.UniqueId));
			Assert.Equal("パークA", brands[1].Title);
			Assert.Equal("パークB", brands[2].Title);
		}

		/// <summary>
		/// The query of the last request the search server got at this path.
		/// </summary>
		static System.Collections.Specialized.NameValueCollection LastQuery(string path)
		{
			var request = Server.Requests.Last(r => r.PathAndQuery.StartsWith(path));
			return HttpUtility.ParseQueryString(new Uri(new Uri(Server.Url), request.PathAndQuery).Query);
		}

		static string Centre()
		{
			var centre = MFMapLatestValueDataModel.Instance.CurrentLocation;
			return centre.Longitude + " " + centre.Latitude;
		}

		// The around search's genres come from the search info list; a genre's spots are searched around the map's
		// centre and go to the map under the genre's name.
		[Fact]
		public void AroundSearchOfAGenreFindsItsSpotsNearTheMapCentre()
		{
			answer = r =>
			{
				if (r.PathAndQuery == "/info/genre.xml")
					return TestServer.Text(200, "text/xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<genrelist version=\"7\">"
						+ "<genre type=\"200\" code=\"200\" name=\"ショッピング\"><genre type=\"201\" code=\"201\" name=\"コンビニ\" /></genre></genrelist>");
				if (r.PathAndQuery.StartsWith("/info/genreicon_"))
					return (200, "application/zip", IconZip("200.png", "201.png"));
				if (r.PathAndQuery.StartsWith("/frw/") && r.PathAndQuery.Contains("&g=201&"))
					return TestServer.Text(200, "text/xml", Kml("<ExtendedData><sl:hit>2</sl:hit></ExtendedData>"
						+ "<Placemark><name>ハッピーマート芝公園店</name><Point><coordinates>139.7468,35.659,0</coordinates></Point></Placemark>"
						+ "<Placemark><name>ミナトストア御成門店</name><Point><coordinates>139.7508,35.6605,0</coordinates></Point></Placemark>"));
				return TestServer.Text(404, "text/plain", "");
			};
			var search = OpenSearch();
			var info = MFSearchOnlineInfoModel.Instance;
			MFSearchOnlineInfo.Instance.SetServerUrlInfo(new Dictionary<SeverUrlKey, string>
			{
				{ SeverUrlKey.GenreList, Server.Url + "info/genre.xml" },
				{ SeverUrlKey.GenreIconBase, Server.Url + "info/genreicon_" },
			});
			info.CheckUpdate();
			WaitFor(() => info.LargeGenreList?.Any(genre => genre.code == "200") == true, "the genre list is loaded");
			var page = search.RootPage;
			OnMainThread(() => ((MFSearchMainPage)page).ChangeTopScreen(MFSearchMainScreenType.AroundTop));
			Tap(page, "searchListView", rows => rows.OfType<MFSearchListItemBaseModel>().Single(row => row.UniqueId == 200));
			MFPlotSearchResultParameter plotted = null;
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString(),
				message => plotted = (MFPlotSearchResultParameter)message.Parameter);

			Tap(page, "searchListView", rows => rows.OfType<MFSearchListItemBaseModel>().Single(row => row.UniqueId == 201));

			WaitFor(() => plotted != null, "the spots go to the map");
			MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.PlotSearchResult.ToString());
			Assert.Equal(Centre(), LastQuery("/frw/")["m"]);
			Assert.Equal("コンビニ", plotted.SearchWord);
			Assert.Equal(new[] { "ハッピーマート芝公園店", "ミナトストア御成門店" }, plotted.SearchResultSpotInfoList.Select(spot => spot.Title));
		}

		// A spot's detail is asked for by its codes; the tourist spots' group reads the tourist data.
		[Fact]
		public void ASpotsDetailIsAskedForByItsCodes()
		{
			answer = r => r.PathAndQuery.StartsWith("/dtl/")
				? TestServer.Text(200, "text/xml", Kml("<ExtendedData><sl:hit>1</sl:hit></ExtendedData><Placemark><name>東京タワー</name>"
					+ "<Point><coordinates>139.745433,35.658581,0</coordinates></Point><ExtendedData><sl:tel>03-0000-0001</sl:tel></ExtendedData></Placemark>"))
				: TestServer.Text(404, "text/plain", "");
			var detail = MFSearchDetailModel.Instance;

			Assert.Equal(MFSearchResultCode.Success, Task.Run(() => detail.Search(2510, 3, 12)).Result);
			Assert.Equal("2510-3-12", LastQuery("/dtl/")["pk"]);
			Assert.Equal("IpcWebKankou", LastQuery("/dtl/")["rsc"]);
			var spot = Assert.Single(detail.SearchResult.Items);
			Assert.Equal("東京タワー", spot.Name);
			Assert.Equal("03-0000-0001", spot.TelNumber);

			Assert.Equal(MFSearchResultCode.Success, Task.Run(() => detail.Search(100, 0, 16)).Result);
			Assert.Equal("IpcWebSpotAll", LastQuery("/dtl/")["rsc"]);
		}

		[Fact]
		public void GasStationsOfABrandAroundTheMapCentreComeWithTheirPrices()
		{
			answer = r => r.PathAndQuery.Contains("rsc=GasStation&")
				? TestServer.Text(200, "text/xml", Kml("<ExtendedData><sl:hit>1</sl:hit></ExtendedData><Placemark><name>SS</name><ExtendedData>"
					+ "<sl:lon>139.742</sl:lon><sl:lat>35.6545</sl:lat><sl:name>サンライズ石油 東麻布SS</sl:name><sl:r-fee>172</sl:r-fee><sl:h-fee>183</sl:h-fee>"
					+ "<sl:id>1</sl:id><sl:self>true</sl:self><sl:alltime>false</sl:alltime><sl:distance>550</sl:distance><sl:detail>洗車 \\500</sl:detail>"
					+ "</ExtendedData></Placemark>"))
				: TestServer.Text(404, "text/plain", "");
			MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
			var search = MFSearchGasStationModel.Instance;

			Assert.Equal(MFSearchResultCode.Success, Task.Run(() => search.Search(1)).Result);
			var query = LastQuery("/frw/");
			Assert.Equal("1", query["gbr"]);
			Assert.Equal(Centre(), query["m"]);
			var station = Assert.Single(search.SearchResult.Items);
			Assert.Equal("サンライズ石油 東麻布SS", station.Name);
			Assert.Equal(("172", "183", "1", "550"), (station.RegularFee, station.HighOctaneFee, station.Brand, station.Distance));
			Assert.True(station.IsSelfService);
			Assert.False(station.IsAllTime);
			// A backslash in the detail is shown as the yen sign.
			Assert.Equal("洗車 ¥500", station.Detail);
		}

		[Fact]
		public void ParkingOfABrandIsAskedForWithItsVacancyAndAllParkingWithout()
		{
			answer = r => r.PathAndQuery.Contains("rsc=Parking&")
				? TestServer.Text(200, "text/xml", Kml("<ExtendedData><sl:hit>1</sl:hit></ExtendedData><Placemark><name>P</name><ExtendedData>"
					+ "<sl:lon>139.755</sl:lon><sl:lat>35.657</sl:lat><sl:name>タイムパーク浜松町</sl:name><sl:ok>1</sl:ok><sl:id>102</sl:id>"
					+ "<sl:distance>882</sl:distance></ExtendedData></Placemark>"))
				: TestServer.Text(404, "text/plain", "");
			MFSearchManagerModel.Instance.IsSearchAlongRoute = false;
			var search = MFSearchParkingModel.Instance;

			Assert.Equal(MFSearchResultCode.Success, Task.Run(() => search.Search("102")).Result);
			Assert.Equal("102", LastQuery("/frw/")["pbr"]);
			Assert.Equal("012", LastQuery("/frw/")["pit"]);
			var parking = Assert.Single(search.SearchResult.Items);
			Assert.Equal(("タイムパーク浜松町", "1", "102", "882"), (parking.Name, parking.SmallGroupCode, parking.MarkId, parking.Distance));

			Assert.Equal(MFSearchResultCode.Success, Task.Run(() => search.Search()).Result);
			Assert.Null(LastQuery("/frw/")["pbr"]);
			Assert.Null(LastQuery("/frw/")["pit"]);
		}

		/// <summary>
		/// Presses the page's button for the given action.
		/// </summary>
		static void Press(Page page, MFSearchButtonType type)
		{
			var button = Descendants(page).OfType<ImageButton>()
				.Single(b => type.Equals(b.CommandParameter));
			OnMainThread(() => ((IButtonController)button).SendClicked());
		}
	}
}
