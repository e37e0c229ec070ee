/*
 * Exposes a Java class and its nested Java enum to .NET through JNI. The Name and Type getters
 * call the Java getters. The constructor creates the matching Java object. The n_ callbacks let
 * Java reach managed overrides of those getters. The nested enum wrapper reads its constants from
 * Java static fields and forwards valueOf and values. Every JNI class, method and field ID is
 * looked up on first use and then kept in a static field, so later calls skip the lookup.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route {
	/// <summary>
	/// The attribute binds this type to the Java class name; DoNotGenerateAcw means no Android
	/// callable wrapper is generated for the type itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/DirectionName", DoNotGenerateAcw=true)]
	public class DirectionName : Java.Lang.Object {
		/// <summary>
		/// Starts at zero; FindClass fills it on the first class_ref read and reuses it afterwards.
		/// </summary>
		internal static nint java_class_handle;
		internal static nint class_ref {
			get {
				// Passing the field by ref lets FindClass store the resolved handle, so the class
				// is searched for only once.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/DirectionName", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the getters below which class counts as "this
		/// exact binding" when they choose between virtual and nonvirtual calls.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectionName); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference that already exists; transfer
		/// says whether the wrapper takes over that reference.
		/// </summary>
		protected DirectionName (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the JNI-callable delegate for n_GetName, created once and then reused.
		/// </summary>
		private static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Name names this handler. It is reached by name rather than by
		/// direct calls, which is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Name. It finds the existing managed
		/// wrapper for native__this without taking the reference, reads the virtual Name so the
		/// override runs, and returns a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getName, used only on the exact-type path.
		/// </summary>
		static IntPtr id_getName;
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// For an exact DirectionName, a normal virtual Java call is enough. For a managed
				// subclass, a virtual call could dispatch back through n_GetName into the
				// override, so the Java base method is called nonvirtually; its ID is looked up on
				// every call. TransferLocalRef hands the returned local reference to GetString to
				// release.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same caching role as cb_getName, here for the Type callback.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Type names this handler; it is wired up the same way as
		/// GetGetNameHandler.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// It reads the possibly overridden Type from the managed wrapper and turns it into a local
		/// JNI reference that Java can take as the return value.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getType; the subclass path below does not use it.
		/// </summary>
		static IntPtr id_getType;
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
				// Same dispatch choice as Name. GetObject wraps the returned enum constant and
				// takes over the local reference.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, set on the first exact-type construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName']/constructor[@name='DirectionName' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DirectionName () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is made from the subclass's own Java type with
			// signature "()V", so the Java object's class matches the managed type rather than the
			// plain bound class.
			if (GetType () != typeof (DirectionName)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The Start/Finish split lets SetHandle attach the new object to this wrapper
				// before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: it calls the bound class's own "<init>" through the cached
			// constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the constructor on the object that StartCreateInstance
			// allocated.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

			/// <summary>
			/// Wraps the nested Java enum. Each Java constant is read on demand from its static
			/// field and is not copied into managed code.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType", DoNotGenerateAcw = true)]
		public sealed class DirectionNameType : global::Java.Lang.Enum {
			/// <summary>
			/// Holds the JNI field ID of this constant; it is zero until the first read of
			/// NationalNumberNormal.
			/// </summary>
			new static IntPtr NATIONAL_NUMBER_NORMAL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='NATIONAL_NUMBER_NORMAL']"
			[Register ("NATIONAL_NUMBER_NORMAL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType NationalNumberNormal {
				get {
					// The field ID is resolved once. The static field is still read through JNI on
					// every access, and GetObject returns the managed wrapper for that constant.
					if (NATIONAL_NUMBER_NORMAL_jfieldId == IntPtr.Zero)
						NATIONAL_NUMBER_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIONAL_NUMBER_NORMAL", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, NATIONAL_NUMBER_NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for NATIONAL_NUMBER_TOLL, filled lazily like the one above.
			/// </summary>
			new static IntPtr NATIONAL_NUMBER_TOLL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='NATIONAL_NUMBER_TOLL']"
			[Register ("NATIONAL_NUMBER_TOLL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType NationalNumberToll {
				get {
					if (NATIONAL_NUMBER_TOLL_jfieldId == IntPtr.Zero)
						NATIONAL_NUMBER_TOLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIONAL_NUMBER_TOLL", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, NATIONAL_NUMBER_TOLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for NONE.
			/// </summary>
			new static IntPtr NONE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for OTHER.
			/// </summary>
			new static IntPtr OTHER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='OTHER']"
			[Register ("OTHER")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType Other {
				get {
					if (OTHER_jfieldId == IntPtr.Zero)
						OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for PREF_NUMBER_NORMAL.
			/// </summary>
			new static IntPtr PREF_NUMBER_NORMAL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='PREF_NUMBER_NORMAL']"
			[Register ("PREF_NUMBER_NORMAL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType PrefNumberNormal {
				get {
					if (PREF_NUMBER_NORMAL_jfieldId == IntPtr.Zero)
						PREF_NUMBER_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREF_NUMBER_NORMAL", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, PREF_NUMBER_NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for PREF_NUMBER_TOLL.
			/// </summary>
			new static IntPtr PREF_NUMBER_TOLL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='PREF_NUMBER_TOLL']"
			[Register ("PREF_NUMBER_TOLL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType PrefNumberToll {
				get {
					if (PREF_NUMBER_TOLL_jfieldId == IntPtr.Zero)
						PREF_NUMBER_TOLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREF_NUMBER_TOLL", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, PREF_NUMBER_TOLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for SITE_NORMAL.
			/// </summary>
			new static IntPtr SITE_NORMAL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='SITE_NORMAL']"
			[Register ("SITE_NORMAL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType SiteNormal {
				get {
					if (SITE_NORMAL_jfieldId == IntPtr.Zero)
						SITE_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SITE_NORMAL", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, SITE_NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for SITE_TOLL.
			/// </summary>
			new static IntPtr SITE_TOLL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='SITE_TOLL']"
			[Register ("SITE_TOLL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType SiteToll {
				get {
					if (SITE_TOLL_jfieldId == IntPtr.Zero)
						SITE_TOLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SITE_TOLL", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, SITE_TOLL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for TOLLNAME.
			/// </summary>
			new static IntPtr TOLLNAME_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/field[@name='TOLLNAME']"
			[Register ("TOLLNAME")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType Tollname {
				get {
					if (TOLLNAME_jfieldId == IntPtr.Zero)
						TOLLNAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOLLNAME", "Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
					return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.GetStaticObjectField (class_ref, TOLLNAME_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested type keeps its own class handle, separate from the outer one.
			/// </summary>
			internal static nint java_class_handle;
			/// <summary>
			/// Inside this nested type, class_ref resolves to this property, so every field and
			/// method lookup here targets the enum class and not the outer class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used for the same exact-type dispatch checks as in the outer class.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DirectionName.DirectionNameType); }
			}

			/// <summary>
			/// Being internal, this constructor lets only code in this assembly or the runtime
			/// build wrappers; constants come from the static properties, ValueOf or Values.
			/// </summary>
			internal DirectionNameType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType ValueOf (string p0)
			{
				// The static method ID is resolved once and reused.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
				// It converts p0 into a Java string local reference, which must be freed after the
				// call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The single JValue argument lives on the stack, so no heap buffer is needed
					// for the one-parameter call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf throws when no constant has the given name. That
					// exception comes out of CallStaticObjectMethod, and the finally block still
					// runs.
					var __rm = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Releasing the argument string here prevents a local-reference leak on both
					// the success path and the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static method ID for values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='DirectionName.DirectionNameType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/DirectionName$DirectionNameType;");
				// Java's values returns a fresh array. GetArray takes that local reference and
				// builds a managed array with one DirectionNameType wrapper per element, in Java's
				// declaration order.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName.DirectionNameType));
			}
		}
	}
}
