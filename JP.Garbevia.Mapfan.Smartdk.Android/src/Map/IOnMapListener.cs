/*
 * Lets C# code receive a Java map's state-change notifications: view activation, camera and map
 * angle, centre, scale level, style, online mode, start and end of drawing, errors and compass
 * taps. The JNI signatures fix each argument's Java type, so angles arrive as int while the scale
 * level is a double.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/OnMapListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker")]
	public interface IOnMapListener : IEventListener, global::Android.Runtime.IJavaObject, IDisposable
	{

		[Register("onActivateView", "()V", "GetOnActivateViewHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnActivateView();

		/// <summary>
		/// The signature (I)V means one Java int, mapped to a C# int.
		/// </summary>
		[Register("onChangedCameraAngle", "(I)V", "GetOnChangedCameraAngle_IHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnChangedCameraAngle(int p0);

		[Register("onChangedMapAngle", "(I)V", "GetOnChangedMapAngle_IHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnChangedMapAngle(int p0);

		[Register("onChangedMapCenter", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetOnChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnChangedMapCenter(Location p0);

		/// <summary>
		/// The signature (D)V means the scale level arrives as a Java double, so unlike the integer
		/// angles it can be fractional.
		/// </summary>
		[Register("onChangedMapScaleLevel", "(D)V", "GetOnChangedMapScaleLevel_DHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnChangedMapScaleLevel(double p0);

		/// <summary>
		/// The argument is the nested Java type MapFragment$MapStyle, bound as
		/// MapFragment.MapStyle.
		/// </summary>
		[Register("onChangedMapStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;)V", "GetOnChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnChangedMapStyle(MapFragment.MapStyle p0);

		/// <summary>
		/// The signature (Z)V means a Java boolean, exposed here as bool.
		/// </summary>
		[Register("onChangedOnlineMap", "(Z)V", "GetOnChangedOnlineMap_ZHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnChangedOnlineMap(bool p0);

		/// <summary>
		/// This takes no arguments, like OnStartDrawMap, so neither callback says which draw it
		/// refers to.
		/// </summary>
		[Register("onEndDrawMap", "()V", "GetOnEndDrawMapHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnEndDrawMap();

		/// <summary>
		/// The error arrives as a bare int code, with no enum type bound for it.
		/// </summary>
		[Register("onError", "(I)V", "GetOnError_IHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnError(int p0);

		[Register("onStartDrawMap", "()V", "GetOnStartDrawMapHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnStartDrawMap();

		[Register("onTapCompass", "()V", "GetOnTapCompassHandler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListenerInvoker, BindingMFSDK.Droid")]
		void OnTapCompass();
	}
}
