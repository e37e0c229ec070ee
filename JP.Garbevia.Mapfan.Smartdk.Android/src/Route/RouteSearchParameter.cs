/*
 * Wraps a Java route-search condition object so managed code can read and set its options through
 * JNI: vehicle type, regulation vehicle type, search priority, ferry and toll-road use, road
 * speeds, height, weight and width limits, departure time, and the start, via and destination
 * points. Members cache the JNI method or field ID they need in a static field on first use, then
 * call into the Java object behind Handle, with class_ref supplying and caching the Java class
 * those lookups resolve against. When a managed subclass overrides a member, Java reaches the
 * override through a static n_ callback whose delegate the matching Get...Handler creates, while
 * the base member switches to a nonvirtual call so the Java implementation runs instead of looping
 * back. The four nested Java.Lang.Enum wrappers supply the CarType, RegulationCarType,
 * SearchPriority and UseLevel values that the object-typed members take and return, each read from
 * a static field of its own Java enum class.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	/// <summary>
	/// <para>ルート探索の条件 </para>
	/// </summary>
	/// <remarks>
	/// <para>ルート探索用の条件を設定するのに使います。</para>
	/// </remarks>
	[global::Android.Runtime.Register("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter", DoNotGenerateAcw=true)]
	public class RouteSearchParameter : global::Java.Lang.Object {

		/// <summary>
		/// The REGULATIONCARTYPE constants are single bits: every nonzero value is a distinct power
		/// of two from 2^11 (Others, 2048) up to 2^31 (CarOfLarge), so no two share a bit, and None
		/// is 0. Because CarOfLarge uses bit 31 it reads as int.MinValue, the only negative one.
		/// This constant, 524288, is 2^19.
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_MOTORCYCLEOFLARGE")]
		protected const int RegulationcartypeMotorcycleoflarge = (int) 524288;

		/// <summary>
		/// 262144 is 2^18, the bit just below the large-motorcycle flag and just above the
		/// small-motorcycle flag at 2^17.
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_MOTORCYCLEOFNORMAL")]
		protected const int RegulationcartypeMotorcycleofnormal = (int) 262144;

		/// <summary>
		/// <para>二輪車ー小.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_MOTORCYCLEOFSMALL")]
		protected const int RegulationcartypeMotorcycleofsmall = (int) 131072;

		/// <summary>
		/// <para>原付(二輪車).</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_MOTORBICYCLE")]
		protected const int RegulationcartypeMotorbicycle = (int) 16384;

		/// <summary>
		/// <para>路面電車用.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_TROLLEY")]
		protected const int RegulationcartypeTrolley = (int) 8192;

		/// <summary>
		/// <para>車種別他.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_OTHERS")]
		protected const int RegulationcartypeOthers = (int) 2048;

		/// <summary>
		/// <para>軽貨物（貨物１）.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_FREIGHTOFLIGHT")]
		protected const int RegulationcartypeFreightoflight = (int) 4194304;

		/// <summary>
		/// 8388608 is 2^23; the freight flags climb one bit at a time from light at 2^22 through
		/// normal, middle and specific-middle to large at 2^26.
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_FREIGHTOFNORMAL")]
		protected const int RegulationcartypeFreightofnormal = (int) 8388608;

		/// <summary>
		/// Bit 2^24 (16777216), sitting between normal freight at 2^23 and specific-middle freight
		/// at 2^25.
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_FREIGHTOFMIDDLE")]
		protected const int RegulationcartypeFreightofmiddle = (int) 16777216;

		/// <summary>
		/// Bit 2^25 (33554432), one below the large-freight flag at 2^26.
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_FREIGHTOFSPECIFICMIDDLE")]
		protected const int RegulationcartypeFreightofspecificmiddle = (int) 33554432;

		/// <summary>
		/// <para>大型貨物.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_FREIGHTOFLARGE")]
		protected const int RegulationcartypeFreightoflarge = (int) 67108864;

		/// <summary>
		/// 268435456 is 2^28; the car flags take 2^27 (light) through 2^31 (large), so this one is
		/// second from the bottom of that group.
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_CAROFNORMAL")]
		protected const int RegulationcartypeCarofnormal = (int) 268435456;

		/// <summary>
		/// <para>中型自動車.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_CAROFMIDDLE")]
		protected const int RegulationcartypeCarofmiddle = (int) 536870912;

		/// <summary>
		/// <para>特定中型自動車.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_CAROFSPECIFICMIDDLE")]
		protected const int RegulationcartypeCarofspecificmiddle = (int) 1073741824;

		/// <summary>
		/// 134217728 is 2^27, the lowest of the five car flags although it is declared after three
		/// of them, so declaration order here does not follow bit order.
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_CAROFLIGHT")]
		protected const int RegulationcartypeCaroflight = (int) 134217728;

		/// <summary>
		/// <para>特種（大型）.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_SPECIALPARTICULAROFLARGE")]
		protected const int RegulationcartypeSpecialparticularoflarge = (int) 2097152;

		/// <summary>
		/// <para>特種（小型）.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_SPECIALPARTICULAROFSMALL")]
		protected const int RegulationcartypeSpecialparticularofsmall = (int) 1048576;

		/// <summary>
		/// <para>大型自動車.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_CAROFLARGE")]
		protected const int RegulationcartypeCaroflarge = unchecked((int) 0x80000000);

		/// <summary>
		/// <para>大型バス.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_BUS")]
		protected const int RegulationcartypeBus = (int) 32768;

		/// <summary>
		/// <para>タクシー用.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_TAXI")]
		protected const int RegulationcartypeTaxi = (int) 65536;

		/// <summary>
		/// <para>自転車.</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_BICYCLE")]
		protected const int RegulationcartypeBicycle = (int) 4096;

		/// <summary>
		/// <para>なし</para>
		/// </summary>
		[global::Android.Runtime.Register ("REGULATIONCARTYPE_NONE")]
		protected const int RegulationcartypeNone = (int) 0;
		/// <summary>
		/// Reads and writes the Java boolean field isVicsRouteSearch directly instead of calling a
		/// Java getter or setter, so no Java-side logic runs on access; "Z" is the JNI type code
		/// for boolean. Being protected, it can only be used from subclasses.
		/// </summary>
		[Register ("isVicsRouteSearch")]
		protected bool IsVicsRouteSearch {
			// The field ID belongs to the class, not to one object, so a single cached ID serves
			// every instance for as long as the Java class stays loaded.
			get {
				// Looks the ID up only while the cache still holds IntPtr.Zero; the setter does
				// the same check, so whichever accessor runs first fills the shared cache.
				if (id_isVicsRouteSearch_jfieldId == IntPtr.Zero)
					id_isVicsRouteSearch_jfieldId = JNIEnv.GetFieldID (class_ref, "isVicsRouteSearch", "Z");
				// Reads the raw field of the Java object behind Handle; a managed override cannot
				// intercept this, since no Java method is involved.
				return JNIEnv.GetBooleanField (Handle, id_isVicsRouteSearch_jfieldId);
			}
			// Same lazy lookup as the getter; the two must name the same field and type code or
			// they would touch different storage.
			set {
				if (id_isVicsRouteSearch_jfieldId == IntPtr.Zero)
					id_isVicsRouteSearch_jfieldId = JNIEnv.GetFieldID (class_ref, "isVicsRouteSearch", "Z");
				// Writes value straight into the Java field; nothing on either side validates it
				// or reacts to the change at the moment of writing.
				JNIEnv.SetField (Handle, id_isVicsRouteSearch_jfieldId, value);
			}
		}
		/// <summary>
		/// Field ID shared by both accessors of IsVicsRouteSearch; IntPtr.Zero means it has not
		/// been looked up yet.
		/// </summary>
		static IntPtr id_isVicsRouteSearch_jfieldId;
		/// <summary>
		/// Receives the Java class reference that JNIEnv.FindClass stores on its first lookup, so
		/// later reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name; passing java_class_handle by
		/// ref lets FindClass cache the result, so only the first read pays for the search. All
		/// cached method and field IDs of this class are looked up against this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation is called when the nonvirtual branch is taken,
		/// that is, when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before each Java method call below: equal means the object is
		/// exactly RouteSearchParameter and an ordinary virtual JNI call is correct; anything else
		/// means a managed subclass, whose Java peer would route a virtual call back into the
		/// managed override, so the member calls ThresholdClass's implementation nonvirtually to
		/// keep an override that calls base from recursing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RouteSearchParameter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the wrapper whether it takes
		/// over javaReference and releases it later, or leaves ownership with the caller; the
		/// runtime uses this path when a Java reference has to surface as a managed object.
		/// </summary>
		protected RouteSearchParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached ID of the Java no-argument constructor; only the exact-type branch of the public
		/// constructor uses it.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a new Java RouteSearchParameter and binds it to this wrapper. The base call
		/// starts with no handle so that the Java object can be made here, after the managed object
		/// exists.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public RouteSearchParameter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is building this wrapper for a Java
			// object created first; creating a second Java object would give one managed object
			// two Java peers, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java peer class, not of
				// RouteSearchParameter, so that Java calls on it reach the managed overrides;
				// StartCreateInstance with GetType() and the "()V" signature allocates that peer,
				// and FinishCreateInstance runs its no-argument constructor.
				if (GetType () != typeof (RouteSearchParameter)) {
					// TransferLocalRef hands the new local reference to SetHandle, which takes
					// ownership of it; nothing here deletes it afterwards.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact type: resolve <init> with signature ()V once and keep it in id_ctor for
				// every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction are split so that Handle is bound to this wrapper
				// before the Java constructor body runs; a Java constructor that calls back into
				// managed code then finds this object instead of a new wrapper.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate once made, so it is created at most once and stays
		/// referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_getHazardousMaterial;
		/// <summary>
		/// Named as the connector in the Register attribute on the HazardousMaterial getter; the
		/// runtime calls it when registering native methods for a managed subclass's Java peer, and
		/// Java invokes the delegate it returns whenever getHazardousMaterial runs on that peer.
		/// </summary>
		static Delegate GetGetHazardousMaterialHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetHazardousMaterial so that a managed
			// exception thrown inside it is handed to Java at the JNI boundary instead of
			// unwinding through native frames.
			if (cb_getHazardousMaterial == null)
				cb_getHazardousMaterial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHazardousMaterial);
			return cb_getHazardousMaterial;
		}

		/// <summary>
		/// Entry point Java reaches for getHazardousMaterial on a subclass peer. jnienv and
		/// native__this come straight from JNI, and DoNotTransfer leaves native__this owned by
		/// Java, which still holds it for the duration of the call.
		/// </summary>
		static bool n_GetHazardousMaterial (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override runs; if that override calls base, the
			// base getter takes the nonvirtual branch and reaches the Java implementation rather
			// than coming back here.
			return __this.HazardousMaterial;
		}

		/// <summary>
		/// Cached method ID for the exact-type branch only; the nonvirtual branch looks its ID up
		/// again on each call.
		/// </summary>
		static IntPtr id_getHazardousMaterial;
		/// <summary>
		/// <para>危険物を積載した自動車を通行禁止? </para>
		/// </summary>
		/// <returns>
		///  <para>true: 考慮せず探索- </para>
		/// </returns>
		/// <java-name>
		/// getHazardousMaterial
		/// </java-name>
		public virtual bool HazardousMaterial {
			// "()Z" is the JNI signature for a method taking no arguments and returning boolean;
			// it must match the Java declaration exactly for GetMethodID to find it.
			[Register ("getHazardousMaterial", "()Z", "GetGetHazardousMaterialHandler")]
			get {
				// Resolves the method ID against class_ref on first use and caches it; later calls
				// skip the lookup while the cache is nonzero.
				if (id_getHazardousMaterial == IntPtr.Zero)
					id_getHazardousMaterial = JNIEnv.GetMethodID (class_ref, "getHazardousMaterial", "()Z");
				try {

					// Exact type: call through Java's normal virtual dispatch. Subclass: call
					// RouteSearchParameter's Java implementation directly, because a virtual call
					// would land in the managed override, which Java routes back through
					// n_GetHazardousMaterial.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getHazardousMaterial);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHazardousMaterial", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getHighwaySpeed callback, filled once and then reused.
		/// </summary>
		static Delegate cb_getHighwaySpeed;
		/// <summary>
		/// Connector named in the Register attribute on the HighwaySpeed getter; it supplies the
		/// delegate Java calls for getHighwaySpeed on a subclass peer.
		/// </summary>
		static Delegate GetGetHighwaySpeedHandler ()
		{
			// Func<IntPtr, IntPtr, double> mirrors the JNI callback shape: environment pointer,
			// object reference, and the jdouble result.
			if (cb_getHighwaySpeed == null)
				cb_getHighwaySpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHighwaySpeed);
			return cb_getHighwaySpeed;
		}

		/// <summary>
		/// Called from Java for an overriding subclass; returns whatever the managed HighwaySpeed
		/// yields, without any range check here.
		/// </summary>
		static double n_GetHighwaySpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighwaySpeed;
		}

		/// <summary>
		/// Used only by the exact-type branch of HighwaySpeed.
		/// </summary>
		static IntPtr id_getHighwaySpeed;
		/// <summary>
		/// <para>標準高速道路走行速度を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>標準高速道路走行速度（km/時単位）（60～120km/h） </para>
		/// </returns>
		/// <java-name>
		/// getHighwaySpeed
		/// </java-name>
		public virtual double HighwaySpeed {
			// "()D" is the JNI signature of a method with no arguments returning double.
			[Register ("getHighwaySpeed", "()D", "GetGetHighwaySpeedHandler")]
			get {
				// The method ID belongs to the class, so one lookup serves every
				// RouteSearchParameter instance.
				if (id_getHighwaySpeed == IntPtr.Zero)
					id_getHighwaySpeed = JNIEnv.GetMethodID (class_ref, "getHighwaySpeed", "()D");
				try {

					// CallDoubleMethod returns the jdouble unchanged; the value is not clamped to
					// the documented band on this side.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getHighwaySpeed);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHighwaySpeed", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getNormalRoadSpeed callback.
		/// </summary>
		static Delegate cb_getNormalRoadSpeed;
		/// <summary>
		/// Connector for getNormalRoadSpeed, called by the runtime when it registers natives for a
		/// subclass peer.
		/// </summary>
		static Delegate GetGetNormalRoadSpeedHandler ()
		{
			// Created lazily on the first registration request and reused for every later one.
			if (cb_getNormalRoadSpeed == null)
				cb_getNormalRoadSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetNormalRoadSpeed);
			return cb_getNormalRoadSpeed;
		}

		/// <summary>
		/// Java-to-managed bridge for getNormalRoadSpeed: resolves the wrapper for native__this and
		/// forwards to the virtual property.
		/// </summary>
		static double n_GetNormalRoadSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NormalRoadSpeed;
		}

		/// <summary>
		/// Static, so one cached ID serves every instance.
		/// </summary>
		static IntPtr id_getNormalRoadSpeed;
		/// <summary>
		/// <para>一般道路走行速度を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>一般道路走行速度（km/時単位）（20～80km/h） </para>
		/// </returns>
		/// <java-name>
		/// getNormalRoadSpeed
		/// </java-name>
		public virtual double NormalRoadSpeed {
			// Register ties this getter to the Java method getNormalRoadSpeed with signature ()D
			// and to the connector that supplies its callback.
			[Register ("getNormalRoadSpeed", "()D", "GetGetNormalRoadSpeedHandler")]
			get {
				if (id_getNormalRoadSpeed == IntPtr.Zero)
					id_getNormalRoadSpeed = JNIEnv.GetMethodID (class_ref, "getNormalRoadSpeed", "()D");
				try {

					// Same dispatch split as the other getters; on the subclass branch GetMethodID
					// runs on every call because that ID is not cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getNormalRoadSpeed);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNormalRoadSpeed", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getRouteCarHeight, a getter returning int.
		/// </summary>
		static Delegate cb_getRouteCarHeight;
		static Delegate GetGetRouteCarHeightHandler ()
		{
			// Func<IntPtr, IntPtr, int>: the jint result maps directly onto a C# int, so no
			// conversion is needed.
			if (cb_getRouteCarHeight == null)
				cb_getRouteCarHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRouteCarHeight);
			return cb_getRouteCarHeight;
		}

		/// <summary>
		/// Reached from Java only when the object is a managed subclass whose peer has this method
		/// registered.
		/// </summary>
		static int n_GetRouteCarHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RouteCarHeight;
		}

		/// <summary>
		/// Cached ID of getRouteCarHeight for the exact-type branch.
		/// </summary>
		static IntPtr id_getRouteCarHeight;
		/// <summary>
		/// <para>高さ制限を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>高さ制限(単位：㎝) </para>
		/// </returns>
		/// <java-name>
		/// getRouteCarHeight
		/// </java-name>
		public virtual int RouteCarHeight {
			// "()I" means no arguments and an int result; the unit documented for the value is not
			// converted here.
			[Register ("getRouteCarHeight", "()I", "GetGetRouteCarHeightHandler")]
			get {
				if (id_getRouteCarHeight == IntPtr.Zero)
					id_getRouteCarHeight = JNIEnv.GetMethodID (class_ref, "getRouteCarHeight", "()I");
				try {

					// Returns the raw int from Java; zero or a negative value passes through
					// exactly as received.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRouteCarHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteCarHeight", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getRouteCarWeight.
		/// </summary>
		static Delegate cb_getRouteCarWeight;
		static Delegate GetGetRouteCarWeightHandler ()
		{
			// Built only while the field is still null, so repeated registration reuses one
			// delegate.
			if (cb_getRouteCarWeight == null)
				cb_getRouteCarWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRouteCarWeight);
			return cb_getRouteCarWeight;
		}

		/// <summary>
		/// Forwards a Java call on a subclass peer to the managed RouteCarWeight property.
		/// </summary>
		static int n_GetRouteCarWeight (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RouteCarWeight;
		}

		/// <summary>
		/// Cached ID of getRouteCarWeight.
		/// </summary>
		static IntPtr id_getRouteCarWeight;
		/// <summary>
		/// <para>重量制限を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>重量制限(単位：㎏) </para>
		/// </returns>
		/// <java-name>
		/// getRouteCarWeight
		/// </java-name>
		public virtual int RouteCarWeight {
			[Register ("getRouteCarWeight", "()I", "GetGetRouteCarWeightHandler")]
			get {
				if (id_getRouteCarWeight == IntPtr.Zero)
					id_getRouteCarWeight = JNIEnv.GetMethodID (class_ref, "getRouteCarWeight", "()I");
				try {

					// Virtual or nonvirtual call chosen by the runtime type, the same rule every
					// Java-calling member of this class follows.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRouteCarWeight);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteCarWeight", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getRouteCarWidth.
		/// </summary>
		static Delegate cb_getRouteCarWidth;
		static Delegate GetGetRouteCarWidthHandler ()
		{
			// Wraps n_GetRouteCarWidth with the int-returning delegate shape used by the other
			// size getters.
			if (cb_getRouteCarWidth == null)
				cb_getRouteCarWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRouteCarWidth);
			return cb_getRouteCarWidth;
		}

		/// <summary>
		/// Bridge from a Java getRouteCarWidth call on a subclass peer to the managed
		/// RouteCarWidth.
		/// </summary>
		static int n_GetRouteCarWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RouteCarWidth;
		}

		/// <summary>
		/// Cached ID of getRouteCarWidth.
		/// </summary>
		static IntPtr id_getRouteCarWidth;
		/// <summary>
		/// <para>幅員制限を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>幅員制限(単位：㎝) </para>
		/// </returns>
		/// <java-name>
		/// getRouteCarWidth
		/// </java-name>
		public virtual int RouteCarWidth {
			[Register ("getRouteCarWidth", "()I", "GetGetRouteCarWidthHandler")]
			get {
				if (id_getRouteCarWidth == IntPtr.Zero)
					id_getRouteCarWidth = JNIEnv.GetMethodID (class_ref, "getRouteCarWidth", "()I");
				try {

					// Returns the Java int as received, whichever branch is taken.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getRouteCarWidth);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteCarWidth", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getSmartic.
		/// </summary>
		static Delegate cb_getSmartic;
		static Delegate GetGetSmarticHandler ()
		{
			// Same boolean-returning delegate shape as the HazardousMaterial callback.
			if (cb_getSmartic == null)
				cb_getSmartic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSmartic);
			return cb_getSmartic;
		}

		/// <summary>
		/// Java-to-managed bridge for getSmartic on a subclass peer.
		/// </summary>
		static bool n_GetSmartic (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Smartic;
		}

		/// <summary>
		/// Cached ID for getSmartic; the setter's ID lives in id_setSmartIc_Z.
		/// </summary>
		static IntPtr id_getSmartic;
		/// <summary>
		/// <para>ETC割引優先? </para>
		/// </summary>
		/// <returns>
		///  <para>true: 割引優先- </para>
		/// </returns>
		/// <java-name>
		/// getSmartic
		/// </java-name>
		public virtual bool Smartic {
			// JNI names are case-sensitive: this getter is getSmartic while the matching setter is
			// setSmartIc, and each lookup string has to keep its own spelling.
			[Register ("getSmartic", "()Z", "GetGetSmarticHandler")]
			get {
				if (id_getSmartic == IntPtr.Zero)
					id_getSmartic = JNIEnv.GetMethodID (class_ref, "getSmartic", "()Z");
				try {

					// Returns the Java boolean through whichever dispatch branch applies.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getSmartic);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSmartic", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getStartingDate, which returns an object reference instead of a
		/// primitive.
		/// </summary>
		static Delegate cb_getStartingDate;
		static Delegate GetGetStartingDateHandler ()
		{
			// The delegate returns IntPtr because a java.util.Date crosses JNI as a reference, not
			// as a value.
			if (cb_getStartingDate == null)
				cb_getStartingDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartingDate);
			return cb_getStartingDate;
		}

		/// <summary>
		/// Runs when Java calls getStartingDate on a subclass peer; the managed Date must be turned
		/// back into a JNI reference before returning.
		/// </summary>
		static IntPtr n_GetStartingDate (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the returned Date for Java to own; a
			// null Date comes back as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.StartingDate);
		}

		/// <summary>
		/// Cached ID of getStartingDate.
		/// </summary>
		static IntPtr id_getStartingDate;
		/// <summary>
		/// <para>出発日時を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>出発日時 </para>
		/// </returns>
		/// <java-name>
		/// getStartingDate
		/// </java-name>
		public virtual global::Java.Util.Date StartingDate {
			// "()Ljava/util/Date;": in JNI signatures an object type is written as L, the
			// slash-separated class name, and a semicolon.
			[Register ("getStartingDate", "()Ljava/util/Date;", "GetGetStartingDateHandler")]
			get {
				if (id_getStartingDate == IntPtr.Zero)
					id_getStartingDate = JNIEnv.GetMethodID (class_ref, "getStartingDate", "()Ljava/util/Date;");
				try {

					// CallObjectMethod returns a local reference; GetObject with TransferLocalRef
					// wraps it as a Java.Util.Date and takes that reference over, so nothing here
					// deletes it. A null Java result gives null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getStartingDate), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartingDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getTollwaySpeed.
		/// </summary>
		static Delegate cb_getTollwaySpeed;
		static Delegate GetGetTollwaySpeedHandler ()
		{
			// Same double-returning delegate shape as the other speed getters.
			if (cb_getTollwaySpeed == null)
				cb_getTollwaySpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTollwaySpeed);
			return cb_getTollwaySpeed;
		}

		/// <summary>
		/// Forwards a Java getTollwaySpeed call on a subclass peer to the managed TollwaySpeed.
		/// </summary>
		static double n_GetTollwaySpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TollwaySpeed;
		}

		/// <summary>
		/// Cached ID of getTollwaySpeed.
		/// </summary>
		static IntPtr id_getTollwaySpeed;
		/// <summary>
		/// <para>料金所特例有料道路(高速料金を要する道路区間であり、かつ、
		///  地域高規格、自動車専用でない、暫定2車線の直轄国道等）
		///  の走行速度を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>料金所特例有料道路走行速度
		///  （km/時単位）（40～100km/h） </para>
		/// </returns>
		/// <java-name>
		/// getTollwaySpeed
		/// </java-name>
		public virtual double TollwaySpeed {
			// "()D" again: no arguments, double result.
			[Register ("getTollwaySpeed", "()D", "GetGetTollwaySpeedHandler")]
			get {
				if (id_getTollwaySpeed == IntPtr.Zero)
					id_getTollwaySpeed = JNIEnv.GetMethodID (class_ref, "getTollwaySpeed", "()D");
				try {

					// The jdouble from Java is returned without clamping to the documented band.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getTollwaySpeed);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTollwaySpeed", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getUseFerry, which returns a UseLevel enum constant.
		/// </summary>
		static Delegate cb_getUseFerry;
		static Delegate GetGetUseFerryHandler ()
		{
			// The IntPtr result type carries a reference to the Java UseLevel constant.
			if (cb_getUseFerry == null)
				cb_getUseFerry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUseFerry);
			return cb_getUseFerry;
		}

		/// <summary>
		/// Bridge for getUseFerry on a subclass peer; the managed UseLevel it gets must be handed
		/// back as a JNI reference.
		/// </summary>
		static IntPtr n_GetUseFerry (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a new local reference to the returned UseLevel for Java; a null UseLevel
			// becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.UseFerry);
		}

		/// <summary>
		/// Cached ID of getUseFerry.
		/// </summary>
		static IntPtr id_getUseFerry;
		/// <summary>
		/// <para>フェリー利用の設定を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>フェリー利用のに関する情報（優先・回避・利用しない） </para>
		/// </returns>
		/// <java-name>
		/// getUseFerry
		/// </java-name>
		public virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel UseFerry {
			// The $ in RouteSearchParameter$UseLevel is the JNI spelling of a nested Java class;
			// the managed nested type UseLevel is registered under that same name.
			[Register ("getUseFerry", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;", "GetGetUseFerryHandler")]
			get {
				if (id_getUseFerry == IntPtr.Zero)
					id_getUseFerry = JNIEnv.GetMethodID (class_ref, "getUseFerry", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
				try {

					// GetObject maps the returned enum reference to the managed UseLevel wrapper
					// and takes ownership of the local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.CallObjectMethod  (Handle, id_getUseFerry), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseFerry", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getUseTollway.
		/// </summary>
		static Delegate cb_getUseTollway;
		static Delegate GetGetUseTollwayHandler ()
		{
			// Same object-returning delegate shape as the getUseFerry callback.
			if (cb_getUseTollway == null)
				cb_getUseTollway = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUseTollway);
			return cb_getUseTollway;
		}

		/// <summary>
		/// Bridge for getUseTollway on a subclass peer.
		/// </summary>
		static IntPtr n_GetUseTollway (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference is handed back for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.UseTollway);
		}

		/// <summary>
		/// Cached ID of getUseTollway.
		/// </summary>
		static IntPtr id_getUseTollway;
		/// <summary>
		/// <para>有料道路利用の設定を取得 </para>
		/// </summary>
		/// <returns>
		///  <para>有料道路利用のに関する情報（優先・回避・利用しない） </para>
		/// </returns>
		/// <java-name>
		/// getUseTollway
		/// </java-name>
		public virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel UseTollway {
			// Same UseLevel return signature as getUseFerry; only the method name differs.
			[Register ("getUseTollway", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;", "GetGetUseTollwayHandler")]
			get {
				if (id_getUseTollway == IntPtr.Zero)
					id_getUseTollway = JNIEnv.GetMethodID (class_ref, "getUseTollway", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
				try {

					// Returns the UseLevel wrapper for the Java constant, or null when Java
					// returns null.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.CallObjectMethod  (Handle, id_getUseTollway), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseTollway", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for clearPoints, typed as an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_clearPoints;
		static Delegate GetClearPointsHandler ()
		{
			// Action<IntPtr, IntPtr>: environment pointer and object reference only, since
			// clearPoints takes no arguments.
			if (cb_clearPoints == null)
				cb_clearPoints = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPoints);
			return cb_clearPoints;
		}

		/// <summary>
		/// A Java clearPoints call on a subclass peer lands here and runs the managed ClearPoints.
		/// </summary>
		static void n_ClearPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPoints ();
		}

		/// <summary>
		/// Cached ID of clearPoints.
		/// </summary>
		static IntPtr id_clearPoints;
		/// <summary>
		/// <para>出発地、目的地、経由地の設定情報を クリアします。 </para>
		/// </summary>
		/// <java-name>
		/// clearPoints
		/// </java-name>
		[Register ("clearPoints", "()V", "GetClearPointsHandler")]
		public virtual void ClearPoints ()
		{
			// "()V": no arguments, void result.
			if (id_clearPoints == IntPtr.Zero)
				id_clearPoints = JNIEnv.GetMethodID (class_ref, "clearPoints", "()V");
			try {

				// Nothing is returned, so a failure inside Java can only surface as an exception
				// raised from the JNI call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clearPoints);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearPoints", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for the Java finalize method.
		/// </summary>
		static Delegate cb_finalize;
		static Delegate GetFinalizeHandler ()
		{
			// Same void, no-argument delegate shape as the clearPoints callback.
			if (cb_finalize == null)
				cb_finalize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finalize);
			return cb_finalize;
		}

		/// <summary>
		/// Lets a managed subclass override the Java finalize hook; Java's call lands here and runs
		/// the managed Finalize.
		/// </summary>
		static void n_Finalize (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finalize ();
		}

		/// <summary>
		/// Cached ID of the Java finalize method.
		/// </summary>
		static IntPtr id_finalize;
		/// <summary>
		/// <para>インスタンスを破棄する際にコールされます。 </para>
		/// </summary>
		/// <java-name>
		/// finalize
		/// </java-name>
		[Register ("finalize", "()V", "GetFinalizeHandler")]
		public virtual void Finalize ()
		{
			// Lazy lookup of finalize with the ()V signature.
			if (id_finalize == IntPtr.Zero)
				id_finalize = JNIEnv.GetMethodID (class_ref, "finalize", "()V");
			try {

				// Invokes the Java finalize of the object behind Handle when called; on the
				// subclass branch it reaches RouteSearchParameter's own Java finalize.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_finalize);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalize", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getCarType.
		/// </summary>
		static Delegate cb_getCarType;
		static Delegate GetGetCarTypeHandler ()
		{
			// Object-returning delegate shape, since a CarType crosses JNI as a reference.
			if (cb_getCarType == null)
				cb_getCarType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCarType);
			return cb_getCarType;
		}

		/// <summary>
		/// Bridge for getCarType on a subclass peer; calls the managed GetCarType method and
		/// converts its result to a JNI reference.
		/// </summary>
		static IntPtr n_GetCarType (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null CarType becomes a null reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetCarType ());
		}

		/// <summary>
		/// Cached ID of getCarType.
		/// </summary>
		static IntPtr id_getCarType;
		/// <summary>
		/// <para>車種取得 </para>
		/// </summary>
		/// <returns>
		///  <para>現在設定されている車種 </para>
		/// </returns>
		/// <java-name>
		/// getCarType
		/// </java-name>
		[Register ("getCarType", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;", "GetGetCarTypeHandler")]
		public virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType GetCarType ()
		{
			// Signature ()L...$CarType;: no arguments, returns the nested CarType enum.
			if (id_getCarType == IntPtr.Zero)
				id_getCarType = JNIEnv.GetMethodID (class_ref, "getCarType", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
			try {

				// The returned local reference is wrapped as a CarType and owned by that wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.CallObjectMethod  (Handle, id_getCarType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCarType", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getRegulationCarType.
		/// </summary>
		static Delegate cb_getRegulationCarType;
		static Delegate GetGetRegulationCarTypeHandler ()
		{
			// Object-returning delegate, as for the other enum getters.
			if (cb_getRegulationCarType == null)
				cb_getRegulationCarType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegulationCarType);
			return cb_getRegulationCarType;
		}

		/// <summary>
		/// Bridge from a Java getRegulationCarType call on a subclass peer to the managed method.
		/// </summary>
		static IntPtr n_GetRegulationCarType (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted to a new local reference for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.GetRegulationCarType ());
		}

		/// <summary>
		/// Cached ID of getRegulationCarType.
		/// </summary>
		static IntPtr id_getRegulationCarType;
		/// <summary>
		/// <para>規制車種取得 </para>
		/// </summary>
		/// <returns>
		///  <para>現在設定されている規制車種 </para>
		/// </returns>
		/// <java-name>
		/// getRegulationCarType
		/// </java-name>
		[Register ("getRegulationCarType", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;", "GetGetRegulationCarTypeHandler")]
		public virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType GetRegulationCarType ()
		{
			// Signature ()L...$RegulationCarType;: no arguments, returns the nested
			// RegulationCarType enum.
			if (id_getRegulationCarType == IntPtr.Zero)
				id_getRegulationCarType = JNIEnv.GetMethodID (class_ref, "getRegulationCarType", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
			try {

				// Dispatch split by runtime type; the returned reference is wrapped as
				// RegulationCarType with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.CallObjectMethod  (Handle, id_getRegulationCarType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegulationCarType", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for getSearchPriority.
		/// </summary>
		static Delegate cb_getSearchPriority;
		static Delegate GetGetSearchPriorityHandler ()
		{
			// Built once on the first registration request for a subclass peer.
			if (cb_getSearchPriority == null)
				cb_getSearchPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchPriority);
			return cb_getSearchPriority;
		}

		/// <summary>
		/// Bridge from Java's getSearchPriority on a subclass peer to the managed
		/// GetSearchPriority.
		/// </summary>
		static IntPtr n_GetSearchPriority (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a fresh local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetSearchPriority ());
		}

		/// <summary>
		/// Cached ID of getSearchPriority.
		/// </summary>
		static IntPtr id_getSearchPriority;
		/// <summary>
		/// <para>探索優先取得 </para>
		/// </summary>
		/// <returns>
		///  <para>現在設定されている探索優先 </para>
		/// </returns>
		/// <java-name>
		/// getSearchPriority
		/// </java-name>
		[Register ("getSearchPriority", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;", "GetGetSearchPriorityHandler")]
		public virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority GetSearchPriority ()
		{
			// Signature ()L...$SearchPriority;: no arguments, returns the nested SearchPriority
			// enum.
			if (id_getSearchPriority == IntPtr.Zero)
				id_getSearchPriority = JNIEnv.GetMethodID (class_ref, "getSearchPriority", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
			try {

				// Returns the SearchPriority wrapper for the Java constant, or null if Java
				// returns null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.CallObjectMethod  (Handle, id_getSearchPriority), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSearchPriority", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for insertFirstViaPoint. The long suffix spells out the Java parameter
		/// types (Location, int, RouteSearch$PointRoadType), which keeps it apart from any other
		/// overload's cache.
		/// </summary>
		static Delegate cb_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		static Delegate GetInsertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler ()
		{
			// Action<IntPtr, IntPtr, IntPtr, int, IntPtr>: environment, this, Location reference,
			// the int, PointRoadType reference, and no result.
			if (cb_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == null)
				cb_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_InsertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_);
			return cb_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		}

		/// <summary>
		/// Java-to-managed bridge: wraps both object arguments with DoNotTransfer, since Java still
		/// owns those references during the call, then calls the virtual method.
		/// </summary>
		static void n_InsertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Location reference from Java gives a null p0.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Arguments keep their Java order; p1 passes through unchanged as an int.
			__this.InsertFirstViaPoint (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID of insertFirstViaPoint.
		/// </summary>
		static IntPtr id_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		/// <summary>
		/// <para>経由地最上位に地点を挿入する。 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>経由地座標 </para>
		/// </param>
		/// <param name="p1">
		/// <para>滞在時間 </para>
		/// </param>
		/// <param name="p2">
		/// <para>経由地種別 </para>
		/// </param>
		/// <java-name>
		/// insertFirstViaPoint
		/// </java-name>
		[Register ("insertFirstViaPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V", "GetInsertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler")]
		public virtual unsafe void InsertFirstViaPoint (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, int p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2)
		{
			// Signature (L...Location;IL...RouteSearch$PointRoadType;)V: a Location, an int, a
			// PointRoadType, void result.
			if (id_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == IntPtr.Zero)
				id_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNIEnv.GetMethodID (class_ref, "insertFirstViaPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V");
			try {
				// The three JNI arguments live in a stack buffer that lasts only for this call,
				// which is why the method is unsafe; slot order must follow the signature.
				JValue* __args = stackalloc JValue [3];
				// JValue of a Java object wrapper carries that wrapper's handle, so p0 has to stay
				// alive until the call returns.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Dispatch split as elsewhere, now passing __args to whichever call is chosen.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_insertFirstViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertFirstViaPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setCarType.
		/// </summary>
		static Delegate cb_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_;
		static Delegate GetSetCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_Handler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, bool>: one object argument and a boolean result.
			if (cb_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_ == null)
				cb_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_);
			return cb_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_;
		}

		/// <summary>
		/// Wraps the incoming CarType reference and returns the managed SetCarType result to Java
		/// as a jboolean.
		/// </summary>
		static bool n_SetCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetCarType (p0);
		}

		/// <summary>
		/// Cached ID of setCarType.
		/// </summary>
		static IntPtr id_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_;
		/// <summary>
		/// <para>車種を指定する </para>
		/// </summary>
		/// <param name="p0">
		/// <para>探索対象の車種 </para>
		/// </param>
		/// <java-name>
		/// setCarType
		/// </java-name>
		[Register ("setCarType", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;)Z", "GetSetCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_Handler")]
		public virtual unsafe bool SetCarType (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType p0)
		{
			// Signature (L...$CarType;)Z: one CarType argument, boolean result.
			if (id_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_ == IntPtr.Zero)
				id_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_ = JNIEnv.GetMethodID (class_ref, "setCarType", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;)Z");
			try {
				// One-slot stack buffer holding the CarType handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Java's boolean is returned unchanged; p0 is not checked on the managed side
				// before the call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_CarType_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCarType", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setDestinationPoint; same parameter shape as insertFirstViaPoint.
		/// </summary>
		static Delegate cb_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		static Delegate GetSetDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler ()
		{
			// Five-parameter Action matching the Location, int, PointRoadType argument list.
			if (cb_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == null)
				cb_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_);
			return cb_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		}

		/// <summary>
		/// Bridge for setDestinationPoint on a subclass peer; wraps the Location and PointRoadType
		/// references without taking ownership.
		/// </summary>
		static void n_SetDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetDestinationPoint, so an override sees the same three
			// arguments Java passed.
			__this.SetDestinationPoint (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID of setDestinationPoint.
		/// </summary>
		static IntPtr id_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		/// <summary>
		/// <para>目的地を設定する。 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>到着地座標 </para>
		/// </param>
		/// <param name="p1">
		/// <para>滞在時間 </para>
		/// </param>
		/// <param name="p2">
		/// <para>目的地種別 </para>
		/// </param>
		/// <java-name>
		/// setDestinationPoint
		/// </java-name>
		[Register ("setDestinationPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V", "GetSetDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler")]
		public virtual unsafe void SetDestinationPoint (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, int p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2)
		{
			// Same (Location, int, PointRoadType) signature as insertFirstViaPoint, returning
			// void.
			if (id_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == IntPtr.Zero)
				id_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNIEnv.GetMethodID (class_ref, "setDestinationPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V");
			try {
				// Three-slot argument buffer in signature order.
				JValue* __args = stackalloc JValue [3];
				// Destination Location handle in the first slot.
				__args [0] = new JValue (p0);
				// The int second argument as a jint.
				__args [1] = new JValue (p1);
				// PointRoadType handle in the third slot.
				__args [2] = new JValue (p2);
				// No result, so failures inside Java surface only as exceptions from the JNI call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDestinationPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDestinationPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setHazardousMaterial.
		/// </summary>
		static Delegate cb_setHazardousMaterial_Z;
		static Delegate GetSetHazardousMaterial_ZHandler ()
		{
			// Func<IntPtr, IntPtr, bool, bool>: jboolean in, jboolean out.
			if (cb_setHazardousMaterial_Z == null)
				cb_setHazardousMaterial_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetHazardousMaterial_Z);
			return cb_setHazardousMaterial_Z;
		}

		/// <summary>
		/// Bridge for setHazardousMaterial on a subclass peer; p0 arrives as a plain bool, so no
		/// wrapping is needed.
		/// </summary>
		static bool n_SetHazardousMaterial_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetHazardousMaterial (p0);
		}

		/// <summary>
		/// Cached ID of setHazardousMaterial.
		/// </summary>
		static IntPtr id_setHazardousMaterial_Z;
		/// <summary>
		/// <para>危険物を積載した自動車を通行禁止 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>true: 考慮せず探索 </para>
		/// </param>
		/// <returns>
		///  <para>失敗- </para>
		/// </returns>
		/// <java-name>
		/// setHazardousMaterial
		/// </java-name>
		[Register ("setHazardousMaterial", "(Z)Z", "GetSetHazardousMaterial_ZHandler")]
		public virtual unsafe bool SetHazardousMaterial (bool p0)
		{
			// Signature (Z)Z: one boolean argument, boolean result.
			if (id_setHazardousMaterial_Z == IntPtr.Zero)
				id_setHazardousMaterial_Z = JNIEnv.GetMethodID (class_ref, "setHazardousMaterial", "(Z)Z");
			try {
				// One JValue holding the flag as a jboolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns Java's boolean unchanged through whichever dispatch branch applies.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setHazardousMaterial_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHazardousMaterial", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setHighwaySpeed.
		/// </summary>
		static Delegate cb_setHighwaySpeed_D;
		static Delegate GetSetHighwaySpeed_DHandler ()
		{
			// Func<IntPtr, IntPtr, double, bool>: a jdouble argument and a boolean result.
			if (cb_setHighwaySpeed_D == null)
				cb_setHighwaySpeed_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SetHighwaySpeed_D);
			return cb_setHighwaySpeed_D;
		}

		/// <summary>
		/// Bridge for setHighwaySpeed on a subclass peer; the double arrives as-is.
		/// </summary>
		static bool n_SetHighwaySpeed_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetHighwaySpeed (p0);
		}

		/// <summary>
		/// Cached ID of setHighwaySpeed.
		/// </summary>
		static IntPtr id_setHighwaySpeed_D;
		/// <summary>
		/// <para>標準高速道路走行速度を設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>標準高速道路走行速度（km/時単位）（60～120km/h） </para>
		/// </param>
		/// <returns>
		///  <para>失敗- </para>
		/// </returns>
		/// <java-name>
		/// setHighwaySpeed
		/// </java-name>
		[Register ("setHighwaySpeed", "(D)Z", "GetSetHighwaySpeed_DHandler")]
		public virtual unsafe bool SetHighwaySpeed (double p0)
		{
			// Signature (D)Z: one double argument, boolean result.
			if (id_setHighwaySpeed_D == IntPtr.Zero)
				id_setHighwaySpeed_D = JNIEnv.GetMethodID (class_ref, "setHighwaySpeed", "(D)Z");
			try {
				// JValue stores the double as a jdouble and it is sent as given: 130.0 reaches
				// Java although it lies outside the documented band, and acceptance is reported
				// only by the boolean Java returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch split by runtime type; the Java boolean is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setHighwaySpeed_D, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHighwaySpeed", "(D)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setNormalRoadSpeed.
		/// </summary>
		static Delegate cb_setNormalRoadSpeed_D;
		static Delegate GetSetNormalRoadSpeed_DHandler ()
		{
			// Same double-in, boolean-out delegate shape as the highway-speed setter.
			if (cb_setNormalRoadSpeed_D == null)
				cb_setNormalRoadSpeed_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SetNormalRoadSpeed_D);
			return cb_setNormalRoadSpeed_D;
		}

		/// <summary>
		/// Bridge for setNormalRoadSpeed on a subclass peer.
		/// </summary>
		static bool n_SetNormalRoadSpeed_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetNormalRoadSpeed (p0);
		}

		/// <summary>
		/// Cached ID of setNormalRoadSpeed.
		/// </summary>
		static IntPtr id_setNormalRoadSpeed_D;
		/// <summary>
		/// <para>一般道路走行速度を設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>一般道路走行速度（km/時単位）（20～80km/h） </para>
		/// </param>
		/// <returns>
		///  <para>失敗- </para>
		/// </returns>
		/// <java-name>
		/// setNormalRoadSpeed
		/// </java-name>
		[Register ("setNormalRoadSpeed", "(D)Z", "GetSetNormalRoadSpeed_DHandler")]
		public virtual unsafe bool SetNormalRoadSpeed (double p0)
		{
			// Signature (D)Z, as for the other speed setters.
			if (id_setNormalRoadSpeed_D == IntPtr.Zero)
				id_setNormalRoadSpeed_D = JNIEnv.GetMethodID (class_ref, "setNormalRoadSpeed", "(D)Z");
			try {
				// A value such as 15.0, below the documented band, is still passed to Java
				// untouched; nothing here rejects it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The boolean result comes straight from Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setNormalRoadSpeed_D, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNormalRoadSpeed", "(D)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setRegulationCarType.
		/// </summary>
		static Delegate cb_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_;
		static Delegate GetSetRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_Handler ()
		{
			// Object-in, boolean-out delegate shape, as for setCarType.
			if (cb_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_ == null)
				cb_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_);
			return cb_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_;
		}

		/// <summary>
		/// Bridge for setRegulationCarType; wraps the incoming enum reference with DoNotTransfer.
		/// </summary>
		static bool n_SetRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetRegulationCarType and returns its result to Java.
			return __this.SetRegulationCarType (p0);
		}

		/// <summary>
		/// Cached ID of setRegulationCarType.
		/// </summary>
		static IntPtr id_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_;
		/// <summary>
		/// <para>車種規制を設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>規制車種 </para>
		/// </param>
		/// <returns>
		///  <para>false: 失敗 </para>
		/// </returns>
		/// <java-name>
		/// setRegulationCarType
		/// </java-name>
		[Register ("setRegulationCarType", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;)Z", "GetSetRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_Handler")]
		public virtual unsafe bool SetRegulationCarType (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType p0)
		{
			// Signature (L...$RegulationCarType;)Z: one RegulationCarType argument, boolean
			// result.
			if (id_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_ == IntPtr.Zero)
				id_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_ = JNIEnv.GetMethodID (class_ref, "setRegulationCarType", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;)Z");
			try {
				// One-slot buffer for the enum constant's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Java's boolean comes back unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setRegulationCarType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_RegulationCarType_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRegulationCarType", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setRouteCarHeight.
		/// </summary>
		static Delegate cb_setRouteCarHeight_I;
		static Delegate GetSetRouteCarHeight_IHandler ()
		{
			// Func<IntPtr, IntPtr, int, bool>: a jint argument and a boolean result.
			if (cb_setRouteCarHeight_I == null)
				cb_setRouteCarHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetRouteCarHeight_I);
			return cb_setRouteCarHeight_I;
		}

		/// <summary>
		/// Bridge for setRouteCarHeight on a subclass peer.
		/// </summary>
		static bool n_SetRouteCarHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetRouteCarHeight (p0);
		}

		/// <summary>
		/// Cached ID of setRouteCarHeight.
		/// </summary>
		static IntPtr id_setRouteCarHeight_I;
		/// <summary>
		/// <para>高さ制限を設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>高さ制限(単位：㎝) </para>
		/// </param>
		/// <java-name>
		/// setRouteCarHeight
		/// </java-name>
		[Register ("setRouteCarHeight", "(I)Z", "GetSetRouteCarHeight_IHandler")]
		public virtual unsafe bool SetRouteCarHeight (int p0)
		{
			// Signature (I)Z: one int argument, boolean result.
			if (id_setRouteCarHeight_I == IntPtr.Zero)
				id_setRouteCarHeight_I = JNIEnv.GetMethodID (class_ref, "setRouteCarHeight", "(I)Z");
			try {
				// The int goes into a single jint slot; zero and negative values are passed along
				// unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns whatever boolean Java produces for the value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setRouteCarHeight_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteCarHeight", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setRouteCarWeight.
		/// </summary>
		static Delegate cb_setRouteCarWeight_I;
		static Delegate GetSetRouteCarWeight_IHandler ()
		{
			// Same int-in, boolean-out delegate shape as the height setter.
			if (cb_setRouteCarWeight_I == null)
				cb_setRouteCarWeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetRouteCarWeight_I);
			return cb_setRouteCarWeight_I;
		}

		/// <summary>
		/// Bridge for setRouteCarWeight on a subclass peer.
		/// </summary>
		static bool n_SetRouteCarWeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetRouteCarWeight (p0);
		}

		/// <summary>
		/// Cached ID of setRouteCarWeight.
		/// </summary>
		static IntPtr id_setRouteCarWeight_I;
		/// <summary>
		/// <para>重量制限を設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>重量制限(単位：㎏) </para>
		/// </param>
		/// <java-name>
		/// setRouteCarWeight
		/// </java-name>
		[Register ("setRouteCarWeight", "(I)Z", "GetSetRouteCarWeight_IHandler")]
		public virtual unsafe bool SetRouteCarWeight (int p0)
		{
			// Signature (I)Z, matching the other size setters.
			if (id_setRouteCarWeight_I == IntPtr.Zero)
				id_setRouteCarWeight_I = JNIEnv.GetMethodID (class_ref, "setRouteCarWeight", "(I)Z");
			try {
				// One jint slot holding the weight exactly as the caller gave it, without unit
				// conversion.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Java's boolean is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setRouteCarWeight_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteCarWeight", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setRouteCarWidth.
		/// </summary>
		static Delegate cb_setRouteCarWidth_I;
		static Delegate GetSetRouteCarWidth_IHandler ()
		{
			// Same int-in, boolean-out shape as the other size setters.
			if (cb_setRouteCarWidth_I == null)
				cb_setRouteCarWidth_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_SetRouteCarWidth_I);
			return cb_setRouteCarWidth_I;
		}

		/// <summary>
		/// Bridge for setRouteCarWidth on a subclass peer.
		/// </summary>
		static bool n_SetRouteCarWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetRouteCarWidth (p0);
		}

		/// <summary>
		/// Cached ID of setRouteCarWidth.
		/// </summary>
		static IntPtr id_setRouteCarWidth_I;
		/// <summary>
		/// <para>幅員制限を設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>幅員制限(単位：㎝) </para>
		/// </param>
		/// <java-name>
		/// setRouteCarWidth
		/// </java-name>
		[Register ("setRouteCarWidth", "(I)Z", "GetSetRouteCarWidth_IHandler")]
		public virtual unsafe bool SetRouteCarWidth (int p0)
		{
			// Signature (I)Z.
			if (id_setRouteCarWidth_I == IntPtr.Zero)
				id_setRouteCarWidth_I = JNIEnv.GetMethodID (class_ref, "setRouteCarWidth", "(I)Z");
			try {
				// One jint slot holding the width as given.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch split by runtime type; the boolean comes straight from Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setRouteCarWidth_I, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRouteCarWidth", "(I)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setSearchPriority.
		/// </summary>
		static Delegate cb_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_;
		static Delegate GetSetSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_Handler ()
		{
			// Object-in, boolean-out delegate shape.
			if (cb_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_ == null)
				cb_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_);
			return cb_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_;
		}

		/// <summary>
		/// Bridge for setSearchPriority; wraps the SearchPriority reference without taking
		/// ownership.
		/// </summary>
		static bool n_SetSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a jboolean.
			return __this.SetSearchPriority (p0);
		}

		/// <summary>
		/// Cached ID of setSearchPriority.
		/// </summary>
		static IntPtr id_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_;
		/// <summary>
		/// <para>探索優先を指定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>探索優先 </para>
		/// </param>
		/// <returns>
		///  <para>設定失敗の場合falseが返却されます。 </para>
		/// </returns>
		/// <java-name>
		/// setSearchPriority
		/// </java-name>
		[Register ("setSearchPriority", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;)Z", "GetSetSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_Handler")]
		public virtual unsafe bool SetSearchPriority (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority p0)
		{
			// Signature (L...$SearchPriority;)Z: one SearchPriority argument, boolean result.
			if (id_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_ == IntPtr.Zero)
				id_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_ = JNIEnv.GetMethodID (class_ref, "setSearchPriority", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;)Z");
			try {
				// One-slot buffer for the enum handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns Java's boolean, which the existing docs describe as false on failure.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setSearchPriority_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_SearchPriority_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSearchPriority", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_setSmartIc_Z;
		static Delegate GetSetSmartIc_ZHandler ()
		{
			// Boolean-in, boolean-out delegate shape, as for setHazardousMaterial.
			if (cb_setSmartIc_Z == null)
				cb_setSmartIc_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetSmartIc_Z);
			return cb_setSmartIc_Z;
		}

		/// <summary>
		/// Bridge for setSmartIc on a subclass peer.
		/// </summary>
		static bool n_SetSmartIc_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetSmartIc (p0);
		}

		/// <summary>
		/// Cached ID of setSmartIc; it is not shared with the getter's id_getSmartic.
		/// </summary>
		static IntPtr id_setSmartIc_Z;
		/// <summary>
		/// <para>ETC割引優先 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>true: 割引優先 </para>
		/// </param>
		/// <returns>
		///  <para>失敗- </para>
		/// </returns>
		/// <java-name>
		/// setSmartIc
		/// </java-name>
		[Register ("setSmartIc", "(Z)Z", "GetSetSmartIc_ZHandler")]
		public virtual unsafe bool SetSmartIc (bool p0)
		{
			// Signature (Z)Z; the lookup string must keep the setSmartIc spelling.
			if (id_setSmartIc_Z == IntPtr.Zero)
				id_setSmartIc_Z = JNIEnv.GetMethodID (class_ref, "setSmartIc", "(Z)Z");
			try {
				// One jboolean slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Java's boolean is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setSmartIc_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmartIc", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setStartingDate.
		/// </summary>
		static Delegate cb_setStartingDate_Ljava_util_Date_;
		static Delegate GetSetStartingDate_Ljava_util_Date_Handler ()
		{
			// Object-in, boolean-out delegate shape; the object is a java.util.Date.
			if (cb_setStartingDate_Ljava_util_Date_ == null)
				cb_setStartingDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetStartingDate_Ljava_util_Date_);
			return cb_setStartingDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Bridge for setStartingDate on a subclass peer.
		/// </summary>
		static bool n_SetStartingDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Date without taking ownership; a null reference gives a null p0.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetStartingDate (p0);
		}

		/// <summary>
		/// Cached ID of setStartingDate.
		/// </summary>
		static IntPtr id_setStartingDate_Ljava_util_Date_;
		/// <summary>
		/// <para>出発日時を設定する。 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>出発日時 </para>
		/// </param>
		/// <returns>
		///  <para>失敗- </para>
		/// </returns>
		/// <java-name>
		/// setStartingDate
		/// </java-name>
		[Register ("setStartingDate", "(Ljava/util/Date;)Z", "GetSetStartingDate_Ljava_util_Date_Handler")]
		public virtual unsafe bool SetStartingDate (global::Java.Util.Date p0)
		{
			// Signature (Ljava/util/Date;)Z: one Date argument, boolean result.
			if (id_setStartingDate_Ljava_util_Date_ == IntPtr.Zero)
				id_setStartingDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setStartingDate", "(Ljava/util/Date;)Z");
			try {
				// One slot holding the Date wrapper's handle, so p0 must stay alive until the call
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns Java's boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setStartingDate_Ljava_util_Date_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartingDate", "(Ljava/util/Date;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setStartingPoint; same three-argument shape as the destination and
		/// via setters.
		/// </summary>
		static Delegate cb_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		static Delegate GetSetStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler ()
		{
			// Five-parameter Action: environment, this, Location, int, PointRoadType.
			if (cb_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == null)
				cb_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_);
			return cb_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		}

		/// <summary>
		/// Bridge for setStartingPoint on a subclass peer; both object arguments are wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_SetStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the three arguments in Java order to the virtual SetStartingPoint.
			__this.SetStartingPoint (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID of setStartingPoint.
		/// </summary>
		static IntPtr id_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		/// <summary>
		/// <para>出発地を設定する。 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>出発地座標 </para>
		/// </param>
		/// <param name="p1">
		/// <para>滞在時間 </para>
		/// </param>
		/// <param name="p2">
		/// <para>出発地種別 </para>
		/// </param>
		/// <java-name>
		/// setStartingPoint
		/// </java-name>
		[Register ("setStartingPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V", "GetSetStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler")]
		public virtual unsafe void SetStartingPoint (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, int p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2)
		{
			// Signature (Location, int, PointRoadType) returning void, identical to
			// setDestinationPoint's.
			if (id_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == IntPtr.Zero)
				id_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNIEnv.GetMethodID (class_ref, "setStartingPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V");
			try {
				// Three-slot argument buffer in signature order.
				JValue* __args = stackalloc JValue [3];
				// Start Location handle in the first slot.
				__args [0] = new JValue (p0);
				// The int second argument as a jint.
				__args [1] = new JValue (p1);
				// PointRoadType handle in the third slot.
				__args [2] = new JValue (p2);
				// No result, so a Java-side failure shows up only as an exception from the call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setStartingPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartingPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setTollwaySpeed.
		/// </summary>
		static Delegate cb_setTollwaySpeed_D;
		static Delegate GetSetTollwaySpeed_DHandler ()
		{
			// Double-in, boolean-out delegate shape, as for the other speed setters.
			if (cb_setTollwaySpeed_D == null)
				cb_setTollwaySpeed_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, bool>) n_SetTollwaySpeed_D);
			return cb_setTollwaySpeed_D;
		}

		/// <summary>
		/// Bridge for setTollwaySpeed on a subclass peer.
		/// </summary>
		static bool n_SetTollwaySpeed_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetTollwaySpeed (p0);
		}

		/// <summary>
		/// Cached ID of setTollwaySpeed.
		/// </summary>
		static IntPtr id_setTollwaySpeed_D;
		/// <summary>
		/// <para>料金所特例有料道路(高速料金を要する道路区間であり、かつ、
		///  地域高規格、自動車専用でない、暫定2車線の直轄国道等）
		///  の走行速度を設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>料金所特例有料道路走行速度
		///  （km/時単位）（40～100km/h） </para>
		/// </param>
		/// <returns>
		///  <para>失敗- </para>
		/// </returns>
		/// <java-name>
		/// setTollwaySpeed
		/// </java-name>
		[Register ("setTollwaySpeed", "(D)Z", "GetSetTollwaySpeed_DHandler")]
		public virtual unsafe bool SetTollwaySpeed (double p0)
		{
			// Signature (D)Z.
			if (id_setTollwaySpeed_D == IntPtr.Zero)
				id_setTollwaySpeed_D = JNIEnv.GetMethodID (class_ref, "setTollwaySpeed", "(D)Z");
			try {
				// One jdouble slot; a value such as 30.0, below the documented band, is still sent
				// unchanged.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The boolean from Java is the only report of whether the speed was taken.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setTollwaySpeed_D, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTollwaySpeed", "(D)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setUseFerry.
		/// </summary>
		static Delegate cb_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_;
		static Delegate GetSetUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_Handler ()
		{
			// Object-in, boolean-out delegate shape for a UseLevel argument.
			if (cb_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ == null)
				cb_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_);
			return cb_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_;
		}

		/// <summary>
		/// Bridge for setUseFerry; wraps the UseLevel reference without taking ownership.
		/// </summary>
		static bool n_SetUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetUseFerry and returns its result to Java.
			return __this.SetUseFerry (p0);
		}

		/// <summary>
		/// Cached ID of setUseFerry.
		/// </summary>
		static IntPtr id_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_;
		/// <summary>
		/// <para>フェリー利用の設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>フェリー利用のに関する情報（優先・回避・利用しない） </para>
		/// </param>
		/// <returns>
		///  <para>true: 指定のいずれかを用いてルートを作成。
		///   false: 設定が未設定。 </para>
		/// </returns>
		/// <java-name>
		/// setUseFerry
		/// </java-name>
		[Register ("setUseFerry", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;)Z", "GetSetUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_Handler")]
		public virtual unsafe bool SetUseFerry (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel p0)
		{
			// Signature (L...$UseLevel;)Z: one UseLevel argument, boolean result.
			if (id_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ == IntPtr.Zero)
				id_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ = JNIEnv.GetMethodID (class_ref, "setUseFerry", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;)Z");
			try {
				// One-slot buffer for the UseLevel handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Java's boolean is returned unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setUseFerry_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseFerry", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setUseTollway.
		/// </summary>
		static Delegate cb_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_;
		static Delegate GetSetUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_Handler ()
		{
			// Same UseLevel-in, boolean-out shape as the ferry setter.
			if (cb_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ == null)
				cb_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_);
			return cb_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_;
		}

		/// <summary>
		/// Bridge for setUseTollway on a subclass peer.
		/// </summary>
		static bool n_SetUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Result returned to Java as a jboolean.
			return __this.SetUseTollway (p0);
		}

		/// <summary>
		/// Cached ID of setUseTollway.
		/// </summary>
		static IntPtr id_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_;
		/// <summary>
		/// <para>有料道路利用の設定 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>有料道路利用のに関する情報（優先・回避・利用しない） </para>
		/// </param>
		/// <returns>
		///  <para>true: 指定のいずれかを用いてルートを作成。
		///   false: 設定が未設定。                           </para>
		/// </returns>
		/// <java-name>
		/// setUseTollway
		/// </java-name>
		[Register ("setUseTollway", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;)Z", "GetSetUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_Handler")]
		public virtual unsafe bool SetUseTollway (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel p0)
		{
			// Same signature shape as setUseFerry; only the method name differs.
			if (id_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ == IntPtr.Zero)
				id_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_ = JNIEnv.GetMethodID (class_ref, "setUseTollway", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;)Z");
			try {
				// One-slot buffer for the UseLevel handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Dispatch split by runtime type; Java's boolean comes back unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setUseTollway_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_UseLevel_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseTollway", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setUseVicsRouteSearch.
		/// </summary>
		static Delegate cb_setUseVicsRouteSearch_Z;
		static Delegate GetSetUseVicsRouteSearch_ZHandler ()
		{
			// Boolean-in, boolean-out delegate shape.
			if (cb_setUseVicsRouteSearch_Z == null)
				cb_setUseVicsRouteSearch_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_SetUseVicsRouteSearch_Z);
			return cb_setUseVicsRouteSearch_Z;
		}

		/// <summary>
		/// Bridge for setUseVicsRouteSearch on a subclass peer.
		/// </summary>
		static bool n_SetUseVicsRouteSearch_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetUseVicsRouteSearch (p0);
		}

		/// <summary>
		/// Cached ID of setUseVicsRouteSearch.
		/// </summary>
		static IntPtr id_setUseVicsRouteSearch_Z;
		/// <summary>
		/// <para>VICS情報を用いた渋滞情報探索を設定します。 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>true: ルート探索中にVICS情報を用いて探索を行います。 </para>
		/// </param>
		/// <returns>
		///  <para>true: 成功
		///  false: 失敗（指定不正など） </para>
		/// </returns>
		/// <java-name>
		/// setUseVicsRouteSearch
		/// </java-name>
		[Register ("setUseVicsRouteSearch", "(Z)Z", "GetSetUseVicsRouteSearch_ZHandler")]
		public virtual unsafe bool SetUseVicsRouteSearch (bool p0)
		{
			// Signature (Z)Z.
			if (id_setUseVicsRouteSearch_Z == IntPtr.Zero)
				id_setUseVicsRouteSearch_Z = JNIEnv.GetMethodID (class_ref, "setUseVicsRouteSearch", "(Z)Z");
			try {
				// One jboolean slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Returns Java's boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_setUseVicsRouteSearch_Z, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseVicsRouteSearch", "(Z)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setViaPoint; same parameter shape as insertFirstViaPoint.
		/// </summary>
		static Delegate cb_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		static Delegate GetSetViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler ()
		{
			// Five-parameter Action for the Location, int, PointRoadType argument list.
			if (cb_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == null)
				cb_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_);
			return cb_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		}

		/// <summary>
		/// Bridge for setViaPoint on a subclass peer; object arguments are wrapped without taking
		/// ownership.
		/// </summary>
		static void n_SetViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetViaPoint with arguments in Java order.
			__this.SetViaPoint (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID of setViaPoint, separate from insertFirstViaPoint's even though the signatures
		/// match.
		/// </summary>
		static IntPtr id_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_;
		/// <summary>
		/// <para>経由地を設定する。 </para>
		/// </summary>
		/// <param name="p0">
		/// <para>経由地座標 </para>
		/// </param>
		/// <param name="p1">
		/// <para>滞在時間 </para>
		/// </param>
		/// <param name="p2">
		/// <para>経由地種別 </para>
		/// </param>
		/// <java-name>
		/// setViaPoint
		/// </java-name>
		[Register ("setViaPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V", "GetSetViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Handler")]
		public virtual unsafe void SetViaPoint (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, int p1, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2)
		{
			// Signature (Location, int, PointRoadType) returning void.
			if (id_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ == IntPtr.Zero)
				id_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_ = JNIEnv.GetMethodID (class_ref, "setViaPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V");
			try {
				// Three-slot argument buffer in signature order.
				JValue* __args = stackalloc JValue [3];
				// Via-point Location handle in the first slot.
				__args [0] = new JValue (p0);
				// The int second argument as a jint.
				__args [1] = new JValue (p1);
				// PointRoadType handle in the third slot.
				__args [2] = new JValue (p2);
				// No result; Java-side failures surface only as exceptions.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setViaPoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setViaPoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>車種一覧 </para>
		/// </summary>
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType", DoNotGenerateAcw=true)]
		public sealed class CarType : global::Java.Lang.Enum {

			/// <summary>
			/// Each CarType getter reads the Java static field of the same name from the CarType
			/// class, caching only the field ID; every read still makes a JNI call and wraps the
			/// returned reference with TransferLocalRef.
			/// </summary>
			[Register ("EXTRA_LARGE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType ExtraLarge {
				get {
					// Static field IDs are looked up against the nested class_ref, so they resolve
					// in CarType and not in RouteSearchParameter.
					if (EXTRA_LARGE_jfieldId == IntPtr.Zero)
						EXTRA_LARGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXTRA_LARGE", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
					// GetStaticObjectField yields a local reference that the wrapper takes over.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.GetStaticObjectField (class_ref, EXTRA_LARGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for EXTRA_LARGE.
			/// </summary>
			static IntPtr EXTRA_LARGE_jfieldId;

			/// <summary>
			/// Same pattern for the LARGE constant.
			/// </summary>
			[Register ("LARGE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType Large {
				get {
					// Lazy lookup of the LARGE static field.
					if (LARGE_jfieldId == IntPtr.Zero)
						LARGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LARGE", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.GetStaticObjectField (class_ref, LARGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for LARGE.
			/// </summary>
			static IntPtr LARGE_jfieldId;

			/// <summary>
			/// Same pattern for MIDDLE.
			/// </summary>
			[Register ("MIDDLE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType Middle {
				get {
					if (MIDDLE_jfieldId == IntPtr.Zero)
						MIDDLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIDDLE", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.GetStaticObjectField (class_ref, MIDDLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for MIDDLE.
			/// </summary>
			static IntPtr MIDDLE_jfieldId;

			/// <summary>
			/// Same pattern for SMALL.
			/// </summary>
			[Register ("SMALL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType Small {
				get {
					if (SMALL_jfieldId == IntPtr.Zero)
						SMALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMALL", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.GetStaticObjectField (class_ref, SMALL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for SMALL.
			/// </summary>
			static IntPtr SMALL_jfieldId;

			/// <summary>
			/// Same pattern for STANDARD; SearchPriority also has a STANDARD constant, but in a
			/// different Java class with its own field ID.
			/// </summary>
			[Register ("STANDARD")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType Standard {
				get {
					if (STANDARD_jfieldId == IntPtr.Zero)
						STANDARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.GetStaticObjectField (class_ref, STANDARD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for CarType's STANDARD.
			/// </summary>
			static IntPtr STANDARD_jfieldId;

			/// <summary>
			/// CarType keeps its own cached class reference; inside this nested type, class_ref
			/// means the CarType Java class, and all IDs below are resolved against it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Returns the CarType class, found once by JNI name and cached in this type's
			/// java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// $CarType is the JNI name of the nested Java enum.
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual calls on a CarType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Runtime type that counts as exactly CarType.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CarType); }
			}

			/// <summary>
			/// Internal, so wrappers are made by the runtime from existing Java constants rather
			/// than constructed by callers.
			/// </summary>
			internal CarType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID of CarType.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks a constant up by its Java name, so "LARGE" yields the same constant as Large.
			/// Java's Enum.valueOf throws for a name with no matching constant, and that exception
			/// comes back from this call.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
				// Creates a Java string as a local reference for the call; the finally block
				// deletes it whether the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Static call on the CarType class; the returned reference is wrapped with
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the string reference; JNI local references are limited, so leaving
					// them would pile up on a long-lived thread.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID of CarType.values.
			/// </summary>
			static IntPtr id_values;
			/// <summary>
			/// Returns every CarType constant in Java declaration order, as Java's values()
			/// defines; each call builds a new managed array.
			/// </summary>
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$CarType;");
				// GetArray converts the Java array into a managed CarType[] and, because of
				// TransferLocalRef, releases the array's local reference.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.CarType));
			}

		}

		/// <summary>
		/// <para>規制車種一覧 </para>
		/// </summary>
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType", DoNotGenerateAcw=true)]
		public sealed class RegulationCarType : global::Java.Lang.Enum {

			/// <summary>
			/// Unlike the other enums, these Java constants use mixed-case names such as Bicycle;
			/// GetStaticFieldID is case-sensitive, so each lookup string must match that spelling
			/// exactly.
			/// </summary>
			[Register ("Bicycle")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType Bicycle {
				get {
					// Field ID resolved once against RegulationCarType's own class_ref.
					if (Bicycle_jfieldId == IntPtr.Zero)
						Bicycle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bicycle", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					// Each read fetches the constant afresh from the Java static field.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, Bicycle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for Bicycle.
			/// </summary>
			static IntPtr Bicycle_jfieldId;

			/// <summary>
			/// Same pattern for Bus.
			/// </summary>
			[Register ("Bus")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType Bus {
				get {
					if (Bus_jfieldId == IntPtr.Zero)
						Bus_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bus", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, Bus_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for Bus.
			/// </summary>
			static IntPtr Bus_jfieldId;

			/// <summary>
			/// Same pattern for CarOfLarge.
			/// </summary>
			[Register ("CarOfLarge")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType CarOfLarge {
				get {
					if (CarOfLarge_jfieldId == IntPtr.Zero)
						CarOfLarge_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CarOfLarge", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, CarOfLarge_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for CarOfLarge.
			/// </summary>
			static IntPtr CarOfLarge_jfieldId;

			/// <summary>
			/// Same pattern for CarOfLight.
			/// </summary>
			[Register ("CarOfLight")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType CarOfLight {
				get {
					if (CarOfLight_jfieldId == IntPtr.Zero)
						CarOfLight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CarOfLight", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, CarOfLight_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for CarOfLight.
			/// </summary>
			static IntPtr CarOfLight_jfieldId;

			/// <summary>
			/// Same pattern for CarOfMiddle.
			/// </summary>
			[Register ("CarOfMiddle")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType CarOfMiddle {
				get {
					if (CarOfMiddle_jfieldId == IntPtr.Zero)
						CarOfMiddle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CarOfMiddle", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, CarOfMiddle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for CarOfMiddle.
			/// </summary>
			static IntPtr CarOfMiddle_jfieldId;

			/// <summary>
			/// Same pattern for CarOfNormal.
			/// </summary>
			[Register ("CarOfNormal")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType CarOfNormal {
				get {
					if (CarOfNormal_jfieldId == IntPtr.Zero)
						CarOfNormal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CarOfNormal", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, CarOfNormal_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for CarOfNormal.
			/// </summary>
			static IntPtr CarOfNormal_jfieldId;

			/// <summary>
			/// Same pattern for CarOfSpecificMiddle.
			/// </summary>
			[Register ("CarOfSpecificMiddle")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType CarOfSpecificMiddle {
				get {
					if (CarOfSpecificMiddle_jfieldId == IntPtr.Zero)
						CarOfSpecificMiddle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CarOfSpecificMiddle", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, CarOfSpecificMiddle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for CarOfSpecificMiddle.
			/// </summary>
			static IntPtr CarOfSpecificMiddle_jfieldId;

			/// <summary>
			/// Same pattern for FreightOfLarge.
			/// </summary>
			[Register ("FreightOfLarge")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType FreightOfLarge {
				get {
					if (FreightOfLarge_jfieldId == IntPtr.Zero)
						FreightOfLarge_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreightOfLarge", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, FreightOfLarge_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for FreightOfLarge.
			/// </summary>
			static IntPtr FreightOfLarge_jfieldId;

			/// <summary>
			/// Same pattern for FreightOfLight.
			/// </summary>
			[Register ("FreightOfLight")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType FreightOfLight {
				get {
					if (FreightOfLight_jfieldId == IntPtr.Zero)
						FreightOfLight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreightOfLight", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, FreightOfLight_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for FreightOfLight.
			/// </summary>
			static IntPtr FreightOfLight_jfieldId;

			/// <summary>
			/// Same pattern for FreightOfMiddle.
			/// </summary>
			[Register ("FreightOfMiddle")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType FreightOfMiddle {
				get {
					if (FreightOfMiddle_jfieldId == IntPtr.Zero)
						FreightOfMiddle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreightOfMiddle", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, FreightOfMiddle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for FreightOfMiddle.
			/// </summary>
			static IntPtr FreightOfMiddle_jfieldId;

			/// <summary>
			/// Same pattern for FreightOfNormal.
			/// </summary>
			[Register ("FreightOfNormal")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType FreightOfNormal {
				get {
					if (FreightOfNormal_jfieldId == IntPtr.Zero)
						FreightOfNormal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreightOfNormal", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, FreightOfNormal_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for FreightOfNormal.
			/// </summary>
			static IntPtr FreightOfNormal_jfieldId;

			/// <summary>
			/// Same pattern for FreightOfSpecificMiddle.
			/// </summary>
			[Register ("FreightOfSpecificMiddle")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType FreightOfSpecificMiddle {
				get {
					if (FreightOfSpecificMiddle_jfieldId == IntPtr.Zero)
						FreightOfSpecificMiddle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreightOfSpecificMiddle", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, FreightOfSpecificMiddle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for FreightOfSpecificMiddle.
			/// </summary>
			static IntPtr FreightOfSpecificMiddle_jfieldId;

			/// <summary>
			/// Same pattern for Motorbicycle.
			/// </summary>
			[Register ("Motorbicycle")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType Motorbicycle {
				get {
					if (Motorbicycle_jfieldId == IntPtr.Zero)
						Motorbicycle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Motorbicycle", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, Motorbicycle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for Motorbicycle.
			/// </summary>
			static IntPtr Motorbicycle_jfieldId;

			/// <summary>
			/// Same pattern for MotorcycleOfLarge.
			/// </summary>
			[Register ("MotorcycleOfLarge")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType MotorcycleOfLarge {
				get {
					if (MotorcycleOfLarge_jfieldId == IntPtr.Zero)
						MotorcycleOfLarge_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MotorcycleOfLarge", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, MotorcycleOfLarge_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for MotorcycleOfLarge.
			/// </summary>
			static IntPtr MotorcycleOfLarge_jfieldId;

			/// <summary>
			/// Same pattern for MotorcycleOfNormal.
			/// </summary>
			[Register ("MotorcycleOfNormal")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType MotorcycleOfNormal {
				get {
					if (MotorcycleOfNormal_jfieldId == IntPtr.Zero)
						MotorcycleOfNormal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MotorcycleOfNormal", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, MotorcycleOfNormal_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for MotorcycleOfNormal.
			/// </summary>
			static IntPtr MotorcycleOfNormal_jfieldId;

			/// <summary>
			/// Same pattern for MotorcycleOfSmall.
			/// </summary>
			[Register ("MotorcycleOfSmall")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType MotorcycleOfSmall {
				get {
					if (MotorcycleOfSmall_jfieldId == IntPtr.Zero)
						MotorcycleOfSmall_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MotorcycleOfSmall", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, MotorcycleOfSmall_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for MotorcycleOfSmall.
			/// </summary>
			static IntPtr MotorcycleOfSmall_jfieldId;

			/// <summary>
			/// Same pattern for None; this returns a Java enum constant, not the int constant
			/// RegulationcartypeNone of the outer class.
			/// </summary>
			[Register ("None")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType None {
				get {
					if (None_jfieldId == IntPtr.Zero)
						None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for None.
			/// </summary>
			static IntPtr None_jfieldId;

			/// <summary>
			/// Same pattern for Others.
			/// </summary>
			[Register ("Others")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType Others {
				get {
					if (Others_jfieldId == IntPtr.Zero)
						Others_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Others", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, Others_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for Others.
			/// </summary>
			static IntPtr Others_jfieldId;

			/// <summary>
			/// SpecialparticularOfLarge keeps its Java spelling, with a lower-case p, in both the
			/// property name and the lookup string.
			/// </summary>
			[Register ("SpecialparticularOfLarge")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType SpecialparticularOfLarge {
				get {
					if (SpecialparticularOfLarge_jfieldId == IntPtr.Zero)
						SpecialparticularOfLarge_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SpecialparticularOfLarge", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, SpecialparticularOfLarge_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for SpecialparticularOfLarge.
			/// </summary>
			static IntPtr SpecialparticularOfLarge_jfieldId;

			/// <summary>
			/// Same pattern and spelling for SpecialparticularOfSmall.
			/// </summary>
			[Register ("SpecialparticularOfSmall")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType SpecialparticularOfSmall {
				get {
					if (SpecialparticularOfSmall_jfieldId == IntPtr.Zero)
						SpecialparticularOfSmall_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SpecialparticularOfSmall", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, SpecialparticularOfSmall_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for SpecialparticularOfSmall.
			/// </summary>
			static IntPtr SpecialparticularOfSmall_jfieldId;

			/// <summary>
			/// Same pattern for Taxi.
			/// </summary>
			[Register ("Taxi")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType Taxi {
				get {
					if (Taxi_jfieldId == IntPtr.Zero)
						Taxi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Taxi", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, Taxi_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for Taxi.
			/// </summary>
			static IntPtr Taxi_jfieldId;

			/// <summary>
			/// Same pattern for Trolley.
			/// </summary>
			[Register ("Trolley")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType Trolley {
				get {
					if (Trolley_jfieldId == IntPtr.Zero)
						Trolley_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Trolley", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.GetStaticObjectField (class_ref, Trolley_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for Trolley.
			/// </summary>
			static IntPtr Trolley_jfieldId;

			/// <summary>
			/// Holds RegulationCarType's own Java class reference once FindClass has stored it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Inside this nested type, class_ref means the RegulationCarType Java class, and every
			/// static field and method ID here resolves against it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// JNI name of the nested RegulationCarType enum.
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual calls on a RegulationCarType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Runtime type that counts as exactly RegulationCarType.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RegulationCarType); }
			}

			/// <summary>
			/// Internal, so only the runtime creates wrappers for existing Java constants.
			/// </summary>
			internal RegulationCarType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID of RegulationCarType.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks a constant up by its mixed-case Java name, so "Bus" matches but "BUS" has no
			/// constant and Java's valueOf throws.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
				// Local Java string for the name, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Static call on the RegulationCarType class; the result is wrapped with
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the name string's local reference even if the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID of RegulationCarType.values.
			/// </summary>
			static IntPtr id_values;
			/// <summary>
			/// All constants in Java declaration order, in a new managed array on each call.
			/// </summary>
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$RegulationCarType;");
				// The Java array's local reference is released once GetArray has built the managed
				// copy.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.RegulationCarType));
			}

		}

		/// <summary>
		/// <para>探索優先 </para>
		/// </summary>
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority", DoNotGenerateAcw=true)]
		public sealed class SearchPriority : global::Java.Lang.Enum {

			/// <summary>
			/// Each SearchPriority getter reads the same-named Java static field; only the field ID
			/// is cached, so each read makes a JNI call.
			/// </summary>
			[Register ("DISTANCE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority Distance {
				get {
					// Resolved against SearchPriority's own class_ref.
					if (DISTANCE_jfieldId == IntPtr.Zero)
						DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISTANCE", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
					// Wraps the returned local reference with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.GetStaticObjectField (class_ref, DISTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for DISTANCE.
			/// </summary>
			static IntPtr DISTANCE_jfieldId;

			/// <summary>
			/// Same pattern for STANDARD, a different field from CarType's STANDARD because it
			/// belongs to another Java class.
			/// </summary>
			[Register ("STANDARD")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority Standard {
				get {
					if (STANDARD_jfieldId == IntPtr.Zero)
						STANDARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STANDARD", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.GetStaticObjectField (class_ref, STANDARD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for SearchPriority's STANDARD.
			/// </summary>
			static IntPtr STANDARD_jfieldId;

			/// <summary>
			/// Same pattern for STRAIGHT.
			/// </summary>
			[Register ("STRAIGHT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority Straight {
				get {
					if (STRAIGHT_jfieldId == IntPtr.Zero)
						STRAIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for STRAIGHT.
			/// </summary>
			static IntPtr STRAIGHT_jfieldId;

			/// <summary>
			/// Same pattern for WALK.
			/// </summary>
			[Register ("WALK")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority Walk {
				get {
					if (WALK_jfieldId == IntPtr.Zero)
						WALK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WALK", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.GetStaticObjectField (class_ref, WALK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for WALK.
			/// </summary>
			static IntPtr WALK_jfieldId;

			/// <summary>
			/// Same pattern for WIDTH.
			/// </summary>
			[Register ("WIDTH")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority Width {
				get {
					if (WIDTH_jfieldId == IntPtr.Zero)
						WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WIDTH", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.GetStaticObjectField (class_ref, WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for WIDTH.
			/// </summary>
			static IntPtr WIDTH_jfieldId;

			/// <summary>
			/// Holds SearchPriority's own Java class reference once FindClass has stored it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Inside this nested type, class_ref means the SearchPriority Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// JNI name of the nested SearchPriority enum.
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual calls on a SearchPriority.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Runtime type that counts as exactly SearchPriority.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SearchPriority); }
			}

			/// <summary>
			/// Internal, so wrappers come only from the runtime.
			/// </summary>
			internal SearchPriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID of SearchPriority.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks up a constant by its Java name, for example "WALK" for Walk; a name with no
			/// match makes Java's valueOf throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
				// Local Java string for the name, deleted in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Static call on the SearchPriority class, result wrapped with
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the name string whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID of SearchPriority.values.
			/// </summary>
			static IntPtr id_values;
			/// <summary>
			/// All SearchPriority constants in Java declaration order, as a new array on each call.
			/// </summary>
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$SearchPriority;");
				// GetArray builds the managed array and frees the Java array's local reference.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.SearchPriority));
			}

		}

		/// <summary>
		/// <para>フェリー・有料道路の利用の設定 </para>
		/// </summary>
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel", DoNotGenerateAcw=true)]
		public sealed class UseLevel : global::Java.Lang.Enum {

			/// <summary>
			/// <para>回避 </para>
			/// </summary>
			[Register ("AVOID")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel Avoid {
				// Each UseLevel getter reads the same-named Java static field; only the field ID
				// is cached.
				get {
					// Resolved against UseLevel's own class_ref.
					if (AVOID_jfieldId == IntPtr.Zero)
						AVOID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AVOID", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
					// Wraps the local reference for the AVOID constant with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.GetStaticObjectField (class_ref, AVOID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for AVOID.
			/// </summary>
			static IntPtr AVOID_jfieldId;

			/// <summary>
			/// Same pattern for NORMAL.
			/// </summary>
			[Register ("NORMAL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for NORMAL.
			/// </summary>
			static IntPtr NORMAL_jfieldId;

			/// <summary>
			/// <para>利用しない </para>
			/// </summary>
			[Register ("NO_PRIOR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel NoPrior {
				// Same pattern for NO_PRIOR; the managed name drops the underscore but the lookup
				// string keeps it.
				get {
					if (NO_PRIOR_jfieldId == IntPtr.Zero)
						NO_PRIOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_PRIOR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.GetStaticObjectField (class_ref, NO_PRIOR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for NO_PRIOR.
			/// </summary>
			static IntPtr NO_PRIOR_jfieldId;

			/// <summary>
			/// <para>優先 </para>
			/// </summary>
			[Register ("PRIOR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel Prior {
				// Same pattern for PRIOR.
				get {
					if (PRIOR_jfieldId == IntPtr.Zero)
						PRIOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRIOR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.GetStaticObjectField (class_ref, PRIOR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached static field ID for PRIOR.
			/// </summary>
			static IntPtr PRIOR_jfieldId;

			/// <summary>
			/// Holds UseLevel's own Java class reference once FindClass has stored it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Inside this nested type, class_ref means the UseLevel Java class, which the ferry
			/// and toll-road members of the outer class also name in their signatures.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// JNI name of the nested UseLevel enum.
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual calls on a UseLevel.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Runtime type that counts as exactly UseLevel.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (UseLevel); }
			}

			/// <summary>
			/// Internal, so wrappers come only from the runtime.
			/// </summary>
			internal UseLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached static method ID of UseLevel.valueOf.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Looks up a constant by its Java name, so "NO_PRIOR" with the underscore matches
			/// NoPrior while "NoPrior" does not and makes Java's valueOf throw.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
				// Local Java string for the name, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Static call on the UseLevel class, result wrapped with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the name string's local reference on every path out of the try.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID of UseLevel.values.
			/// </summary>
			static IntPtr id_values;
			/// <summary>
			/// All UseLevel constants in Java declaration order, in a new managed array on each
			/// call.
			/// </summary>
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter$UseLevel;");
				// GetArray copies the Java array into a managed UseLevel[] and releases the Java
				// array's local reference.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter.UseLevel));
			}

		}
	}
}
