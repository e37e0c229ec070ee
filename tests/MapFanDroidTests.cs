using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using Android.App;
using Android.Content;
using LanvaRex.Common;
using LanvaRex.Common.Message.Parameter;
using MapFan.Common;
using MapFan.DependencyServices;
using MapFan.Droid;
using MapFan.Droid.DependencyServices.Network;
using MapFan.Base;
using MapFan.Models.Common;
using MapFan.Models.Help;
using MapFan.Models.Menu;
using MapFan.Models.Share;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Pages;
using MapFan.Pages.Help;
using MapFan.ViewModels.Help;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The Android head (024): the program started as the host starts it (stubs/AndroidHost) and the
	/// Android side of the DependencyService interfaces the app calls.
	/// </summary>
	[Collection("Billing")]
	public class MapFanDroidTests
	{
		const string RouteSearchLink = "mapfannavi://navi.mapfan.example/?mode=routesearch&start=35.6,139.7&goal=35.681,139.767";

		[Fact]
		public void LauncherStartReachesTheMasterDetailPageWithTheMap()
		{
			AsAfterFirstRun();

			MainActivity activity = Start(LauncherIntent());

			WaitForMap();
			Assert.False(activity.IsFinishing);
			activity.PerformPause();
		}

		/// <summary>
		/// The route search's point settings (internal to the app): its goal point's spot, once shown.
		/// </summary>
		static object RouteSearchGoal()
		{
			Type type = typeof(MFUrlSchemeParameterModel).Assembly.GetType("MapFan.ViewModels.RouteSearch.MFRouteSearchPointSettingsViewModel");
			object viewModel = type.GetProperty("Instance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
			if (!(bool)type.GetProperty("IsRoutePointSettingsVisible").GetValue(viewModel))
				return null;
			foreach (object cell in (IEnumerable)type.GetProperty("RouteSearchPointList").GetValue(viewModel)) {
				Type cellType = cell.GetType();
				if (cellType.GetProperty("PointType").GetValue(cell).ToString() == "GoalPoint")
					return cellType.GetProperty("SpotInfo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(cell);
			}
			return null;
		}

		// The route search runs once the map view reports it is ready (the SDK's OnActivateView).
		[Fact]
		public void UrlSchemeStartWithADestinationReachesTheRouteSearchForIt()
		{
			AsAfterFirstRun();

			MainActivity activity = Start(LinkIntent(RouteSearchLink));

			WaitForMap();
			Assert.True(WaitUntil(() => RouteSearchGoal() != null));
			var goal = (MFSpotInfoModel)RouteSearchGoal();
			Assert.Equal(35.681, goal.Latitude, 6);
			Assert.Equal(139.767, goal.Longitude, 6);
			// The link is acted on once.
			Assert.Equal("", MFUserPreferenceModel.Instance.URLSchemeData);
			BackFromTheRouteSearchResult();
			activity.PerformPause();
		}

		[Fact]
		public void LinkArrivingWhileRunningIsKeptAndAViewWithoutDataKeepsIt()
		{
			var activity = new MainActivity();

			// The activity is single-task: a later link comes as a new intent, not a new activity.
			activity.PerformNewIntent(LinkIntent("mapfannavi://navi.mapfan.example/?mode=view&center=35.6,139.7&appid=example.caller&appname=Caller"));
			var stored = (MFUrlSchemeParameterModel)LibJson.MFJsonManager.ConvertJsonToObject<MFUrlSchemeParameterModel>(MFUserPreferenceModel.Instance.URLSchemeData);
			Assert.Equal(MFUrlSchemeLaunchMode.View, stored.LaunchMode);
			Assert.Equal("35.6,139.7", stored.Center);
			Assert.Equal("example.caller", MFUrlSchemePublisherInfoModel.Instance.PackageName);
			Assert.Equal("Caller", MFUrlSchemePublisherInfoModel.Instance.ApplicationName);

			// A browser may send VIEW with no data: what is stored stays.
			string before = MFUserPreferenceModel.Instance.URLSchemeData;
			activity.PerformNewIntent(new Intent(Intent.ActionView));
			Assert.Equal(before, MFUserPreferenceModel.Instance.URLSchemeData);

			// A link without a query clears it.
			activity.PerformNewIntent(LinkIntent("mapfannavi://navi.mapfan.example/"));
			Assert.Equal("", MFUserPreferenceModel.Instance.URLSchemeData);
		}

		/// <summary>
		/// The alert dialog on this machine's screen that the test looks for.
		/// </summary>
		static AlertDialog Shown(Func<AlertDialog, bool> which)
		{
			return HostScreen.Dialogs.OfType<AlertDialog>().Last(which);
		}

		[Fact]
		public void AlertDialogChoiceReachesTheCallbackOfThatButton()
		{
			Xamarin.Forms.Forms.Init(new MainActivity(), null);
			bool positive = false, negative = false, extra = false;
			var parameter = new MFDialogParameter {
				Title = "title",
				Message = "message",
				PositiveButtonTitle = "yes",
				PositiveEvent = () => positive = true,
				NegativeButtonTitle = "no",
				NegativeEvent = () => negative = true,
				ExtraButtonTitle = "later",
				ExtraEvent = () => extra = true,
			};

			DependencyService.Get<MFISimpleAlertDialog>().Show(parameter);

			var dialog = Shown(d => d.Message == "message");
			dialog.GetButton((int)DialogButtonType.Neutral).PerformClick();
			Assert.True(extra);
			Assert.False(positive || negative);
			Assert.DoesNotContain(dialog, HostScreen.Dialogs);
		}

		[Fact]
		public void AlertDialogShowsOnlyTheButtonsGivenATitle()
		{
			Xamarin.Forms.Forms.Init(new MainActivity(), null);
			var alert = DependencyService.Get<MFISimpleAlertDialog>();

			alert.Show(new MFDialogParameter { Message = "only ok", PositiveButtonTitle = "OK" });

			var dialog = Shown(d => d.Message == "only ok");
			Assert.NotNull(dialog.GetButton((int)DialogButtonType.Positive));
			Assert.Null(dialog.GetButton((int)DialogButtonType.Negative));
			Assert.Null(dialog.GetButton((int)DialogButtonType.Neutral));
			// The button works with no callback given, and Dismiss closes what is shown.
			alert.Show(new MFDialogParameter { Message = "second", PositiveButtonTitle = "OK" });
			dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
			alert.Dismiss();
			Assert.DoesNotContain(HostScreen.Dialogs, d => d is AlertDialog a && (a.Message == "only ok" || a.Message == "second"));
		}

		[Fact]
		public void ContactSearchCancelledReportsNoSelection()
		{
			Xamarin.Forms.Forms.Init(new MainActivity(), null);
			var search = DependencyService.Get<MFISearchContact>();
			MFSearchContactSelectionClosingEventArgs closed = null;
			ContactSelectionClosingEventHandler handler = (sender, args) => closed = args;
			search.ClosingContactSelection += handler;

			search.ShowContact();

			// The address book here has no contacts: the list is empty and the user can only cancel.
			var dialog = Shown(d => d.Title == Xamarin.Forms.Forms.Context.GetString(Resource.String.search_contact_title));
			Assert.Empty(dialog.Items);
			dialog.GetButton((int)DialogButtonType.Negative).PerformClick();
			search.ClosingContactSelection -= handler;
			Assert.NotNull(closed);
			Assert.False(closed.IsSelected);
		}

		// Android answers an interrupted permission request with empty arrays: whoever waits for the answer is
		// answered as denied (the start waits for storage and location, the contact search for read contacts).
		[Fact]
		public void InterruptedPermissionRequestIsAnsweredAsDenied()
		{
			var activity = new MainActivity();
			Xamarin.Forms.Forms.Init(activity, null);
			var callback = (Android.Support.V4.App.ActivityCompat.IOnRequestPermissionsResultCallback)activity;
			string finish = activity.GetString(Resource.String.app_finish_insted);
			var before = HostScreen.Dialogs;
			bool denied = false;
			var subscriber = new object();
			MessagingCenter.Subscribe<LanvaRex.Common.Message.MFSearchMessage>(subscriber,
				LanvaRex.Common.Message.MFSearchMessage.MFMessage.DeniedReadContacts.ToString(), sender => denied = true);

			callback.OnRequestPermissionsResult((int)MainActivity.PermissionRequestCode.ReadContacts, new string[0], new Android.Content.PM.Permission[0]);
			callback.OnRequestPermissionsResult((int)MainActivity.PermissionRequestCode.Storage, new string[0], new Android.Content.PM.Permission[0]);

			MessagingCenter.Unsubscribe<LanvaRex.Common.Message.MFSearchMessage>(subscriber,
				LanvaRex.Common.Message.MFSearchMessage.MFMessage.DeniedReadContacts.ToString());
			Assert.True(denied);
			var dialog = HostScreen.Dialogs.Except(before).OfType<AlertDialog>().Single(d => d.Message == finish);
			dialog.Dismiss();
		}

		[Fact]
		public void NetworkChangeIsAnnouncedOncePerState()
		{
			Xamarin.Forms.Forms.Init(new MainActivity(), null);
			var networkUtil = new MFNetworkUtil_Droid();
			int count = 0;
			MFChangedNetworkParameter last = null;
			networkUtil.OnChangedNetwork += (sender, args) => { count++; last = args; };

			// Android may broadcast one change several times; the first is always announced.
			networkUtil.OnReceive(Xamarin.Forms.Forms.Context, new Intent(Android.Net.ConnectivityManager.ConnectivityAction));
			networkUtil.OnReceive(Xamarin.Forms.Forms.Context, new Intent(Android.Net.ConnectivityManager.ConnectivityAction));

			Assert.Equal(1, count);
			// This machine's device reports no network.
			Assert.False(last.IsConnected);
			Assert.Equal(LanvaRex.DependencyServices.Network.MFConnectivityType.Other, last.Type);
			Assert.False(networkUtil.IsConnected);
		}

		// The help list is built once the SDK has loaded the map data (Orbis) info, which it answers to the manager
		// the list made; the SDK has no Orbis file here, so the map data entry is left out.
		[Fact]
		public void HelpFromTheMenuListsItsItemsOnceTheMapDataInfoIsLoaded()
		{
			AsAfterFirstRun();
			MainActivity activity = Start(LauncherIntent());
			MFMasterDetailPage page = WaitForMap();

			TapMenu(page, MFMenu.Help);

			Assert.True(WaitUntil(() => page.Detail.Navigation.NavigationStack.Last() is MFHelpPage));
			var help = (MFHelpViewModel)page.Detail.Navigation.NavigationStack.Last().FindByName<MFLayoutBase>("layout").BindingContext;
			Assert.True(WaitUntil(() => help.ItemList != null));
			Assert.Equal(new[] { MFHelpListItemType.GeneralQa, MFHelpListItemType.Inquiry, MFHelpListItemType.OpenSourceLicense },
				help.ItemList.Select(item => item.ItemType));
			page.Detail.Navigation.PopToRootAsync(false);
			activity.PerformPause();
		}

		// The spot info's share button: the link is the web map's address of the spot, a bookmark's with its id,
		// and the shortener's short link for it is what is shared.
		[Fact]
		public void SharingABookmarkedSpotSendsTheShortLinkOfItsWebMapLink()
		{
			Xamarin.Forms.Forms.Init(new MainActivity(), null);
			var application = new SharingApplication();
			application.OnCreate();
			var spot = new MFSpotInfoModel(new MFLocation(139.767, 35.681), "東京都 千代田区") {
				Type = SpotType.Bookmark, Title = "東京駅", Zipcode = "1000005", SpotId = "s1" };
			Intent intent;
			using (var server = new TestServer(r => TestServer.Text(200, "application/json", "{\"status_code\":200,\"data\":{\"url\":\"http://127.0.0.1/s/1\"}}")))
			{
				PointUrlsAt(new Dictionary<string, string> { { "UrlBitly", server.Url + "shorten" } });

				MFShareModel.Instance.ShareSpot(spot);

				Assert.True(application.Started.TryTake(out intent, TimeSpan.FromSeconds(30)), "nothing was shared");
				var query = HttpUtility.ParseQueryString(new Uri(new Uri(server.Url), server.Next().PathAndQuery).Query);
				Assert.Equal(MapFan.Resources.Strings.UrlMapFanWebMap + "/spots/A,35.681,139.767,東京都%20千代田区,1000005/b/s1", query["longUrl"]);
			}
			Assert.Equal(Intent.ActionSend, intent.Action);
			Assert.Equal("東京駅の地図  http://127.0.0.1/s/1 #mapfan", intent.GetStringExtra(Intent.ExtraText));
		}

		// A walking route from a spot whose address is not known: its point in the link has an empty address.
		[Fact]
		public void SharingARouteFromASpotWithoutAnAddressSendsTheShortLinkOfItsWebMapLink()
		{
			Xamarin.Forms.Forms.Init(new MainActivity(), null);
			var application = new SharingApplication();
			application.OnCreate();
			var target = new MapFan.Models.RouteSearch.MFNavigationTarget() {
				StartSpot = new MFSpotInfoModel(new MFLocation(139.7, 35.69), null),
				GoalSpot = new MFSpotInfoModel(new MFLocation(139.767, 35.681), "東京都 千代田区") { Title = "東京駅" },
				RouteTag = MapFan.Models.RouteSearch.MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag,
				RouteSearchParameter = new LibMapFanSdk.RouteSearch.MFXRouteSearchParameter() };
			using (var server = new TestServer(r => TestServer.Text(200, "application/json", "{\"status_code\":200,\"data\":{\"url\":\"http://127.0.0.1/s/2\"}}")))
			{
				PointUrlsAt(new Dictionary<string, string> { { "UrlBitly", server.Url + "shorten" } });

				MFShareModel.Instance.ShareRoute(target);

				Assert.True(application.Started.TryTake(out var intent, TimeSpan.FromSeconds(30)), "nothing was shared");
				var query = HttpUtility.ParseQueryString(new Uri(new Uri(server.Url), server.Next().PathAndQuery).Query);
				Assert.StartsWith(MapFan.Resources.Strings.UrlMapFanWebMap + "/points/35.69,139.7,/35.681,139.767,東京都%20千代田区/types/walk/settings/", query["longUrl"]);
				Assert.Equal(Intent.ActionSend, intent.Action);
			}
		}

		[Fact]
		public void AppNameAndVersionComeFromTheAppsResourcesAndManifest()
		{
			Xamarin.Forms.Forms.Init(new MainActivity(), null);
			var methods = DependencyService.Get<MFIMethods>();

			Assert.Equal("MapFan", methods.ApplicationName());
			Assert.Equal("1.0.0", methods.VersionName());
			// No other app is installed here.
			Assert.False(methods.LaunchApplication("example.other"));
		}
	}
}
