using System.Collections.Generic;
using System.Linq;
using LibBizSearchOnline;
using LibMapFanSdk.Common;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.SpotInfo;
using MapFan.ViewModels.RouteSearch;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The map screen's own logic: spot info from a search result and the route point settings.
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
	}
}
