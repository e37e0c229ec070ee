/*
 * Lets .NET code create and drive the Java class jp/garbevia/mapfan/smartdk/android/map/MapManager
 * through JNI, calling its three void methods and handing it an IOnMapResourceListener. Each C#
 * method looks up its JNI method ID once, caches it in a static field, then calls into Java
 * virtually or nonvirtually depending on the runtime type. The Get...Handler and n_... pairs work
 * the other way: when Java invokes one of these methods on an object backed by a .NET subclass,
 * the handler named in the Register attribute supplies a delegate whose n_ method finds the
 * managed wrapper and calls the virtual C# method.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='MapManager']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/MapManager", DoNotGenerateAcw=true)]
	public class MapManager : global::Java.Lang.Object {
		/// <summary>
		/// Starts as IntPtr.Zero; FindClass fills it through the ref argument on first use, and
		/// later lookups reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/MapManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type this binding stands
		/// for, and every method compares GetType() with ThresholdType to choose how to dispatch.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MapManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the JNI reference.
		/// </summary>
		protected MapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='MapManager']/constructor[@name='MapManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MapManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java instance is attached, so creating another would
			// leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass gets a Java instance of its own Java type, found from GetType(),
				// so calls that Java makes on it can reach the C# overrides.
				if (GetType () != typeof (MapManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only an exact MapManager reaches here, and it uses the cached no-argument
				// constructor ID of the base Java class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation is split: StartCreateInstance allocates the object and SetHandle takes
				// over the local reference, so the wrapper holds the handle before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Created once and kept in this static field, so later lookups of the handler return the
		/// same delegate.
		/// </summary>
		static Delegate cb_checkResourceVersion;
#pragma warning disable 0169
		static Delegate GetCheckResourceVersionHandler ()
		{
			if (cb_checkResourceVersion == null)
				cb_checkResourceVersion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckResourceVersion);
			return cb_checkResourceVersion;
		}

		/// <summary>
		/// Entered from Java. The reference stays owned by the Java caller, hence DoNotTransfer,
		/// and the call goes to the virtual C# method so a subclass override runs.
		/// </summary>
		static void n_CheckResourceVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapManager __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckResourceVersion ();
		}
#pragma warning restore 0169

		static IntPtr id_checkResourceVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='MapManager']/method[@name='checkResourceVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkResourceVersion", "()V", "GetCheckResourceVersionHandler")]
		public virtual unsafe void CheckResourceVersion ()
		{
			if (id_checkResourceVersion == IntPtr.Zero)
				id_checkResourceVersion = JNIEnv.GetMethodID (class_ref, "checkResourceVersion", "()V");
			// Example: subclass Foo overrides CheckResourceVersion and calls base. GetType() is
			// Foo, not MapManager, so the nonvirtual call runs the Java base body. A virtual call
			// would reach Foo's Java override, which leads back into Foo's C# override and loops.
			// That branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_checkResourceVersion);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkResourceVersion", "()V"));
		}

		static Delegate cb_downloadResource;
#pragma warning disable 0169
		static Delegate GetDownloadResourceHandler ()
		{
			if (cb_downloadResource == null)
				cb_downloadResource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DownloadResource);
			return cb_downloadResource;
		}

		static void n_DownloadResource (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapManager __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DownloadResource ();
		}
#pragma warning restore 0169

		static IntPtr id_downloadResource;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='MapManager']/method[@name='downloadResource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("downloadResource", "()V", "GetDownloadResourceHandler")]
		public virtual unsafe void DownloadResource ()
		{
			if (id_downloadResource == IntPtr.Zero)
				id_downloadResource = JNIEnv.GetMethodID (class_ref, "downloadResource", "()V");
			// Same dispatch rule as CheckResourceVersion: exact type calls virtually, subclasses
			// call the Java base body nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_downloadResource);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadResource", "()V"));
		}

		static Delegate cb_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_;
#pragma warning disable 0169
		static Delegate GetSetMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_Handler ()
		{
			if (cb_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_ == null)
				cb_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_);
			return cb_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_;
		}

		static void n_SetMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapManager __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.MapManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as a Java reference and is turned into a managed
			// IOnMapResourceListener before the C# method sees it.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapResourceListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Its JNI signature carries the listener's Java type, so the lookup here and in the
		/// subclass branch must use that same string.
		/// </summary>
		static IntPtr id_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='MapManager']/method[@name='setMapResourceListener' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.OnMapResourceListener']]"
		[global::Android.Runtime.Register ("setMapResourceListener", "(Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener;)V", "GetSetMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_Handler")]
		public virtual unsafe void SetMapResourceListener (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnMapResourceListener p0)
		{
			if (id_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_ == IntPtr.Zero)
				id_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_ = JNIEnv.GetMethodID (class_ref, "setMapResourceListener", "(Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener;)V");
			// One stack slot holds the single argument; JValue(p0) carries the listener's Java
			// reference into the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMapResourceListener_Ljp_garbevia_mapfan_smartdk_android_map_OnMapResourceListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapResourceListener", "(Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener;)V"), __args);
		}
	}
}
