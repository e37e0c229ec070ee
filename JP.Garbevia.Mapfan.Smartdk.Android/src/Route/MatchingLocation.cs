/*
 * Wraps the Java class jp/garbevia/mapfan/smartdk/android/route/MatchingLocation for C# through
 * JNI. Each getter looks up a Java method ID and caches it, calls the Java method on the wrapped
 * handle, and returns an int or double directly or turns an object result into a managed wrapper.
 * The three nested classes wrap Java enums in the same way: they read their constants from static
 * fields and expose valueOf and values. The static n_ methods and their Get...Handler connectors
 * work in the opposite direction, so Java can call the overrides of a managed subclass. Every
 * lookup starts from class_ref, which resolves the Java class on first use and keeps the handle in
 * java_class_handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation", DoNotGenerateAcw=true)]
	public class MatchingLocation : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference after FindClass has resolved it, and stays zero until
		/// class_ref is first read; the new modifier keeps it apart from the inherited member of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name on the first read and reuses java_class_handle
		/// after that, so every method ID lookup in this class starts from this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, lets each getter tell whether it runs on an exact
		/// MatchingLocation or on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The getters compare GetType() with this value; when they match, a plain virtual JNI call
		/// is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MatchingLocation); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected MatchingLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the no-argument Java constructor, set the first time an exact
		/// MatchingLocation is built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation']/constructor[@name='MatchingLocation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MatchingLocation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call can already have bound a Java object, for example when Java created
			// this instance and the runtime is building its managed peer; creating a second Java
			// object here would leave one of them unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java peer class rather than of
				// MatchingLocation, so that Java calls to overridden getters come back into C#;
				// that path works from GetType() and the "()V" signature instead of the cached ID.
				if (GetType () != typeof (MatchingLocation)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only an exact MatchingLocation reaches this point, so the constructor ID of
				// MatchingLocation itself is looked up once and kept for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets this wrapper take over the local reference to the new Java
				// object, so nothing else has to release it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetAngle, built on first request and reused after that.
		/// </summary>
		static Delegate cb_getAngle;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Angle; the runtime asks it for the delegate
		/// that Java's getAngle should invoke when a managed subclass overrides Angle.
		/// </summary>
		static Delegate GetGetAngleHandler ()
		{
			if (cb_getAngle == null)
				cb_getAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAngle);
			return cb_getAngle;
		}

		/// <summary>
		/// Runs when Java calls getAngle on the peer of a managed subclass. It finds the managed
		/// object behind native__this and reads its Angle, so the C# override supplies the value.
		/// DoNotTransfer leaves the reference with the JNI caller.
		/// </summary>
		static int n_GetAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Angle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getAngle on MatchingLocation, looked up on the first read of Angle.
		/// </summary>
		static IntPtr id_getAngle;
		/// <summary>
		/// Returns the int that Java's getAngle produces, passed through unchanged with no scaling
		/// or unit conversion.
		/// </summary>
		public virtual unsafe int Angle {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation']/method[@name='getAngle' and count(parameter)=0]"
			[Register ("getAngle", "()I", "GetGetAngleHandler")]
			get {
				if (id_getAngle == IntPtr.Zero)
					id_getAngle = JNIEnv.GetMethodID (class_ref, "getAngle", "()I");
				try {
					// An exact instance makes an ordinary virtual call. A subclass makes a
					// nonvirtual call pinned to MatchingLocation's own getAngle, because a virtual
					// call would reach the Java peer, which forwards to the C# override; an
					// override that calls base.Angle would then recurse without end. The ID on
					// that path is looked up again on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getAngle);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAngle", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetLocation, built on first request and reused after that.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Location, used when a managed subclass
		/// overrides it.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Reads Location from the managed object and hands Java a new local reference to it
		/// through ToLocalJniHandle, which becomes the result of getLocation.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getLocation, cached after the first read of Location.
		/// </summary>
		static IntPtr id_getLocation;
		/// <summary>
		/// Returns the map Location that Java's getLocation produces, wrapped as a managed object.
		/// </summary>
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;");
				try {

					// Makes the same virtual or nonvirtual choice as Angle; GetObject with
					// TransferLocalRef lets the Location wrapper take over the local reference
					// returned by the call and release it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetRoadType, built once and reused after that.
		/// </summary>
		static Delegate cb_getRoadType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RoadType, used when a managed subclass
		/// overrides it.
		/// </summary>
		static Delegate GetGetRoadTypeHandler ()
		{
			if (cb_getRoadType == null)
				cb_getRoadType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoadType);
			return cb_getRoadType;
		}

		/// <summary>
		/// Gives Java a local reference to the Road.Type that the managed RoadType returns.
		/// </summary>
		static IntPtr n_GetRoadType (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RoadType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getRoadType, cached after the first read.
		/// </summary>
		static IntPtr id_getRoadType;
		/// <summary>
		/// Returns the Road.Type enum value from Java's getRoadType; its JNI signature names the
		/// nested Java class Road$Type.
		/// </summary>
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type RoadType {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation']/method[@name='getRoadType' and count(parameter)=0]"
			[Register ("getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;", "GetGetRoadTypeHandler")]
			get {
				if (id_getRoadType == IntPtr.Zero)
					id_getRoadType = JNIEnv.GetMethodID (class_ref, "getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
				try {

					// Makes the same virtual or nonvirtual choice as Angle and takes over the
					// returned local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallObjectMethod  (Handle, id_getRoadType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetRouteDistance, built once and reused after that.
		/// </summary>
		static Delegate cb_getRouteDistance;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on RouteDistance, used when a managed subclass
		/// overrides it.
		/// </summary>
		static Delegate GetGetRouteDistanceHandler ()
		{
			if (cb_getRouteDistance == null)
				cb_getRouteDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetRouteDistance);
			return cb_getRouteDistance;
		}

		/// <summary>
		/// Returns the managed RouteDistance to Java as a plain double, so no reference handling is
		/// needed.
		/// </summary>
		static double n_GetRouteDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RouteDistance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getRouteDistance, cached after the first read.
		/// </summary>
		static IntPtr id_getRouteDistance;
		/// <summary>
		/// Returns the double from Java's getRouteDistance unchanged, with no unit conversion here.
		/// </summary>
		public virtual unsafe double RouteDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation']/method[@name='getRouteDistance' and count(parameter)=0]"
			[Register ("getRouteDistance", "()D", "GetGetRouteDistanceHandler")]
			get {
				if (id_getRouteDistance == IntPtr.Zero)
					id_getRouteDistance = JNIEnv.GetMethodID (class_ref, "getRouteDistance", "()D");
				try {
					// Makes the same virtual or nonvirtual choice as Angle, using the double
					// variants of the JNI call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getRouteDistance);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteDistance", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for n_GetMatchingStatus, built once and reused after that.
		/// </summary>
		static Delegate cb_getMatchingStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetMatchingStatus, used when a managed
		/// subclass overrides it.
		/// </summary>
		static Delegate GetGetMatchingStatusHandler ()
		{
			if (cb_getMatchingStatus == null)
				cb_getMatchingStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMatchingStatus);
			return cb_getMatchingStatus;
		}

		/// <summary>
		/// Calls the managed GetMatchingStatus and gives Java a local reference to the enum value
		/// it returns.
		/// </summary>
		static IntPtr n_GetMatchingStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMatchingStatus ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getMatchingStatus, cached on the first call.
		/// </summary>
		static IntPtr id_getMatchingStatus;
		/// <summary>
		/// Unlike the getters above, this is a method rather than a property. It returns a wrapper
		/// for one of the Java MatchingStatus constants, the same constants the nested class
		/// exposes.
		/// </summary>
		[Register ("getMatchingStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;", "GetGetMatchingStatusHandler")]
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus GetMatchingStatus ()
		{
			if (id_getMatchingStatus == IntPtr.Zero)
				id_getMatchingStatus = JNIEnv.GetMethodID (class_ref, "getMatchingStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;");
			try {

				// Makes the same virtual or nonvirtual choice as Angle and takes over the returned
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus> (JNIEnv.CallObjectMethod  (Handle, id_getMatchingStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMatchingStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetOnlineCacheStatus, built once and reused after that.
		/// </summary>
		static Delegate cb_getOnlineCacheStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetOnlineCacheStatus, used when a managed
		/// subclass overrides it.
		/// </summary>
		static Delegate GetGetOnlineCacheStatusHandler ()
		{
			if (cb_getOnlineCacheStatus == null)
				cb_getOnlineCacheStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnlineCacheStatus);
			return cb_getOnlineCacheStatus;
		}

		/// <summary>
		/// Calls the managed GetOnlineCacheStatus and gives Java a local reference to its result.
		/// </summary>
		static IntPtr n_GetOnlineCacheStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOnlineCacheStatus ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getOnlineCacheStatus, cached on the first call.
		/// </summary>
		static IntPtr id_getOnlineCacheStatus;
		/// <summary>
		/// Returns a wrapper for one of the Java OnlineCacheStatus constants.
		/// </summary>
		[Register ("getOnlineCacheStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;", "GetGetOnlineCacheStatusHandler")]
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus GetOnlineCacheStatus ()
		{
			if (id_getOnlineCacheStatus == IntPtr.Zero)
				id_getOnlineCacheStatus = JNIEnv.GetMethodID (class_ref, "getOnlineCacheStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;");
			try {

				// Makes the same virtual or nonvirtual choice as Angle and takes over the returned
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus> (JNIEnv.CallObjectMethod  (Handle, id_getOnlineCacheStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnlineCacheStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for n_GetPositioningStatus, built once and reused after that.
		/// </summary>
		static Delegate cb_getPositioningStatus;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetPositioningStatus, used when a managed
		/// subclass overrides it.
		/// </summary>
		static Delegate GetGetPositioningStatusHandler ()
		{
			if (cb_getPositioningStatus == null)
				cb_getPositioningStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositioningStatus);
			return cb_getPositioningStatus;
		}

		/// <summary>
		/// Calls the managed GetPositioningStatus and gives Java a local reference to its result.
		/// </summary>
		static IntPtr n_GetPositioningStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPositioningStatus ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getPositioningStatus, cached on the first call.
		/// </summary>
		static IntPtr id_getPositioningStatus;
		/// <summary>
		/// Returns a wrapper for one of the Java PositioningStatus constants.
		/// </summary>
		[Register ("getPositioningStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;", "GetGetPositioningStatusHandler")]
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus GetPositioningStatus ()
		{
			if (id_getPositioningStatus == IntPtr.Zero)
				id_getPositioningStatus = JNIEnv.GetMethodID (class_ref, "getPositioningStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;");
			try {

				// Makes the same virtual or nonvirtual choice as Angle and takes over the returned
				// local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus> (JNIEnv.CallObjectMethod  (Handle, id_getPositioningStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositioningStatus", "()Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.MatchingStatus']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus", DoNotGenerateAcw=true)]
		public sealed class MatchingStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of the Java static field OFFROAD, cached after the first read; the constant
			/// itself is read again on every get.
			/// </summary>
			static IntPtr OFFROAD_jfieldId;
			[Register ("OFFROAD")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus Offroad {
				get {
					// Inside this nested class, class_ref means MatchingStatus's own class_ref,
					// which hides the outer one, so the field is looked up on the enum class and
					// not on MatchingLocation.
					if (OFFROAD_jfieldId == IntPtr.Zero)
						OFFROAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFFROAD", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;");
					// Reads the static field and wraps the local reference it returns, taking that
					// reference over with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus> (JNIEnv.GetStaticObjectField (class_ref, OFFROAD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the static field ONROAD, cached after the first read.
			/// </summary>
			static IntPtr ONROAD_jfieldId;
			[Register ("ONROAD")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus Onroad {
				get {
					if (ONROAD_jfieldId == IntPtr.Zero)
						ONROAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONROAD", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;");
					// Reads the constant from Java on every get, in the same way as Offroad.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus> (JNIEnv.GetStaticObjectField (class_ref, ONROAD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of the static field ONROUTE, cached after the first read.
			/// </summary>
			static IntPtr ONROUTE_jfieldId;
			[Register ("ONROUTE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus Onroute {
				get {
					if (ONROUTE_jfieldId == IntPtr.Zero)
						ONROUTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONROUTE", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;");
					// Reads the constant from Java on every get, in the same way as Offroad.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus> (JNIEnv.GetStaticObjectField (class_ref, ONROUTE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the inherited handle so this enum class caches its own Java class reference,
			/// separate from MatchingLocation's.
			/// </summary>
			new internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves the enum class by its nested JNI name, with $ between the outer and inner
			/// class names.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports this enum's Java class in place of the one inherited from Java.Lang.Enum.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports this sealed type as the managed type bound to that Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MatchingStatus); }
			}

			/// <summary>
			/// Internal, so code outside this assembly gets instances only from the static
			/// properties, ValueOf or Values.
			/// </summary>
			internal MatchingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Method ID of the static valueOf, cached after the first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.MatchingStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;");
				// Copies p0 into a new Java string as a local reference; the finally block deletes
				// it even when the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One-element argument array on the stack, valid only for the duration of this
					// call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches the exact, case-sensitive constant name:
					// "ONROUTE" yields the same Java constant that Onroute reads. A name with no
					// matching constant makes Java throw IllegalArgumentException.
					var __rsval = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					// Releases the string reference made above, because the JNI call does not take
					// it over.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID of the static values, cached after the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.MatchingStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.MatchingStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$MatchingStatus;");
				try {
					// GetArray copies the Java array into a managed array of wrappers in Java's
					// declaration order and, through TransferLocalRef, takes over the array
					// reference; each call builds a new array.
					return (MatchingLocation.MatchingStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (MatchingLocation.MatchingStatus));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.OnlineCacheStatus']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus", DoNotGenerateAcw=true)]
		public sealed class OnlineCacheStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of AUTHENTICATION_ERROR, cached after the first read; the value is read
			/// from Java on every get.
			/// </summary>
			static IntPtr AUTHENTICATION_ERROR_jfieldId;
			[Register ("AUTHENTICATION_ERROR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus AuthenticationError {
				get {
					// class_ref here means the OnlineCacheStatus class_ref, so the field is looked
					// up on that enum class.
					if (AUTHENTICATION_ERROR_jfieldId == IntPtr.Zero)
						AUTHENTICATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHENTICATION_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus> (JNIEnv.GetStaticObjectField (class_ref, AUTHENTICATION_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of NETWORK_ERROR, cached after the first read.
			/// </summary>
			static IntPtr NETWORK_ERROR_jfieldId;
			[Register ("NETWORK_ERROR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus NetworkError {
				get {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of NONE, cached after the first read.
			/// </summary>
			static IntPtr NONE_jfieldId;
			[Register ("NONE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of SERVER_ERROR, cached after the first read.
			/// </summary>
			static IntPtr SERVER_ERROR_jfieldId;
			[Register ("SERVER_ERROR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus ServerError {
				get {
					if (SERVER_ERROR_jfieldId == IntPtr.Zero)
						SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus> (JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Own cached class reference for OnlineCacheStatus, separate from those of the outer
			/// class and the sibling enums.
			/// </summary>
			new internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves OnlineCacheStatus by its nested JNI name on first use.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OnlineCacheStatus); }
			}

			/// <summary>
			/// Internal, so instances come only from the static members of this class.
			/// </summary>
			internal OnlineCacheStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.OnlineCacheStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;");
				// Local Java string for the name, deleted in the finally block whatever valueOf
				// does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Exact-name lookup, as in MatchingStatus.ValueOf: "NONE" yields the constant
					// that None reads, and an unknown name makes Java throw.
					var __rsval = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Method ID of values, cached after the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.OnlineCacheStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.OnlineCacheStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$OnlineCacheStatus;");
				try {
					// Returns a new managed array of wrappers for all Java constants, in
					// declaration order.
					return (MatchingLocation.OnlineCacheStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (MatchingLocation.OnlineCacheStatus));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.PositioningStatus']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus", DoNotGenerateAcw=true)]
		public sealed class PositioningStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of NOT_RECOMMEND, cached after the first read; the value is read from Java
			/// on every get.
			/// </summary>
			static IntPtr NOT_RECOMMEND_jfieldId;
			[Register ("NOT_RECOMMEND")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus NotRecommend {
				get {
					// class_ref here means the PositioningStatus class_ref, so the field is looked
					// up on that enum class.
					if (NOT_RECOMMEND_jfieldId == IntPtr.Zero)
						NOT_RECOMMEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_RECOMMEND", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus> (JNIEnv.GetStaticObjectField (class_ref, NOT_RECOMMEND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of NOT_USED_LOCATION, cached after the first read.
			/// </summary>
			static IntPtr NOT_USED_LOCATION_jfieldId;
			[Register ("NOT_USED_LOCATION")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus NotUsedLocation {
				get {
					if (NOT_USED_LOCATION_jfieldId == IntPtr.Zero)
						NOT_USED_LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_USED_LOCATION", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus> (JNIEnv.GetStaticObjectField (class_ref, NOT_USED_LOCATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID of USED_LOCATION, cached after the first read.
			/// </summary>
			static IntPtr USED_LOCATION_jfieldId;
			[Register ("USED_LOCATION")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus UsedLocation {
				get {
					if (USED_LOCATION_jfieldId == IntPtr.Zero)
						USED_LOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USED_LOCATION", "Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus> (JNIEnv.GetStaticObjectField (class_ref, USED_LOCATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Own cached class reference for PositioningStatus, separate from the other classes in
			/// this file.
			/// </summary>
			new internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves PositioningStatus by its nested JNI name on first use.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PositioningStatus); }
			}

			/// <summary>
			/// Internal, so instances come only from the static members of this class.
			/// </summary>
			internal PositioningStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.PositioningStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;");
				// Local Java string for the name, deleted in the finally block whatever valueOf
				// does.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Exact-name lookup: "USED_LOCATION" yields the constant that UsedLocation
					// reads, and an unknown name makes Java throw.
					var __rsval = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='MatchingLocation.PositioningStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation.PositioningStatus[] Values ()
			{
				// Method ID of values, cached after the first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation$PositioningStatus;");
				try {
					// Returns a new managed array of wrappers for all Java constants, in
					// declaration order, taking over the Java array reference.
					return (MatchingLocation.PositioningStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (MatchingLocation.PositioningStatus));
				} finally {
				}
			}

		}

	}
}
