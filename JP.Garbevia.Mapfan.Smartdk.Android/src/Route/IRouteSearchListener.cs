/*
 * Binds a Java route-search listener with four callbacks: a near-link check result, the road type
 * near a point, completion of the route search, and an error about locations. Location is always
 * written with its full Map namespace because this file sits in the Route namespace. The argument
 * order in every method must follow its JNI signature.
 */
using Android.Runtime;
using System.Collections.Generic;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[Register("jp/garbevia/mapfan/smartdk/android/route/RouteSearchListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerInvoker")]
	public interface IRouteSearchListener : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The JNI order is NearLinkResult, then a Java boolean, then Location. The bool sits
		/// between the two objects, so its position must be kept.
		/// </summary>
		[Register("onCheckNearLinkResult", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;ZLjp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerInvoker, BindingMFSDK.Droid")]
		void OnCheckNearLinkResult(RouteSearch.NearLinkResult p0, bool p1, JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2);

		/// <summary>
		/// Two nested RouteSearch types, RoadTypeResult and then PointRoadType, come before the
		/// Location.
		/// </summary>
		[Register("onNearLinkRoadTypeResult", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerInvoker, BindingMFSDK.Droid")]
		void OnNearLinkRoadTypeResult(RouteSearch.RoadTypeResult p0, RouteSearch.PointRoadType p1, JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2);

		/// <summary>
		/// The status comes first, then the RouteResult.
		/// </summary>
		[Register("onRouteSearchComplete", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;Ljp/garbevia/mapfan/smartdk/android/route/RouteResult;)V", "GetOnRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerInvoker, BindingMFSDK.Droid")]
		void OnRouteSearchComplete(RouteSearch.RouteSearchStatus p0, RouteResult p1);

		/// <summary>
		/// The Java side passes an ArrayList, bound here as IList of Map.Location.
		/// </summary>
		[Register("onSetLocationError", "(Ljava/util/ArrayList;)V", "GetOnSetLocationError_Ljava_util_ArrayList_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerInvoker, BindingMFSDK.Droid")]
		void OnSetLocationError(System.Collections.Generic.IList<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0);
	}
}
