using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using LibBizSearchOnline;
using LibLanvaRexSdk;
using LibMapFanSdk;
using LibMapFanSdk.Common;
using LibMapFanSdk.Map;
using LibMapFanSdk.RouteGuide;
using MapFan.Models.NaviVoice;
using MapFan.Models.Settings;
using MapFan.Models.UserPreference;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.SpotInfo;
using MapFan.ViewModels.RouteSearch;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The map screen's own logic: spot info from a search result, the route point settings, the guide voice,
	/// the Orbis layer and a link's map centring.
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
		public void RouteSearchWithAGivenConditionSetsStartViaPointsAndGoalInOrder()
		{
			var settings = MFRouteSearchPointSettingsViewModel.Instance;

			settings.RouteSearchSpecifiedCondition(new LibMapFanSdk.RouteSearch.MFXRouteSearchParameter(),
				MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag,
				new MFXLocation(35.0, 139.0), new MFXLocation(35.9, 139.9),
				new List<MFXLocation> { new MFXLocation(35.3, 139.3), null, new MFXLocation(35.6, 139.6) });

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

			settings.RouteSearchSpecifiedCondition(null, MFRouteSearchModel.MFRouteSearchRouteType.Unknown,
				new MFXLocation(35.0, 139.0), new MFXLocation(36.0, 139.0), vias);

			Assert.Equal(MFRouteSearchModel.MaxViaPointCount + 2, settings.RouteSearchPointList.Count);
			Assert.Equal(MFRouteSearchModel.MFRouteSearchPointType.ViaPoint5, settings.RouteSearchPointList[5].PointType);
			Assert.Equal(35.5, settings.RouteSearchPointList[5].SpotInfo.Latitude, 6);
			Assert.Equal(36.0, settings.RouteSearchPointList.Last().SpotInfo.Latitude);
			Assert.False(settings.CanAddVia);
		}
	
		static object Field(object owner, string name)
		{
			return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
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

		[Fact]
		public void UrlSchemeViewStartCentresTheMapOnTheLinksPointAndScale()
		{
			var preference = MFUserPreferenceModel.Instance;
			preference.FirstStart = false;
			preference.LoginNotDisplayAgainStatus = true;
			preference.ProbeServiceTermsAgreeStatus = true;
			preference.ProbeServiceTermsVersion = "1.1.1";
			preference.IsDownloadedMapResource = true;
			var activity = new MapFan.Droid.MainActivity();
			activity.Intent = new Android.Content.Intent(Android.Content.Intent.ActionView,
				Android.Net.Uri.Parse("mapfannavi://navi.mapfan.example/?mode=view&center=35.6,139.7&scale=7"));
			activity.PerformCreate(null);
			activity.PerformStart();
			activity.PerformResume();

			// The map is centred once its view reports it is ready.
			MFXMapView map = null;
			for (int i = 0; i < 200 && (map == null || Math.Abs(map.CenterLocation.Latitude - 35.6) > 1e-6); i++) {
				Thread.Sleep(50);
				var page = Xamarin.Forms.Application.Current.MainPage as MapFan.Pages.MFMasterDetailPage;
				var layout = ((MapFan.Pages.MFDetailPage)page?.FindByName("pageDetail"))?.MapLayout;
				map = ((Xamarin.Forms.AbsoluteLayout)layout?.FindByName("mapAbsoluteLayout"))?.Children.OfType<MFXMapView>().FirstOrDefault();
			}
			Assert.NotNull(map);
			Assert.Equal(35.6, map.CenterLocation.Latitude, 6);
			Assert.Equal(139.7, map.CenterLocation.Longitude, 6);
			Assert.Equal(7, map.ScaleLevel);
			// The link is acted on once.
			Assert.Equal("", preference.URLSchemeData);
			activity.PerformPause();
		}
	}
}
