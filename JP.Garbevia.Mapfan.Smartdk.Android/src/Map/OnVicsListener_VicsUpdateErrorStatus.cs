/*
 * Exposes the Java enum OnVicsListener.VicsUpdateErrorStatus to managed code as a sealed wrapper
 * class; it is the argument type of the VICS listener's failure callback. Each of its three
 * constants is read through a static property that fetches the Java static field and wraps the
 * object returned. ValueOf and Values call the enum's static valueOf and values methods. Every
 * member resolves its JNI ID lazily into a static cache, against the class reference that
 * class_ref finds on first use and keeps.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateErrorStatus']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus", DoNotGenerateAcw=true)]
	public sealed class OnVicsListenerVicsUpdateErrorStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID cache for ERROR_AUTHENTICATION; zero until the property is first read.
		/// </summary>
		static IntPtr ERROR_AUTHENTICATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateErrorStatus']/field[@name='ERROR_AUTHENTICATION']"
		[Register ("ERROR_AUTHENTICATION")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus? ErrorAuthentication {
			get {
				// The field is looked up by name and by its type descriptor, which is the enum's
				// own type.
				if (ERROR_AUTHENTICATION_jfieldId == IntPtr.Zero)
					ERROR_AUTHENTICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_AUTHENTICATION", "Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;");
				// GetStaticObjectField returns a new local reference on each read;
				// TransferLocalRef hands it to the wrapper, so the property does not keep it.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_AUTHENTICATION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_NETWORK, filled on first read.
		/// </summary>
		static IntPtr ERROR_NETWORK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateErrorStatus']/field[@name='ERROR_NETWORK']"
		[Register ("ERROR_NETWORK")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus? ErrorNetwork {
			get {
				if (ERROR_NETWORK_jfieldId == IntPtr.Zero)
					ERROR_NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_NETWORK", "Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_NETWORK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ERROR_SERVER, filled on first read.
		/// </summary>
		static IntPtr ERROR_SERVER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateErrorStatus']/field[@name='ERROR_SERVER']"
		[Register ("ERROR_SERVER")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus? ErrorServer {
			get {
				if (ERROR_SERVER_jfieldId == IntPtr.Zero)
					ERROR_SERVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_SERVER", "Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus> (JNIEnv.GetStaticObjectField (class_ref, ERROR_SERVER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Stores the class reference once class_ref has resolved it; zero before that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// With the ref argument, FindClass does the lookup only while java_class_handle is
				// zero and afterwards returns the stored handle.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the enum's Java class to the base class; it is resolved through class_ref, so
		/// the first read may perform the lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnVicsListenerVicsUpdateErrorStatus); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java constant; transfer decides whether the
		/// wrapper owns javaReference.
		/// </summary>
		internal OnVicsListenerVicsUpdateErrorStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static method ID cache for valueOf, zero until the first call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateErrorStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus? ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;");
			// Local Java string holding the name; the finally deletes it whether valueOf returns
			// or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches the exact constant name, such as "ERROR_NETWORK"; a name
				// with no match makes it throw instead of returning null.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static method ID cache for values, zero until first use.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateErrorStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;", "")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus[]? Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;");
			// values returns a new Java array on every call; GetArray converts it to a managed
			// array of wrappers and, under TransferLocalRef, takes the array's local reference.
			return (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus));
		}

	}
}
