/*
 * Binds a Java listener that reports the outcome of a resource-version check and of a map-resource
 * download.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListenerInvoker")]
	public interface IOnMapResourceListener : IEventListener, global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java nested type OnMapResourceListener$CheckResourceVersionResult arrives as the
		/// flat type OnMapResourceListenerCheckResourceVersionResult. The map-package table in
		/// __TypeRegistrations resolves it.
		/// </summary>
		[Register("onCompleteCheckResourceVersion", "(Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;)V", "GetOnCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteCheckResourceVersion(OnMapResourceListenerCheckResourceVersionResult p0);

		/// <summary>
		/// The download result resolves the same way, through the table entry for
		/// OnMapResourceListener$MapResourceDownloadResult.
		/// </summary>
		[Register("onCompleteMapResourceDownload", "(Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;)V", "GetOnCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteMapResourceDownload(OnMapResourceListenerMapResourceDownloadResult p0);
	}
}
