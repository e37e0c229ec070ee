/*
 * Binds a Java listener for Orbis file downloads and for Orbis loads.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Utility
{
	[Register("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListenerInvoker")]
	public interface IOnOrbisListener : IEventListener, global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The result is the Java nested type OnOrbisListener$OrbisFileDownloadResult, found
		/// through the utility-package table in __TypeRegistrations.
		/// </summary>
		[Register("onCompleteOrbisFileDownload", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;)V", "GetOnCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteOrbisFileDownload(OnOrbisListenerOrbisFileDownloadResult p0);

		/// <summary>
		/// This delivers the load result together with the Orbis object. The JNI signature fixes
		/// the result first and the Orbis second.
		/// </summary>
		[Register("onCompleteOrbisLoad", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;Ljp/garbevia/mapfan/smartdk/android/utility/Orbis;)V", "GetOnCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteOrbisLoad(OnOrbisListenerOrbisLoadResult p0, Orbis p1);
	}
}
