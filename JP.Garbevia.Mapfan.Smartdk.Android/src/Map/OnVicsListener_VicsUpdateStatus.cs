/*
 * Exposes the Java enum OnVicsListener.VicsUpdateStatus, the status passed to the VICS listener's
 * success callback, as a sealed managed wrapper. Its three constants are static properties that
 * read the matching Java static field on demand and wrap the result. ValueOf and Values forward to
 * the enum's static Java methods. JNI field and method IDs are cached in static fields on first
 * use, all resolved against the class reference that class_ref finds once and keeps.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateStatus']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus", DoNotGenerateAcw=true)]
	public sealed class OnVicsListenerVicsUpdateStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID cache for NO_UPDATE, zero until first read.
		/// </summary>
		static IntPtr NO_UPDATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateStatus']/field[@name='NO_UPDATE']"
		[Register ("NO_UPDATE")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus? NoUpdate {
			get {
				// The type descriptor in the lookup is the enum's own nested type,
				// OnVicsListener$VicsUpdateStatus.
				if (NO_UPDATE_jfieldId == IntPtr.Zero)
					NO_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_UPDATE", "Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;");
				// Each read fetches a fresh local reference and gives it to the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SCALE_OUT_RANGE, resolved on first read.
		/// </summary>
		static IntPtr SCALE_OUT_RANGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateStatus']/field[@name='SCALE_OUT_RANGE']"
		[Register ("SCALE_OUT_RANGE")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus? ScaleOutRange {
			get {
				if (SCALE_OUT_RANGE_jfieldId == IntPtr.Zero)
					SCALE_OUT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCALE_OUT_RANGE", "Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus> (JNIEnv.GetStaticObjectField (class_ref, SCALE_OUT_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for SUCCESS, resolved on first read.
		/// </summary>
		static IntPtr SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateStatus']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus? Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Stores the enum class reference after the first lookup; zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the result, so later reads
				// skip the lookup.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type the base class associates with this Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OnVicsListenerVicsUpdateStatus); }
		}

		/// <summary>
		/// Runtime-only constructor for wrapping an existing Java constant under the given
		/// ownership transfer.
		/// </summary>
		internal OnVicsListenerVicsUpdateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static cache for the valueOf method ID.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus? ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;");
			// The name becomes a local Java string, deleted in the finally even when the call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Only an exact constant name such as "SUCCESS" matches; Java's valueOf throws for
				// any other name rather than returning null.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static cache for the values method ID.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnVicsListener.VicsUpdateStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;", "")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus[]? Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;");
			// Java returns a new array on each call; GetArray turns it into a managed array of
			// wrappers and takes over the array's local reference.
			return (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus));
		}

	}
}
