/*
 * Binds a Java map listener for touches on pop-ups and for geometry selection. Through
 * IEventListener it also carries Java's event-listener marker interface.
 */
using Android.Runtime;
using Android.Views;
using Java.Util;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/OnGeometryListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGeometryListenerInvoker")]
	public interface IOnGeometryListener : IEventListener, global::Android.Runtime.IJavaObject, IDisposable
	{

		[Register("onPopUpTouchEvent", "(Landroid/view/MotionEvent;)V", "GetOnPopUpTouchEvent_Landroid_view_MotionEvent_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGeometryListenerInvoker, BindingMFSDK.Droid")]
		void OnPopUpTouchEvent(MotionEvent p0);

		/// <summary>
		/// This overload differs from the first only by the Geometry argument. Each overload has
		/// its own JNI signature and handler, so an implementation must supply both.
		/// </summary>
		[Register("onPopUpTouchEvent", "(Landroid/view/MotionEvent;Ljp/garbevia/mapfan/smartdk/android/map/Geometry;)V", "GetOnPopUpTouchEvent_Landroid_view_MotionEvent_Ljp_garbevia_mapfan_smartdk_android_map_Geometry_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGeometryListenerInvoker, BindingMFSDK.Droid")]
		void OnPopUpTouchEvent(MotionEvent p0, Geometry p1);

		/// <summary>
		/// The Java side passes an ArrayList, which the binding exposes as IList&lt;Geometry&gt;.
		/// </summary>
		[Register("onSelectedGeometry", "(Ljava/util/ArrayList;)V", "GetOnSelectedGeometry_Ljava_util_ArrayList_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGeometryListenerInvoker, BindingMFSDK.Droid")]
		void OnSelectedGeometry(System.Collections.Generic.IList<Geometry> p0);
	}
}
