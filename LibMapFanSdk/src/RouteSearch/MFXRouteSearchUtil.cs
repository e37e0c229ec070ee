/*
 * Converts enum values in both directions between the imported native route-search types and the
 * library's own MFX-prefixed enums, with one pair of static methods per enum. Each method walks an
 * if/else chain that compares the input against every known member and returns its counterpart.
 * Names mostly match, though some native names carry a prefix or different casing. A value that no
 * branch matches ends in ArgumentOutOfRangeException, so both enums of a pair must grow together.
 * No state is shared, the methods can be called in any order, and for every listed member
 * converting one way and back returns the value passed in.
 */
using System;
using LibLanvaRexSdk.RouteSearch;
using RouteSearchStatus = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus;
using NearLinkResult = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult;
using RoadTypeResult = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult;
using PointRoadType = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType;
using RouteSearchType = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType;
using UseLevel = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel;
using SearchPriority = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority;
using CarType = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType;
using RegulationCarType = JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType;

namespace LibMapFanSdk.RouteSearch
{
    /// <summary>
    /// Has no fields, and every member is static, so callers never need an instance. With no access
    /// modifier the class is internal to its assembly, and only code in the same assembly can reach
    /// these conversions.
    /// </summary>
    class MFXRouteSearchUtil
    {
		/// <summary>
		/// Maps each of the 14 native statuses to the MFX status with the same name. A status the
		/// engine reports that is not listed here throws instead of being turned into a default, so
		/// callers that read search results must expect that exception.
		/// </summary>
		public static MFXRouteSearchStatus ConvertRouteSearchStatusFromNative(RouteSearchStatus routeSearchStatus)
		{
			// Ok is tested first. Each branch compares against a distinct member, so the order of
			// the tests changes no result, only how many comparisons run before a match.
			if (routeSearchStatus == RouteSearchStatus.Ok) {
				return MFXRouteSearchStatus.Ok;
			} else if (routeSearchStatus == RouteSearchStatus.AuthenticationError) {
				return MFXRouteSearchStatus.AuthenticationError;
			} else if (routeSearchStatus == RouteSearchStatus.BadOption) {
				return MFXRouteSearchStatus.BadOption;
			} else if (routeSearchStatus == RouteSearchStatus.FatalError) {
				return MFXRouteSearchStatus.FatalError;
			} else if (routeSearchStatus == RouteSearchStatus.IsolatedIsland) {
				return MFXRouteSearchStatus.IsolatedIsland;
			} else if (routeSearchStatus == RouteSearchStatus.NetworkError) {
				return MFXRouteSearchStatus.NetworkError;
			} else if (routeSearchStatus == RouteSearchStatus.NoCompatibleEngineVersion) {
				return MFXRouteSearchStatus.NoCompatibleEngineVersion;
			} else if (routeSearchStatus == RouteSearchStatus.NoEndLink) {
				return MFXRouteSearchStatus.NoEndLink;
			} else if (routeSearchStatus == RouteSearchStatus.NoStartLink) {
				return MFXRouteSearchStatus.NoStartLink;
			} else if (routeSearchStatus == RouteSearchStatus.NoTransitLink) {
				return MFXRouteSearchStatus.NoTransitLink;
			} else if (routeSearchStatus == RouteSearchStatus.SameLink) {
				return MFXRouteSearchStatus.SameLink;
			} else if (routeSearchStatus == RouteSearchStatus.SearchCancel) {
				return MFXRouteSearchStatus.SearchCancel;
			} else if (routeSearchStatus == RouteSearchStatus.ServerError) {
				return MFXRouteSearchStatus.ServerError;
			} else if (routeSearchStatus == RouteSearchStatus.TimeReg) {
				return MFXRouteSearchStatus.TimeReg;
			} else {
				// The single-string constructor of ArgumentOutOfRangeException treats its argument
				// as the parameter name. The unmatched value's text therefore ends up in ParamName
				// and in the message, not the real argument name.
				throw new ArgumentOutOfRangeException(routeSearchStatus.ToString());
			}
		}
		
		/// <summary>
		/// Inverse of ConvertRouteSearchStatusFromNative over the same 14 members. For example,
		/// passing MFXRouteSearchStatus.SameLink here gives RouteSearchStatus.SameLink, and
		/// converting that back yields SameLink again.
		/// </summary>
		public static RouteSearchStatus ConvertRouteSearchStatusToNative(MFXRouteSearchStatus mfxRouteSearchStatus)
		{
			if (mfxRouteSearchStatus == MFXRouteSearchStatus.Ok) {
				return RouteSearchStatus.Ok;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.AuthenticationError) {
				return RouteSearchStatus.AuthenticationError;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.BadOption) {
				return RouteSearchStatus.BadOption;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.FatalError) {
				return RouteSearchStatus.FatalError;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.IsolatedIsland) {
				return RouteSearchStatus.IsolatedIsland;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.NetworkError) {
				return RouteSearchStatus.NetworkError;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.NoCompatibleEngineVersion) {
				return RouteSearchStatus.NoCompatibleEngineVersion;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.NoEndLink) {
				return RouteSearchStatus.NoEndLink;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.NoStartLink) {
				return RouteSearchStatus.NoStartLink;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.NoTransitLink) {
				return RouteSearchStatus.NoTransitLink;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.SameLink) {
				return RouteSearchStatus.SameLink;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.SearchCancel) {
				return RouteSearchStatus.SearchCancel;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.ServerError) {
				return RouteSearchStatus.ServerError;
			} else if (mfxRouteSearchStatus == MFXRouteSearchStatus.TimeReg) {
				return RouteSearchStatus.TimeReg;
			} else {
				// An MFX status added to the enum without a matching branch falls through to this
				// throw instead of reaching the native side.
				throw new ArgumentOutOfRangeException(mfxRouteSearchStatus.ToString());
			}
		}

		/// <summary>
		/// Drops the native NearlinkResult prefix, so NearLinkResult.NearlinkResultNetworkError
		/// becomes MFXNearLinkResult.NetworkError. Five outcomes are covered, and unlike the
		/// road-type result pair there is no NotFound case.
		/// </summary>
		public static MFXNearLinkResult ConvertNearLinkResultFromNative(NearLinkResult nearLinkResult)
		{
			if (nearLinkResult == NearLinkResult.NearlinkResultSuccess) {
				return MFXNearLinkResult.Success;
			} else if (nearLinkResult == NearLinkResult.NearlinkResultAuthenticationError) {
				return MFXNearLinkResult.AuthenticationError;
			} else if (nearLinkResult == NearLinkResult.NearlinkResultFatalError) {
				return MFXNearLinkResult.FatalError;
			} else if (nearLinkResult == NearLinkResult.NearlinkResultNetworkError) {
				return MFXNearLinkResult.NetworkError;
			} else if (nearLinkResult == NearLinkResult.NearlinkResultServerError) {
				return MFXNearLinkResult.ServerError;
			} else {
				// Any native near-link outcome beyond the five tested above lands here. A caller
				// then gets an exception rather than a result.
				throw new ArgumentOutOfRangeException(nearLinkResult.ToString());
			}
		}
		
		/// <summary>
		/// Adds the NearlinkResult prefix back for each of the five MFX outcomes. The parameter is
		/// named mfxLinkResult but holds an MFXNearLinkResult, the same enum the previous method
		/// returns.
		/// </summary>
		public static NearLinkResult ConvertNearLinkResultToNative(MFXNearLinkResult mfxLinkResult)
		{
			if (mfxLinkResult == MFXNearLinkResult.Success) {
				return NearLinkResult.NearlinkResultSuccess;
			} else if (mfxLinkResult == MFXNearLinkResult.AuthenticationError) {
				return NearLinkResult.NearlinkResultAuthenticationError;
			} else if (mfxLinkResult == MFXNearLinkResult.FatalError) {
				return NearLinkResult.NearlinkResultFatalError;
			} else if (mfxLinkResult == MFXNearLinkResult.NetworkError) {
				return NearLinkResult.NearlinkResultNetworkError;
			} else if (mfxLinkResult == MFXNearLinkResult.ServerError) {
				return NearLinkResult.NearlinkResultServerError;
			} else {
				throw new ArgumentOutOfRangeException(mfxLinkResult.ToString());
			}
		}

		/// <summary>
		/// Covers six outcomes: the five shared with near-link results plus NotFound. The native
		/// names use the prefix Roadtype with a lower-case t, so RoadtypeResultNotFound maps to
		/// MFXRoadTypeResult.NotFound.
		/// </summary>
		public static MFXRoadTypeResult ConvertRoadTypeResultFromNative(RoadTypeResult roadTypeResult)
		{
			if (roadTypeResult == RoadTypeResult.RoadtypeResultSuccess) {
				return MFXRoadTypeResult.Success;
			} else if (roadTypeResult == RoadTypeResult.RoadtypeResultAuthenticationError) {
				return MFXRoadTypeResult.AuthenticationError;
			} else if (roadTypeResult == RoadTypeResult.RoadtypeResultFatalError) {
				return MFXRoadTypeResult.FatalError;
			} else if (roadTypeResult == RoadTypeResult.RoadtypeResultNetworkError) {
				return MFXRoadTypeResult.NetworkError;
			} else if (roadTypeResult == RoadTypeResult.RoadtypeResultNotFound) {
				return MFXRoadTypeResult.NotFound;
			} else if (roadTypeResult == RoadTypeResult.RoadtypeResultServerError) {
				return MFXRoadTypeResult.ServerError;
			} else {
				// A native road-type result outside the six tested values reaches this throw, with
				// its string form as the exception's parameter name.
				throw new ArgumentOutOfRangeException(roadTypeResult.ToString());
			}
		}

		/// <summary>
		/// The parameter named mfxRoadType holds an MFXRoadTypeResult. That is a separate enum from
		/// MFXRoadType, which ConvertRoadTypeToNative further down takes.
		/// </summary>
		public static RoadTypeResult ConvertRoadTypeResultToNative(MFXRoadTypeResult mfxRoadType)
		{
			if (mfxRoadType == MFXRoadTypeResult.Success) {
				return RoadTypeResult.RoadtypeResultSuccess;
			} else if (mfxRoadType == MFXRoadTypeResult.AuthenticationError) {
				return RoadTypeResult.RoadtypeResultAuthenticationError;
			} else if (mfxRoadType == MFXRoadTypeResult.FatalError) {
				return RoadTypeResult.RoadtypeResultFatalError;
			} else if (mfxRoadType == MFXRoadTypeResult.NetworkError) {
				return RoadTypeResult.RoadtypeResultNetworkError;
			} else if (mfxRoadType == MFXRoadTypeResult.NotFound) {
				return RoadTypeResult.RoadtypeResultNotFound;
			} else if (mfxRoadType == MFXRoadTypeResult.ServerError) {
				return RoadTypeResult.RoadtypeResultServerError;
			} else {
				throw new ArgumentOutOfRangeException(mfxRoadType.ToString());
			}
		}

		/// <summary>
		/// Maps the three road filters All, Normal and Tollway. The names differ in casing across
		/// the pair, so a match by member name text would fail for the toll case.
		/// </summary>
		public static MFXPointRoadType ConvertPointRoadTypeFromNative(PointRoadType pointRoadType)
		{
			if (pointRoadType == PointRoadType.All) {
				return MFXPointRoadType.All;
			} else if (pointRoadType == PointRoadType.Normal) {
				return MFXPointRoadType.Normal;
			} else if (pointRoadType == PointRoadType.Tollway) {
				// Native Tollway, with a lower-case w, pairs with MFXPointRoadType.TollWay, with
				// an upper-case W.
				return MFXPointRoadType.TollWay;
			} else {
				throw new ArgumentOutOfRangeException(pointRoadType.ToString());
			}
		}
		
		/// <summary>
		/// Reverse of ConvertPointRoadTypeFromNative. MFXPointRoadType.TollWay returns
		/// PointRoadType.Tollway, so the casing difference is handled in both directions.
		/// </summary>
		public static PointRoadType ConvertPointRoadTypeToNative(MFXPointRoadType mfxPointRoadType)
		{
			if (mfxPointRoadType == MFXPointRoadType.All) {
				return PointRoadType.All;
			} else if (mfxPointRoadType == MFXPointRoadType.Normal) {
				return PointRoadType.Normal;
			} else if (mfxPointRoadType == MFXPointRoadType.TollWay) {
				return PointRoadType.Tollway;
			} else {
				throw new ArgumentOutOfRangeException(mfxPointRoadType.ToString());
			}
		}

		/// <summary>
		/// Maps the four use levels Normal, NoPrior, Prior and Avoid by identical names. A native
		/// level outside these four throws.
		/// </summary>
		public static MFXUseLevel ConvertUseLevelFromNative(UseLevel useLevel)
		{
			if (useLevel == UseLevel.Normal) {
				return MFXUseLevel.Normal;
			} else if (useLevel == UseLevel.NoPrior) {
				return MFXUseLevel.NoPrior;
			} else if (useLevel == UseLevel.Prior) {
				return MFXUseLevel.Prior;
			} else if (useLevel == UseLevel.Avoid) {
				return MFXUseLevel.Avoid;
			} else {
				throw new ArgumentOutOfRangeException(useLevel.ToString());
			}
		}
		
		/// <summary>
		/// Reverse of ConvertUseLevelFromNative over the same four levels. An MFX use level added
		/// without a branch here reaches the throw.
		/// </summary>
		public static UseLevel ConvertUseLevelToNative(MFXUseLevel mfxUseLevel)
		{
			if (mfxUseLevel == MFXUseLevel.Normal) {
				return UseLevel.Normal;
			} else if (mfxUseLevel == MFXUseLevel.NoPrior) {
				return UseLevel.NoPrior;
			} else if (mfxUseLevel == MFXUseLevel.Prior) {
				return UseLevel.Prior;
			} else if (mfxUseLevel == MFXUseLevel.Avoid) {
				return UseLevel.Avoid;
			} else {
				throw new ArgumentOutOfRangeException(mfxUseLevel.ToString());
			}
		}

		/// <summary>
		/// Maps five search priorities by identical names: Distance, Standard, Straight, Walk and
		/// Width. The chain tests them in that order, which does not affect the result.
		/// </summary>
		public static MFXSearchPriority ConvertSearchPriorityFromNative(SearchPriority searchPriority)
		{
			if (searchPriority == SearchPriority.Distance) {
				return MFXSearchPriority.Distance;
			} else if (searchPriority == SearchPriority.Standard) {
				return MFXSearchPriority.Standard;
			} else if (searchPriority == SearchPriority.Straight) {
				return MFXSearchPriority.Straight;
			} else if (searchPriority == SearchPriority.Walk) {
				return MFXSearchPriority.Walk;
			} else if (searchPriority == SearchPriority.Width) {
				return MFXSearchPriority.Width;
			} else {
				throw new ArgumentOutOfRangeException(searchPriority.ToString());
			}
		}
		
		/// <summary>
		/// Reverse of ConvertSearchPriorityFromNative. For example, MFXSearchPriority.Walk returns
		/// SearchPriority.Walk.
		/// </summary>
		public static SearchPriority ConvertSearchPriorityToNative(MFXSearchPriority mfxSearchPriority)
		{
			if (mfxSearchPriority == MFXSearchPriority.Distance) {
				return SearchPriority.Distance;
			} else if (mfxSearchPriority == MFXSearchPriority.Standard) {
				return SearchPriority.Standard;
			} else if (mfxSearchPriority == MFXSearchPriority.Straight) {
				return SearchPriority.Straight;
			} else if (mfxSearchPriority == MFXSearchPriority.Walk) {
				return SearchPriority.Walk;
			} else if (mfxSearchPriority == MFXSearchPriority.Width) {
				return SearchPriority.Width;
			} else {
				throw new ArgumentOutOfRangeException(mfxSearchPriority.ToString());
			}
		}

		/// <summary>
		/// Maps five vehicle size classes by identical names: Standard, Small, Middle, Large and
		/// ExtraLarge. This pair is separate from the 22-member regulation car type pair below, and
		/// the class does not convert between the two.
		/// </summary>
		public static MFXCarType ConvertCarTypeFromNative(CarType carType)
		{
			if (carType == CarType.Standard) {
				return MFXCarType.Standard;
			} else if (carType == CarType.Small) {
				return MFXCarType.Small;
			} else if (carType == CarType.Middle) {
				return MFXCarType.Middle;
			} else if (carType == CarType.Large) {
				return MFXCarType.Large;
			} else if (carType == CarType.ExtraLarge) {
				return MFXCarType.ExtraLarge;
			} else {
				throw new ArgumentOutOfRangeException(carType.ToString());
			}
		}
		
		/// <summary>
		/// Reverse of ConvertCarTypeFromNative over the same five sizes. An unlisted MFX car type
		/// throws rather than defaulting to Standard.
		/// </summary>
		public static CarType ConvertCarTypeToNative(MFXCarType mfxCarType)
		{
			if (mfxCarType == MFXCarType.Standard) {
				return CarType.Standard;
			} else if (mfxCarType == MFXCarType.Small) {
				return CarType.Small;
			} else if (mfxCarType == MFXCarType.Middle) {
				return CarType.Middle;
			} else if (mfxCarType == MFXCarType.Large) {
				return CarType.Large;
			} else if (mfxCarType == MFXCarType.ExtraLarge) {
				return CarType.ExtraLarge;
			} else {
				throw new ArgumentOutOfRangeException(mfxCarType.ToString());
			}
		}

		/// <summary>
		/// Covers two search types whose native names carry a SearchType prefix. For example,
		/// RouteSearchType.SearchTypeGuide becomes MFXRouteSearchType.Guide.
		/// </summary>
		public static MFXRouteSearchType ConvertRouteSearchTypeFromNative(RouteSearchType routeSearchType)
		{
			if (routeSearchType == RouteSearchType.SearchTypeRoute) {
				return MFXRouteSearchType.Route;
			} else if (routeSearchType == RouteSearchType.SearchTypeGuide) {
				return MFXRouteSearchType.Guide;
			} else {
				throw new ArgumentOutOfRangeException(routeSearchType.ToString());
			}
		}
		
		/// <summary>
		/// Puts the SearchType prefix back. Route gives SearchTypeRoute and Guide gives
		/// SearchTypeGuide, and anything else throws.
		/// </summary>
		public static RouteSearchType ConvertRouteSearchTypeToNative(MFXRouteSearchType mfxRouteSearchType)
		{
			if (mfxRouteSearchType == MFXRouteSearchType.Route) {
				return RouteSearchType.SearchTypeRoute;
			} else if (mfxRouteSearchType == MFXRouteSearchType.Guide) {
				return RouteSearchType.SearchTypeGuide;
			} else {
				throw new ArgumentOutOfRangeException(mfxRouteSearchType.ToString());
			}
		}

		/// <summary>
		/// Maps 13 road categories by identical names. The native type is written fully qualified
		/// because no alias is declared for Road.Type, and under the using System directive a bare
		/// Type would bind to System.Type.
		/// </summary>
		public static MFXRoadType ConvertRoadTypeFromNative(JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type roadType)
		{
			if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.None) {
				return MFXRoadType.None;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.National) {
				return MFXRoadType.National;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Major) {
				return MFXRoadType.Major;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Pref) {
				return MFXRoadType.Pref;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.City) {
				return MFXRoadType.City;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.OtherNormal) {
				return MFXRoadType.OtherNormal;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Minor) {
				return MFXRoadType.Minor;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Highway) {
				return MFXRoadType.Highway;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.UrbanExpressway) {
				return MFXRoadType.UrbanExpressway;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.NationalToll) {
				return MFXRoadType.NationalToll;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.OtherToll) {
				return MFXRoadType.OtherToll;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Ferry) {
				return MFXRoadType.Ferry;
			} else if (roadType == JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.GardenPaths) {
				return MFXRoadType.GardenPaths;
			} else {
				// A native road category outside the 13 tested, including any later added to that
				// enum, reaches this throw.
				throw new ArgumentOutOfRangeException(roadType.ToString());
			}
		}
		
		/// <summary>
		/// Reverse of ConvertRoadTypeFromNative over the same 13 categories. For example,
		/// MFXRoadType.Ferry returns Road.Type.Ferry, and the return type is fully qualified for
		/// the same reason as the parameter above.
		/// </summary>
		public static JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type ConvertRoadTypeToNative(MFXRoadType mfxRoadType)
		{
			if (mfxRoadType == MFXRoadType.None) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.None;
			} else if (mfxRoadType == MFXRoadType.National) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.National;
			} else if (mfxRoadType == MFXRoadType.Major) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Major;
			} else if (mfxRoadType == MFXRoadType.Pref) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Pref;
			} else if (mfxRoadType == MFXRoadType.City) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.City;
			} else if (mfxRoadType == MFXRoadType.OtherNormal) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.OtherNormal;
			} else if (mfxRoadType == MFXRoadType.Minor) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Minor;
			} else if (mfxRoadType == MFXRoadType.Highway) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Highway;
			} else if (mfxRoadType == MFXRoadType.UrbanExpressway) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.UrbanExpressway;
			} else if (mfxRoadType == MFXRoadType.NationalToll) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.NationalToll;
			} else if (mfxRoadType == MFXRoadType.OtherToll) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.OtherToll;
			} else if (mfxRoadType == MFXRoadType.Ferry) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.Ferry;
			} else if (mfxRoadType == MFXRoadType.GardenPaths) {
				return JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type.GardenPaths;
			} else {
				throw new ArgumentOutOfRangeException(mfxRoadType.ToString());
			}
		}

		/// <summary>
		/// Maps 22 regulation vehicle classes by identical names: car and freight classes in five
		/// sizes each, two special classes, three motorcycle sizes, five single kinds, then Others
		/// and None. None is tested last, but since each comparison is against a distinct member
		/// this changes only how many tests run.
		/// </summary>
		public static MFXRegulationCarType ConvertRegulationCarTypeFromNative(RegulationCarType regulationCarType)
		{
			if(regulationCarType == RegulationCarType.CarOfLight) {
				return MFXRegulationCarType.CarOfLight;
			} else if (regulationCarType == RegulationCarType.CarOfNormal) {
				return MFXRegulationCarType.CarOfNormal;
			} else if (regulationCarType == RegulationCarType.CarOfMiddle) {
				return MFXRegulationCarType.CarOfMiddle;
			} else if (regulationCarType == RegulationCarType.CarOfSpecificMiddle) {
				return MFXRegulationCarType.CarOfSpecificMiddle;
			} else if (regulationCarType == RegulationCarType.CarOfLarge) {
				return MFXRegulationCarType.CarOfLarge;
			} else if (regulationCarType == RegulationCarType.FreightOfLight) {
				return MFXRegulationCarType.FreightOfLight;
			} else if (regulationCarType == RegulationCarType.FreightOfNormal) {
				return MFXRegulationCarType.FreightOfNormal;
			} else if (regulationCarType == RegulationCarType.FreightOfMiddle) {
				return MFXRegulationCarType.FreightOfMiddle;
			} else if (regulationCarType == RegulationCarType.FreightOfSpecificMiddle) {
				return MFXRegulationCarType.FreightOfSpecificMiddle;
			} else if (regulationCarType == RegulationCarType.FreightOfLarge) {
				return MFXRegulationCarType.FreightOfLarge;
			} else if (regulationCarType == RegulationCarType.SpecialparticularOfSmall) {
				return MFXRegulationCarType.SpecialparticularOfSmall;
			} else if (regulationCarType == RegulationCarType.SpecialparticularOfLarge) {
				return MFXRegulationCarType.SpecialparticularOfLarge;
			} else if (regulationCarType == RegulationCarType.MotorcycleOfSmall) {
				return MFXRegulationCarType.MotorcycleOfSmall;
			} else if (regulationCarType == RegulationCarType.MotorcycleOfNormal) {
				return MFXRegulationCarType.MotorcycleOfNormal;
			} else if (regulationCarType == RegulationCarType.MotorcycleOfLarge) {
				return MFXRegulationCarType.MotorcycleOfLarge;
			} else if (regulationCarType == RegulationCarType.Taxi) {
				return MFXRegulationCarType.Taxi;
			} else if (regulationCarType == RegulationCarType.Bus) {
				return MFXRegulationCarType.Bus;
			} else if (regulationCarType == RegulationCarType.Motorbicycle) {
				return MFXRegulationCarType.Motorbicycle;
			} else if (regulationCarType == RegulationCarType.Trolley) {
				return MFXRegulationCarType.Trolley;
			} else if (regulationCarType == RegulationCarType.Bicycle) {
				return MFXRegulationCarType.Bicycle;
			} else if (regulationCarType == RegulationCarType.Others) {
				return MFXRegulationCarType.Others;
			} else if (regulationCarType == RegulationCarType.None) {
				return MFXRegulationCarType.None;
			} else {
				// A native regulation class not among the 22 tested values throws here. It does
				// not fall back to Others or None.
				throw new ArgumentOutOfRangeException(regulationCarType.ToString());
			}
		}
		
		/// <summary>
		/// Reverse of ConvertRegulationCarTypeFromNative over the same 22 members in the same
		/// order. For example, MFXRegulationCarType.FreightOfSpecificMiddle returns
		/// RegulationCarType.FreightOfSpecificMiddle.
		/// </summary>
		public static RegulationCarType ConvertRegulationCarTypeToNative(MFXRegulationCarType mfxRegulationCarType)
		{
			if (mfxRegulationCarType == MFXRegulationCarType.CarOfLight) {
				return RegulationCarType.CarOfLight;
			} else if (mfxRegulationCarType == MFXRegulationCarType.CarOfNormal) {
				return RegulationCarType.CarOfNormal;
			} else if (mfxRegulationCarType == MFXRegulationCarType.CarOfMiddle) {
				return RegulationCarType.CarOfMiddle;
			} else if (mfxRegulationCarType == MFXRegulationCarType.CarOfSpecificMiddle) {
				return RegulationCarType.CarOfSpecificMiddle;
			} else if (mfxRegulationCarType == MFXRegulationCarType.CarOfLarge) {
				return RegulationCarType.CarOfLarge;
			} else if (mfxRegulationCarType == MFXRegulationCarType.FreightOfLight) {
				return RegulationCarType.FreightOfLight;
			} else if (mfxRegulationCarType == MFXRegulationCarType.FreightOfNormal) {
				return RegulationCarType.FreightOfNormal;
			} else if (mfxRegulationCarType == MFXRegulationCarType.FreightOfMiddle) {
				return RegulationCarType.FreightOfMiddle;
			} else if (mfxRegulationCarType == MFXRegulationCarType.FreightOfSpecificMiddle) {
				return RegulationCarType.FreightOfSpecificMiddle;
			} else if (mfxRegulationCarType == MFXRegulationCarType.FreightOfLarge) {
				return RegulationCarType.FreightOfLarge;
			} else if (mfxRegulationCarType == MFXRegulationCarType.SpecialparticularOfSmall) {
				return RegulationCarType.SpecialparticularOfSmall;
			} else if (mfxRegulationCarType == MFXRegulationCarType.SpecialparticularOfLarge) {
				return RegulationCarType.SpecialparticularOfLarge;
			} else if (mfxRegulationCarType == MFXRegulationCarType.MotorcycleOfSmall) {
				return RegulationCarType.MotorcycleOfSmall;
			} else if (mfxRegulationCarType == MFXRegulationCarType.MotorcycleOfNormal) {
				return RegulationCarType.MotorcycleOfNormal;
			} else if (mfxRegulationCarType == MFXRegulationCarType.MotorcycleOfLarge) {
				return RegulationCarType.MotorcycleOfLarge;
			} else if (mfxRegulationCarType == MFXRegulationCarType.Taxi) {
				return RegulationCarType.Taxi;
			} else if (mfxRegulationCarType == MFXRegulationCarType.Bus) {
				return RegulationCarType.Bus;
			} else if (mfxRegulationCarType == MFXRegulationCarType.Motorbicycle) {
				return RegulationCarType.Motorbicycle;
			} else if (mfxRegulationCarType == MFXRegulationCarType.Trolley) {
				return RegulationCarType.Trolley;
			} else if (mfxRegulationCarType == MFXRegulationCarType.Bicycle) {
				return RegulationCarType.Bicycle;
			} else if (mfxRegulationCarType == MFXRegulationCarType.Others) {
				return RegulationCarType.Others;
			} else if (mfxRegulationCarType == MFXRegulationCarType.None) {
				return RegulationCarType.None;
			} else {
				// An MFX regulation class with no branch above, for example one added to the MFX
				// enum only, ends here instead of reaching the native side.
				throw new ArgumentOutOfRangeException(mfxRegulationCarType.ToString());
			}
		}

	}
}
