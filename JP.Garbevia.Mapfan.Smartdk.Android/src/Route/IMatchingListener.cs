/*
 * Binds a single-method Java listener that delivers a MatchingLocation to C# code.
 */
using Android.Runtime;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[Register("jp/garbevia/mapfan/smartdk/android/route/MatchingListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Route.IMatchingListenerInvoker")]
	public interface IMatchingListener : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The JNI signature takes one MatchingLocation object and returns void.
		/// </summary>
		[Register("onMatchingNotify", "(Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation;)V", "GetOnMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Route.IMatchingListenerInvoker, BindingMFSDK.Droid")]
		void OnMatchingNotify(MatchingLocation p0);
	}
}
