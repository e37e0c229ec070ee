/*
 * Lets managed code call four void methods of a Java class through JNI (download, load, set
 * listener, remove listener), and lets Java call back into managed overrides of them. Each method
 * looks up its JNI method ID on first call and keeps it in a static field. A call goes out as a
 * virtual Java call when the object is exactly this type, and as a non-virtual call otherwise. For
 * each method, a lazily built delegate ties the registered Java method to a static n_ callback.
 * That callback finds the managed wrapper and invokes the virtual method.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Utility {
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OrbisManager']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/utility/OrbisManager", DoNotGenerateAcw=true)]
	public class OrbisManager : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref is first read; FindClass then fills it through the ref
		/// argument.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the cache by ref lets FindClass reuse the stored handle rather than
				// search for the class on every access.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/utility/OrbisManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the binding's own Java class and managed type; the
		/// methods below compare against them to tell this class from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OrbisManager); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference.
		/// </summary>
		protected OrbisManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the no-argument Java constructor, resolved on first use and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OrbisManager']/constructor[@name='OrbisManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OrbisManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own type,
			// so its Java peer class is used rather than this one.
			if (GetType () != typeof (OrbisManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact OrbisManager type reaches here, so the constructor ID is resolved
			// against class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The wrapper takes ownership of the local reference from StartCreateInstance;
			// FinishCreateInstance then runs the constructor on that handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Built once, then returned on every later request.
		/// </summary>
		static Delegate cb_downloadOrbisFile;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on DownloadOrbisFile; supplies the delegate that Java's
		/// downloadOrbisFile is bound to.
		/// </summary>
		static Delegate GetDownloadOrbisFileHandler ()
		{
			if (cb_downloadOrbisFile == null)
				cb_downloadOrbisFile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DownloadOrbisFile);
			return cb_downloadOrbisFile;
		}

		/// <summary>
		/// Runs when Java calls downloadOrbisFile: fetches the wrapper for native__this without
		/// taking over the reference, then calls the virtual method so any managed override runs.
		/// </summary>
		static void n_DownloadOrbisFile (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DownloadOrbisFile ();
		}
		#pragma warning restore 0169

		static IntPtr id_downloadOrbisFile;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OrbisManager']/method[@name='downloadOrbisFile' and count(parameter)=0]"
		[Register ("downloadOrbisFile", "()V", "GetDownloadOrbisFileHandler")]
		public virtual unsafe void DownloadOrbisFile ()
		{
			// Resolved against class_ref once; later calls reuse the stored ID.
			if (id_downloadOrbisFile == IntPtr.Zero)
				id_downloadOrbisFile = JNIEnv.GetMethodID (class_ref, "downloadOrbisFile", "()V");
			// A subclass takes the non-virtual branch because a virtual call would re-enter its
			// override through n_DownloadOrbisFile and loop. That branch looks up the ID on
			// ThresholdClass on every call, without caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_downloadOrbisFile);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadOrbisFile", "()V"));
		}

		/// <summary>
		/// Same lazy pattern as cb_downloadOrbisFile, for loadOrbis.
		/// </summary>
		static Delegate cb_loadOrbis;
		#pragma warning disable 0169
		static Delegate GetLoadOrbisHandler ()
		{
			if (cb_loadOrbis == null)
				cb_loadOrbis = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadOrbis);
			return cb_loadOrbis;
		}

		/// <summary>
		/// Java-to-managed bridge for loadOrbis, shaped like n_DownloadOrbisFile.
		/// </summary>
		static void n_LoadOrbis (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadOrbis ();
		}
		#pragma warning restore 0169

		static IntPtr id_loadOrbis;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OrbisManager']/method[@name='loadOrbis' and count(parameter)=0]"
		[Register ("loadOrbis", "()V", "GetLoadOrbisHandler")]
		public virtual unsafe void LoadOrbis ()
		{
			if (id_loadOrbis == IntPtr.Zero)
				id_loadOrbis = JNIEnv.GetMethodID (class_ref, "loadOrbis", "()V");
			// Same dispatch rule as DownloadOrbisFile: a virtual call for the exact type, a
			// non-virtual call for a subclass, which prevents recursion through n_LoadOrbis.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadOrbis);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadOrbis", "()V"));
		}

		/// <summary>
		/// Same lazy pattern, for removeOrbisListener.
		/// </summary>
		static Delegate cb_removeOrbisListener;
		#pragma warning disable 0169
		static Delegate GetRemoveOrbisListenerHandler ()
		{
			if (cb_removeOrbisListener == null)
				cb_removeOrbisListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveOrbisListener);
			return cb_removeOrbisListener;
		}

		/// <summary>
		/// Java-to-managed bridge for removeOrbisListener.
		/// </summary>
		static void n_RemoveOrbisListener (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOrbisListener ();
		}
		#pragma warning restore 0169

		static IntPtr id_removeOrbisListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OrbisManager']/method[@name='removeOrbisListener' and count(parameter)=0]"
		[Register ("removeOrbisListener", "()V", "GetRemoveOrbisListenerHandler")]
		public virtual unsafe void RemoveOrbisListener ()
		{
			if (id_removeOrbisListener == IntPtr.Zero)
				id_removeOrbisListener = JNIEnv.GetMethodID (class_ref, "removeOrbisListener", "()V");
			// Exact type gets a virtual call; a subclass gets a non-virtual call so its override
			// is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeOrbisListener);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeOrbisListener", "()V"));
		}

		static Delegate cb_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_;
		#pragma warning disable 0169
		static Delegate GetSetOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_Handler ()
		{
			if (cb_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_ == null)
				cb_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_);
			return cb_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_;
		}

		/// <summary>
		/// Both the receiver and the listener are looked up as managed wrappers without taking over
		/// either JNI reference.
		/// </summary>
		static void n_SetOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Utility.OrbisManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListener p0 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOrbisListener (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OrbisManager']/method[@name='setOrbisListener' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.utility.OnOrbisListener']]"
		[Register ("setOrbisListener", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener;)V", "GetSetOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_Handler")]
		public virtual unsafe void SetOrbisListener (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListener p0)
		{
			// Uses the full JNI signature because Java method IDs depend on both the name and the
			// parameter types.
			if (id_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_ == IntPtr.Zero)
				id_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_ = JNIEnv.GetMethodID (class_ref, "setOrbisListener", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener;)V");
			// One JValue carries the listener reference; it is stack-allocated, so it lasts only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other methods, with __args passed on both paths.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOrbisListener_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrbisListener", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener;)V"), __args);
		}

	}
}
