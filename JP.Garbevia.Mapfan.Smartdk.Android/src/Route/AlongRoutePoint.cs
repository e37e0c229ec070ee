/*
 * Wraps a Java route-point object so managed code can read its angle, distance, location,
 * perpendicular value, road type and set-info flag through JNI. Each getter caches its JNI method
 * ID on first use. It then calls the Java method virtually, or nonvirtually on this class's Java
 * type when the object is a managed subclass. Each property also has a static n_ callback and a
 * lazily built delegate, which the runtime binds when a Java subclass peer must call back into a
 * managed override. The class reference behind all of these lookups is resolved once and shared
 * through class_ref.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='AlongRoutePoint']"
	[global::Android.Runtime.Register("jp/garbevia/mapfan/smartdk/android/route/AlongRoutePoint", DoNotGenerateAcw=true)]
	public class AlongRoutePoint : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the resolved Java class. The `new` modifier hides the base class's field of the
		/// same name, so this type keeps its own cache, filled by the first FindClass call.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method and constructor ID lookup in this class goes through this property, so the
		/// class is found once and reused afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/AlongRoutePoint", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, lets each getter tell whether the running object is exactly
		/// this wrapper or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlongRoutePoint); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected AlongRoutePoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='AlongRoutePoint']/constructor[@name='AlongRoutePoint' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AlongRoutePoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the managed object is being created for an existing
			// Java instance, so no second Java object must be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own Java type, not of this
				// class, so creation goes by the managed type and the cached constructor ID below
				// is not used.
				if (GetType () != typeof (AlongRoutePoint)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and kept in id_ctor for later constructions
				// of this exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Built once by GetGetAngleHandler and reused afterwards; the Register attribute on Angle
		/// names that handler.
		/// </summary>
		static Delegate cb_getAngle;
#pragma warning disable 0169
		static Delegate GetGetAngleHandler ()
		{
			if (cb_getAngle == null)
				cb_getAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAngle);
			return cb_getAngle;
		}

		/// <summary>
		/// Entry point Java uses to reach a managed override of Angle. The Java reference is
		/// wrapped with DoNotTransfer because Java still owns it, and the property read here
		/// dispatches to the override.
		/// </summary>
		static int n_GetAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Angle;
		}
#pragma warning restore 0169

		static IntPtr id_getAngle;
		public virtual unsafe int Angle {
			[global::Android.Runtime.Register ("getAngle", "()I", "GetGetAngleHandler")]
			get {
				// The method ID is looked up on the first read and cached for every later read.
				if (id_getAngle == IntPtr.Zero)
					id_getAngle = JNIEnv.GetMethodID (class_ref, "getAngle", "()I");
				try {
					// Calling virtually from a subclass could route through Java back into the
					// managed override, which would call this getter again. The nonvirtual call on
					// ThresholdClass runs the Java base method instead, and this path looks up its
					// method ID on each call rather than caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAngle);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAngle", "()I"));
				} finally {
				}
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
		/// Same callback pattern as n_GetAngle, returning the double read from Distance.
		/// </summary>
		static double n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}
#pragma warning restore 0169

		static IntPtr id_getDistance;
		public virtual unsafe double Distance {
			[global::Android.Runtime.Register ("getDistance", "()D", "GetGetDistanceHandler")]
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getDistance);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Location is a Java object, so the managed result is turned into a local JNI reference
		/// that is returned to Java.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		static IntPtr id_getLocation;
		public virtual unsafe JP.Garbevia.Mapfan.Smartdk.Android.Map.Location Location {
			[global::Android.Runtime.Register ("getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;");
				try {

					// GetObject takes ownership of the local reference Java returned and yields a
					// managed Location wrapper for it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPerpendicular;
#pragma warning disable 0169
		static Delegate GetGetPerpendicularHandler ()
		{
			if (cb_getPerpendicular == null)
				cb_getPerpendicular = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPerpendicular);
			return cb_getPerpendicular;
		}

		static double n_GetPerpendicular (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Perpendicular;
		}
#pragma warning restore 0169

		static IntPtr id_getPerpendicular;
		public virtual unsafe double Perpendicular {
			[global::Android.Runtime.Register ("getPerpendicular", "()D", "GetGetPerpendicularHandler")]
			get {
				if (id_getPerpendicular == IntPtr.Zero)
					id_getPerpendicular = JNIEnv.GetMethodID (class_ref, "getPerpendicular", "()D");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getPerpendicular);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPerpendicular", "()D"));
				} finally {
				}
			}
		}

		static Delegate cb_getRoadType;
#pragma warning disable 0169
		static Delegate GetGetRoadTypeHandler ()
		{
			if (cb_getRoadType == null)
				cb_getRoadType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoadType);
			return cb_getRoadType;
		}

		/// <summary>
		/// As in n_GetLocation, the Road.Type wrapper is handed back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetRoadType (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RoadType);
		}
#pragma warning restore 0169

		static IntPtr id_getRoadType;
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type RoadType {
			[global::Android.Runtime.Register ("getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;", "GetGetRoadTypeHandler")]
			get {
				if (id_getRoadType == IntPtr.Zero)
					id_getRoadType = JNIEnv.GetMethodID (class_ref, "getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallObjectMethod  (Handle, id_getRoadType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSetInfo;
#pragma warning disable 0169
		static Delegate GetGetSetInfoHandler ()
		{
			if (cb_getSetInfo == null)
				cb_getSetInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSetInfo);
			return cb_getSetInfo;
		}

		static bool n_GetSetInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.AlongRoutePoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetInfo;
		}
#pragma warning restore 0169

		static IntPtr id_getSetInfo;
		/// <summary>
		/// Protected, so only this class and its subclasses can read it; it uses the same
		/// virtual-or-nonvirtual dispatch as the public getters.
		/// </summary>
		protected virtual unsafe bool SetInfo {
			[global::Android.Runtime.Register ("getSetInfo", "()Z", "GetGetSetInfoHandler")]
			get {
				if (id_getSetInfo == IntPtr.Zero)
					id_getSetInfo = JNIEnv.GetMethodID (class_ref, "getSetInfo", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getSetInfo);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetInfo", "()Z"));
				} finally {
				}
			}
		}

	}
}
