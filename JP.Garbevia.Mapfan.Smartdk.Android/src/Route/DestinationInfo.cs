/*
 * Wraps a Java object that reports distances, times and an index toward a destination and toward a
 * near destination. It also gives subclasses direct access to two Java fields that hold a
 * CurrentPointInfo and a NextPointInfo. The field properties read and write those Java fields
 * through cached field IDs, without calling any Java method. The getters follow the same scheme as
 * the other route wrappers: a class reference found once, method IDs cached on first use, and
 * virtual calls for this exact type but nonvirtual calls for managed subclasses. Static n_
 * callbacks let a Java subclass peer reach managed overrides.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DestinationInfo']"
	[global::Android.Runtime.Register("jp/garbevia/mapfan/smartdk/android/route/DestinationInfo", DoNotGenerateAcw=true)]
	public class DestinationInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Field ID for mCurrent, found on first access by either accessor and then shared by both.
		/// </summary>
		static IntPtr mCurrent_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DestinationInfo']/field[@name='mCurrent']"
		[global::Android.Runtime.Register ("mCurrent")]
		protected JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo MCurrent {
			// Reads the Java field directly; GetObject takes the returned local reference and
			// yields a CurrentPointInfo wrapper for it.
			get {
				if (mCurrent_jfieldId == IntPtr.Zero)
					mCurrent_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrent", "Ljp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo;");
				return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.CurrentPointInfo> (JNIEnv.GetObjectField (Handle, mCurrent_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mCurrent_jfieldId == IntPtr.Zero)
					mCurrent_jfieldId = JNIEnv.GetFieldID (class_ref, "mCurrent", "Ljp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo;");
				// The value becomes a local JNI reference only for the duration of the SetField
				// call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mCurrent_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference made above is always
					// released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached the same way as mCurrent_jfieldId, but for the mNext field.
		/// </summary>
		static IntPtr mNext_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DestinationInfo']/field[@name='mNext']"
		[global::Android.Runtime.Register ("mNext")]
		protected JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo MNext {
			get {
				if (mNext_jfieldId == IntPtr.Zero)
					mNext_jfieldId = JNIEnv.GetFieldID (class_ref, "mNext", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo;");
				return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo> (JNIEnv.GetObjectField (Handle, mNext_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mNext_jfieldId == IntPtr.Zero)
					mNext_jfieldId = JNIEnv.GetFieldID (class_ref, "mNext", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo;");
				// As in the MCurrent setter, a temporary local reference carries the value and is
				// deleted in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mNext_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// The field accessors above depend on this. It is a static property, so placing it after
		/// them has no effect.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/DestinationInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DestinationInfo); }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists; transfer decides who owns the
		/// passed reference.
		/// </summary>
		protected DestinationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DestinationInfo']/constructor[@name='DestinationInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DestinationInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the handle is already set, so only one Java object backs this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass instances are created by managed type, so their own Java type is used;
				// the exact type uses the cached <init> ID.
				if (GetType () != typeof (DestinationInfo)) {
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

		/// <summary>
		/// Created once by GetGetDestDistanceHandler, the handler named by the Register attribute
		/// on DestDistance, and reused for each later request.
		/// </summary>
		static Delegate cb_getDestDistance;
#pragma warning disable 0169
		static Delegate GetGetDestDistanceHandler ()
		{
			if (cb_getDestDistance == null)
				cb_getDestDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDestDistance);
			return cb_getDestDistance;
		}

		/// <summary>
		/// Java calls this with a reference it keeps (DoNotTransfer); reading DestDistance
		/// dispatches to any managed override.
		/// </summary>
		static double n_GetDestDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DestDistance;
		}
#pragma warning restore 0169

		static IntPtr id_getDestDistance;
		public virtual unsafe double DestDistance {
			[global::Android.Runtime.Register ("getDestDistance", "()D", "GetGetDestDistanceHandler")]
			get {
				// Looked up on the first read and reused afterwards.
				if (id_getDestDistance == IntPtr.Zero)
					id_getDestDistance = JNIEnv.GetMethodID (class_ref, "getDestDistance", "()D");
				try {
					// For subclasses, a nonvirtual call on ThresholdClass avoids re-entering the
					// managed override. The method ID on that path is looked up on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getDestDistance);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestDistance", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getDestTime;
#pragma warning disable 0169
		static Delegate GetGetDestTimeHandler ()
		{
			if (cb_getDestTime == null)
				cb_getDestTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDestTime);
			return cb_getDestTime;
		}

		static double n_GetDestTime (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DestTime;
		}
#pragma warning restore 0169

		static IntPtr id_getDestTime;
		public virtual unsafe double DestTime {
			[global::Android.Runtime.Register ("getDestTime", "()D", "GetGetDestTimeHandler")]
			get {
				if (id_getDestTime == IntPtr.Zero)
					id_getDestTime = JNIEnv.GetMethodID (class_ref, "getDestTime", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getDestTime);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestTime", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getNearDestDistance;
#pragma warning disable 0169
		static Delegate GetGetNearDestDistanceHandler ()
		{
			if (cb_getNearDestDistance == null)
				cb_getNearDestDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetNearDestDistance);
			return cb_getNearDestDistance;
		}

		/// <summary>
		/// Same callback shape as n_GetDestDistance, for NearDestDistance.
		/// </summary>
		static double n_GetNearDestDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NearDestDistance;
		}
#pragma warning restore 0169

		static IntPtr id_getNearDestDistance;
		public virtual unsafe double NearDestDistance {
			[global::Android.Runtime.Register ("getNearDestDistance", "()D", "GetGetNearDestDistanceHandler")]
			get {
				if (id_getNearDestDistance == IntPtr.Zero)
					id_getNearDestDistance = JNIEnv.GetMethodID (class_ref, "getNearDestDistance", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getNearDestDistance);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNearDestDistance", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getNearDestIndex;
#pragma warning disable 0169
		static Delegate GetGetNearDestIndexHandler ()
		{
			if (cb_getNearDestIndex == null)
				cb_getNearDestIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNearDestIndex);
			return cb_getNearDestIndex;
		}

		/// <summary>
		/// Returns the Java int unchanged; no range is checked on the managed side.
		/// </summary>
		static int n_GetNearDestIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NearDestIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getNearDestIndex;
		public virtual unsafe int NearDestIndex {
			[global::Android.Runtime.Register ("getNearDestIndex", "()I", "GetGetNearDestIndexHandler")]
			get {
				if (id_getNearDestIndex == IntPtr.Zero)
					id_getNearDestIndex = JNIEnv.GetMethodID (class_ref, "getNearDestIndex", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getNearDestIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNearDestIndex", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getNearDestTime;
#pragma warning disable 0169
		static Delegate GetGetNearDestTimeHandler ()
		{
			if (cb_getNearDestTime == null)
				cb_getNearDestTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetNearDestTime);
			return cb_getNearDestTime;
		}

		static double n_GetNearDestTime (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DestinationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NearDestTime;
		}
#pragma warning restore 0169

		static IntPtr id_getNearDestTime;
		public virtual unsafe double NearDestTime {
			[global::Android.Runtime.Register ("getNearDestTime", "()D", "GetGetNearDestTimeHandler")]
			get {
				if (id_getNearDestTime == IntPtr.Zero)
					id_getNearDestTime = JNIEnv.GetMethodID (class_ref, "getNearDestTime", "()D");
				try {
					// Same choice as the other getters: a virtual call with the cached ID for this
					// exact type, or a nonvirtual call with a fresh lookup for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getNearDestTime);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNearDestTime", "()D"));
				} finally {
				}
			}
		}

	}
}
