/*
 * Exposes a Java enum nested in GuideInfo as a .NET class whose static properties return its
 * constants. Each property passes its own cached field ID and Java field name to GetConstant.
 * GetConstant looks up the ID on first use and then wraps the object held in that static field.
 * ValueOf and Values call the enum's static valueOf and values methods in the same lazy way. Every
 * lookup goes through class_ref, which resolves the Java class once into java_class_handle and
 * reuses it afterwards. Only IDs and the class handle are cached, so each property read asks the
 * runtime again for a wrapper of the current Java object.
 */
using System;
using Android;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	public partial class GuideInfo
	{
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection", DoNotGenerateAcw=true)]
		public sealed class GuideDirection : global::Java.Lang.Enum
		{
			/// <summary>
			/// JNI type descriptor used by every constant's field lookup; it must name the same
			/// Java class as class_ref, or GetStaticFieldID finds no matching field.
			/// </summary>
			const string DirectionSignature = "Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;";

			/// <summary>
			/// Each of these fourteen IDs stays zero until its property is first read; GetConstant
			/// then fills it in through the ref parameter.
			/// </summary>
			static IntPtr DIRECTION1_jfieldId;
			static IntPtr DIRECTION2_jfieldId;
			static IntPtr DIRECTION3_jfieldId;
			static IntPtr DIRECTION4_jfieldId;
			static IntPtr DIRECTION5_jfieldId;
			static IntPtr DIRECTION6_jfieldId;
			static IntPtr DIRECTION7_jfieldId;
			static IntPtr DIRECTION8_jfieldId;
			static IntPtr DIRECTION9_jfieldId;
			static IntPtr DIRECTION10_jfieldId;
			static IntPtr DIRECTION11_jfieldId;
			static IntPtr DIRECTION12_jfieldId;
			static IntPtr FOLLOW_jfieldId;
			static IntPtr UNKNOWN_jfieldId;
			/// <summary>
			/// The new modifier hides a same-named inherited member, so this class keeps its own
			/// Java class handle apart from the base type's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;

			/// <summary>
			/// The field ID is resolved only while it is zero, so the first read of Direction3
			/// calls GetStaticFieldID with "DIRECTION3" and stores the ID, and later reads skip the
			/// lookup. TransferLocalRef hands the local reference returned by GetStaticObjectField
			/// to the wrapper, which then releases it.
			/// </summary>
			static GuideDirection GetConstant (ref IntPtr fieldId, string name)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID (class_ref, name, DirectionSignature);
				return global::Java.Lang.Object.GetObject<GuideDirection> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("DIRECTION1")]
			public static GuideDirection Direction1 {
				get { return GetConstant (ref DIRECTION1_jfieldId, "DIRECTION1"); }
			}

			[global::Android.Runtime.Register ("DIRECTION2")]
			public static GuideDirection Direction2 {
				get { return GetConstant (ref DIRECTION2_jfieldId, "DIRECTION2"); }
			}

			[global::Android.Runtime.Register ("DIRECTION3")]
			public static GuideDirection Direction3 {
				get { return GetConstant (ref DIRECTION3_jfieldId, "DIRECTION3"); }
			}

			[global::Android.Runtime.Register ("DIRECTION4")]
			public static GuideDirection Direction4 {
				get { return GetConstant (ref DIRECTION4_jfieldId, "DIRECTION4"); }
			}

			[global::Android.Runtime.Register ("DIRECTION5")]
			public static GuideDirection Direction5 {
				get { return GetConstant (ref DIRECTION5_jfieldId, "DIRECTION5"); }
			}

			[global::Android.Runtime.Register ("DIRECTION6")]
			public static GuideDirection Direction6 {
				get { return GetConstant (ref DIRECTION6_jfieldId, "DIRECTION6"); }
			}

			[global::Android.Runtime.Register ("DIRECTION7")]
			public static GuideDirection Direction7 {
				get { return GetConstant (ref DIRECTION7_jfieldId, "DIRECTION7"); }
			}

			[global::Android.Runtime.Register ("DIRECTION8")]
			public static GuideDirection Direction8 {
				get { return GetConstant (ref DIRECTION8_jfieldId, "DIRECTION8"); }
			}

			[global::Android.Runtime.Register ("DIRECTION9")]
			public static GuideDirection Direction9 {
				get { return GetConstant (ref DIRECTION9_jfieldId, "DIRECTION9"); }
			}

			[global::Android.Runtime.Register ("DIRECTION10")]
			public static GuideDirection Direction10 {
				get { return GetConstant (ref DIRECTION10_jfieldId, "DIRECTION10"); }
			}

			[global::Android.Runtime.Register ("DIRECTION11")]
			public static GuideDirection Direction11 {
				get { return GetConstant (ref DIRECTION11_jfieldId, "DIRECTION11"); }
			}

			[global::Android.Runtime.Register ("DIRECTION12")]
			public static GuideDirection Direction12 {
				get { return GetConstant (ref DIRECTION12_jfieldId, "DIRECTION12"); }
			}

			[global::Android.Runtime.Register ("FOLLOW")]
			public static GuideDirection Follow {
				get { return GetConstant (ref FOLLOW_jfieldId, "FOLLOW"); }
			}

			[global::Android.Runtime.Register ("UNKNOWN")]
			public static GuideDirection Unknown {
				get { return GetConstant (ref UNKNOWN_jfieldId, "UNKNOWN"); }
			}

			/// <summary>
			/// FindClass receives java_class_handle by reference, so the class is looked up once
			/// and the cached handle is returned on later calls.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection", ref java_class_handle); }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the base class the Java class and the .NET
			/// type that this wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (GuideDirection); }
			}

			/// <summary>
			/// Used by GetObject to wrap a Java reference that already exists; transfer decides
			/// whether the wrapper takes over that reference.
			/// </summary>
			internal GuideDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;", "")]
			public static GuideDirection ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;");
				// NewString creates a local reference for the argument, and the finally block
				// deletes it even if valueOf throws, for example on a name that matches no
				// constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<GuideDirection> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;", "")]
			public static GuideDirection[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;");
				// GetArray copies the returned Java array into a .NET array of wrappers and,
				// through TransferLocalRef, releases the array's local reference.
				return (GuideDirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (GuideDirection));
			}
		}
	}
}
