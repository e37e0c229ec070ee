/*
 * Binds a Java listener for Vics updates, with separate callbacks for success and for failure.
 */
using Android.Runtime;
using Java.Util;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/OnVicsListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListenerInvoker")]
	public interface IOnVicsListener : IEventListener, global::Android.Runtime.IJavaObject, IDisposable
	{

		/// <summary>
		/// The second argument is a java.lang.String, marshalled as a C# string. The status type
		/// resolves through the map-package table in __TypeRegistrations.
		/// </summary>
		[Register("onCompleteVicsUpdate", "(Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;Ljava/lang/String;)V", "GetOnCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteVicsUpdate(OnVicsListenerVicsUpdateStatus p0, string p1);

		/// <summary>
		/// Failure carries its own error-status type instead of a string.
		/// </summary>
		[Register("onFailedVicsUpdate", "(Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;)V", "GetOnFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListenerInvoker, BindingMFSDK.Droid")]
		void OnFailedVicsUpdate(OnVicsListenerVicsUpdateErrorStatus p0);
	}
}
