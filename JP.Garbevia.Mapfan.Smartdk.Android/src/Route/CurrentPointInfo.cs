/*
 * Wraps a Java object that exposes a distance, an index and a time as read-only properties. It
 * uses the same pattern as the other route wrappers: a class reference resolved once, and JNI
 * method IDs cached on first read. Calls are virtual for this exact type and nonvirtual for
 * managed subclasses. Static n_ callbacks with lazily built delegates let a Java subclass peer
 * reach managed overrides.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='CurrentPointInfo']"
	[global::Android.Runtime.Register("jp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo", DoNotGenerateAcw=true)]
	public class CurrentPointInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache for the Java class, filled by the first FindClass call through class_ref and then
		/// reused by every ID lookup below.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each getter compares this against the runtime type to choose between virtual and
		/// nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CurrentPointInfo); }
		}

		protected CurrentPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='CurrentPointInfo']/constructor[@name='CurrentPointInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public CurrentPointInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java instance exists, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get a Java instance made for their own type; only the exact
				// type uses the cached <init> ID.
				if (GetType () != typeof (CurrentPointInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getDistance;
#pragma warning disable 0169
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Called from Java. The reference is not taken over (DoNotTransfer), and reading Distance
		/// reaches any managed override.
		/// </summary>
		static double n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}
#pragma warning restore 0169

		static IntPtr id_getDistance;
		public virtual unsafe double Distance {
			[global::Android.Runtime.Register ("getDistance", "()D", "GetGetDistanceHandler")]
			get {
				// Looked up once; later reads reuse id_getDistance.
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()D");
				try {
					// The nonvirtual call stops a subclass's call to the base getter from looping
					// back into its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getDistance);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getIndex;
#pragma warning disable 0169
		static Delegate GetGetIndexHandler ()
		{
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndex);
			return cb_getIndex;
		}

		static int n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Index;
		}
#pragma warning restore 0169

		static IntPtr id_getIndex;
		/// <summary>
		/// Index returns the Java int unchanged; no range is checked on the managed side.
		/// </summary>
		public virtual unsafe int Index {
			[global::Android.Runtime.Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				if (id_getIndex == IntPtr.Zero)
					id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndex", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTime);
			return cb_getTime;
		}

		static double n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}
#pragma warning restore 0169

		static IntPtr id_getTime;
		public virtual unsafe double Time {
			[global::Android.Runtime.Register ("getTime", "()D", "GetGetTimeHandler")]
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()D");
				try {
					// Same dispatch rule as Distance; the time is returned as the Java double,
					// unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getTime);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTime", "()D"));
				} finally {
				}
			}
		}

	}
}
