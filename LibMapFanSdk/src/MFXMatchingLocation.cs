/*
 * Holds a managed snapshot of one native matching result, filled field by field in
 * ConvertFromNative and exposed only through getters. Three nested enums mirror the native
 * statuses. Private converters map each native value by explicit comparison and fall back to a
 * default for any value they do not list. A null native input gives a null result.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
namespace LibMapFanSdk
{
	public class MFXMatchingLocation
	{
		/// <summary>
		/// The converters compare values instead of casting, so these numbers do not need to match
		/// the native enum's numbers.
		/// </summary>
		public enum MatchingStatus
		{
			OffRoad = 0,
			OnRoad = 1,
			OnRoute = 2
		}

		public enum PositioningStatus
		{
			NotRecommend = 0,
			NotUsedLocation = 1,
			UsedLocation = 2
		}

		public enum OnlineCacheStatus
		{
			None = 0,
			AuthenticationError = 1,
			NetworkError = 2,
			ServerError = 3
		}

		/// <summary>
		/// These fields are set only by the object initializer in ConvertFromNative, so an instance
		/// from the public constructor keeps their default values.
		/// </summary>
		private int angle;
		private double latitude;
		private double longitude;
		private MatchingStatus matchingStatus;
		private PositioningStatus positioningStatus;
		private OnlineCacheStatus onlineCacheStatus;
		private Common.MFXRoad.Type roadType;
		private double routeDistance;

		public MFXMatchingLocation()
		{}

		public int GetAngle(){return this.angle;}
		/// <summary>
		/// A new MFXLocation is built on each call from the two stored doubles.
		/// </summary>
		public Common.MFXLocation GetLocation(){return new Common.MFXLocation(latitude, longitude);}
		public MatchingStatus GetMatchingStatus(){return this.matchingStatus;}
		public PositioningStatus GetPositioningStatus(){return this.positioningStatus;}
		public OnlineCacheStatus GetOnlineCacheStatus(){return this.onlineCacheStatus;}
		public Common.MFXRoad.Type GetRoadType(){return this.roadType;}
		public double GetRouteDistance(){return this.routeDistance;}

		public static MFXMatchingLocation ConvertFromNative(MatchingLocation location)
		{
			// GetMatchingLocation relies on this null result when there is no native object.
			if(location == null)
			{
				return null;
			}

			MFXMatchingLocation lo = new MFXMatchingLocation()
			{
				angle = location.Angle,
				latitude = location.Location.Latitude,
				longitude = location.Location.Longitude,
				matchingStatus = ConvertMatchingStatus(location.GetMatchingStatus()),
				positioningStatus = ConvertPositioningStatus(location.GetPositioningStatus()),
				onlineCacheStatus = ConvertOnlineCacheStatus(location.GetOnlineCacheStatus()),
				roadType = ConvertRoadType(location.RoadType),
				routeDistance = location.RouteDistance
			};

			return lo;
		}

		private static MatchingStatus ConvertMatchingStatus(MatchingLocation.MatchingStatus status)
		{
			// OffRoad is returned for any native status other than Onroad and Onroute.
			MatchingStatus stat = MatchingStatus.OffRoad;

			if(MatchingLocation.MatchingStatus.Onroad == status)
			{
				stat = MatchingStatus.OnRoad;
			}
			else if(MatchingLocation.MatchingStatus.Onroute == status)
			{
				stat = MatchingStatus.OnRoute;
			}

			return stat;
		}

		private static PositioningStatus ConvertPositioningStatus(MatchingLocation.PositioningStatus status)
		{
			// NotRecommend is returned for any native status other than NotUsedLocation and
			// UsedLocation.
			PositioningStatus stat = PositioningStatus.NotRecommend;

			if(MatchingLocation.PositioningStatus.NotUsedLocation == status)
			{
				stat = PositioningStatus.NotUsedLocation;
			}
			else if(MatchingLocation.PositioningStatus.UsedLocation == status)
			{
				stat = PositioningStatus.UsedLocation;
			}

			return stat;
		}

		private static OnlineCacheStatus ConvertOnlineCacheStatus(MatchingLocation.OnlineCacheStatus status)
		{
			// None is returned for any native status that is not one of the three error values
			// below.
			OnlineCacheStatus stat = OnlineCacheStatus.None;

			if(MatchingLocation.OnlineCacheStatus.AuthenticationError == status)
			{
				stat = OnlineCacheStatus.AuthenticationError;
			}
			else if(MatchingLocation.OnlineCacheStatus.NetworkError == status)
			{
				stat = OnlineCacheStatus.NetworkError;
			}
			else if(MatchingLocation.OnlineCacheStatus.ServerError == status)
			{
				stat = OnlineCacheStatus.ServerError;
			}

			return stat;
		}

		private static Common.MFXRoad.Type ConvertRoadType(Road.Type type)
		{
			// None is returned for any native road type not among the twelve compared below.
			Common.MFXRoad.Type rt = Common.MFXRoad.Type.None;

			if(Road.Type.National == type)
			{
				rt = Common.MFXRoad.Type.National;
			}
			else if(Road.Type.Major == type)
			{
				rt = Common.MFXRoad.Type.Major;
			}
			else if(Road.Type.Pref == type)
			{
				rt = Common.MFXRoad.Type.Pref;
			}
			else if(Road.Type.City == type)
			{
				rt = Common.MFXRoad.Type.City;
			}
			else if(Road.Type.OtherNormal == type)
			{
				rt = Common.MFXRoad.Type.OtherNormal;
			}
			else if(Road.Type.Minor == type)
			{
				rt = Common.MFXRoad.Type.Minor;
			}
			else if(Road.Type.Highway == type)
			{
				rt = Common.MFXRoad.Type.Highway;
			}
			else if(Road.Type.UrbanExpressway == type)
			{
				rt = Common.MFXRoad.Type.UrbanExpressway;
			}
			else if(Road.Type.NationalToll == type)
			{
				rt = Common.MFXRoad.Type.NationalToll;
			}
			else if(Road.Type.OtherToll == type)
			{
				rt = Common.MFXRoad.Type.OtherToll;
			}
			else if(Road.Type.Ferry == type)
			{
				rt = Common.MFXRoad.Type.Ferry;
			}
			else if(Road.Type.GardenPaths == type)
			{
				rt = Common.MFXRoad.Type.GardenPaths;
			}

			return rt;
		}
	}
}
