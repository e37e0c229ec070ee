/*
 * Exposes a Java enum of resource-version-check results to managed code as a sealed wrapper class,
 * with its three constants as static properties. Every member reaches the Java class through
 * class_ref, which finds the class by name on first use and reuses the cached handle afterwards.
 * Each constant getter looks up its static field ID once, then reads the field and wraps the
 * result on every access. ValueOf and Values call the enum's own static Java methods in the same
 * way.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	/// <summary>
	/// <para>地図表示に必要なリソース情報のチェック結果を通知するリスナー。<para> OnMapResourceListener#checkMapResourceVersion(int)'>checkMapResourceVersion<para> で使用。<summary>
	/// </summary>
	/// <java-name>jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult</java-name>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult", DoNotGenerateAcw=true)]
	public sealed class OnMapResourceListenerCheckResourceVersionResult : global::Java.Lang.Enum {
		/// <summary>
		/// Static field IDs for the three constants. Each is filled on the first read of its
		/// property; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr FAILED_VERSION_CHECK_jfieldId;

		static IntPtr SUCCESS_NEED_UPDATE_jfieldId;

		static IntPtr SUCCESS_NO_UPDATE_jfieldId;
		/// <summary>
		/// Holds the class handle once found. FindClass receives it by ref, looks the class up only
		/// while the handle is zero, and otherwise returns the stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every static member goes through this property, so the class is looked up by name only
		/// once, whichever member is used first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Unlike the listener invoker, the threshold class here is the shared static handle rather
		/// than a per-object class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnMapResourceListenerCheckResourceVersionResult); }
		}

		[global::Android.Runtime.Register ("FAILED_VERSION_CHECK")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult FailedVersionCheck {
			get {
				// The descriptor names the enum type itself, because each constant is a static
				// field of its own enum type.
				if (FAILED_VERSION_CHECK_jfieldId == IntPtr.Zero)
					FAILED_VERSION_CHECK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_VERSION_CHECK", "Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;");
				// The field value comes back as a local reference. TransferLocalRef lets the
				// wrapper lookup take it over and release it, so repeated reads do not pile up
				// local references.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_VERSION_CHECK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESS_NEED_UPDATE")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult SuccessNeedUpdate {
			get {
				if (SUCCESS_NEED_UPDATE_jfieldId == IntPtr.Zero)
					SUCCESS_NEED_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS_NEED_UPDATE", "Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_NEED_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESS_NO_UPDATE")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult SuccessNoUpdate {
			get {
				if (SUCCESS_NO_UPDATE_jfieldId == IntPtr.Zero)
					SUCCESS_NO_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS_NO_UPDATE", "Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_NO_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Internal, so code outside the assembly gets values only through the three properties,
		/// ValueOf and Values. This constructor wraps an existing Java reference; the transfer flag
		/// says whether the wrapper owns it.
		/// </summary>
		internal OnMapResourceListenerCheckResourceVersionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnMapResourceListener.CheckResourceVersionResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult ValueOf (string p0)
		{
			// Static method ID for valueOf, the standard static name lookup that every Java enum
			// provides. It is cached like the field IDs.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;");
			// p0 is converted into a new Java string, and this method owns its local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally frees that string even if the Java call throws. For example,
			// "success_no_update" fails because Java enum names match case-sensitively, while
			// "SUCCESS_NO_UPDATE" returns the SuccessNoUpdate constant.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped with TransferLocalRef, so the returned local reference is
				// released once the managed wrapper holds the object.
				global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult __ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the enum's static values(), cached on the first call.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnMapResourceListener.CheckResourceVersionResult']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerCheckResourceVersionResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$CheckResourceVersionResult;");
			// values() returns a Java array. GetArray takes over the array's local reference and
			// builds a managed array with one wrapper per constant, in Java declaration order.
			return (OnMapResourceListenerCheckResourceVersionResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (OnMapResourceListenerCheckResourceVersionResult));
		}
	}
}
