/*
 * Exposes the Java enum of map-resource download results to managed code in the same way as the
 * version-check result type: a sealed wrapper whose three constants are static properties.
 * class_ref finds the Java class on first use and keeps it in java_class_handle. Each constant
 * getter looks up its static field ID once and wraps a fresh read of the field on every access.
 * ValueOf turns a constant name into a wrapper through the enum's Java valueOf, and Values returns
 * all constants through Java values().
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	/// <summary>
	/// <para>地図表示に必要なリソース情報のダウンロード結果を通知するリスナー。<para> OnMapResourceListener#downloadMapResource(int)'>downloadMapResource<para> で使用。<summary>
	/// </summary>
	/// <java-name>jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult</java-name>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult", DoNotGenerateAcw=true)]
	public sealed class OnMapResourceListenerMapResourceDownloadResult : global::Java.Lang.Enum {
		/// <summary>
		/// One field ID per constant. Each stays zero until the matching property is first read,
		/// then is reused for the life of the process.
		/// </summary>
		static IntPtr FAILED_DECOMPRESS_jfieldId;

		static IntPtr FAILED_DOWNLOAD_jfieldId;

		static IntPtr SUCCESS_jfieldId;
		/// <summary>
		/// Cached class handle shared by all members. It is filled by the first class_ref access
		/// and reused from then on.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The $ marks MapResourceDownloadResult as a class nested inside
				// OnMapResourceListener in JNI naming.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnMapResourceListenerMapResourceDownloadResult); }
		}

		[global::Android.Runtime.Register ("FAILED_DECOMPRESS")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult FailedDecompress {
			get {
				// Only the first read pays for GetStaticFieldID. Later reads go straight to
				// GetStaticObjectField.
				if (FAILED_DECOMPRESS_jfieldId == IntPtr.Zero)
					FAILED_DECOMPRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_DECOMPRESS", "Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;");
				// Each access reads the static field again and hands its local reference to the
				// wrapper lookup, which releases it.
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_DECOMPRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAILED_DOWNLOAD")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult FailedDownload {
			get {
				if (FAILED_DOWNLOAD_jfieldId == IntPtr.Zero)
					FAILED_DOWNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_DOWNLOAD", "Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_DOWNLOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESS")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used when a Java reference to one of these constants must become a managed object. The
		/// transfer flag decides whether the wrapper owns that reference.
		/// </summary>
		internal OnMapResourceListenerMapResourceDownloadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnMapResourceListener.MapResourceDownloadResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;");
			// The Java string built from p0 is a local reference owned here. A name such as
			// "FAILED_DOWNLOAD" maps to FailedDownload, while an unknown or differently cased name
			// makes valueOf throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult __ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs on both the normal path and the exception path, so the temporary Java
				// string never outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='OnMapResourceListener.MapResourceDownloadResult']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnMapResourceListenerMapResourceDownloadResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/map/OnMapResourceListener$MapResourceDownloadResult;");
			// GetArray consumes the array's local reference and returns a managed array with one
			// wrapper per Java constant, in Java declaration order.
			return (OnMapResourceListenerMapResourceDownloadResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (OnMapResourceListenerMapResourceDownloadResult));
		}
	}
}
