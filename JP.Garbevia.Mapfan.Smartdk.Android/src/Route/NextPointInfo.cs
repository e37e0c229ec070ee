/*
 * Lets C# code read a Java route object's next-point data through JNI: a continuity flag, a
 * distance, an index, and a kind taken from a nested Java enum that is also wrapped here. Each
 * property getter looks up its Java method ID once, caches it in a static field, then calls into
 * the Java object behind Handle. The Java class reference is found lazily through class_ref and
 * cached in java_class_handle. Each getter is paired with a static n_ callback and a Get...Handler
 * method, so Java calls on a managed subclass reach the C# property. The enum wrapper reads its
 * constants as static Java fields and exposes valueOf and values.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo']"
	[global::Android.Runtime.Register("jp/garbevia/mapfan/smartdk/android/route/NextPointInfo", DoNotGenerateAcw=true)]
	public partial class NextPointInfo : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref parameter on first access to class_ref; it
		/// stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID and constructor lookup in NextPointInfo goes through this, so the class
		/// is resolved at most once and then reused.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/NextPointInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides in each getter whether to make a virtual or a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NextPointInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference or leaves it with the caller.
		/// </summary>
		protected NextPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, cached on first use by the exact-type
		/// path below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo']/constructor[@name='NextPointInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NextPointInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so returning here avoids
			// creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance must be created from the runtime type with
			// signature "()V", not from the cached NextPointInfo constructor ID, so the subclass
			// gets its own Java peer.
			if (GetType () != typeof (NextPointInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up only once; later constructions reuse id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance allocates the object and the local reference is handed to the
			// wrapper. Handle must be set before FinishCreateInstance, which runs the constructor
			// on that Handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the callback delegate so it is built only once and stays referenced.
		/// </summary>
		static Delegate cb_getContinuity;
		static IntPtr id_getContinuity;
		/// <summary>
		/// Entry point for Java calling getContinuity on a managed peer: it finds the existing
		/// wrapper without taking ownership of native__this, then returns the managed property, so
		/// a C# override is used.
		/// </summary>
		static bool n_GetContinuity (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Continuity;
		}

		/// <summary>
		/// Named in the Register attribute of Continuity; it creates the wrapped delegate on first
		/// request and then returns the cached one.
		/// </summary>
		static Delegate GetGetContinuityHandler ()
		{
			if (cb_getContinuity == null)
				cb_getContinuity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetContinuity);
			return cb_getContinuity;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo']/method[@name='getContinuity' and count(parameter)=0]"
		public virtual unsafe bool Continuity {
			// Binds this getter to Java getContinuity with JNI signature ()Z, a boolean return,
			// and names the handler used for overrides.
			[Register ("getContinuity", "()Z", "GetGetContinuityHandler")]
			get {
				if (id_getContinuity == IntPtr.Zero)
					id_getContinuity = JNIEnv.GetMethodID (class_ref, "getContinuity", "()Z");
				// For the exact type, a virtual call is made. For a subclass, a nonvirtual call
				// runs the Java class's own method, so a managed override that calls base does not
				// loop back through n_GetContinuity. That branch looks up the method ID on each
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getContinuity);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContinuity", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for the getDistance callback, built once by GetGetDistanceHandler.
		/// </summary>
		static Delegate cb_getDistance;
		static IntPtr id_getDistance;
		/// <summary>
		/// Same callback pattern as n_GetContinuity, returning the managed Distance as a double.
		/// </summary>
		static double n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}

		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDistance);
			return cb_getDistance;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo']/method[@name='getDistance' and count(parameter)=0]"
		public virtual unsafe double Distance {
			// Signature ()D marks a Java double return, matching CallDoubleMethod below.
			[Register ("getDistance", "()D", "GetGetDistanceHandler")]
			get {
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()D");
				// Same dispatch rule as Continuity: virtual for the exact type, nonvirtual on
				// ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getDistance);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "()D"));
			}
		}

		static Delegate cb_getIndex;
		static IntPtr id_getIndex;
		/// <summary>
		/// Same callback pattern, returning the managed Index as an int.
		/// </summary>
		static int n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Index;
		}

		static Delegate GetGetIndexHandler ()
		{
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndex);
			return cb_getIndex;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo']/method[@name='getIndex' and count(parameter)=0]"
		public virtual unsafe int Index {
			[Register ("getIndex", "()I", "GetGetIndexHandler")]
			get {
				if (id_getIndex == IntPtr.Zero)
					id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()I");
				// Exact type calls through the cached id_getIndex; a subclass resolves the ID on
				// ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndex", "()I"));
			}
		}

		static Delegate cb_getKind;
		static IntPtr id_getKind;
		/// <summary>
		/// Returns a pointer, not a value: ToLocalJniHandle turns the managed enum wrapper into a
		/// local JNI reference that Java can receive.
		/// </summary>
		static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Kind);
		}

		static Delegate GetGetKindHandler ()
		{
			if (cb_getKind == null)
				cb_getKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKind);
			return cb_getKind;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo']/method[@name='getKind' and count(parameter)=0]"
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind Kind {
			// The return type in the signature is the nested enum; the $ separates the outer and
			// inner Java class names.
			[Register ("getKind", "()Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;", "GetGetKindHandler")]
			get {
				if (id_getKind == IntPtr.Zero)
					id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
				// The Java call returns a local reference, and TransferLocalRef passes its
				// ownership to GetObject, so it is not deleted here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.CallObjectMethod (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind", DoNotGenerateAcw=true)]
		public sealed partial class ContinuityKind : global::Java.Lang.Enum {

			/// <summary>
			/// Static field ID of the Java DESTINATION constant, looked up on first read of
			/// Destination.
			/// </summary>
			static IntPtr DESTINATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/field[@name='DESTINATION']"
			[Register ("DESTINATION")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind Destination {
				get {
					// Inside ContinuityKind, class_ref means the enum's own class reference, which
					// hides the outer one, so the field is looked up on the enum class.
					if (DESTINATION_jfieldId == IntPtr.Zero)
						DESTINATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DESTINATION", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
					// Each read fetches the static field again and wraps the returned local
					// reference; the wrapper is not cached in a field here.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.GetStaticObjectField (class_ref, DESTINATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ENTER_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/field[@name='ENTER']"
			[Register ("ENTER")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind Enter {
				get {
					// Same lazy field-ID lookup as Destination, for the ENTER constant.
					if (ENTER_jfieldId == IntPtr.Zero)
						ENTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENTER", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.GetStaticObjectField (class_ref, ENTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr EXIT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/field[@name='EXIT']"
			[Register ("EXIT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind Exit {
				get {
					// Field ID for EXIT, resolved on first access and kept for later reads.
					if (EXIT_jfieldId == IntPtr.Zero)
						EXIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIT", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.GetStaticObjectField (class_ref, EXIT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GUIDECODE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/field[@name='GUIDECODE']"
			[Register ("GUIDECODE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind Guidecode {
				get {
					// Lookup for the GUIDECODE constant; the Java field name is used as it stands.
					if (GUIDECODE_jfieldId == IntPtr.Zero)
						GUIDECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GUIDECODE", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.GetStaticObjectField (class_ref, GUIDECODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind None {
				get {
					// Field ID for NONE, cached like the other constants.
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIA_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/field[@name='VIA']"
			[Register ("VIA")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind Via {
				get {
					// Lazy lookup of the VIA field ID on the enum class.
					if (VIA_jfieldId == IntPtr.Zero)
						VIA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIA", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.GetStaticObjectField (class_ref, VIA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
	
			/// <summary>
			/// The enum keeps its own class cache, separate from NextPointInfo's java_class_handle
			/// of the same name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java.Lang.Enum base the enum's class rather than the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ContinuityKind); }
			}

			/// <summary>
			/// Internal, so instances come only from wrapping references returned by Java, such as
			/// the constants, ValueOf and Values.
			/// </summary>
			internal ContinuityKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind ValueOf (string p0)
			{
				// Static method ID of Java valueOf(String), cached after the first call.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
				// Converts p0 into a new local Java string reference, which must be released after
				// the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A one-element argument buffer on the stack carries the string reference to
					// the static call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant's local reference is passed to the wrapper with
					// TransferLocalRef.
					global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind __ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs even if the Java call throws, so the temporary string reference is
					// always deleted.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='NextPointInfo.ContinuityKind']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind[] Values ()
			{
				// Cached static method ID of Java values(), which returns the enum constants as an
				// array.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo$ContinuityKind;");
				try {
					// GetArray takes ownership of the returned Java array reference and converts
					// it into a managed ContinuityKind array.
					return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NextPointInfo.ContinuityKind));
				} finally {
				}
			}

		}
	}
}
