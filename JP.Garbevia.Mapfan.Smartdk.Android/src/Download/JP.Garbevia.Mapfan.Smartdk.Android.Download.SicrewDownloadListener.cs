/*
 * Wraps a Java object that implements the SicrewDownloadListener interface so managed code can
 * call its four callbacks through JNI, and also supplies the static entry points through which
 * Java calls reach a managed implementation. The constructor checks the handle against the
 * interface class, then keeps the object's runtime class as a global reference, and every outgoing
 * call looks up its method ID against that class. Each outgoing method fetches its ID once per
 * instance, packs the arguments into a JValue array in Java parameter order and calls the void
 * Java method. For the incoming direction, each Get…Handler method builds and caches a delegate to
 * its n_ method, which turns the raw handles back into managed objects and forwards the call to
 * the interface. Dispose releases the global class reference before the base object is disposed.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Download
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/interface[@name='SicrewDownloadListener']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListener", DoNotGenerateAcw=true)]
	internal class ISicrewDownloadListenerInvoker : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener {
		/// <summary>
		/// The interface class is resolved once, when the type initializes, and is used only by
		/// Validate to check that a handle can be treated as this listener.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListener");
		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// released in Dispose, and method IDs are looked up against it rather than against the
		/// interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the runtime class held in class_ref, not the interface class in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISicrewDownloadListenerInvoker); }
		}

		/// <summary>
		/// Resolves a handle to its managed ISicrewDownloadListener instance; transfer states who
		/// owns the incoming JNI reference.
		/// </summary>
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected with an InvalidCastException that names its actual class, and no
		/// wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.download.SicrewDownloadListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is set and then zeros it, so a second
		/// Dispose call does not delete the same reference twice; the base class is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISicrewDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference for later calls and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the onCompleteServerDataInfoDownload callback, shared by all
		/// instances and created on first request.
		/// </summary>
		static Delegate cb_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only while the cache is empty and returns the cached one after that;
		/// JNINativeWrapper.CreateDelegate wraps the n_ method so it can be called from Java.
		/// </summary>
		static Delegate GetOnCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_Handler ()
		{
			if (cb_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_ == null)
				cb_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_);
			return cb_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_;
		}

		/// <summary>
		/// Entry point for a Java call on a managed listener. The receiver and both argument
		/// handles are mapped to managed objects with DoNotTransfer, because the JNI references
		/// passed into a native method belong to the caller. The call is then forwarded to whatever
		/// object implements the interface.
		/// </summary>
		static void n_OnCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleteServerDataInfoDownload (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not yet looked up, so each invoker does
		/// one GetMethodID on its first call.
		/// </summary>
		IntPtr id_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_;
		/// <summary>
		/// Calls the Java method whose descriptor takes a SicrewDownloader$ErrorCode and a DataInfo
		/// and returns void; the two arguments are placed in that order in a stack-allocated JValue
		/// array.
		/// </summary>
		public unsafe void OnCompleteServerDataInfoDownload (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo p1)
		{
			if (id_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_ == IntPtr.Zero)
				id_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_ = JNIEnv.GetMethodID (class_ref, "onCompleteServerDataInfoDownload", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;Ljp/garbevia/mapfan/smartdk/android/download/DataInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onCompleteServerDataInfoDownload_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Ljp_garbevia_mapfan_smartdk_android_download_DataInfo_, __args);
		}

		/// <summary>
		/// Delegate cache for the onDownloadComplete callback, filled on first request in the same
		/// way as the one above.
		/// </summary>
		static Delegate cb_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Handler ()
		{
			if (cb_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ == null)
				cb_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_);
			return cb_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_;
		}

		/// <summary>
		/// Receives a Java onDownloadComplete call with one error code handle, which is mapped
		/// without taking ownership before the managed listener is called.
		/// </summary>
		static void n_OnDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadComplete (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for onDownloadComplete, zero until the first call.
		/// </summary>
		IntPtr id_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_;
		/// <summary>
		/// Passes the single error code argument as a one-element JValue array to the void Java
		/// method.
		/// </summary>
		public unsafe void OnDownloadComplete (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode p0)
		{
			if (id_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ == IntPtr.Zero)
				id_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onDownloadComplete", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDownloadComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_, __args);
		}

		/// <summary>
		/// In this callback's name and descriptor each J stands for a Java long, so the callback
		/// carries four long values followed by a DownloadExecuteStatus object.
		/// </summary>
		static Delegate cb_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists the JNI environment and the receiver, then four longs passed as
		/// plain values, then one object handle.
		/// </summary>
		static Delegate GetOnDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_Handler ()
		{
			if (cb_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_ == null)
				cb_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long, long, long, IntPtr>) n_OnDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_);
			return cb_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_;
		}

		/// <summary>
		/// The four long arguments arrive as values and need no conversion; only the status handle
		/// is mapped to its managed object before the call is forwarded.
		/// </summary>
		static void n_OnDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2, long p3, IntPtr native_p4)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus p4 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadProgress (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_;
		/// <summary>
		/// Fills five JValue slots in descriptor order, with p0 to p3 as longs and p4 as the status
		/// object; the slot order has to follow the "(JJJJL…;)V" signature looked up here.
		/// </summary>
		public unsafe void OnDownloadProgress (long p0, long p1, long p2, long p3, global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus p4)
		{
			if (id_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_ == IntPtr.Zero)
				id_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_ = JNIEnv.GetMethodID (class_ref, "onDownloadProgress", "(JJJJLjp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_onDownloadProgress_JJJJLjp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_DownloadExecuteStatus_, __args);
		}

		/// <summary>
		/// Delegate cache for the onQueryComplete callback, filled on first request.
		/// </summary>
		static Delegate cb_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_Handler ()
		{
			if (cb_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ == null)
				cb_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_);
			return cb_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_;
		}

		/// <summary>
		/// Maps the QueryResult and ErrorCode handles, in that order, to managed objects and
		/// forwards them. Here the error code is the second argument, while in the other callbacks
		/// that take one it comes first.
		/// </summary>
		static void n_OnQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnQueryComplete (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_;
		/// <summary>
		/// Arguments are packed as QueryResult first and then ErrorCode, to match the descriptor.
		/// </summary>
		public unsafe void OnQueryComplete (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode p1)
		{
			if (id_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ == IntPtr.Zero)
				id_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_ = JNIEnv.GetMethodID (class_ref, "onQueryComplete", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onQueryComplete_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_QueryResult_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloader_ErrorCode_, __args);
		}

	}
}
