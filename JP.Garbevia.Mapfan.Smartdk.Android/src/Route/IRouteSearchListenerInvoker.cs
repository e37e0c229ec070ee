/*
 * Lets managed code call a Java object that implements the route search listener interface, and
 * lets Java calls reach a managed listener through static entry points. The constructor checks
 * that the handle's Java object implements the interface, then holds a global reference to that
 * object's runtime class. Each outgoing call looks up its JNI method ID against that class on
 * first use, packs the arguments into a stack array of JValue and calls the Java method. For the
 * reverse direction, each Get…Handler method builds and caches a delegate over an n_ method. That
 * n_ method turns raw handles back into managed objects without taking ownership and forwards to
 * the listener. Dispose frees the class reference before the base class is disposed.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	/// <summary>
	/// Binds to the existing Java interface name; DoNotGenerateAcw keeps a Java wrapper class from
	/// being emitted for this type, since it only wraps objects that Java already created.
	/// </summary>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchListener", DoNotGenerateAcw=true)]
	internal class IRouteSearchListenerInvoker : Java.Lang.Object, IRouteSearchListener {
		/// <summary>
		/// Looked up once when the type is initialised and used only by Validate for instance
		/// checks, so it refers to the interface rather than to any concrete class.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchListener");
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, owned by this
		/// instance. Method IDs are resolved against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer decides what happens to the
		/// reference that is passed in.
		/// </summary>
		public static IRouteSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{ return Java.Lang.Object.GetObject<IRouteSearchListener> (handle, transfer); }

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface fails with InvalidCastException before the base class takes the handle. The
		/// message names both the actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.route.RouteSearchListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef, so a
		/// global reference is never freed twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current native frame.
		/// It is promoted to a global reference so that later calls can use it, and the local one
		/// is deleted at once.
		/// </summary>
		public IRouteSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Together with ThresholdType, hands the wrapped object's runtime class and this invoker
		/// type to the Java.Lang.Object base for its own JNI member lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRouteSearchListenerInvoker); }
		}

		/// <summary>
		/// Cached callback delegate: null until first requested, then reused for every later
		/// request.
		/// </summary>
		static Delegate cb_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the static n_ method so it can serve as a JNI
		/// native callback. The Action parameters are env, this, the NearLinkResult handle, the
		/// boolean passed by value and the Location handle, in that order.
		/// </summary>
		static Delegate GetOnCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_OnCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// DoNotTransfer resolves each handle to its managed peer without taking ownership, because
		/// the references belong to the calling native frame. The boolean needs no conversion.
		/// </summary>
		static void n_OnCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckNearLinkResult (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, zero until the first call resolves it.
		/// </summary>
		IntPtr id_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// The descriptor's Z marks the boolean parameter and V the void return. The three JValue
		/// entries must follow the descriptor order, or JNI would read each argument as the wrong
		/// type.
		/// </summary>
		public unsafe void OnCheckNearLinkResult (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult p0, bool p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2)
		{
			if (id_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onCheckNearLinkResult", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;ZLjp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCheckNearLinkResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_NearLinkResult_ZLjp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		/// <summary>
		/// Cached delegate for the road-type callback, created on first request.
		/// </summary>
		static Delegate cb_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// All three arguments arrive as object handles, so the delegate takes five IntPtr
		/// parameters: env, this and the three arguments.
		/// </summary>
		static Delegate GetOnNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Resolves the this handle and three object handles to managed peers, none of them owned
		/// here, then forwards in the same order.
		/// </summary>
		static void n_OnNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnNearLinkRoadTypeResult (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// The descriptor names the nested types with $ as RouteSearch$RoadTypeResult and
		/// RouteSearch$PointRoadType. The JValue order RoadTypeResult, PointRoadType, Location
		/// matches it.
		/// </summary>
		public unsafe void OnNearLinkRoadTypeResult (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p2)
		{
			if (id_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onNearLinkRoadTypeResult", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onNearLinkRoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RoadTypeResult_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		/// <summary>
		/// Cached delegate for the search-complete callback.
		/// </summary>
		static Delegate cb_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_;
#pragma warning disable 0169
		/// <summary>
		/// Two object arguments, so the delegate takes four IntPtr parameters: env, this, the
		/// status handle and the result handle.
		/// </summary>
		static Delegate GetOnRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_Handler ()
		{
			if (cb_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_ == null)
				cb_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_);
			return cb_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_;
		}

		/// <summary>
		/// Maps the status and result handles to managed peers without taking ownership, then
		/// forwards them to the listener.
		/// </summary>
		static void n_OnRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRouteSearchComplete (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_;
		/// <summary>
		/// Only two arguments, so the stack array holds two JValue entries, ordered status then
		/// result as the descriptor requires.
		/// </summary>
		public unsafe void OnRouteSearchComplete (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult p1)
		{
			if (id_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_ == IntPtr.Zero)
				id_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_ = JNIEnv.GetMethodID (class_ref, "onRouteSearchComplete", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;Ljp/garbevia/mapfan/smartdk/android/route/RouteResult;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRouteSearchComplete_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchStatus_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_, __args);
		}

		/// <summary>
		/// Cached delegate for the location-error callback, whose single argument is a Java
		/// ArrayList.
		/// </summary>
		static Delegate cb_onSetLocationError_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetOnSetLocationError_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onSetLocationError_Ljava_util_ArrayList_ == null)
				cb_onSetLocationError_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSetLocationError_Ljava_util_ArrayList_);
			return cb_onSetLocationError_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// JavaList.FromJniHandle presents the Java list as an IList of Location without owning the
		/// handle, so the listener sees the caller's list contents.
		/// </summary>
		static void n_OnSetLocationError_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSetLocationError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, resolved lazily against class_ref.
		/// </summary>
		IntPtr id_onSetLocationError_Ljava_util_ArrayList_;
		/// <summary>
		/// The descriptor takes java.util.ArrayList specifically, so the managed list is converted
		/// into a Java list handle before the call.
		/// </summary>
		public unsafe void OnSetLocationError (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			if (id_onSetLocationError_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onSetLocationError_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onSetLocationError", "(Ljava/util/ArrayList;)V");
			// ToLocalJniHandle yields a local reference that this method creates and therefore
			// must delete.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSetLocationError_Ljava_util_ArrayList_, __args);
			// Deleted only after CallVoidMethod returns, because the Java method reads the list
			// during the call. Skipping this would let local references pile up when calls repeat
			// within one native frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
