/*
 * Binds a Java route-guidance listener that reports guide events and Orbis voice requests.
 */
using Android.Runtime;
using System.Collections.Generic;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[Register("jp/garbevia/mapfan/smartdk/android/route/GuideListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListenerInvoker")]
	public interface IGuideListener : global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The third argument is a Java ArrayList exposed as IList&lt;Guide.GuideVoiceType&gt;. The
		/// JNI signature names only ArrayList, so the element type comes from the binding.
		/// </summary>
		[Register("onGuideEvent", "(Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent;Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo;Ljava/util/ArrayList;)V", "GetOnGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListenerInvoker, BindingMFSDK.Droid")]
		void OnGuideEvent(Guide.GuideEvent p0, GuideInfo p1, System.Collections.Generic.IList<Guide.GuideVoiceType> p2);

		/// <summary>
		/// The Java side again passes an ArrayList, here bound as
		/// IList&lt;Guide.OrbisVoiceType&gt;.
		/// </summary>
		[Register("onRequireOrbisVoice", "(Ljava/util/ArrayList;)V", "GetOnRequireOrbisVoice_Ljava_util_ArrayList_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListenerInvoker, BindingMFSDK.Droid")]
		void OnRequireOrbisVoice(System.Collections.Generic.IList<Guide.OrbisVoiceType> p0);
	}
}
