/*
 * Wraps a Java object that reports a name, a facility type and about twenty yes/no flags, and
 * wraps the Java enum nested in it, so managed code can read them over JNI. Each getter looks up
 * its JNI method ID on first use and keeps it in a static field. If the object is exactly
 * GuideFacility, the getter makes an ordinary virtual call. If it is a managed subclass, the
 * getter makes a nonvirtual call into the Java class's own method. In the other direction, each n_
 * method is the entry point Java reaches through the delegate its Get…Handler builds and caches,
 * and it reads the managed property of the matching wrapper. The nested FacilityType reaches the
 * enum's constants, valueOf and values by the same cached-ID pattern, but against its own class
 * reference.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route {

	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideFacility", DoNotGenerateAcw=true)]
	public class GuideFacility : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it, and stays zero until then.
		/// The new modifier hides the inherited member of the same name, so this type keeps its own
		/// handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass receives java_class_handle by ref. The first access therefore resolves the
		/// Java class and stores it, and later accesses reuse the stored value. Every method ID
		/// lookup in GuideFacility goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideFacility", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that getters target when they make a nonvirtual call on behalf of a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(). A match means the instance is exactly
		/// GuideFacility and not a managed subclass, so a plain virtual JNI call is correct.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GuideFacility); }
		}

		/// <summary>
		/// This constructor wraps a Java object that already exists instead of creating one. The
		/// transfer argument decides whether the wrapper takes over javaReference or leaves it with
		/// the caller.
		/// </summary>
		protected GuideFacility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI ID of the Java no-argument constructor. It is looked up once and used only when the
		/// exact type GuideFacility is being created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/constructor[@name='GuideFacility' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GuideFacility ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero. A non-zero handle at this point therefore
			// means a Java peer is already attached, and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of the Java type registered for that
				// subclass, not a plain GuideFacility. For that case creation goes by runtime type
				// and signature instead of the cached constructor ID.
				if (GetType () != typeof (GuideFacility)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// TransferLocalRef makes SetHandle take that reference over, so from here on
					// this wrapper owns it.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the "()V" constructor on the object allocated above. Because allocation
					// and construction are split, the handle is already attached to this wrapper
					// before the Java constructor body executes.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here stops the exact-type path below from creating a second Java
					// object for the same wrapper.
					return;
				}

				// The constructor ID is looked up once and then reused by every later construction
				// of the exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Uses the same allocate-then-initialize sequence as the subclass path, but
				// through class_ref and the cached constructor ID. The wrapper takes ownership of
				// the local reference in the same way.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the Java-to-managed callback delegate for hasCafeteria. It is null until
		/// GetHasCafeteriaHandler first runs, and that same delegate is returned afterwards.
		/// </summary>
		static Delegate cb_hasCafeteria;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this file calls this method directly; it is named as the third argument of
		/// the Register attribute on HasCafeteria. It wraps n_HasCafeteria through
		/// JNINativeWrapper.CreateDelegate and caches the result.
		/// </summary>
		static Delegate GetHasCafeteriaHandler ()
		{
			// If two threads make the first call at the same moment, both may build a delegate,
			// and the later assignment simply wins.
			if (cb_hasCafeteria == null)
				cb_hasCafeteria = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCafeteria);
			return cb_hasCafeteria;
		}

		/// <summary>
		/// jnienv and native__this come from the Java caller. The method finds the managed wrapper
		/// for native__this and reads HasCafeteria on it, so a managed override of that property
		/// supplies the answer Java receives.
		/// </summary>
		static bool n_HasCafeteria (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. The wrapper
			// must neither take that reference over nor release it.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCafeteria;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for hasCafeteria. It is cached on the first read and used only on the
		/// virtual-call path.
		/// </summary>
		static IntPtr id_hasCafeteria;
		/// <summary>
		/// The "()Z" signature means the Java method takes no arguments and returns a boolean. Each
		/// read of this property crosses JNI again, because the value itself is never cached.
		/// </summary>
		public virtual unsafe bool HasCafeteria {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasCafeteria' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasCafeteria", "()Z", "GetHasCafeteriaHandler")]
			get {
				if (id_hasCafeteria == IntPtr.Zero)
					id_hasCafeteria = JNIEnv.GetMethodID (class_ref, "hasCafeteria", "()Z");
				// For the exact type, a virtual call lets Java dispatch normally. For a managed
				// subclass that overrides HasCafeteria and calls base, a virtual call would reach
				// the subclass's Java override, go back through n_HasCafeteria to the managed
				// override, and loop. The nonvirtual call fixes the target at GuideFacility's own
				// Java method. The method ID on that branch is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasCafeteria);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCafeteria", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for hasCarwash, built on the first request to
		/// GetHasCarwashHandler and reused for every later request.
		/// </summary>
		static Delegate cb_hasCarwash;
#pragma warning disable 0169
		static Delegate GetHasCarwashHandler ()
		{
			if (cb_hasCarwash == null)
				cb_hasCarwash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCarwash);
			return cb_hasCarwash;
		}

		/// <summary>
		/// Java reaches this method for hasCarwash. It resolves the wrapper without taking
		/// ownership of native__this and returns the managed HasCarwash value.
		/// </summary>
		static bool n_HasCarwash (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCarwash;
		}
#pragma warning restore 0169

		static IntPtr id_hasCarwash;
		/// <summary>
		/// Uses a virtual call when the runtime type is exactly GuideFacility and a nonvirtual call
		/// to the Java base method otherwise. This way a subclass override that calls base does not
		/// come back through n_HasCarwash.
		/// </summary>
		public virtual unsafe bool HasCarwash {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasCarwash' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasCarwash", "()Z", "GetHasCarwashHandler")]
			get {
				if (id_hasCarwash == IntPtr.Zero)
					id_hasCarwash = JNIEnv.GetMethodID (class_ref, "hasCarwash", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasCarwash);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCarwash", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for the hasCashservice callback. It is created at most once per successful
		/// first call of GetHasCashserviceHandler.
		/// </summary>
		static Delegate cb_hasCashservice;
#pragma warning disable 0169
		static Delegate GetHasCashserviceHandler ()
		{
			if (cb_hasCashservice == null)
				cb_hasCashservice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasCashservice);
			return cb_hasCashservice;
		}

		static bool n_HasCashservice (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCashservice;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static, so every instance and every subclass shares one ID for hasCashservice once any
		/// of them has read the property.
		/// </summary>
		static IntPtr id_hasCashservice;
		/// <summary>
		/// Reads the Java boolean through the cached ID, or through the nonvirtual path when the
		/// object is a managed subclass.
		/// </summary>
		public virtual unsafe bool HasCashservice {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasCashservice' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasCashservice", "()Z", "GetHasCashserviceHandler")]
			get {
				if (id_hasCashservice == IntPtr.Zero)
					id_hasCashservice = JNIEnv.GetMethodID (class_ref, "hasCashservice", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasCashservice);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasCashservice", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasDogrun. GetHasDogrunHandler fills it on first use.
		/// </summary>
		static Delegate cb_hasDogrun;
#pragma warning disable 0169
		static Delegate GetHasDogrunHandler ()
		{
			if (cb_hasDogrun == null)
				cb_hasDogrun = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasDogrun);
			return cb_hasDogrun;
		}

		/// <summary>
		/// Converts the Java call on hasDogrun into a read of the managed HasDogrun, so overrides
		/// in managed subclasses take effect for Java callers.
		/// </summary>
		static bool n_HasDogrun (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasDogrun;
		}
#pragma warning restore 0169

		static IntPtr id_hasDogrun;
		/// <summary>
		/// No value is kept on the managed side; every read asks the Java object again through the
		/// instance's Handle.
		/// </summary>
		public virtual unsafe bool HasDogrun {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasDogrun' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasDogrun", "()Z", "GetHasDogrunHandler")]
			get {
				if (id_hasDogrun == IntPtr.Zero)
					id_hasDogrun = JNIEnv.GetMethodID (class_ref, "hasDogrun", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasDogrun);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasDogrun", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasFax, filled lazily by GetHasFaxHandler.
		/// </summary>
		static Delegate cb_hasFax;
#pragma warning disable 0169
		static Delegate GetHasFaxHandler ()
		{
			if (cb_hasFax == null)
				cb_hasFax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasFax);
			return cb_hasFax;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java this-pointer with DoNotTransfer, then returns
		/// its HasFax.
		/// </summary>
		static bool n_HasFax (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFax;
		}
#pragma warning restore 0169

		static IntPtr id_hasFax;
		/// <summary>
		/// Takes the virtual path for the exact type and the nonvirtual path through ThresholdClass
		/// for a subclass. On the nonvirtual path the method ID is looked up again on each read.
		/// </summary>
		public virtual unsafe bool HasFax {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasFax' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasFax", "()Z", "GetHasFaxHandler")]
			get {
				if (id_hasFax == IntPtr.Zero)
					id_hasFax = JNIEnv.GetMethodID (class_ref, "hasFax", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasFax);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFax", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasGs.
		/// </summary>
		static Delegate cb_hasGs;
#pragma warning disable 0169
		static Delegate GetHasGsHandler ()
		{
			if (cb_hasGs == null)
				cb_hasGs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasGs);
			return cb_hasGs;
		}

		/// <summary>
		/// Java-side entry for hasGs. It defers to the managed HasGs property of the wrapper it
		/// resolves.
		/// </summary>
		static bool n_HasGs (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasGs;
		}
#pragma warning restore 0169

		static IntPtr id_hasGs;
		/// <summary>
		/// The method name and "()Z" passed to GetMethodID must match the Java declaration exactly.
		/// If they do not, the ID lookup fails on the first read.
		/// </summary>
		public virtual unsafe bool HasGs {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasGs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasGs", "()Z", "GetHasGsHandler")]
			get {
				if (id_hasGs == IntPtr.Zero)
					id_hasGs = JNIEnv.GetMethodID (class_ref, "hasGs", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasGs);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasGs", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasHandicap.
		/// </summary>
		static Delegate cb_hasHandicap;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on HasHandicap names this method. Renaming
		/// one without the other breaks the link between Java and n_HasHandicap.
		/// </summary>
		static Delegate GetHasHandicapHandler ()
		{
			if (cb_hasHandicap == null)
				cb_hasHandicap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasHandicap);
			return cb_hasHandicap;
		}

		static bool n_HasHandicap (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasHandicap;
		}
#pragma warning restore 0169

		static IntPtr id_hasHandicap;
		/// <summary>
		/// Reads hasHandicap from the Java object, choosing the virtual or nonvirtual call by
		/// comparing GetType() with ThresholdType.
		/// </summary>
		public virtual unsafe bool HasHandicap {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasHandicap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasHandicap", "()Z", "GetHasHandicapHandler")]
			get {
				if (id_hasHandicap == IntPtr.Zero)
					id_hasHandicap = JNIEnv.GetMethodID (class_ref, "hasHandicap", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasHandicap);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasHandicap", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasHighwayOasis.
		/// </summary>
		static Delegate cb_hasHighwayOasis;
#pragma warning disable 0169
		static Delegate GetHasHighwayOasisHandler ()
		{
			if (cb_hasHighwayOasis == null)
				cb_hasHighwayOasis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasHighwayOasis);
			return cb_hasHighwayOasis;
		}

		/// <summary>
		/// Forwards a Java call of hasHighwayOasis to the managed HasHighwayOasis of the wrapper
		/// found for native__this.
		/// </summary>
		static bool n_HasHighwayOasis (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasHighwayOasis;
		}
#pragma warning restore 0169

		static IntPtr id_hasHighwayOasis;
		/// <summary>
		/// The first two Register arguments give the Java method name and signature that this
		/// getter corresponds to. The ID below is looked up with the same pair.
		/// </summary>
		public virtual unsafe bool HasHighwayOasis {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasHighwayOasis' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasHighwayOasis", "()Z", "GetHasHighwayOasisHandler")]
			get {
				if (id_hasHighwayOasis == IntPtr.Zero)
					id_hasHighwayOasis = JNIEnv.GetMethodID (class_ref, "hasHighwayOasis", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasHighwayOasis);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasHighwayOasis", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasInfo, which is a separate Java method from hasInfodesk
		/// and has its own ID and delegate.
		/// </summary>
		static Delegate cb_hasInfo;
#pragma warning disable 0169
		static Delegate GetHasInfoHandler ()
		{
			if (cb_hasInfo == null)
				cb_hasInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasInfo);
			return cb_hasInfo;
		}

		static bool n_HasInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasInfo;
		}
#pragma warning restore 0169

		static IntPtr id_hasInfo;
		/// <summary>
		/// Reads hasInfo through the cached ID, or nonvirtually when the object is a managed
		/// subclass.
		/// </summary>
		public virtual unsafe bool HasInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasInfo", "()Z", "GetHasInfoHandler")]
			get {
				if (id_hasInfo == IntPtr.Zero)
					id_hasInfo = JNIEnv.GetMethodID (class_ref, "hasInfo", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasInfo);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasInfo", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasInfodesk.
		/// </summary>
		static Delegate cb_hasInfodesk;
#pragma warning disable 0169
		static Delegate GetHasInfodeskHandler ()
		{
			if (cb_hasInfodesk == null)
				cb_hasInfodesk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasInfodesk);
			return cb_hasInfodesk;
		}

		static bool n_HasInfodesk (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasInfodesk;
		}
#pragma warning restore 0169

		static IntPtr id_hasInfodesk;
		/// <summary>
		/// Reads hasInfodesk. Its ID is kept apart from id_hasInfo because the two are separate
		/// Java methods.
		/// </summary>
		public virtual unsafe bool HasInfodesk {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasInfodesk' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasInfodesk", "()Z", "GetHasInfodeskHandler")]
			get {
				if (id_hasInfodesk == IntPtr.Zero)
					id_hasInfodesk = JNIEnv.GetMethodID (class_ref, "hasInfodesk", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasInfodesk);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasInfodesk", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasLaundry.
		/// </summary>
		static Delegate cb_hasLaundry;
#pragma warning disable 0169
		static Delegate GetHasLaundryHandler ()
		{
			if (cb_hasLaundry == null)
				cb_hasLaundry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLaundry);
			return cb_hasLaundry;
		}

		static bool n_HasLaundry (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasLaundry;
		}
#pragma warning restore 0169

		static IntPtr id_hasLaundry;
		/// <summary>
		/// Calls through the instance's Handle, so the wrapper needs a live Java peer for this read
		/// to reach the Java object.
		/// </summary>
		public virtual unsafe bool HasLaundry {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasLaundry' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasLaundry", "()Z", "GetHasLaundryHandler")]
			get {
				if (id_hasLaundry == IntPtr.Zero)
					id_hasLaundry = JNIEnv.GetMethodID (class_ref, "hasLaundry", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasLaundry);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasLaundry", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasMailbox.
		/// </summary>
		static Delegate cb_hasMailbox;
#pragma warning disable 0169
		static Delegate GetHasMailboxHandler ()
		{
			if (cb_hasMailbox == null)
				cb_hasMailbox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasMailbox);
			return cb_hasMailbox;
		}

		static bool n_HasMailbox (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasMailbox;
		}
#pragma warning restore 0169

		static IntPtr id_hasMailbox;
		/// <summary>
		/// Reads hasMailbox over JNI, choosing the call path by exact type as the other flag
		/// getters do.
		/// </summary>
		public virtual unsafe bool HasMailbox {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasMailbox' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasMailbox", "()Z", "GetHasMailboxHandler")]
			get {
				if (id_hasMailbox == IntPtr.Zero)
					id_hasMailbox = JNIEnv.GetMethodID (class_ref, "hasMailbox", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasMailbox);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasMailbox", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasNap.
		/// </summary>
		static Delegate cb_hasNap;
#pragma warning disable 0169
		static Delegate GetHasNapHandler ()
		{
			if (cb_hasNap == null)
				cb_hasNap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNap);
			return cb_hasNap;
		}

		static bool n_HasNap (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNap;
		}
#pragma warning restore 0169

		static IntPtr id_hasNap;
		/// <summary>
		/// Reads hasNap, caching the method ID the first time through.
		/// </summary>
		public virtual unsafe bool HasNap {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasNap' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasNap", "()Z", "GetHasNapHandler")]
			get {
				if (id_hasNap == IntPtr.Zero)
					id_hasNap = JNIEnv.GetMethodID (class_ref, "hasNap", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasNap);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasNap", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasRestaurant.
		/// </summary>
		static Delegate cb_hasRestaurant;
#pragma warning disable 0169
		static Delegate GetHasRestaurantHandler ()
		{
			if (cb_hasRestaurant == null)
				cb_hasRestaurant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasRestaurant);
			return cb_hasRestaurant;
		}

		static bool n_HasRestaurant (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasRestaurant;
		}
#pragma warning restore 0169

		static IntPtr id_hasRestaurant;
		/// <summary>
		/// Reads hasRestaurant over JNI, using the nonvirtual base call when the object is a
		/// managed subclass.
		/// </summary>
		public virtual unsafe bool HasRestaurant {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasRestaurant' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasRestaurant", "()Z", "GetHasRestaurantHandler")]
			get {
				if (id_hasRestaurant == IntPtr.Zero)
					id_hasRestaurant = JNIEnv.GetMethodID (class_ref, "hasRestaurant", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasRestaurant);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasRestaurant", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasResting.
		/// </summary>
		static Delegate cb_hasResting;
#pragma warning disable 0169
		static Delegate GetHasRestingHandler ()
		{
			if (cb_hasResting == null)
				cb_hasResting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasResting);
			return cb_hasResting;
		}

		static bool n_HasResting (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasResting;
		}
#pragma warning restore 0169

		static IntPtr id_hasResting;
		/// <summary>
		/// Reads hasResting, using the cached ID on the exact-type path.
		/// </summary>
		public virtual unsafe bool HasResting {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasResting' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasResting", "()Z", "GetHasRestingHandler")]
			get {
				if (id_hasResting == IntPtr.Zero)
					id_hasResting = JNIEnv.GetMethodID (class_ref, "hasResting", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasResting);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasResting", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasShower.
		/// </summary>
		static Delegate cb_hasShower;
#pragma warning disable 0169
		static Delegate GetHasShowerHandler ()
		{
			if (cb_hasShower == null)
				cb_hasShower = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasShower);
			return cb_hasShower;
		}

		static bool n_HasShower (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasShower;
		}
#pragma warning restore 0169

		static IntPtr id_hasShower;
		/// <summary>
		/// Reads hasShower, looking up and caching its method ID on the first read.
		/// </summary>
		public virtual unsafe bool HasShower {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasShower' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasShower", "()Z", "GetHasShowerHandler")]
			get {
				if (id_hasShower == IntPtr.Zero)
					id_hasShower = JNIEnv.GetMethodID (class_ref, "hasShower", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasShower);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasShower", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasSouvenir.
		/// </summary>
		static Delegate cb_hasSouvenir;
#pragma warning disable 0169
		static Delegate GetHasSouvenirHandler ()
		{
			if (cb_hasSouvenir == null)
				cb_hasSouvenir = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSouvenir);
			return cb_hasSouvenir;
		}

		static bool n_HasSouvenir (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSouvenir;
		}
#pragma warning restore 0169

		static IntPtr id_hasSouvenir;
		/// <summary>
		/// Reads hasSouvenir over JNI and returns the Java boolean as a managed bool.
		/// </summary>
		public virtual unsafe bool HasSouvenir {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasSouvenir' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasSouvenir", "()Z", "GetHasSouvenirHandler")]
			get {
				if (id_hasSouvenir == IntPtr.Zero)
					id_hasSouvenir = JNIEnv.GetMethodID (class_ref, "hasSouvenir", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasSouvenir);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSouvenir", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasSpa.
		/// </summary>
		static Delegate cb_hasSpa;
#pragma warning disable 0169
		static Delegate GetHasSpaHandler ()
		{
			if (cb_hasSpa == null)
				cb_hasSpa = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasSpa);
			return cb_hasSpa;
		}

		static bool n_HasSpa (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSpa;
		}
#pragma warning restore 0169

		static IntPtr id_hasSpa;
		/// <summary>
		/// Reads hasSpa, using the virtual or nonvirtual path as chosen by ThresholdType.
		/// </summary>
		public virtual unsafe bool HasSpa {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasSpa' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasSpa", "()Z", "GetHasSpaHandler")]
			get {
				if (id_hasSpa == IntPtr.Zero)
					id_hasSpa = JNIEnv.GetMethodID (class_ref, "hasSpa", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasSpa);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasSpa", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for hasToilet.
		/// </summary>
		static Delegate cb_hasToilet;
#pragma warning disable 0169
		static Delegate GetHasToiletHandler ()
		{
			if (cb_hasToilet == null)
				cb_hasToilet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasToilet);
			return cb_hasToilet;
		}

		static bool n_HasToilet (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasToilet;
		}
#pragma warning restore 0169

		static IntPtr id_hasToilet;
		/// <summary>
		/// Reads hasToilet over JNI, caching the method ID the first time through.
		/// </summary>
		public virtual unsafe bool HasToilet {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='hasToilet' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasToilet", "()Z", "GetHasToiletHandler")]
			get {
				if (id_hasToilet == IntPtr.Zero)
					id_hasToilet = JNIEnv.GetMethodID (class_ref, "hasToilet", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasToilet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasToilet", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate cache for getName. Unlike the flag callbacks, its delegate returns an
		/// IntPtr because the result is a Java object.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Returns the managed Name to Java. NewString creates a new Java string local reference
		/// from the managed value, and that reference is the method's result.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		/// <summary>
		/// The "()Ljava/lang/String;" signature means the Java method returns a String object
		/// rather than a primitive.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to the Java string. GetString with
				// TransferLocalRef converts it into a managed string and releases that reference,
				// so the caller gets no JNI handle to manage.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getFacilityType.
		/// </summary>
		static Delegate cb_getFacilityType;
#pragma warning disable 0169
		static Delegate GetGetFacilityTypeHandler ()
		{
			if (cb_getFacilityType == null)
				cb_getFacilityType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFacilityType);
			return cb_getFacilityType;
		}

		/// <summary>
		/// Hands the managed result of GetFacilityType back to Java. ToLocalJniHandle produces a
		/// local JNI reference to the wrapped enum object.
		/// </summary>
		static IntPtr n_GetFacilityType (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFacilityType ());
		}
#pragma warning restore 0169

		static IntPtr id_getFacilityType;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility']/method[@name='getFacilityType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFacilityType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;", "GetGetFacilityTypeHandler")]
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType GetFacilityType ()
		{
			if (id_getFacilityType == IntPtr.Zero)
				id_getFacilityType = JNIEnv.GetMethodID (class_ref, "getFacilityType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
			// The Java result is an enum object. GetObject wraps it as FacilityType and takes over
			// the local reference the call returned.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.CallObjectMethod  (Handle, id_getFacilityType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.CallNonvirtualObjectMethod (this.Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFacilityType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Managed view of the Java enum nested in GuideFacility. It is sealed and has only an
		/// internal wrapping constructor, so its values come from the Java side: the static
		/// properties, ValueOf, Values or GetFacilityType.
		/// </summary>
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType", DoNotGenerateAcw=true)]
		public sealed class FacilityType : global::Java.Lang.Enum {
			/// <summary>
			/// Static field ID of the IC constant, cached after the first lookup. Inside this
			/// class, class_ref means FacilityType's own class reference, so the lookup targets the
			/// enum class and not GuideFacility.
			/// </summary>
			static IntPtr IC_jfieldId;
			[global::Android.Runtime.Register ("IC")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType Ic {
				get {
					if (IC_jfieldId == IntPtr.Zero)
						IC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IC", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					// Each read fetches the static field again and wraps it. GetStaticObjectField
					// returns a local reference, which GetObject takes over.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, IC_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the JCT constant, looked up against the enum class on first
			/// access.
			/// </summary>
			static IntPtr JCT_jfieldId;
			[global::Android.Runtime.Register ("JCT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType Jct {
				get {
					if (JCT_jfieldId == IntPtr.Zero)
						JCT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JCT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, JCT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the NONE constant.
			/// </summary>
			static IntPtr NONE_jfieldId;
			[global::Android.Runtime.Register ("NONE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the PA constant.
			/// </summary>
			static IntPtr PA_jfieldId;
			[global::Android.Runtime.Register ("PA")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType Pa {
				get {
					if (PA_jfieldId == IntPtr.Zero)
						PA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PA", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, PA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the RAMP constant.
			/// </summary>
			static IntPtr RAMP_jfieldId;
			[global::Android.Runtime.Register ("RAMP")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType Ramp {
				get {
					if (RAMP_jfieldId == IntPtr.Zero)
						RAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RAMP", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, RAMP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the SA constant.
			/// </summary>
			static IntPtr SA_jfieldId;
			[global::Android.Runtime.Register ("SA")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType Sa {
				get {
					if (SA_jfieldId == IntPtr.Zero)
						SA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SA", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, SA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for SMART_IC. The Java field name keeps its underscore, while the
			/// managed property is SmartIc.
			/// </summary>
			static IntPtr SMART_IC_jfieldId;
			[global::Android.Runtime.Register ("SMART_IC")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType SmartIc {
				get {
					if (SMART_IC_jfieldId == IntPtr.Zero)
						SMART_IC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SMART_IC", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, SMART_IC_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the TOLL constant.
			/// </summary>
			static IntPtr TOLL_jfieldId;
			[global::Android.Runtime.Register ("TOLL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType Toll {
				get {
					if (TOLL_jfieldId == IntPtr.Zero)
						TOLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOLL", "Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.GetStaticObjectField (class_ref, TOLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The enum class's own handle. new hides the inherited member, and inside this nested
			/// class the name also shadows GuideFacility's class_ref.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested enum class once and then returns the cached reference. Every
			/// field and method lookup in FacilityType depends on it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FacilityType); }
			}

			/// <summary>
			/// Only wraps existing Java enum objects. Being internal, it cannot be used from
			/// outside the assembly to create new constants.
			/// </summary>
			internal FacilityType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static method ID for valueOf(String), cached after the first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility.FacilityType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
				// Converts p0 into a Java string local reference. The finally block deletes that
				// reference whether the call returns or throws. Java's valueOf accepts only an
				// exact constant name, so ValueOf("TOLL") gives the same Java constant that Toll
				// returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for values(), cached after the first call.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideFacility.FacilityType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideFacility$FacilityType;");
				// Java's values() returns every constant in declaration order. GetArray copies
				// that Java array into a managed FacilityType[] and releases the local array
				// reference, so later changes to the managed array do not affect the enum.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideFacility.FacilityType));
			}

		}
	}
}
