/*
 * Exposes a Java road class and its nested road-type enum to C# through JNI, so managed code can
 * create road objects, read the enum constants and call the class's static helpers. Every member
 * follows the same path: it resolves the Java class once into a cached handle, resolves a field or
 * method ID once into a static IntPtr, then marshals arguments into a JValue buffer and wraps
 * whatever Java returns as a managed object. The cached class handles and member IDs are the only
 * shared state. They start at zero and are filled on first use, so callers need no call order.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
namespace JP.Garbevia.Mapfan.Smartdk.Android.Route {
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/Road", DoNotGenerateAcw=true)]
	public class Road : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle once class_ref has looked it up; it is zero until the first
		/// access.
		/// </summary>
		internal  static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// handle after that, so every member below can read class_ref as often as it
				// needs.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Road", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this level stands for, so the base can tell a plain Road apart from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Road); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected Road (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once on the first construction of an exact Road.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road']/constructor[@name='Road' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Road ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object and is only building
			// its managed peer. Making another Java object here would give that peer a second,
			// unrelated Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass must be created as its own Java class. So the runtime type
				// and the no-argument descriptor "()V" are used instead of Road's cached
				// constructor ID, which would build a plain Road.
				if (GetType () != typeof (Road)) {
					// TransferLocalRef hands the new local reference to this wrapper, which owns
					// it from then on.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the instance allocated just above. The start
					// and finish calls must stay paired and in this order.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Caching the ID spares every later construction a JNI lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same start-then-finish pairing as the subclass branch, here with Road's own
				// class and constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the static int-to-type conversion; it is zero until the first call.
		/// </summary>
		static IntPtr id_convertRoadType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road']/method[@name='convertRoadType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("convertRoadType", "(I)Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type ConvertRoadType (int p0)
		{
			if (id_convertRoadType_I == IntPtr.Zero)
				id_convertRoadType_I = JNIEnv.GetStaticMethodID (class_ref, "convertRoadType", "(I)Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
			try {
				// A one-slot argument buffer on the stack. It lives only for this call, which is
				// as long as JNI reads it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetObject takes ownership of the returned local reference and wraps it as a
				// Road.Type, and a null Java result comes back as null. Which ints map to which
				// constants is decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallStaticObjectMethod (class_ref, id_convertRoadType_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the mapping below. The method is protected, so only Road subclasses
		/// can map a road type to a route-search point road type.
		/// </summary>
		static IntPtr id_convertRoadTypeToPointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road']/method[@name='convertRoadTypeToPointRoadType' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.route.Road.Type']]"
		[global::Android.Runtime.Register ("convertRoadTypeToPointRoadType", "(Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;", "")]
		protected static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType ConvertRoadTypeToPointRoadType (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type p0)
		{
			if (id_convertRoadTypeToPointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_ == IntPtr.Zero)
				id_convertRoadTypeToPointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_ = JNIEnv.GetStaticMethodID (class_ref, "convertRoadTypeToPointRoadType", "(Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The enum wrapper is passed by its Java handle, so the Java method receives the
				// same constant object.
				__args [0] = new JValue (p0);
				// The result is wrapped as in ConvertRoadType, and the wrapper owns the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (JNIEnv.CallStaticObjectMethod (class_ref, id_convertRoadTypeToPointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_isTollway_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road']/method[@name='isTollway' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.route.Road.Type']]"
		[global::Android.Runtime.Register ("isTollway", "(Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;)Z", "")]
		public static unsafe bool IsTollway (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type p0)
		{
			if (id_isTollway_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_ == IntPtr.Zero)
				id_isTollway_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_ = JNIEnv.GetStaticMethodID (class_ref, "isTollway", "(Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java boolean comes back directly, with no object reference to own or
				// release. Which road types count as toll is decided in Java.
				return JNIEnv.CallStaticBooleanMethod (class_ref, id_isTollway_Ljp_garbevia_mapfan_smartdk_android_route_Road_Type_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/Road$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {
			/// <summary>
			/// Class handle for the nested enum, kept apart from Road's own handle.
			/// </summary>
			internal  static IntPtr java_class_handle;
			/// <summary>
			/// Declared new so that every lookup in this nested type uses the enum's own Java class
			/// rather than the reference inherited from Java.Lang.Enum.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Road$Type", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Type); }
			}

			/// <summary>
			/// The runtime wraps existing enum constants through this. Java enums cannot be
			/// constructed from outside, so there is no public constructor.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each constant's field ID is cached like the method IDs: zero until its property is
			/// first read, then reused.
			/// </summary>
			static IntPtr CITY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='CITY']"
			[Register ("CITY")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type City {
				get {
					if (CITY_jfieldId == IntPtr.Zero)
						CITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CITY", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					// Every read fetches the static field again over JNI and gets a new local
					// reference, which GetObject then owns. The Java object behind it is the same
					// enum constant each time.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FERRY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='FERRY']"
			[Register ("FERRY")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type Ferry {
				get {
					if (FERRY_jfieldId == IntPtr.Zero)
						FERRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FERRY", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FERRY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The lookup uses the Java name GARDEN_PATHS with its underscore, not the C# name
			/// GardenPaths. Renaming the property leaves the JNI lookup unchanged, but changing
			/// this string breaks it.
			/// </summary>
			static IntPtr GARDEN_PATHS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='GARDEN_PATHS']"
			[Register ("GARDEN_PATHS")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type GardenPaths {
				get {
					if (GARDEN_PATHS_jfieldId == IntPtr.Zero)
						GARDEN_PATHS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GARDEN_PATHS", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GARDEN_PATHS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr HIGHWAY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='HIGHWAY']"
			[Register ("HIGHWAY")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type Highway {
				get {
					if (HIGHWAY_jfieldId == IntPtr.Zero)
						HIGHWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGHWAY", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HIGHWAY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MAJOR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='MAJOR']"
			[Register ("MAJOR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type Major {
				get {
					if (MAJOR_jfieldId == IntPtr.Zero)
						MAJOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAJOR", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAJOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MINOR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='MINOR']"
			[Register ("MINOR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type Minor {
				get {
					if (MINOR_jfieldId == IntPtr.Zero)
						MINOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MINOR", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MINOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NATIONAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='NATIONAL']"
			[Register ("NATIONAL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type National {
				get {
					if (NATIONAL_jfieldId == IntPtr.Zero)
						NATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIONAL", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIONAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field name and the type descriptor must both match the Java declaration exactly;
			/// a mismatch makes GetStaticFieldID fail at the first read, not at build time.
			/// </summary>
			static IntPtr NATIONAL_TOLL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='NATIONAL_TOLL']"
			[Register ("NATIONAL_TOLL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type NationalToll {
				get {
					if (NATIONAL_TOLL_jfieldId == IntPtr.Zero)
						NATIONAL_TOLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIONAL_TOLL", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIONAL_TOLL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NONE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OTHER_NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='OTHER_NORMAL']"
			[Register ("OTHER_NORMAL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type OtherNormal {
				get {
					if (OTHER_NORMAL_jfieldId == IntPtr.Zero)
						OTHER_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER_NORMAL", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_NORMAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OTHER_TOLL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='OTHER_TOLL']"
			[Register ("OTHER_TOLL")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type OtherToll {
				get {
					if (OTHER_TOLL_jfieldId == IntPtr.Zero)
						OTHER_TOLL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER_TOLL", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_TOLL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PREF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='PREF']"
			[Register ("PREF")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type Pref {
				get {
					if (PREF_jfieldId == IntPtr.Zero)
						PREF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREF", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same pattern as the other constants. The descriptor ends with "Road$Type;" because
			/// the JNI name of a nested class joins it to its outer class with a dollar sign.
			/// </summary>
			static IntPtr URBAN_EXPRESSWAY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/field[@name='URBAN_EXPRESSWAY']"
			[Register ("URBAN_EXPRESSWAY")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type UrbanExpressway {
				get {
					if (URBAN_EXPRESSWAY_jfieldId == IntPtr.Zero)
						URBAN_EXPRESSWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "URBAN_EXPRESSWAY", "Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, URBAN_EXPRESSWAY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached ID for the enum's static valueOf, resolved on the first call.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
				// Converts the C# string into a Java string local reference, which this method
				// owns and must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches the exact constant name. ValueOf("FERRY") yields
					// the same constant as Ferry, while "ferry" or any name without a matching
					// constant makes Java throw IllegalArgumentException.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting in finally frees the string reference even when valueOf throws, so
					// failed lookups do not pile up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for the enum's static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='Road.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type[] Values ()
			{
				// Resolved once, like every other ID in this type.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
				// Java's values() returns a new array holding every constant. GetArray takes
				// ownership of that array reference and builds a managed Road.Type[] from it, so
				// each call yields a separate array that the caller can change freely.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type));
			}

		}
	}
}
