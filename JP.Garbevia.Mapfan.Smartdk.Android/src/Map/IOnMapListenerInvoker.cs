/*
 * Wraps a Java object that implements the map listener interface so managed code can call it
 * through IOnMapListener, and provides the static entry points through which Java calls reach a
 * managed implementation. Managed-to-Java calls go through the public On... methods. Each one
 * looks up its Java method ID once on the object's runtime class, puts any argument into a
 * stack-allocated JValue, and calls the Java method. Java-to-managed calls go through the static
 * n_ handlers, which find the managed IOnMapListener behind the Java reference and forward the
 * event with its argument. The constructor must finish first: it checks the handle and creates the
 * class reference that every method-ID lookup uses, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	/// <summary>
	/// <para>地図操作に関するイベントリスナー <para> MapFragment.setOnMapListener<summary>
	/// </summary>
	/// <java-name>jp/garbevia/mapfan/smartdk/android/map/OnMapListener</java-name>
	[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/map/OnMapListener", DoNotGenerateAcw=true)]
	internal class IOnMapListenerInvoker : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener {
		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object. It is set in the
		/// constructor and released in Dispose, and every method ID below is looked up on it. It is
		/// IntPtr.Zero only before construction completes or after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's actual runtime class rather than the interface class,
		/// because this wrapper may stand in front of any class that implements the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this names the invoker itself as the managed type this
		/// wrapper represents.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMapListenerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IOnMapListener. The transfer
		/// flag decides whether the wrapper takes over the given JNI reference.
		/// </summary>
		public static new global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (handle, transfer);
		}

		/// <summary>
		/// Class handle for the listener interface, found by name when the type is first
		/// initialized. Validate checks handles against it instead of class_ref, because class_ref
		/// does not exist until after validation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnMapListener");

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle to an object that does not
		/// implement the interface is rejected before the base class takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch, the exception names the object's actual Java class next to the
			// expected interface name, so the caller can see what was passed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.map.OnMapListener"));
			return handle;
		}

		/// <summary>
		/// Frees the per-instance class reference first, then lets the base class release the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The field is cleared right after the delete, so this zero check makes a second
			// Dispose call a no-op for the class reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle. If it throws, no class
		/// reference is ever created.
		/// </summary>
		public IOnMapListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is read after the base constructor has run, so this asks for the class of the
			// validated object. JNI returns it as a local reference that is valid only in the
			// current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class usable for method-ID lookups in later calls from
			// any frame.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists. Dropping it stops the
			// JNI local reference table from filling up when many wrappers are created in one
			// frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onActivateView path. Every listener method below
		/// repeats this pattern with its own static field, getter, n_ handler and public method.
		/// </summary>
		static Delegate cb_onActivateView;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first request and keeps it in a static field. That keeps
		/// the delegate reachable for the life of the process, so it is not collected while native
		/// code may still call it.
		/// </summary>
		static Delegate GetOnActivateViewHandler ()
		{
			if (cb_onActivateView == null)
				cb_onActivateView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnActivateView);
			return cb_onActivateView;
		}

		/// <summary>
		/// Entry point for a call coming from Java. jnienv is the calling thread's JNI environment,
		/// and native__this is the Java object the event fired on.
		/// </summary>
		static void n_OnActivateView (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference belongs to the Java caller: the lookup
			// returns the managed listener bound to that Java object and must not delete the
			// reference.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivateView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache kept per instance, not as a static, because it is looked up on this
		/// instance's class_ref, which can be a different implementing class for each wrapper.
		/// IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onActivateView;
		public void OnActivateView ()
		{
			// Only the first call pays for the lookup by name and signature. "()V" means no
			// parameters and a void return.
			if (id_onActivateView == IntPtr.Zero)
				id_onActivateView = JNIEnv.GetMethodID (class_ref, "onActivateView", "()V");
			// Invokes onActivateView on the wrapped Java object. JNI dispatches the call virtually
			// on the object's runtime class.
			JNIEnv.CallVoidMethod  (Handle, id_onActivateView);
		}

		static Delegate cb_onChangedCameraAngle_I;
#pragma warning disable 0169
		static Delegate GetOnChangedCameraAngle_IHandler ()
		{
			if (cb_onChangedCameraAngle_I == null)
				cb_onChangedCameraAngle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnChangedCameraAngle_I);
			return cb_onChangedCameraAngle_I;
		}

		static void n_OnChangedCameraAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChangedCameraAngle (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChangedCameraAngle_I;
		public unsafe void OnChangedCameraAngle (int p0)
		{
			if (id_onChangedCameraAngle_I == IntPtr.Zero)
				id_onChangedCameraAngle_I = JNIEnv.GetMethodID (class_ref, "onChangedCameraAngle", "(I)V");
			// A one-slot argument array on the stack. It needs no freeing and lasts until this
			// method returns, which is long enough because the Java call completes before then.
			JValue* __args = stackalloc JValue [1];
			// The int goes into the slot unchanged as a jint.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onChangedCameraAngle_I, __args);
		}

		static Delegate cb_onChangedMapAngle_I;
#pragma warning disable 0169
		static Delegate GetOnChangedMapAngle_IHandler ()
		{
			if (cb_onChangedMapAngle_I == null)
				cb_onChangedMapAngle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnChangedMapAngle_I);
			return cb_onChangedMapAngle_I;
		}

		static void n_OnChangedMapAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChangedMapAngle (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChangedMapAngle_I;
		public unsafe void OnChangedMapAngle (int p0)
		{
			if (id_onChangedMapAngle_I == IntPtr.Zero)
				id_onChangedMapAngle_I = JNIEnv.GetMethodID (class_ref, "onChangedMapAngle", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onChangedMapAngle_I, __args);
		}

		static Delegate cb_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		static Delegate GetOnChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		static void n_OnChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Location argument is wrapped the same way as the listener, without taking over
			// the caller's reference. A null Java reference yields a null Location.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChangedMapCenter (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		public unsafe void OnChangedMapCenter (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onChangedMapCenter", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onChangedMapCenter_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		static Delegate cb_onChangedMapScaleLevel_D;
#pragma warning disable 0169
		static Delegate GetOnChangedMapScaleLevel_DHandler ()
		{
			if (cb_onChangedMapScaleLevel_D == null)
				cb_onChangedMapScaleLevel_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_OnChangedMapScaleLevel_D);
			return cb_onChangedMapScaleLevel_D;
		}

		static void n_OnChangedMapScaleLevel_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChangedMapScaleLevel (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChangedMapScaleLevel_D;
		public unsafe void OnChangedMapScaleLevel (double p0)
		{
			if (id_onChangedMapScaleLevel_D == IntPtr.Zero)
				id_onChangedMapScaleLevel_D = JNIEnv.GetMethodID (class_ref, "onChangedMapScaleLevel", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onChangedMapScaleLevel_D, __args);
		}

		static Delegate cb_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_;
#pragma warning disable 0169
		static Delegate GetOnChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_Handler ()
		{
			if (cb_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ == null)
				cb_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_);
			return cb_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_;
		}

		static void n_OnChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// MapStyle is a nested Java type. Its managed wrapper is fetched as
			// MapFragment.MapStyle without owning the reference.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChangedMapStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_;
		public unsafe void OnChangedMapStyle (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapFragment.MapStyle p0)
		{
			if (id_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ == IntPtr.Zero)
				id_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ = JNIEnv.GetMethodID (class_ref, "onChangedMapStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onChangedMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_, __args);
		}

		static Delegate cb_onChangedOnlineMap_Z;
#pragma warning disable 0169
		static Delegate GetOnChangedOnlineMap_ZHandler ()
		{
			if (cb_onChangedOnlineMap_Z == null)
				cb_onChangedOnlineMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnChangedOnlineMap_Z);
			return cb_onChangedOnlineMap_Z;
		}

		/// <summary>
		/// The delegate type declares the third parameter as bool, so the Java boolean reaches this
		/// handler as a C# bool.
		/// </summary>
		static void n_OnChangedOnlineMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChangedOnlineMap (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChangedOnlineMap_Z;
		public unsafe void OnChangedOnlineMap (bool p0)
		{
			if (id_onChangedOnlineMap_Z == IntPtr.Zero)
				id_onChangedOnlineMap_Z = JNIEnv.GetMethodID (class_ref, "onChangedOnlineMap", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onChangedOnlineMap_Z, __args);
		}

		static Delegate cb_onEndDrawMap;
#pragma warning disable 0169
		static Delegate GetOnEndDrawMapHandler ()
		{
			if (cb_onEndDrawMap == null)
				cb_onEndDrawMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEndDrawMap);
			return cb_onEndDrawMap;
		}

		static void n_OnEndDrawMap (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnEndDrawMap ();
		}
#pragma warning restore 0169

		IntPtr id_onEndDrawMap;
		public void OnEndDrawMap ()
		{
			if (id_onEndDrawMap == IntPtr.Zero)
				id_onEndDrawMap = JNIEnv.GetMethodID (class_ref, "onEndDrawMap", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onEndDrawMap);
		}

		static Delegate cb_onError_I;
#pragma warning disable 0169
		static Delegate GetOnError_IHandler ()
		{
			if (cb_onError_I == null)
				cb_onError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnError_I);
			return cb_onError_I;
		}

		/// <summary>
		/// The int code is forwarded as-is; this layer gives no meaning to its value.
		/// </summary>
		static void n_OnError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_I;
		public unsafe void OnError (int p0)
		{
			if (id_onError_I == IntPtr.Zero)
				id_onError_I = JNIEnv.GetMethodID (class_ref, "onError", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onError_I, __args);
		}

		static Delegate cb_onStartDrawMap;
#pragma warning disable 0169
		static Delegate GetOnStartDrawMapHandler ()
		{
			if (cb_onStartDrawMap == null)
				cb_onStartDrawMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStartDrawMap);
			return cb_onStartDrawMap;
		}

		static void n_OnStartDrawMap (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartDrawMap ();
		}
#pragma warning restore 0169

		IntPtr id_onStartDrawMap;
		public void OnStartDrawMap ()
		{
			// onStartDrawMap and onEndDrawMap follow the same no-argument path as onActivateView,
			// each with its own cached ID.
			if (id_onStartDrawMap == IntPtr.Zero)
				id_onStartDrawMap = JNIEnv.GetMethodID (class_ref, "onStartDrawMap", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onStartDrawMap);
		}

		static Delegate cb_onTapCompass;
#pragma warning disable 0169
		static Delegate GetOnTapCompassHandler ()
		{
			if (cb_onTapCompass == null)
				cb_onTapCompass = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTapCompass);
			return cb_onTapCompass;
		}

		static void n_OnTapCompass (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTapCompass ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Every Java method has its own cached ID field like this one. Adding a listener method
		/// therefore needs a new ID field, delegate field, getter, n_ handler and public method
		/// together.
		/// </summary>
		IntPtr id_onTapCompass;
		public void OnTapCompass ()
		{
			if (id_onTapCompass == IntPtr.Zero)
				id_onTapCompass = JNIEnv.GetMethodID (class_ref, "onTapCompass", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onTapCompass);
		}

	}
}
