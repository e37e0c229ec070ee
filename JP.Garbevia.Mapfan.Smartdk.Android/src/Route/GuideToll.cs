/*
 * Wraps a Java toll-guidance object so managed code can read its name, its toll as an int, and its
 * tollgate kind, and wraps the nested Java enum TollgateType. Each instance getter caches its Java
 * method ID on first use and then makes a virtual or a nonvirtual JNI call, depending on whether
 * the instance is a plain GuideToll or a managed subclass. For subclasses, each Register attribute
 * names a GetGet...Handler method, and that method's n_ callback carries Java calls back into the
 * managed override. TollgateType reads its six exposed constants from Java static fields, and its
 * ValueOf and Values call the static enum methods, so every enum value comes from the Java side.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideToll", DoNotGenerateAcw=true)]
	public partial class GuideToll : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for the Java GuideToll class; it is filled on the first read
		/// of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// The handle is resolved only while it is zero and then reused through the ref
				// argument.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideToll", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for nonvirtual calls from a managed subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each getter to choose between a virtual and a nonvirtual
		/// call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GuideToll); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the reference is taken over.
		/// </summary>
		protected GuideToll (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll']/constructor[@name='GuideToll' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GuideToll () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the wrapper is being built around an existing Java
			// object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java peer of its own type so that Java calls reach
				// its overrides, so that type is created by name with the ()V signature.
				if (GetType () != typeof (GuideToll)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once, then reused for every later plain
				// GuideToll.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The Java object is allocated first and then constructed in FinishCreateInstance.
				// SetHandle with TransferLocalRef makes this wrapper own the local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method through the Register attribute on Name and uses the
		/// delegate to bind the native getName of a subclass peer.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from Java, so DoNotTransfer leaves it alone. The managed
			// Name is returned as a new Java string.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<GuideToll> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll']/method[@name='getName' and count(parameter)=0]"
		public virtual string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// A virtual call on a subclass instance could land back in the managed override
				// and recurse. The nonvirtual path on ThresholdClass runs the Java GuideToll
				// getName and looks up its method ID on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getToll;
#pragma warning disable 0169
		static Delegate GetGetTollHandler ()
		{
			if (cb_getToll == null)
				cb_getToll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetToll);
			return cb_getToll;
		}

		static int n_GetToll (IntPtr jnienv, IntPtr native__this)
		{
			// The int from the possibly overridden Toll goes straight back to Java without
			// conversion.
			return Java.Lang.Object.GetObject<GuideToll> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Toll;
		}
#pragma warning restore 0169

		static IntPtr id_getToll;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll']/method[@name='getToll' and count(parameter)=0]"
		public virtual int Toll {
			[global::Android.Runtime.Register ("getToll", "()I", "GetGetTollHandler")]
			get {
				if (id_getToll == IntPtr.Zero)
					id_getToll = JNIEnv.GetMethodID (class_ref, "getToll", "()I");
				// CallIntMethod returns a primitive, so nothing needs releasing. The nonvirtual
				// branch runs the Java getToll of GuideToll.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getToll);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToll", "()I"));
			}
		}

		static Delegate cb_getTollgateType;
#pragma warning disable 0169
		static Delegate GetGetTollgateTypeHandler ()
		{
			if (cb_getTollgateType == null)
				cb_getTollgateType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTollgateType);
			return cb_getTollgateType;
		}

		static IntPtr n_GetTollgateType (IntPtr jnienv, IntPtr native__this)
		{
			// The managed TollgateType returned by an override is turned into a local JNI
			// reference for Java.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<GuideToll> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetTollgateType ());
		}
#pragma warning restore 0169

		static IntPtr id_getTollgateType;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll']/method[@name='getTollgateType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTollgateType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;", "GetGetTollgateTypeHandler")]
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType GetTollgateType ()
		{
			if (id_getTollgateType == IntPtr.Zero)
				id_getTollgateType = JNIEnv.GetMethodID (class_ref, "getTollgateType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
			// GetObject wraps the returned Java enum constant as a managed TollgateType and takes
			// over the local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.CallObjectMethod  (Handle, id_getTollgateType), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTollgateType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll.TollgateType']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType", DoNotGenerateAcw=true)]
		public sealed partial class TollgateType : global::Java.Lang.Enum {

			/// <summary>
			/// Static field IDs for the six Java enum constants. Each stays zero until its property
			/// is first read.
			/// </summary>
			static IntPtr INDEPENDENT_jfieldId;
			static IntPtr INDEPENDENT_ISSUE_jfieldId;
			static IntPtr INDEPENDENT_PAY_jfieldId;
			static IntPtr ISSUE_jfieldId;
			static IntPtr NONE_jfieldId;
			static IntPtr PAY_jfieldId;
			/// <summary>
			/// Cached JNI class reference for the nested Java enum GuideToll$TollgateType.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TollgateType); }
			}

			/// <summary>
			/// Internal, so managed code obtains TollgateType values only from the Java side,
			/// through the constant properties, ValueOf or Values.
			/// </summary>
			internal TollgateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll.TollgateType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType ValueOf (string p0)
			{
				// The static method ID is looked up once on first use.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
				// The managed name becomes a Java string local reference that this method owns and
				// must delete.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The single argument is passed in a one-slot JValue array on the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java enum valueOf throws IllegalArgumentException when no constant has the
					// given name, and that error surfaces here. A match is wrapped as a managed
					// TollgateType.
					global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType __ret = global::Java.Lang.Object.GetObject<TollgateType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs on success and on failure, so the string reference made from p0 is
					// always released.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("INDEPENDENT")]
			public static new global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType Independent {
				get {
					// Every constant property follows this pattern: it looks up the static field
					// ID once, reads the Java static field on every call and wraps the result,
					// taking over the local reference.
					if (INDEPENDENT_jfieldId == IntPtr.Zero)
						INDEPENDENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEPENDENT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.GetStaticObjectField (class_ref, INDEPENDENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("INDEPENDENT_ISSUE")]
			public static new global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType IndependentIssue {
				get {
					// Field name INDEPENDENT_ISSUE, typed as the nested enum.
					if (INDEPENDENT_ISSUE_jfieldId == IntPtr.Zero)
						INDEPENDENT_ISSUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEPENDENT_ISSUE", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.GetStaticObjectField (class_ref, INDEPENDENT_ISSUE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("INDEPENDENT_PAY")]
			public static new global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType IndependentPay {
				get {
					// Field name INDEPENDENT_PAY, typed as the nested enum.
					if (INDEPENDENT_PAY_jfieldId == IntPtr.Zero)
						INDEPENDENT_PAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INDEPENDENT_PAY", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.GetStaticObjectField (class_ref, INDEPENDENT_PAY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ISSUE")]
			public static new global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType Issue {
				get {
					// Field name ISSUE, typed as the nested enum.
					if (ISSUE_jfieldId == IntPtr.Zero)
						ISSUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISSUE", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.GetStaticObjectField (class_ref, ISSUE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NONE")]
			public static new global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType None {
				get {
					// Field name NONE, typed as the nested enum.
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("PAY")]
			public static new global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType Pay {
				get {
					// Field name PAY, typed as the nested enum.
					if (PAY_jfieldId == IntPtr.Zero)
						PAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAY", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType> (JNIEnv.GetStaticObjectField (class_ref, PAY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Method ID of the static Java values(), cached on first use.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideToll.TollgateType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;", "")]
			public new static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideToll$TollgateType;");
				// The Java values() method returns the constants in declaration order. GetArray
				// copies the returned array into a managed TollgateType array and releases the
				// local array reference.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideToll.TollgateType));
			}

		}
	}
}
