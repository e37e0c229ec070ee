using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.App;
using Android.Content;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LanvaRex.Common;
using LanvaRex.Common.Message;
using LibBizSearchOnline;
using LibLanvaRexSdk;
using LibMapFanSdk;
using LibMapFanSdk.Common;
using LibMapFanSdk.Map;
using LibMapFanSdk.RouteGuide;
using MapFan.Base;
using MapFan.DependencyServices;
using MapFan.Droid;
using MapFan.Layouts.Map;
using MapFan.Models.Map;
using MapFan.Models.NaviVoice;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.Settings;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Pages;
using MapFan.Pages.Search;
using MapFan.Resources;
using MapFan.ViewModels.Map;
using MapFan.ViewModels.RouteGuide;
using MapFan.ViewModels.RouteSearch;
using MapFan.ViewModels.SpotInfo;
using MapFan.Views.Map;
using MapFan.Views.RouteGuide;
using MapFan.Views.RouteSearch;
using MapFan.Views.SpotInfo;
using Xamarin.Forms;
using Xunit;
using static Tests.TestHelpers;
using Application = Xamarin.Forms.Application;
using PointRoadType = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType;
using RouteType = MapFan.Models.RouteSearch.MFRouteSearchModel.MFRouteSearchRouteType;

namespace Tests
{
	/// <summary>
	/// The map screen's own logic: spot info from a search result, the route point settings, the route search
	/// condition, the guide voice, the VICS and Orbis layers and a link's map centring.
	/// The map engine of the SDK stand-in draws nothing and answers nothing, so these tests stop
	/// where the app hands its work to the engine.
	/// </summary>
	[Collection("Billing")]
	public class MapFanMapTests
	{
		static MapFanMapTests()
		{
			Xamarin.Forms.Forms.Init(new Android.App.Activity(), null);
		}

		static MFRouteInfo RoutePoint(string attribute, int priority, double latitude, double longitude)
		{
			return new MFRouteInfo { PstAttributeCode = attribute, Priority = priority, Latitude = latitude, Longitude = longitude };
		}

		[Fact]
		public void SpotInfoFromAnOnlineSearchResultSortsItsRoutePointsByRoad()
		{
			// One item of an online spot search answer, with its route search points.
			var item = new MFSpotSearchOnlineResultItem
			{
				Name = "東京駅",
				Address = "東京都千代田区丸の内1丁目",
				TelNumber = "03-0000-0000",
				Latitude = 35.681,
				Longitude = 139.767,
				RouteInfo = new List<MFRouteInfo>
				{
					RoutePoint("A", 2, 35.1, 139.1),
					RoutePoint("B", 1, 35.2, 139.2),
					RoutePoint("I", 3, 35.3, 139.3),
					RoutePoint("Z", 0, 35.4, 139.4),
				},
			};

			var spot = new MFSpotInfoModel(new MFSpotOnlineSearchResultModel(item));

			Assert.Equal(SpotType.GeneralSearchResult, spot.Type);
			Assert.Equal("東京駅", spot.Title);
			Assert.Equal(new[] { 1, 2 }, spot.RoutePointListOnFreeRoad.Keys);
			Assert.Equal(new[] { 3 }, spot.RoutePointListOnTollRoad.Keys);

			// The smallest priority of both roads decides, and a chosen road gives its first point.
			Assert.Equal(35.2, spot.GetMaxPriorityRouteSearchLocation().latitude);
			spot.SelectedRoutePointRoadType = SpotRoadType.Toll;
			Assert.Equal(35.3, spot.GetRouteSearchLocations().latitude);
			spot.SelectedRoutePointRoadType = SpotRoadType.Unknown;
			Assert.Equal(35.681, spot.GetRouteSearchLocations().latitude);
		}

		[Fact]
		public void ABookmarkTheMapKeepsAfterItsDetailSearchStaysInItsFolder()
		{
			var spot = new MFSpotInfoModel(new MFLocation(139.767, 35.681), "東京都千代田区丸の内1丁目") { Type = SpotType.Bookmark, SpotId = "s1", FolderId = "f1" };

			// After the detail search the map keeps, and shows, a copy of the spot.
			var kept = MFGeometryModel.Instance.ReplaceSpotInfo("bookmark-s1", spot);

			Assert.Equal("f1", MapFan.Models.Bookmark.MFBookmarkSpotModel.Instance.ConvertSpotInfoToBookmarkSpotItem(kept).FolderId);
		}

		/// <summary>
		/// On the app started from the launcher, sets the route search's points as the given call does; the search they
		/// start is shown and the user goes back to the map. Each point's address is asked of the reverse geocoding server
		/// when the user uses online data (here one on this machine knowing none).
		/// </summary>
		static void SetRoutePoints(Action<MFRouteSearchPointSettingsViewModel> setPoints)
		{
			MapFan.Droid.MainActivity activity;
			StartOnTheMap(out activity);
			var geocoding = MFAddressReverseGeoCodingModel.Instance;
			string url = geocoding.BaseUrl;
			using (var server = new TestServer(request => TestServer.Text(404, "text/plain", ""))) {
				geocoding.BaseUrl = server.Url + "?";
				try {
					ResultOf(() => OnMainThread(() => setPoints(MFRouteSearchPointSettingsViewModel.Instance)));
				} finally {
					geocoding.BaseUrl = url;
				}
			}
			BackFromTheRouteSearchResult();
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void RouteSearchWithAGivenConditionSetsStartViaPointsAndGoalInOrder()
		{
			var settings = MFRouteSearchPointSettingsViewModel.Instance;

			SetRoutePoints(s => s.RouteSearchSpecifiedCondition(new LibMapFanSdk.RouteSearch.MFXRouteSearchParameter(),
				MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag,
				new MFXLocation(35.0, 139.0), new MFXLocation(35.9, 139.9),
				new List<MFXLocation> { new MFXLocation(35.3, 139.3), null, new MFXLocation(35.6, 139.6) }));

			Assert.Equal(new[]
				{
					MFRouteSearchModel.MFRouteSearchPointType.StartPoint,
					MFRouteSearchModel.MFRouteSearchPointType.ViaPoint1,
					MFRouteSearchModel.MFRouteSearchPointType.ViaPoint2,
					MFRouteSearchModel.MFRouteSearchPointType.GoalPoint,
				},
				settings.RouteSearchPointList.Select(cell => cell.PointType));
			Assert.Equal(new[] { 35.0, 35.3, 35.6, 35.9 }, settings.RouteSearchPointList.Select(cell => cell.SpotInfo.Latitude));
		}

		[Fact]
		public void RouteSearchTakesNoMoreThanFiveViaPoints()
		{
			var settings = MFRouteSearchPointSettingsViewModel.Instance;
			var vias = Enumerable.Range(1, 6).Select(i => new MFXLocation(35.0 + i / 10.0, 139.0)).ToList();

			SetRoutePoints(s => s.RouteSearchSpecifiedCondition(null, MFRouteSearchModel.MFRouteSearchRouteType.Unknown,
				new MFXLocation(35.0, 139.0), new MFXLocation(36.0, 139.0), vias));

			Assert.Equal(MFRouteSearchModel.MaxViaPointCount + 2, settings.RouteSearchPointList.Count);
			Assert.Equal(MFRouteSearchModel.MFRouteSearchPointType.ViaPoint5, settings.RouteSearchPointList[5].PointType);
			Assert.Equal(35.5, settings.RouteSearchPointList[5].SpotInfo.Latitude, 6);
			Assert.Equal(36.0, settings.RouteSearchPointList.Last().SpotInfo.Latitude);
			Assert.False(settings.CanAddVia);
		}

		/// <summary>
		/// The SDK's route search condition as the app fills it in, kept by name where the test reads it.
		/// It hands the engine none of its points, so the engine refuses the search and no guidance starts.
		/// </summary>
		sealed class KeptCondition : RouteSearchParameter
		{
			public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
			public readonly List<(string, double, PointRoadType)> Points = new List<(string, double, PointRoadType)>();
			bool Keep(string name, object value) { Values[name] = value; return true; }
			public override bool SetUseTollway(UseLevel p0) { return Keep("Tollway", p0); }
			public override bool SetUseFerry(UseLevel p0) { return Keep("Ferry", p0); }
			public override bool SetCarType(CarType p0) { return Keep("CarType", p0); }
			public override bool SetSearchPriority(SearchPriority p0) { return Keep("Priority", p0); }
			public override bool SetNormalRoadSpeed(double p0) { return Keep("NormalSpeed", p0); }
			public override bool SetHighwaySpeed(double p0) { return Keep("HighwaySpeed", p0); }
			public override bool SetTollwaySpeed(double p0) { return Keep("TollwaySpeed", p0); }
			public override bool SetRegulationCarType(RegulationCarType p0) { return Keep("Regulation", p0); }
			public override bool SetRouteCarWidth(int p0) { return Keep("Width", p0); }
			public override bool SetRouteCarHeight(int p0) { return Keep("Height", p0); }
			public override bool SetRouteCarWeight(int p0) { return Keep("Weight", p0); }
			public override bool SetHazardousMaterial(bool p0) { return Keep("Hazardous", p0); }
			public override void SetStartingPoint(Location p0, int p1, PointRoadType p2) { Points.Add(("start", p0.Latitude, p2)); }
			public override void SetViaPoint(Location p0, int p1, PointRoadType p2) { Points.Add(("via", p0.Latitude, p2)); }
			public override void SetDestinationPoint(Location p0, int p1, PointRoadType p2) { Points.Add(("goal", p0.Latitude, p2)); }
		}

		/// <summary>
		/// The route search model on a map with the pin layer the map screen gives it.
		/// </summary>
		static MFRouteSearchModel RouteSearchOnAMap()
		{
			var map = new MFXMapView(new MFXMapStartUpParameter());
			map.GeometryCollection.AddObject(new MFXGeometryCollection(), "geometry_collections_third");
			MFRouteSearchModel.GetInstance().InitRouteSearchModel(map);
			return MFRouteSearchModel.GetInstance();
		}

		/// <summary>
		/// Gives each route type of the route search model a condition that keeps its values.
		/// </summary>
		static Dictionary<RouteType, KeptCondition> KeptConditions(MFRouteSearchModel model)
		{
			var kept = new Dictionary<RouteType, KeptCondition>();
			foreach (RouteType type in new[] { RouteType.NormalRouteTag, RouteType.HighwayRouteTag, RouteType.GeneralRouteTag, RouteType.WalkRouteTag }) {
				var parameter = new LibMapFanSdk.RouteSearch.MFXRouteSearchParameter();
				typeof(LibMapFanSdk.RouteSearch.MFXRouteSearchParameter).GetField("Instance", BindingFlags.Instance | BindingFlags.NonPublic)
					.SetValue(parameter, kept[type] = new KeptCondition());
				model.GetNavigationTarget(type).RouteSearchParameter = parameter;
			}
			return kept;
		}

		/// <summary>
		/// Starts guidance on a route of the search result, as its page does: the route search model builds
		/// that route's condition and hands it to the engine, whose refusal ends the preparation.
		/// </summary>
		static void PrepareGuide(MFRouteSearchModel model, RouteType type)
		{
			MFGuideModel.GetInstance().NavigationTarget.RouteTag = type;
			model.PreparingRouteGuide();
			Assert.True(WaitUntil(() => !(bool)Field(model, "isPreparingRouteGuide")));
		}

		/// <summary>
		/// Puts the route search model and the preferences back as the program leaves them after a cancel.
		/// </summary>
		static void EndRouteSearch(MFRouteSearchModel model, Dictionary<string, object> preferences)
		{
			model.ClearGeometories();
			model.InitNavigationTarget();
			MFGuideModel.GetInstance().NavigationTarget = new MFNavigationTarget();
			foreach (var preference in preferences) {
				typeof(MFUserPreferenceModel).GetProperty(preference.Key).SetValue(MFUserPreferenceModel.Instance, preference.Value);
			}
		}

		static Dictionary<string, object> SetPreferences(Dictionary<string, object> values)
		{
			var old = new Dictionary<string, object>();
			foreach (var value in values) {
				var property = typeof(MFUserPreferenceModel).GetProperty(value.Key);
				old[value.Key] = property.GetValue(MFUserPreferenceModel.Instance);
				property.SetValue(MFUserPreferenceModel.Instance, value.Value);
			}
			return old;
		}

		[Fact]
		public void RouteSearchConditionTakesTheUsersSettingsAndPointsByRouteType()
		{
			var old = SetPreferences(new Dictionary<string, object> {
				["CarType"] = (int)MFSettingsCarType.Large, ["SearchPriorityType"] = (int)MFSettingsSearchPriorityType.Distance,
				["UseFerry"] = (int)MFSettingsUseFerry.Prior, ["UseLargeCarRegulation"] = false,
				["GeneralSpeed"] = (int)MFSettingsGeneralSpeed.Speed40, ["HighwaySpeed"] = (int)MFSettingsHighwaySpeed.Speed90,
				["TollRoadSpeed"] = (int)MFSettingsTollRoadSpeed.Speed80, ["WalkAndBicycleSpeed"] = (int)MFSettingsWalkAndBicycleSpeed.Speed5,
			});
			var model = RouteSearchOnAMap();
			var kept = KeptConditions(model);
			try {
				// The points on toll roads: the car routes take the point on the road, the walk route the spot itself.
				model.SetStartPoint(new MFLocation(139.1, 35.1), new MFLocation(139.0, 35.0), 0, SpotRoadType.Toll, null);
				model.SetViaPoint(new MFLocation(139.3, 35.3), new MFLocation(139.2, 35.2), 0, SpotRoadType.Toll, 1, null);
				model.SetGoalPoint(new MFLocation(139.5, 35.5), new MFLocation(139.4, 35.4), 0, SpotRoadType.Toll, null);
				foreach (var type in new[] { RouteType.NormalRouteTag, RouteType.GeneralRouteTag, RouteType.WalkRouteTag }) {
					PrepareGuide(model, type);
				}

				KeptCondition normal = kept[RouteType.NormalRouteTag], toll = kept[RouteType.GeneralRouteTag], walk = kept[RouteType.WalkRouteTag];
				Assert.Same(RouteSearchParameter.UseLevel.Avoid, normal.Values["Tollway"]);
				Assert.Same(RouteSearchParameter.UseLevel.Prior, toll.Values["Tollway"]);
				Assert.False(walk.Values.ContainsKey("Tollway"));
				Assert.Equal(new[] { ("start", 35.1, PointRoadType.Tollway), ("via", 35.3, PointRoadType.Tollway), ("goal", 35.5, PointRoadType.Tollway) }, normal.Points);
				Assert.Equal(new[] { ("start", 35.0, PointRoadType.Normal), ("via", 35.2, PointRoadType.Normal), ("goal", 35.4, PointRoadType.Normal) }, walk.Points);
				foreach (var condition in new[] { normal, toll, walk }) {
					Assert.Same(RouteSearchParameter.CarType.Large, condition.Values["CarType"]);
					Assert.Equal(new object[] { 90.0, 80.0 }, new[] { condition.Values["HighwaySpeed"], condition.Values["TollwaySpeed"] });
					// Large-car limits off: none of them is kept.
					Assert.Same(RouteSearchParameter.RegulationCarType.None, condition.Values["Regulation"]);
					Assert.Equal(new object[] { 0, 0, 0, false }, new[] { "Width", "Height", "Weight", "Hazardous" }.Select(name => condition.Values[name]));
				}
				Assert.Equal(new object[] { 40.0, 40.0, 5.0 }, new[] { normal, toll, walk }.Select(condition => condition.Values["NormalSpeed"]));
				Assert.Equal(new object[] { RouteSearchParameter.SearchPriority.Distance, RouteSearchParameter.SearchPriority.Distance, RouteSearchParameter.SearchPriority.Walk },
					new[] { normal, toll, walk }.Select(condition => condition.Values["Priority"]));
				// A walk takes no ferry.
				Assert.Equal(new object[] { RouteSearchParameter.UseLevel.Prior, RouteSearchParameter.UseLevel.Prior, RouteSearchParameter.UseLevel.Avoid },
					new[] { normal, toll, walk }.Select(condition => condition.Values["Ferry"]));
			} finally {
				EndRouteSearch(model, old);
			}
		}

		[Fact]
		public void LargeCarLimitsTurnTheSettingsStepsIntoCentimetresAndKilograms()
		{
			var old = SetPreferences(new Dictionary<string, object> {
				["UseLargeCarRegulation"] = true, ["HazardousMaterial"] = true,
				["RegulationCarType"] = 0, ["LargeCarWidth"] = 0, ["LargeCarHeight"] = 0, ["LargeCarWeight"] = 0,
			});
			var model = RouteSearchOnAMap();
			try {
				// Car type, width, height and weight steps; the car type, cm and kg the engine is given.
				var cases = new[] {
					(new[] { 0, 0, 0, 0 }, RouteSearchParameter.RegulationCarType.None, new[] { 0, 0, 0 }),
					(new[] { 1, 6, 11, 31 }, RouteSearchParameter.RegulationCarType.CarOfLarge, new[] { 200, 300, 11000 }),
					(new[] { 2, 1, 1, 32 }, RouteSearchParameter.RegulationCarType.FreightOfLarge, new[] { 150, 200, 12000 }),
					(new[] { 3, 12, 23, 57 }, RouteSearchParameter.RegulationCarType.SpecialparticularOfLarge, new[] { 500, 1000, 65000 }),
				};
				foreach (var (steps, carType, limits) in cases) {
					SetPreferences(new Dictionary<string, object> {
						["RegulationCarType"] = steps[0], ["LargeCarWidth"] = steps[1], ["LargeCarHeight"] = steps[2], ["LargeCarWeight"] = steps[3],
					});
					var condition = KeptConditions(model)[RouteType.NormalRouteTag];
					PrepareGuide(model, RouteType.NormalRouteTag);

					Assert.Same(carType, condition.Values["Regulation"]);
					Assert.Equal(limits.Cast<object>(), new[] { "Width", "Height", "Weight" }.Select(name => condition.Values[name]));
					Assert.True((bool)condition.Values["Hazardous"]);
				}
			} finally {
				EndRouteSearch(model, old);
			}
		}

		[Fact]
		public void VicsStaysOffForAnUnpaidMember()
		{
			var preference = MFUserPreferenceModel.Instance;
			bool useVics = preference.UseVics;
			var alerts = new List<string>();
			Xamarin.Forms.MessagingCenter.Subscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString(),
				message => { lock (alerts) alerts.Add(((MFDisplayAlertParameter)message.Parameter).Message); });
			// VICS was on when the map last closed; the member has not paid for it.
			preference.UseVics = true;
			var vics = new MFVicsModel();
			try {
				vics.SetMapView(new MFXMapView(new MFXMapStartUpParameter()));
				WaitUntil(() => !preference.UseVics);
				Assert.False(vics.IsUseVics);
				Assert.False(preference.UseVics);
				Assert.Equal("", vics.LastUpdateTime);

				// Switching it on is refused with a note, and it stays off.
				vics.SwitchVics();
				WaitUntil(() => alerts.Count > 0);
				Assert.Equal(new[] { MapFan.Resources.Strings.VicsMessageAccessDenied }, alerts);
				Assert.False(vics.IsUseVics);
				Assert.False(preference.UseVics);
			} finally {
				Xamarin.Forms.MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
				vics.Dispose();
				preference.UseVics = useVics;
			}
		}

		[Fact]
		public void GuideVoiceTurnsAGuidePointsVoiceTypesIntoItsSoundFilesInOrder()
		{
			Assert.Equal(MFSettingsVoiceType.StandardJapanese, (MFSettingsVoiceType)MFUserPreferenceModel.Instance.VoiceType);
			// This machine's device is in silent mode: with mute in manner mode on, the sounds play at no volume
			// (and, with no audio device here, the first never ends, so the player keeps the whole list).
			bool mute = MFUserPreferenceModel.Instance.Mute;
			MFUserPreferenceModel.Instance.Mute = true;
			var control = new MFNaviVoiceControl();
			// The engine's guide info of a guide point (here without a crossing name reading) and its voice list:
			// chime, distance, direction, lane.
			var guideInfo = (MFXGuideInfo)Activator.CreateInstance(typeof(MFXGuideInfo), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null }, null);
			var args = new MFXGuideEventArgs {
				GuideInfo = guideInfo,
				GuideVoiceList = new List<MFXGuideVoiceType> { MFXGuideVoiceType.Pom, MFXGuideVoiceType.Preliminary, MFXGuideVoiceType.Right, MFXGuideVoiceType.DedicatedRightLane },
			};

			var voiceControl = LibVoiceControl.MFVoiceControlManager.Instance;
			bool ducking = voiceControl.EnableDucking, muteOnMannerMode = voiceControl.EnableMuteOnMannerMode;

			control.PlayVoiceIfNeeded(args);

			// The device's voice settings are shared with the other voice tests: they are put back at once.
			voiceControl.EnableDucking = ducking;
			voiceControl.EnableMuteOnMannerMode = muteOnMannerMode;
			MFUserPreferenceModel.Instance.Mute = mute;

			// Chime, distance, direction, lane: the Japanese recordings of their phrase numbers, in the list's order.
			var queue = (List<Tuple<string, string>>)Field(Field(control, "audioManager"), "audioQueueArray");
			Assert.Equal(new[] { "guide_jpn_042.mp3", "guide_jpn_043.mp3", "guide_jpn_050.mp3", "guide_jpn_017.mp3" }, queue.Select(sound => sound.Item2));
			Assert.All(queue, sound => Assert.Equal("raw", sound.Item1));
			control.Stop(true);
		}

		[Fact]
		public void OrbisVoicesPlayOneAfterAnotherAndThenTheGuidanceQueuedBehindThem()
		{
			var preference = MFUserPreferenceModel.Instance;
			bool mute = preference.Mute;
			int orbis = preference.Orbis;
			preference.Mute = true;
			preference.Orbis = 0;
			var voiceControl = LibVoiceControl.MFVoiceControlManager.Instance;
			bool ducking = voiceControl.EnableDucking, muteOnMannerMode = voiceControl.EnableMuteOnMannerMode;
			var control = new MFNaviVoiceControl();
			var audio = (LibAudio.MFAudioManager)Field(control, "audioManager");
			Func<IEnumerable<string>> sounds = () => ((List<Tuple<string, string>>)Field(audio, "audioQueueArray")).Select(sound => sound.Item2);

			// A speed camera's two warnings, and the reroute phrase queued behind them.
			control.PlayVoiceIfNeeded(new MFXRequireOrbisVoiceArgs { OrbisVoiceList = new List<MFXOrbisVoiceType> { MFXOrbisVoiceType.Alarm1Highway, MFXOrbisVoiceType.AlarmMouseTrapHighway } });
			control.PlayRerouteVoiceIfNeeded(false);

			// Each sound ends as the player reports its completion.
			Assert.Equal(new[] { "orbis_common_2.mp3" }, sounds());
			audio.OnCompletion(null);
			Assert.Equal(new[] { "guide_jpn_008.mp3" }, sounds());
			audio.OnCompletion(null);
			Assert.Equal(new[] { "guide_jpn_048.mp3" }, sounds());
			Assert.IsType<MFRerouteVoiceList>(Assert.Single((List<object>)Field(control, "voiceQueueArray")));

			control.Stop(true);
			voiceControl.EnableDucking = ducking;
			voiceControl.EnableMuteOnMannerMode = muteOnMannerMode;
			preference.Mute = mute;
			preference.Orbis = orbis;
		}
	
		[Fact]
		public void TurningOrbisOffInTheSettingsHidesTheMapsOrbisLayer()
		{
			bool useOrbis = MFUserPreferenceModel.Instance.UseOrbis;
			MFUserPreferenceModel.Instance.UseOrbis = false;
			var map = new MFXMapView(new MFXMapStartUpParameter());
			map.OrbisVisible = true;
			var orbis = new LanvaRex.Models.Map.MFOrbisModel();

			orbis.SetMapView(map);

			Assert.False(map.OrbisVisible);
			Assert.False(orbis.IsUseOrbis);
			Assert.False(MFUserPreferenceModel.Instance.UseOrbis);
			orbis.Dispose();
			MFUserPreferenceModel.Instance.UseOrbis = useOrbis;
		}

		/// <summary>
		/// The app started from the launcher as after its first run, once its map view is up.
		/// </summary>
		static MFXMapView StartOnTheMap(out MapFan.Droid.MainActivity activity)
		{
			AsAfterFirstRun();
			activity = Start(LauncherIntent());
			MFXMapView map = null;
			Assert.True(WaitUntil(() => {
				var page = Xamarin.Forms.Application.Current.MainPage as MapFan.Pages.MFMasterDetailPage;
				var layout = ((MapFan.Pages.MFDetailPage)page?.FindByName("pageDetail"))?.MapLayout;
				map = ((Xamarin.Forms.AbsoluteLayout)layout?.FindByName("mapAbsoluteLayout"))?.Children.OfType<MFXMapView>().FirstOrDefault();
				return map != null && (bool)Field(layout.BindingContext, "isFinishMapViewFinishLoading");
			}));
			return map;
		}

		[Fact]
		public void TheNextStartOpensTheMapAtTheScaleTheLastOneLeft()
		{
			MapFan.Droid.MainActivity activity;
			var map = StartOnTheMap(out activity);
			double started = map.ScaleLevel;

			// The user zooms in with the map's scale button, and leaves the app.
			MapFan.ViewModels.Map.MFMapChangeScaleViewModel.Instance.ChangeScalePlusTappedCommand.Execute(null);
			double zoomed = map.ScaleLevel;
			Assert.NotEqual(started, zoomed);
			activity.PerformPause();
			Assert.Equal(zoomed, MFUserPreferenceModel.Instance.LatestScale);

			map = StartOnTheMap(out activity);
			Assert.Equal(zoomed, map.ScaleLevel);
			activity.PerformPause();
		}

		[Fact]
		public void ALongPressOnTheMapOpensTheSpotInfoWithItsMapCode()
		{
			bool online = MFUserPreferenceModel.Instance.UseOnlineData;
			MFUserPreferenceModel.Instance.UseOnlineData = false;
			MapFan.Droid.MainActivity activity;
			var map = StartOnTheMap(out activity);
			try {
				// The engine reports the user's long press to the gesture listener the map view gave it.
				((IOnGestureListener)Field(map, "MapControl")).OnLongPress(new Location(139.767, 35.681));

				var spotInfo = MapFan.ViewModels.SpotInfo.MFSpotInfoViewModel.Instance;
				Assert.Equal(SpotType.Temp, spotInfo.SpotInfoLabelViewModel.SpotInfoLabel.Type);
				var mapCode = Assert.Single(spotInfo.SpotInfoDetailViewModel.SpotInfoDetailList, item => item.SpotInfo == MFSpotInfo.Mapcode);
				Assert.Matches(@"^\d+\*\d\d$", mapCode.Label);
			} finally {
				activity.PerformPause();
				MFUserPreferenceModel.Instance.UseOnlineData = online;
			}
		}

		[Fact]
		public void UrlSchemeViewStartCentresTheMapOnTheLinksPointAndScale()
		{
			AsAfterFirstRun();
			var activity = Start(LinkIntent("mapfannavi://navi.mapfan.example/?mode=view&center=35.6,139.7&scale=7"));

			// The map is centred and scaled once its view reports it is ready.
			MFXMapView map = null;
			WaitUntil(() => {
				var page = Xamarin.Forms.Application.Current.MainPage as MapFan.Pages.MFMasterDetailPage;
				var layout = ((MapFan.Pages.MFDetailPage)page?.FindByName("pageDetail"))?.MapLayout;
				map = ((Xamarin.Forms.AbsoluteLayout)layout?.FindByName("mapAbsoluteLayout"))?.Children.OfType<MFXMapView>().FirstOrDefault();
				return map != null && Math.Abs(map.CenterLocation.Latitude - 35.6) <= 1e-6 && map.ScaleLevel == 7;
			});
			Assert.NotNull(map);
			Assert.Equal(35.6, map.CenterLocation.Latitude, 6);
			Assert.Equal(139.7, map.CenterLocation.Longitude, 6);
			Assert.Equal(7, map.ScaleLevel);
			// The link is acted on once.
			Assert.Equal("", MFUserPreferenceModel.Instance.URLSchemeData);
			activity.PerformPause();
		}

		[Fact]
		public void UrlSchemePointsAreReadAlikeInACommaDecimalCulture()
		{
			var culture = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try {
				var location = MFLocation.ConvertStringToMFXLocationForUrlScheme("35.6,139.7");
				Assert.Equal(35.6, location.Latitude);
				Assert.Equal(139.7, location.Longitude);
			} finally {
				CultureInfo.CurrentCulture = culture;
			}
		}

		/// <summary>
		/// Starts a route search and waits for the result screen to show the first route's figures.
		/// </summary>
		static MFRouteSearchResultViewModel ResultOf(Action search)
		{
			var result = MFRouteSearchResultViewModel.Instance;
			bool shown = false;
			System.ComponentModel.PropertyChangedEventHandler distanceShown = (sender, args) => shown |= args.PropertyName == nameof(result.Distance) && result.Distance != "";
			result.PropertyChanged += distanceShown;
			search();
			Assert.True(WaitUntil(() => shown));
			result.PropertyChanged -= distanceShown;
			return result;
		}

		/// <summary>
		/// The user taps the point's row of the route point list, then that row of the point dialog it opens.
		/// </summary>
		static void SetPoint(MFRouteSearchPointViewCellModel point, MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType row)
		{
			var layout = MapLayout();
			OnMainThread(() => {
				var rows = Descendants((View)Field(layout, "routeSearchPointSettingsView")).OfType<ListView>().Single().TemplatedItems.Cast<ViewCell>();
				var tapped = rows.Single(cell => cell.BindingContext == point).View;
				tapped.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(tapped);
			});
			var dialog = Descendants(layout).OfType<MFRouteSearchPointSettingsDialogView>().Single();
			Assert.True(WaitUntil(() => Shown(dialog)));
			OnMainThread(() => Descendants(dialog).OfType<ListView>().Single()
				.NotifyRowTapped(MFRouteSearchPointSettingsViewModel.Instance.DialogRouteSearchPointSettingsItemList.FindIndex(item => item.Type == row), null));
		}

		/// <summary>
		/// Opens the route point list from the menu, with no points set.
		/// </summary>
		static void OpenTheRouteSearchFromTheMenu(MFMasterDetailPage page)
		{
			OnMainThread(() => {
				TapMenu(page, MapFan.Models.Menu.MFMenu.RouteSearch);
				// The points of an earlier search stay; going back from the point settings clears them.
				MFRouteSearchPointSettingsViewModel.Instance.BackClicked.Execute(null);
				TapMenu(page, MapFan.Models.Menu.MFMenu.RouteSearch);
			});
		}

		/// <summary>
		/// Searches routes from the menu: Tokyo Station, via Shinjuku, to Yokohama, each point set at the map's centre.
		/// </summary>
		static MFRouteSearchResultViewModel SearchTokyoViaShinjukuToYokohama(out MapFan.Droid.MainActivity activity)
		{
			var map = StartOnTheMap(out activity);
			var settings = MFRouteSearchPointSettingsViewModel.Instance;
			OpenTheRouteSearchFromTheMenu(WaitForMap());
			OnMainThread(() => settings.AddViaClicked.Execute(null));
			Assert.True(settings.IsRoutePointSettingsVisible);
			var points = new[] { new MFXLocation(35.6812, 139.7671), new MFXLocation(35.6909, 139.7003), new MFXLocation(35.4658, 139.6223) };
			for (int i = 0; i < points.Length; i++) {
				var cell = settings.RouteSearchPointList[i];
				OnMainThread(() => map.CenterLocation = points[i]);
				SetPoint(cell, MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.MapCenter);
				Assert.True(WaitUntil(() => cell.SpotInfo != null));
			}
			return ResultOf(() => OnMainThread(() => settings.DoRouteSearchClicked.Execute(null)));
		}

		[Fact]
		public void RouteSearchFromTheMenuShowsTheStraightRouteThroughItsPoints()
		{
			MapFan.Droid.MainActivity activity;
			var result = SearchTokyoViaShinjukuToYokohama(out activity);

			// 6.1 km to Shinjuku and 26.0 km on to Yokohama (straight, it would be 27.3 km), no toll.
			Assert.Equal("32.1 km", result.Distance);
			Assert.Equal(MapFan.Utility.MFUtility.convertYen(0), result.Toll);
			Assert.NotEqual("", result.Time);
			BackFromTheRouteSearchResult();
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void GuidanceFromTheRouteResultPassesTheViaPointAndReachesTheGoal()
		{
			MapFan.Droid.MainActivity activity;
			var result = SearchTokyoViaShinjukuToYokohama(out activity);
			var board = MapFan.ViewModels.RouteGuide.MFRouteGuideViewModel.Instance;
			var shown = new List<(MFGuidePointType, string)>();
			System.ComponentModel.PropertyChangedEventHandler record = (sender, args) => {
				if (args.PropertyName == nameof(board.Distance))
					lock (shown) shown.Add((board.PointType, board.Distance));
			};
			board.PropertyChanged += record;
			try {
				// The user starts guidance and agrees to the note before it.
				StartGuidance(result, Strings.CommonPartsOK);

				var layout = MapLayout();
				Assert.True(WaitUntil(() => ((Xamarin.Forms.View)Field(layout, "routeGuideReachDestView"))?.IsVisible == true));
				TapLabel((View)Field(layout, "routeGuideReachDestView"), Strings.RouteGuideFinish);
			} finally {
				board.PropertyChanged -= record;
			}
			// The board counts down to Shinjuku, shows it reached, then counts down to Yokohama.
			lock (shown) {
				Assert.Equal(new[] { (MFGuidePointType.Via1, "2.9 km"), (MFGuidePointType.Via1, "0 m"), (MFGuidePointType.Goal, "22.8 km") }, shown.Take(3));
				Assert.All(shown.Skip(3), point => Assert.Equal(MFGuidePointType.Goal, point.Item1));
			}
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void SevenLanesAreAllShownWithNoOmittedLane()
		{
			// A road of seven lanes, the middle one straight on and the others turning left.
			var info = new MFRouteGuideLaneInfoDataModel { Distance = 300 };
			for (int i = 0; i < 7; i++)
				info.Lanes.Add(new MFRouteGuideLaneDataModel { Types = new List<MFLaneDirectionType> { i == 3 ? MFLaneDirectionType.StraightAlignCenter : MFLaneDirectionType.LeftAlignCenterShort } });
			var board = MFRouteGuideLaneInfoViewModel.Instance;

			Assert.True(board.UpdateGuideLane(info));

			// Seven lanes fill the seven slots; none is replaced by the omitted-lane mark.
			Assert.All(board.RouteGuideLaneViewModelList, lane => Assert.True(lane.IsLaneVisible && !lane.IsOmitImageVisible));
			Assert.True(board.RouteGuideLaneViewModelList[3].IsDirection000CenterImageVisible);
		}

		[Fact]
		public async System.Threading.Tasks.Task GoHomeFromTheMenuSearchesTheRouteToTheHomeBookmark()
		{
			// A member signed in on an earlier run keeps a home bookmark in Yokohama.
			LibBizBookmark.MFBookmarkManager bookmarks;
			using (var server = new TestServer(r => {
				var item = Newtonsoft.Json.Linq.JObject.Parse(r.Body);
				item["id"] = "home";
				item["createdAt"] = item["updatedAt"] = "2024-05-01T10:00:00.000+00:00";
				return TestServer.Text(201, "application/json", item.ToString());
			})) {
				bookmarks = await LibBizBookmarkTests.Ready(server);
				Assert.True((await bookmarks.InsertHome("token-1", new LibBizBookmark.MFBookmarkHomeOrWork { Latitude = 35.4658, Longitude = 139.6223, Address = "横浜" })).IsSuccess);
			}
			SignedIn("token-1");
			try {
				MapFan.Droid.MainActivity activity;
				StartOnTheMap(out activity);

				var page = WaitForMap();
				ResultOf(() => OnMainThread(() => TapMenu(page, MapFan.Models.Menu.MFMenu.GoHome)));

				// The route found runs from where the user is to home.
				var route = MFRouteSearchModel.GetInstance().GetNavigationTarget(RouteType.NormalRouteTag).RouteSearchResult.GetRouteSections();
				var home = route.Last().GetLocations().Last();
				Assert.Equal((35.4658, 139.6223), (home.Latitude, home.Longitude));
				BackFromTheRouteSearchResult();
				OnMainThread(activity.PerformPause);
			} finally {
				SignedIn(string.Empty);
				await bookmarks.EraseAllDbData();
			}
		}

		[Fact]
		public void TheRoadTypeDialogsTollRoadStartsTheRouteAtTheSpotsTollRoadPoint()
		{
			// The search server's spot lies by a general road and a toll road, with a route point on each.
			MapFanSearchTests.answer = r => !r.PathAndQuery.Contains("rsc=IpcWebSpotAll&") ? MapFanSearchTests.FreeWordServer(r, "東京IC")
				: TestServer.Text(200, "text/xml", MapFanSearchTests.Kml("<ExtendedData><sl:hit>1</sl:hit></ExtendedData><Placemark><name>東京IC</name><Point><coordinates>139.63,35.62,0</coordinates></Point><sl:route_point>"
					+ "<sl:function_seq><sl:pst_attcode>A</sl:pst_attcode><sl:priority>1</sl:priority><sl:lon>139.631</sl:lon><sl:lat>35.621</sl:lat></sl:function_seq>"
					+ "<sl:function_seq><sl:pst_attcode>I</sl:pst_attcode><sl:priority>2</sl:priority><sl:lon>139.632</sl:lon><sl:lat>35.622</sl:lat></sl:function_seq></sl:route_point></Placemark>"));
			MFUserPreferenceModel.Instance.UseOnlineData = true;
			MainActivity activity;
			var map = StartOnTheMap(out activity);
			var settings = MFRouteSearchPointSettingsViewModel.Instance;
			var page = WaitForMap();
			OpenTheRouteSearchFromTheMenu(page);

			// The start is the spot found by the point dialog's search, the goal the map's centre.
			SetPoint(settings.RouteSearchPointList[0], MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.Search);
			Assert.True(WaitUntil(() => page.Navigation.ModalStack.LastOrDefault() is NavigationPage));
			var search = ((NavigationPage)page.Navigation.ModalStack.Last()).RootPage;
			MapFanSearchTests.WaitForTheTop(search);
			MapFanSearchTests.SearchWord(search, "東京IC");
			Assert.True(WaitUntil(() => MapFanSearchTests.Rows(search, "searchListView").OfType<MFSearchResultListItemFreewordModel>().Any()));
			MapFanSearchTests.Tap(search, "searchListView", rows => rows.OfType<MFSearchResultListItemFreewordModel>().Single());
			Assert.True(WaitUntil(() => settings.RouteSearchPointList[0].SpotInfo != null));
			OnMainThread(() => map.CenterLocation = new MFXLocation(35.4658, 139.6223));
			SetPoint(settings.RouteSearchPointList.Last(), MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.MapCenter);
			Assert.True(WaitUntil(() => settings.RouteSearchPointList.Last().SpotInfo != null));

			// The search asks which road the start is on; the user chooses the toll road.
			var layout = MapLayout();
			Tap(layout, settings.DoRouteSearchClicked);
			var dialog = Descendants(layout).OfType<MFRoadTypeSelectDialogView>().Single();
			Assert.True(WaitUntil(() => Shown(dialog)));
			ViewCell row = null;
			OnMainThread(() => row = (ViewCell)Descendants(dialog).OfType<ListView>().Single().TemplatedItems.Single());
			Assert.Equal("東京IC", Descendants(row.View).OfType<Label>().Last().Text);
			OnMainThread(Descendants(row.View).OfType<Button>().Single(b => b.Command == ((MFRoadTypeSelectDialogItemModel)row.BindingContext).TollWayButtonClicked).SendClicked);
			ResultOf(() => OnMainThread(Descendants(dialog).OfType<Button>().Single(b => b.Command == settings.DialogRoadTypeSelectOkClicked).SendClicked));

			var start = MFRouteSearchModel.GetInstance().GetNavigationTarget(RouteType.NormalRouteTag).RouteSearchResult.GetRouteSections()[0].GetLocations()[0];
			Assert.Equal((35.622, 139.632), (start.Latitude, start.Longitude));
			BackFromTheRouteSearchResult();
			OnMainThread(activity.PerformPause);
		}

		/// <summary>
		/// The started app's map screen.
		/// </summary>
		static MFMapLayout MapLayout()
		{
			return ((MFDetailPage)((MFMasterDetailPage)Application.Current.MainPage).FindByName("pageDetail")).MapLayout;
		}

		/// <summary>
		/// The back button: the spot info closes.
		/// </summary>
		static void Back(MFMapLayout layout)
		{
			OnMainThread(() => ((MFMapViewModel)layout.BindingContext).BackButtonTappedCommand.Execute(null));
		}

		/// <summary>
		/// Whether the view is on screen: it and all that hold it are visible.
		/// </summary>
		static bool Shown(Element view)
		{
			return view is VisualElement visual && visual.IsVisible && (!(view.Parent is VisualElement) || Shown(view.Parent));
		}

		/// <summary>
		/// Taps the view of the screen whose tap runs the command.
		/// </summary>
		static void Tap(Element screen, ICommand command)
		{
			var view = Descendants(screen).OfType<View>().Single(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any(r => r.Command == command));
			Assert.True(Shown(view));
			OnMainThread(() => view.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(view));
		}

		/// <summary>
		/// The cells' labels of a list as its template shows them.
		/// </summary>
		static IEnumerable<string> Labels(ListView list)
		{
			return list.TemplatedItems.Cast<ViewCell>().Select(cell => Descendants(cell.View).OfType<Label>().Single().Text);
		}

		/// <summary>
		/// Taps the label of the screen that reads the text.
		/// </summary>
		static void TapLabel(Element screen, string text)
		{
			var label = Descendants(screen).OfType<Label>().Single(l => l.Text == text);
			Assert.True(Shown(label));
			OnMainThread(() => label.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(label));
		}

		/// <summary>
		/// On the route search result the user starts guidance and taps the button of the confirmation that reads the text.
		/// </summary>
		static MFRouteGuideConfirmDialogView StartGuidance(MFRouteSearchResultViewModel result, string button)
		{
			var layout = MapLayout();
			var dialog = Descendants(layout).OfType<MFRouteGuideConfirmDialogView>().Single();
			Tap(layout, result.StartRouteGuideClicked);
			Assert.True(WaitUntil(() => Shown(dialog)));
			OnMainThread(((IButtonController)Descendants(dialog).OfType<Button>().Single(b => b.Text == button)).SendClicked);
			return dialog;
		}

		[Fact]
		public void AroundOnTheSearchBarListsTheGenres()
		{
			// No search result is shown yet, as in a new process (the search bar's view model keeps an earlier test's).
			MFMapSearchBarViewModel.Instance.IsSearchResultVisible = false;
			MFMapSearchBarViewModel.Instance.IsHistoryVisible = false;
			MainActivity activity;
			StartOnTheMap(out activity);
			var layout = MapLayout();
			var around = Descendants(layout).OfType<MFMapDialogAroundView>().Single();
			Assert.False(Shown(around));

			Tap(layout, MFMapSearchBarViewModel.Instance.AroundTappedCommand);

			Assert.True(Shown(around));
			var list = Descendants(around).OfType<ListView>().Single();
			Assert.Equal(new[] { Strings.MapDialogAroundSearchCellConvenienceStore, Strings.SearchFunctionSearchParking, Strings.SearchFunctionSearchGasStation, Strings.MapDialogAroundSearchCellAllGenre },
				Labels(list));

			// A tap beside the dialog closes it.
			Tap(layout, ((MFMapViewModel)layout.BindingContext).BackButtonTappedCommand);
			Assert.False(Shown(around));
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void GuidanceMenusFinishEndsTheGuidance()
		{
			MainActivity activity;
			var result = SearchTokyoViaShinjukuToYokohama(out activity);
			StartGuidance(result, Strings.CommonPartsOK);
			var layout = MapLayout();
			var menu = Descendants(layout).OfType<MFRouteGuideMenuView>().Single();
			var viewModel = MFRouteGuideProcessViewModel.Instance.RouteGuideMenuViewModel;
			Assert.True(WaitUntil(() => Field(layout, "routeGuideProcessView") is View progress && Shown(progress)));
			Assert.False(Shown(menu));

			// The menu button of the guidance's progress bar, a while before the goal.
			Tap(layout, MFRouteGuideProcessViewModel.Instance.MenuImageTappedCommand);

			Assert.True(Shown(menu));
			Assert.Equal(new[] { viewModel.DoRerouteImageTappedCommand, viewModel.WalkFromHereImageTappedCommand, viewModel.VoiceImageTappedCommand, viewModel.BookmarkImageTappedCommand,
					viewModel.AddBookmarkImageTappedCommand, viewModel.ShareImageTappedCommand, viewModel.SettingImageTappedCommand, viewModel.FinishGuideLabelTappedCommand, viewModel.CloseLabelTappedCommand },
				Descendants(menu).OfType<View>().SelectMany(view => view.GestureRecognizers.OfType<TapGestureRecognizer>()).Select(tap => tap.Command));
			TapLabel(menu, Strings.RouteGuideFinish);

			// Guidance ends before the goal and its target is let go; the map comes back without it.
			Assert.False(Shown(menu));
			Assert.True(WaitUntil(() => !MFGuideModel.GetInstance().IsGuiding));
			Assert.Null(MFGuideModel.GetInstance().NavigationTarget.GoalSpot);
			Assert.False(((MFMapViewModel)layout.BindingContext).Status.HasFlag(MFMapViewModel.MFMapStatus.RouteGuideReachDest));
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void TheMapCachesTheOnlineMapAgainWhenTheGuidanceEnds()
		{
			MainActivity activity;
			var result = SearchTokyoViaShinjukuToYokohama(out activity);
			StartGuidance(result, Strings.CommonPartsOK);
			var layout = MapLayout();
			var map = ((AbsoluteLayout)layout.FindByName("mapAbsoluteLayout")).Children.OfType<MFXMapView>().Single();
			Assert.True(WaitUntil(() => Field(layout, "routeGuideProcessView") is View progress && Shown(progress)));
			// The guidance caches none of the maps it gets.
			Assert.False(map.Cache.CacheEnabled);

			Tap(layout, MFRouteGuideProcessViewModel.Instance.MenuImageTappedCommand);
			TapLabel(Descendants(layout).OfType<MFRouteGuideMenuView>().Single(), Strings.RouteGuideFinish);

			// Back on the plain map, the maps got are cached again.
			Assert.True(WaitUntil(() => !MFGuideModel.GetInstance().IsGuiding));
			Assert.True(map.Cache.CacheEnabled);
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void CancelInTheGuidanceConfirmationStartsNoGuidance()
		{
			MainActivity activity;
			var result = SearchTokyoViaShinjukuToYokohama(out activity);
			var dialog = StartGuidance(result, Strings.CommonPartsCancel);

			// The confirmation closes; the route search result stays, with no guidance.
			Assert.False(Shown(dialog));
			Assert.True(result.IsRouteSearchResultVisible);
			Assert.False(MFGuideModel.GetInstance().IsGuiding);
			BackFromTheRouteSearchResult();
			OnMainThread(activity.PerformPause);
		}

		/// <summary>
		/// A long press on the map at that point, as the map engine reports it; the spot info's label shows and
		/// a tap on it opens its details.
		/// </summary>
		static MFSpotInfoView LongPress(MFMapLayout layout, double latitude, double longitude)
		{
			var map = ((AbsoluteLayout)layout.FindByName("mapAbsoluteLayout")).Children.OfType<MFXMapView>().Single();
			// The engine reports the user's long press to the gesture listener the map view gave it.
			OnMainThread(() => ((IOnGestureListener)Field(map, "MapControl")).OnLongPress(new Location(longitude, latitude)));
			var spotInfo = (MFSpotInfoView)Field(layout, "spotInfoView");
			Assert.True(WaitUntil(() => Shown(spotInfo)), "the spot info shows");
			var label = spotInfo.FindByName<StackLayout>("spotLabelLayout");
			OnMainThread(() => label.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(label));
			return spotInfo;
		}

		[Fact]
		public void SpotInfosShareSendsTheSpotsWebMapLink()
		{
			MainActivity activity;
			StartOnTheMap(out activity);
			var layout = MapLayout();
			var application = new SharingApplication();
			application.OnCreate();
			var spotInfo = LongPress(layout, 35.681, 139.767);

			Tap(spotInfo, MFSpotInfoViewModel.Instance.SpotInfoDetailViewModel.CommonActionBarViewModel.ShareImageTappedCommand);

			// (Earlier tests' apps, which the process keeps, share the spots they show too.)
			Assert.True(WaitUntil(() => application.Started.Any(intent => intent.Action == Intent.ActionSend
				&& intent.GetStringExtra(Intent.ExtraText).Contains(Strings.UrlMapFanWebMap + "/spots/A,35.681,139.767"))), "the spot was not shared");
			Back(layout);
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public void ATapOnASpotsSiteWithoutASchemeLeavesTheSpotInfoOpen()
		{
			MainActivity activity;
			StartOnTheMap(out activity);
			var layout = MapLayout();
			var spotInfo = LongPress(layout, 35.681, 139.767);
			var detail = MFSpotInfoViewModel.Instance.SpotInfoDetailViewModel;
			// A search result whose site the search server gives without a scheme.
			OnMainThread(() => detail.SetSpotInfoDetail(new MFSpotInfoModel(new MFLocation(139.767, 35.681), "東京都 千代田区") { Type = SpotType.GeneralSearchResult, Title = "東京駅", Url = "www.tokyostation-city.com" }));
			var list = Descendants(spotInfo).OfType<ListView>().Single();

			OnMainThread(() => list.NotifyRowTapped(detail.SpotInfoDetailList.IndexOf(detail.SpotInfoDetailList.Single(item => item.SpotInfo == MFSpotInfo.Url)), null));

			Assert.True(Shown(spotInfo));
			Back(layout);
			OnMainThread(activity.PerformPause);
		}

		[Fact]
		public async Task SpotInfosBookmarkAddsTheSpotToTheBookmarks()
		{
			using (var server = new TestServer(new MapFanRestTests.BookmarkServer().Answer))
			{
				var bookmarks = await LibBizBookmarkTests.Ready(server);
				SignedIn("token-1");
				try {
					MainActivity activity;
					StartOnTheMap(out activity);
					var layout = MapLayout();
					var spotInfo = LongPress(layout, 35.681, 139.767);

					Tap(spotInfo, MFSpotInfoViewModel.Instance.SpotInfoDetailViewModel.CommonActionBarViewModel.BookmarkImageTappedCommand);

					Assert.True(WaitUntil(() => Task.Run(() => bookmarks.GetSpotList()).Result.Any(bookmark => bookmark.Latitude == 35.681 && bookmark.Longitude == 139.767)), "the spot is not bookmarked");
					Back(layout);
					OnMainThread(activity.PerformPause);
				} finally {
					SignedIn(string.Empty);
				}
			}
		}

		// Other: the spot as home, as work, and as a new contact named by its address (from the reverse geocoding
		// server), which the contacts search (of the Android head) then lists.
		[Fact]
		public async Task SpotInfosOtherRegistersTheSpotAsHomeAndWorkAndAddsItToTheContacts()
		{
			var geocoding = MFAddressReverseGeoCodingModel.Instance;
			string url = geocoding.BaseUrl;
			using (var server = new TestServer(new MapFanRestTests.BookmarkServer().Answer))
			using (var addresses = new TestServer(request => TestServer.Text(200, "application/json", "{\"retstatus\":0,\"prefname\":\"東京都\",\"addrname\":\"千代田区丸の内一丁目\"}")))
			{
				var bookmarks = await LibBizBookmarkTests.Ready(server);
				SignedIn("token-1");
				geocoding.BaseUrl = addresses.Url + "?";
				try {
					MainActivity activity;
					StartOnTheMap(out activity);
					var layout = MapLayout();
					var spotInfo = LongPress(layout, 35.681, 139.767);
					Assert.True(WaitUntil(() => MFSpotInfoViewModel.Instance.SpotInfoLabelViewModel.SpotInfoLabel.Title == "東京都 千代田区丸の内一丁目"));
					var other = Descendants(layout).OfType<MFSpotInfoDetailDialogOtherView>().Single();
					var list = Descendants(other).OfType<ListView>().Single();
					ICommand otherTapped = MFSpotInfoViewModel.Instance.SpotInfoDetailViewModel.CommonActionBarViewModel.OtherImageTappedCommand;

					Tap(spotInfo, otherTapped);
					Assert.True(Shown(other));
					Assert.Equal(new[] { Strings.SpotInfoDetailDialogOtherCellRegisterHome, Strings.SpotInfoDetailDialogOtherCellRegisterWork, Strings.SpotInfoDetailDialogOtherCellRegisterContact },
						Labels(list));
					OnMainThread(() => list.NotifyRowTapped(0, null));
					Assert.False(Shown(other));
					Assert.True(WaitUntil(() => Task.Run(() => bookmarks.GetHome()).Result != null), "no home");
					Assert.Equal(35.681, bookmarks.GetHome().Result.Latitude, 6);

					Tap(spotInfo, otherTapped);
					OnMainThread(() => list.NotifyRowTapped(1, null));
					Assert.True(WaitUntil(() => Task.Run(() => bookmarks.GetWork()).Result != null), "no work");

					Tap(spotInfo, otherTapped);
					OnMainThread(() => list.NotifyRowTapped(2, null));
					var contacts = DependencyService.Get<MFISearchContact>();
					MFSearchContactSelectionClosingEventArgs chosen = null;
					ContactSelectionClosingEventHandler closing = (sender, args) => chosen = args;
					contacts.ClosingContactSelection += closing;
					OnMainThread(() => contacts.ShowContact());
					var shown = HostScreen.Dialogs.OfType<AlertDialog>().Last(dialog => dialog.Items != null);
					Assert.Contains("東京都 千代田区丸の内一丁目", shown.Items);
					OnMainThread(() => shown.ClickItem(shown.Items.IndexOf("東京都 千代田区丸の内一丁目")));
					contacts.ClosingContactSelection -= closing;
					Assert.Equal(new[] { "東京都 千代田区丸の内一丁目" }, chosen.AddressList);
					Back(layout);
					OnMainThread(activity.PerformPause);
				} finally {
					geocoding.BaseUrl = url;
					SignedIn(string.Empty);
				}
			}
		}
	}
}
