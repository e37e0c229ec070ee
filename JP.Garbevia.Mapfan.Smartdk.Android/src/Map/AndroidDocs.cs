/*
 * Bridges a Java gesture-listener interface and a Java map-listener type into managed code over
 * JNI. IOnGestureListenerInvoker wraps a Java object handle: each managed interface method looks
 * up a Java method ID on the object's runtime class once, caches it, and calls the Java method
 * with the wrapped arguments. In the other direction, each static n_ method is the native-side
 * entry for a Java call: it finds the managed objects for the raw handles and forwards to the
 * matching interface method, and a lazily created, cached delegate wraps it for the runtime.
 * OnMapListener exposes the Java error-code constants, and OnMapListenerConsts is a
 * marked-obsolete alias of it.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {

	/// <summary>
	/// The Register attribute binds this invoker to the Java interface name, and
	/// DoNotGenerateAcw=true stops a Java callable wrapper being generated for it, because the Java
	/// side already defines the type.
	/// </summary>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnGestureListener", DoNotGenerateAcw=true)]
	internal class IOnGestureListenerInvoker : global::Java.Lang.Object, IOnGestureListener {

		/// <summary>
		/// Resolved once per type when the class is initialised, and used only by Validate to test
		/// that an incoming handle implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnGestureListener");

		/// <summary>
		/// A global reference to the runtime Java class of the wrapped object, not the interface,
		/// so method IDs resolve against the concrete class; it is set in the constructor and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's own class to the Java.Lang.Object base, together with this
		/// invoker type in ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnGestureListenerInvoker); }
		}

		/// <summary>
		/// Constructs an instance of JP.Garbevia.Mapfan.Smartdk.Android.Map.OnGestureListener from the specified handle and ownership.
		/// </summary>
		/// <remarks>
		/// This method allows the underlying Java instance to be modeled as a managed
		/// type in .NET. This is typically not a method developers would use directly.
		/// </remarks>
		/// <param name="handle">The JNI handle for the native instance.</param>
		/// <param name="transfer">The ownership of the object reference.</param>
		public static new IOnGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Delegates to the base lookup, which hands back a managed wrapper for the handle and
			// follows transfer on whether this side takes over the reference.
			return global::Java.Lang.Object.GetObject<IOnGestureListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so a handle of the wrong Java type
		/// throws InvalidCastException, naming its actual Java class, before any wrapper state is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.map.OnGestureListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose skip the delete, so
			// the global reference is freed at most once before the base class releases Handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor sets Handle; only then can the body ask JNI
		/// for the object's class.
		/// </summary>
		public IOnGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local reference from GetObjectClass is only valid in the current native frame,
			// so it is promoted to a global reference for class_ref to outlive this call.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is deleted right away so it does not take up a slot in the
			// thread's limited local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared across all instances; it holds the delegate wrapping n_OnDoubleTap_… once it has
		/// been created.
		/// </summary>
		static Delegate cb_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// Creates the delegate on the first call and returns the same cached instance afterwards;
		/// JNINativeWrapper.CreateDelegate wraps the static method so the runtime can invoke it.
		/// </summary>
		static Delegate GetOnDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java-to-managed path for onDoubleTap: both the receiver and the Location argument are
		/// looked up with DoNotTransfer, so the JNI references stay owned by the caller, and the
		/// call goes to the managed implementation's OnDoubleTap.
		/// </summary>
		static void n_OnDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnGestureListener __this = global::Java.Lang.Object.GetObject<IOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDoubleTap (p0);
		}

		/// <summary>
		/// Per-instance cache, because the ID is resolved against this instance's class_ref;
		/// IntPtr.Zero means not yet looked up.
		/// </summary>
		IntPtr id_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		public unsafe void OnDoubleTap (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			// One JValue slot on the stack holds the single argument; new JValue(p0) passes the
			// Java handle of p0 to CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDoubleTap_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		/// <summary>
		/// Same cached-delegate pattern as for onDoubleTap, here wrapping n_OnDragEnd_….
		/// </summary>
		static Delegate cb_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		static Delegate GetOnDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Forwards a Java onDragEnd call, with its Location, to the managed OnDragEnd, borrowing
		/// both references with DoNotTransfer.
		/// </summary>
		static void n_OnDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnGestureListener __this = global::Java.Lang.Object.GetObject<IOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDragEnd (p0);
		}

		IntPtr id_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// Managed-to-Java call of onDragEnd, with the method ID cached per instance on first use,
		/// as in OnDoubleTap.
		/// </summary>
		public unsafe void OnDragEnd (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onDragEnd", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDragEnd_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		/// <summary>
		/// Cached delegate for the native onDragMove entry point, created on first request.
		/// </summary>
		static Delegate cb_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		static Delegate GetOnDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Forwards a Java onDragMove call to the managed OnDragMove, leaving reference ownership
		/// with the caller.
		/// </summary>
		static void n_OnDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnGestureListener __this = global::Java.Lang.Object.GetObject<IOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDragMove (p0);
		}

		IntPtr id_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// Calls onDragMove on the wrapped Java object, passing p0's handle in a single
		/// stack-allocated JValue.
		/// </summary>
		public unsafe void OnDragMove (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onDragMove", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDragMove_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		/// <summary>
		/// Cached delegate for the native onDragStart entry point, created on first request.
		/// </summary>
		static Delegate cb_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		static Delegate GetOnDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Forwards a Java onDragStart call to the managed OnDragStart, with receiver and argument
		/// borrowed via DoNotTransfer.
		/// </summary>
		static void n_OnDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnGestureListener __this = global::Java.Lang.Object.GetObject<IOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDragStart (p0);
		}

		IntPtr id_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// Calls onDragStart on the wrapped Java object through the lazily resolved, per-instance
		/// method ID.
		/// </summary>
		public unsafe void OnDragStart (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onDragStart", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDragStart_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		/// <summary>
		/// Cached delegate for the native onLongPress entry point, created on first request.
		/// </summary>
		static Delegate cb_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		static Delegate GetOnLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Forwards a Java onLongPress call and its Location to the managed OnLongPress.
		/// </summary>
		static void n_OnLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnGestureListener __this = global::Java.Lang.Object.GetObject<IOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLongPress (p0);
		}

		IntPtr id_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// Calls onLongPress on the wrapped Java object with p0 as its only argument.
		/// </summary>
		public unsafe void OnLongPress (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onLongPress_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

		/// <summary>
		/// The delegate type here is Action&lt;IntPtr, IntPtr&gt;, because onRotateStart takes no
		/// arguments and the native entry receives only the JNI environment and the receiver.
		/// </summary>
		static Delegate cb_onRotateStart;
		static Delegate GetOnRotateStartHandler ()
		{
			if (cb_onRotateStart == null)
				cb_onRotateStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRotateStart);
			return cb_onRotateStart;
		}

		/// <summary>
		/// Looks up the managed receiver without taking ownership and calls its OnRotateStart
		/// directly; there is no argument to convert.
		/// </summary>
		static void n_OnRotateStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnRotateStart ();
		}

		IntPtr id_onRotateStart;
		/// <summary>
		/// Needs no unsafe block or JValue buffer: the signature ()V has no parameters, so the
		/// CallVoidMethod overload without arguments is used.
		/// </summary>
		public void OnRotateStart ()
		{
			if (id_onRotateStart == IntPtr.Zero)
				id_onRotateStart = JNIEnv.GetMethodID (class_ref, "onRotateStart", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRotateStart);
		}

		/// <summary>
		/// Cached delegate for the native onSingleTapConfirmed entry point, created on first
		/// request.
		/// </summary>
		static Delegate cb_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		static Delegate GetOnSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Forwards a Java onSingleTapConfirmed call and its Location to the managed
		/// OnSingleTapConfirmed, borrowing both references.
		/// </summary>
		static void n_OnSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IOnGestureListener __this = global::Java.Lang.Object.GetObject<IOnGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSingleTapConfirmed (p0);
		}

		IntPtr id_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// Calls onSingleTapConfirmed on the wrapped Java object, resolving and caching the method
		/// ID on the first call as the other gesture methods do.
		/// </summary>
		public unsafe void OnSingleTapConfirmed (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "onSingleTapConfirmed", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSingleTapConfirmed_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
		}

	}

	/// <summary>OnMapListenerインターフェースの各コールバックメソッドのイベントを通知するインターフェース</summary>
	/// <remarks>OnMapListenerインターフェースの各コールバックメソッドのイベントを通知するインターフェース</remarks>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnMapListener", DoNotGenerateAcw=true)]
	public abstract class OnMapListener : global::Java.Lang.Object {
		/// <summary>認証失敗</summary>
		/// <remarks>認証失敗</remarks>
		[global::Android.Runtime.Register ("ERROR_AUTHENTICATION")]
		public const int ErrorAuthentication = (int) -300;

		/// <summary>通信に失敗</summary>
		/// <remarks>通信に失敗</remarks>
		[global::Android.Runtime.Register ("ERROR_CONNECTION")]
		public const int ErrorConnection = (int) -400;

		/// <summary>接続に失敗</summary>
		/// <remarks>接続に失敗</remarks>
		[global::Android.Runtime.Register ("ERROR_DB_CONNECTION")]
		public const int ErrorDbConnection = (int) -200;

		/// <summary>ファイルが見つかりません</summary>
		/// <remarks>ファイルが見つかりません</remarks>
		[global::Android.Runtime.Register ("ERROR_DESIGN_RESOURCE")]
		public const int ErrorDesignResource = (int) -700;

		/// <summary>初期化に失敗</summary>
		/// <remarks>初期化に失敗</remarks>
		[global::Android.Runtime.Register ("ERROR_INIT_ENGINE")]
		public const int ErrorInitEngine = (int) -100;

		/// <summary>認証失敗 認証データ取得失敗等</summary>
		/// <remarks>認証失敗 認証データ取得失敗等</remarks>
		[global::Android.Runtime.Register ("ERROR_SDK_AUTHENTICATION")]
		public const int ErrorSdkAuthentication = (int) -10;

		/// <summary>ファイルが見つかりません</summary>
		/// <remarks>ファイルが見つかりません</remarks>
		[global::Android.Runtime.Register ("ERROR_SDK_RESOURCE")]
		public const int ErrorSdkResource = (int) -600;

		/// <summary>サーバ側処理失敗</summary>
		/// <remarks>サーバ側処理失敗</remarks>
		[global::Android.Runtime.Register ("ERROR_SERVER")]
		public const int ErrorServer = (int) -500;

		/// <summary>
		/// The internal constructor means only this assembly can derive from the abstract class, so
		/// outside code reaches it only for the negative error codes above, which run from -10 to
		/// -700.
		/// </summary>
		internal OnMapListener ()
		{
		}
	}

	/// <summary>OnMapListenerインターフェースの各コールバックメソッドのイベントを通知するインターフェース</summary>
	/// <remarks>OnMapListenerインターフェースの各コールバックメソッドのイベントを通知するインターフェース</remarks>
	[global::System.Obsolete ("Use the 'OnMapListener' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnMapListener", DoNotGenerateAcw=true)]
	public abstract class OnMapListenerConsts : OnMapListener {

		/// <summary>
		/// The private constructor, together with abstract, means no code outside this type can
		/// create or subclass it, so it serves only as a second name for the inherited constants.
		/// </summary>
		private OnMapListenerConsts () : base ()
		{
		}

	}
}
