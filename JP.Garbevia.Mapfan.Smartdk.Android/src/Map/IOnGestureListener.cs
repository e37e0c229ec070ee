/*
 * Exposes a Java map-gesture listener to C#. As the JNI signatures show, every callback except
 * OnRotateStart receives the map Location of the gesture. Implementations must be Java-backed
 * objects because the interface extends IJavaObject, and each method maps one-to-one onto the Java
 * method named in its Register attribute.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/OnGestureListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker")]
	public interface IOnGestureListener : IEventListener, global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The Location argument is the map package's Location type, not an Android location type.
		/// </summary>
		[Register("onDoubleTap", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker, BindingMFSDK.Droid")]
		void OnDoubleTap(Location p0);

		/// <summary>
		/// This is one of three drag callbacks (start, move and end), each bound to its own Java
		/// method and each given its own Location.
		/// </summary>
		[Register("onDragEnd", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker, BindingMFSDK.Droid")]
		void OnDragEnd(Location p0);

		[Register("onDragMove", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker, BindingMFSDK.Droid")]
		void OnDragMove(Location p0);

		[Register("onDragStart", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker, BindingMFSDK.Droid")]
		void OnDragStart(Location p0);

		[Register("onLongPress", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker, BindingMFSDK.Droid")]
		void OnLongPress(Location p0);

		/// <summary>
		/// The signature ()V takes no arguments, so the handler name has no parameter suffix,
		/// unlike the callbacks that take a Location.
		/// </summary>
		[Register("onRotateStart", "()V", "GetOnRotateStartHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker, BindingMFSDK.Droid")]
		void OnRotateStart();

		/// <summary>
		/// This is bound to onSingleTapConfirmed, a separate Java method from onDoubleTap, so each
		/// tap kind reaches its own callback.
		/// </summary>
		[Register("onSingleTapConfirmed", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListenerInvoker, BindingMFSDK.Droid")]
		void OnSingleTapConfirmed(Location p0);
	}
}
