/*
 * Wraps a Java object that implements the map resource listener interface so managed code can use
 * it as IOnMapResourceListener, and carries calls across JNI in both directions. Managed calls to
 * either callback resolve the Java method ID on first use, against the wrapped object's own class,
 * and then invoke it on the wrapped handle. Calls coming from Java enter through the static n_
 * methods, which look up the managed listener for the incoming handle and forward the converted
 * argument. The constructor must run first: it checks the handle and takes the global class
 * reference that every later method lookup and Dispose depend on.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/interface[@name='OnMapResourceListener']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener", DoNotGenerateAcw=true)]
	internal class IOnMapResourceListenerInvoker : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener {

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped instance; set in the
		/// constructor, deleted and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Entry point when Java calls onCompleteCheckResourceVersion: jnienv is the calling
		/// thread's JNI environment, native__this the Java listener, native_p0 the result enum
		/// object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is required as part of the interface type registration requirements. The actual value of 'n__this' doesn't matter, since the method is a static method.")]
		static void n_OnCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because both handles belong to the Java caller's frame, so the
			// wrappers must not delete them.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult? p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The ! only silences nullable analysis and adds no check, so a null Java argument
			// reaches the listener as null.
			__this.OnCompleteCheckResourceVersion (p0!);
		}

		/// <summary>
		/// Static, so the delegate around the n_ method is shared by every instance and built at
		/// most once.
		/// </summary>
		static Delegate? cb_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first request by wrapping the static n_
		/// method with JNINativeWrapper.CreateDelegate.
		/// </summary>
		static Delegate GetOnCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_Handler ()
		{
			if (cb_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_ == null)
				cb_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_);
			return cb_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_;
		public unsafe void OnCompleteCheckResourceVersion (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult p0)
		{
			// Looked up against class_ref with the JNI signature for one
			// CheckResourceVersionResult argument and a void return.
			if (id_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_ == IntPtr.Zero)
				id_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_ = JNIEnv.GetMethodID (class_ref, "onCompleteCheckResourceVersion", "(Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;)V");
			// One JValue slot for the one parameter in that signature, allocated on the stack for
			// the length of the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes the Java method on Handle, the wrapped listener, passing the argument array.
			JNIEnv.CallVoidMethod (Handle, id_onCompleteCheckResourceVersion_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_CheckResourceVersionResult_, __args);
		}

		/// <summary>
		/// Same bridging as the check callback, for onCompleteMapResourceDownload with a
		/// MapResourceDownloadResult argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is required as part of the interface type registration requirements. The actual value of 'n__this' doesn't matter, since the method is a static method.")]
		static void n_OnCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult? p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCompleteMapResourceDownload (p0!);
		}

		/// <summary>
		/// Shared delegate for the download callback, created on first request by the handler
		/// getter below.
		/// </summary>
		static Delegate? cb_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_;
#pragma warning disable 0169
		static Delegate GetOnCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_Handler ()
		{
			if (cb_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_ == null)
				cb_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_);
			return cb_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache for onCompleteMapResourceDownload, zero until the first
		/// call.
		/// </summary>
		IntPtr id_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_;
		public unsafe void OnCompleteMapResourceDownload (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult p0)
		{
			// The signature names the nested Java type with $, as in
			// OnMapResourceListener$MapResourceDownloadResult.
			if (id_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_ == IntPtr.Zero)
				id_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_ = JNIEnv.GetMethodID (class_ref, "onCompleteMapResourceDownload", "(Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onCompleteMapResourceDownload_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_MapResourceDownloadResult_, __args);
		}

		/// <summary>
		/// Global reference to the interface class, found once when the type is initialized; in
		/// this class Validate alone reads it, to type-check handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener");

		/// <summary>
		/// Hands the base class the Java class this wrapper represents, here the wrapped object's
		/// own class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnMapResourceListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed IOnMapResourceListener for a handle; transfer tells the wrapper
		/// whether it takes over the JNI reference.
		/// </summary>
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so the type check happens before the base class
		/// takes ownership of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// When the object does not implement OnMapResourceListener, the message names both its
			// actual Java class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.map.OnMapResourceListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the zeroing that follows make a repeated Dispose skip the delete
			// instead of freeing the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Releasing the class reference comes first; the base class then releases the wrapped
			// object's handle.
			base.Dispose (disposing);
		}

		public IOnMapResourceListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one for later method lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once since the global one now keeps the class
			// reachable.
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
