/*
 * Exposes to .NET a Java listener interface with two completion callbacks, and the two Java enum
 * types those callbacks report, all through JNI. Each enum constant property looks up its Java
 * static field ID on first use, caches it, then reads the field and wraps the result. ValueOf and
 * Values forward to the enum's static Java methods. .NET code implements IOnOrbisListener, and
 * Java reaches that implementation through the static n_ methods, whose delegates the
 * Get...Handler methods build on first request. IOnOrbisListenerInvoker works the other way: it
 * wraps a listener that lives in Java, so .NET callers can invoke its methods through
 * CallVoidMethod.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult", DoNotGenerateAcw=true)]
	public sealed class OnOrbisListenerOrbisFileDownloadResult : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for the constant, where IntPtr.Zero means it has not been looked up
		/// yet. Field IDs stay valid while the class is loaded, so one lookup serves every later
		/// read.
		/// </summary>
		static IntPtr FAILED_DECOMPRESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']/field[@name='FAILED_DECOMPRESS']"
		[Register ("FAILED_DECOMPRESS")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult FailedDecompress {
			get {
				// class_ref resolves the class inside this same call, so the first read does both
				// the class lookup and the field lookup, and neither repeats afterwards.
				if (FAILED_DECOMPRESS_jfieldId == IntPtr.Zero)
					FAILED_DECOMPRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_DECOMPRESS", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;");
				// The constant is read again from Java on every get rather than stored.
				// GetStaticObjectField yields a local reference, and TransferLocalRef hands it to
				// GetObject, which releases it, so repeated reads do not pile up local references.
				return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_DECOMPRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant keeps its own ID field because a JNI field ID identifies one field;
		/// sharing one across constants would return the wrong value.
		/// </summary>
		static IntPtr FAILED_DOWNLOAD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']/field[@name='FAILED_DOWNLOAD']"
		[Register ("FAILED_DOWNLOAD")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult FailedDownload {
			get {
				// Same lazy lookup as FailedDecompress. The signature string must name this enum's
				// Java type exactly, or GetStaticFieldID does not find the field.
				if (FAILED_DOWNLOAD_jfieldId == IntPtr.Zero)
					FAILED_DOWNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_DOWNLOAD", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;");
				return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_DOWNLOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for FAILED_VERSION_CHECK, zero until the first FailedVersionCheck read.
		/// </summary>
		static IntPtr FAILED_VERSION_CHECK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']/field[@name='FAILED_VERSION_CHECK']"
		[Register ("FAILED_VERSION_CHECK")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult FailedVersionCheck {
			get {
				if (FAILED_VERSION_CHECK_jfieldId == IntPtr.Zero)
					FAILED_VERSION_CHECK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_VERSION_CHECK", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;");
				return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_VERSION_CHECK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SUCCESS in this class only, separate from the same-named field in
		/// OnOrbisListenerOrbisLoadResult, since each refers to a different Java class.
		/// </summary>
		static IntPtr SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;");
				return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for SUCCESS_NO_UPDATE, following the same rule that zero means not yet resolved.
		/// </summary>
		static IntPtr SUCCESS_NO_UPDATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']/field[@name='SUCCESS_NO_UPDATE']"
		[Register ("SUCCESS_NO_UPDATE")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult SuccessNoUpdate {
			get {
				if (SUCCESS_NO_UPDATE_jfieldId == IntPtr.Zero)
					SUCCESS_NO_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS_NO_UPDATE", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;");
				return Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_NO_UPDATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Backing store for class_ref. FindClass with a ref argument fills it on the first call
		/// and returns the stored handle afterwards, so the class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field-ID lookup, method-ID lookup and static call in this class goes through this
		/// property. The nested Java class is named with '$', as Java's binary name requires.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which .NET type this wrapper binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnOrbisListenerOrbisFileDownloadResult); }
		}

		/// <summary>
		/// Internal, so .NET code cannot create new enum values. Instances arise only by wrapping a
		/// reference Java already holds, as GetObject does in the getters above.
		/// </summary>
		internal OnOrbisListenerOrbisFileDownloadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the static valueOf, cached in the same way as the field IDs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;");
			// The .NET string becomes a new Java string held by a local reference, which the
			// finally block releases whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot, matching valueOf's single String parameter; stackalloc keeps it
				// on the stack for this call only.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java matches the name exactly and case-sensitively: "SUCCESS" yields the Success
				// constant, while "Success" matches no constant and Java's valueOf throws.
				global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult __ret = Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The string is deleted here rather than before the call returns because Java
				// reads it during valueOf; putting the delete in finally also covers the case
				// where the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for the static values method.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisFileDownloadResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;");
			// values returns a fresh Java array. GetArray copies it into a .NET array of wrappers
			// and, with TransferLocalRef, releases the array's local reference.
			return (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisLoadResult']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult", DoNotGenerateAcw=true)]
	public sealed class OnOrbisListenerOrbisLoadResult : global::Java.Lang.Enum {

		/// <summary>
		/// The field-ID caches and constant getters for the load-result enum follow the same lazy
		/// pattern as the download-result enum, but use this class's own class_ref.
		/// </summary>
		static IntPtr FAILED_FILE_NOT_EXIST_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisLoadResult']/field[@name='FAILED_FILE_NOT_EXIST']"
		[Register ("FAILED_FILE_NOT_EXIST")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult FailedFileNotExist {
			get {
				// class_ref here belongs to OnOrbisListenerOrbisLoadResult, so the lookup targets
				// the OrbisLoadResult Java class even where field names match the other enum's.
				if (FAILED_FILE_NOT_EXIST_jfieldId == IntPtr.Zero)
					FAILED_FILE_NOT_EXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_FILE_NOT_EXIST", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_FILE_NOT_EXIST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for FAILED_FILE_UNAVAILABLE, zero until the first read.
		/// </summary>
		static IntPtr FAILED_FILE_UNAVAILABLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisLoadResult']/field[@name='FAILED_FILE_UNAVAILABLE']"
		[Register ("FAILED_FILE_UNAVAILABLE")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult FailedFileUnavailable {
			get {
				if (FAILED_FILE_UNAVAILABLE_jfieldId == IntPtr.Zero)
					FAILED_FILE_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_FILE_UNAVAILABLE", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_FILE_UNAVAILABLE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Kept separate from the download enum's SUCCESS_jfieldId, because a field ID taken from
		/// one class is not valid for the other.
		/// </summary>
		static IntPtr SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisLoadResult']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult Success {
			get {
				if (SUCCESS_jfieldId == IntPtr.Zero)
					SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;");
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds this enum's class handle, filled once by FindClass through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OnOrbisListenerOrbisLoadResult); }
		}

		/// <summary>
		/// Internal wrapping constructor. Load-result values come only from Java, for example as
		/// the first argument of OnCompleteOrbisLoad.
		/// </summary>
		internal OnOrbisListenerOrbisLoadResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisLoadResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;");
			// The argument converted to a Java string; the finally block below releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Name lookup is exact: "FAILED_FILE_NOT_EXIST" yields FailedFileNotExist, and any
				// other spelling makes Java's valueOf throw.
				global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult __ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='OnOrbisListener$OrbisLoadResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;", "")]
		public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;");
			// Copies Java's fresh values array into a .NET array and releases the Java array
			// reference.
			return (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult));
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/interface[@name='OnOrbisListener']"
	[Register ("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener", "", "JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListenerInvoker")]
	public interface IOnOrbisListener : IJavaObject, global::Java.Util.IEventListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/interface[@name='OnOrbisListener']/method[@name='onCompleteOrbisFileDownload' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.utility.OnOrbisListener.OrbisFileDownloadResult']]"
		[Register ("onCompleteOrbisFileDownload", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;)V", "GetOnCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteOrbisFileDownload (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/interface[@name='OnOrbisListener']/method[@name='onCompleteOrbisLoad' and count(parameter)=2 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.utility.OnOrbisListener.OrbisLoadResult'] and parameter[2][@type='jp.garbevia.mapfan.smartdk.android.utility.Orbis']]"
		[Register ("onCompleteOrbisLoad", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;Ljp/garbevia/mapfan/smartdk/android/utility/Orbis;)V", "GetOnCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_Handler:JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListenerInvoker, BindingMFSDK.Droid")]
		void OnCompleteOrbisLoad (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/interface[@name='OnOrbisListener']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener", DoNotGenerateAcw=true)]
	internal class IOnOrbisListenerInvoker : global::Java.Lang.Object, IOnOrbisListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, which may be an
		/// implementing class rather than the interface. Method IDs are looked up on it, and this
		/// instance owns it and releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a JNI handle to the .NET listener view; transfer states whether ownership of the
		/// handle passes to the resulting wrapper.
		/// </summary>
		public static IOnOrbisListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnOrbisListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any wrapper state exists. A handle whose
		/// object does not implement the Java OnOrbisListener interface therefore fails with an
		/// InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.utility.OnOrbisListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposal. Zeroing it afterwards
		/// makes a second Dispose skip DeleteGlobalRef instead of deleting the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnOrbisListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// Promoting it to a global reference lets later calls from any frame use it, and the
			// local copy is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-.NET download callback, built once and then reused.
		/// </summary>
		static Delegate cb_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the interface method's Register
		/// attribute, and calls it when wiring a .NET implementation of the listener to Java.
		/// </summary>
		static Delegate GetOnCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_Handler ()
		{
			if (cb_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_ == null)
				cb_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_);
			return cb_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_;
		}

		static void n_OnCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Entered from Java, where both references belong to the Java caller. DoNotTransfer
			// wraps them without taking ownership, and the call is then passed to the .NET
			// implementation.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleteOrbisFileDownload (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance rather than static, because the ID is looked up on this instance's
		/// class_ref, which can differ from one wrapped object to another.
		/// </summary>
		IntPtr id_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_;
		public unsafe void OnCompleteOrbisFileDownload (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisFileDownloadResult p0)
		{
			if (id_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_ == IntPtr.Zero)
				id_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_ = JNIEnv.GetMethodID (class_ref, "onCompleteOrbisFileDownload", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisFileDownloadResult;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the enum wrapper's Java handle as the single argument.
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually, so the Java object's own implementation of
			// onCompleteOrbisFileDownload runs.
			JNIEnv.CallVoidMethod  (Handle, id_onCompleteOrbisFileDownload_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisFileDownloadResult_, __args);
		}

		/// <summary>
		/// Delegate for the two-argument load callback, cached after it is first created.
		/// </summary>
		static Delegate cb_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_;
#pragma warning disable 0169
		static Delegate GetOnCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_Handler ()
		{
			if (cb_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_ == null)
				cb_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_);
			return cb_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_;
		}

		static void n_OnCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.IOnOrbisListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Orbis argument is wrapped like the result, without taking ownership, and reaches
			// OnCompleteOrbisLoad as an Orbis wrapper.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleteOrbisLoad (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onCompleteOrbisLoad, looked up on the wrapped object's class.
		/// </summary>
		IntPtr id_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_;
		public unsafe void OnCompleteOrbisLoad (global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.OnOrbisListenerOrbisLoadResult p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis p1)
		{
			if (id_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_ == IntPtr.Zero)
				id_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_ = JNIEnv.GetMethodID (class_ref, "onCompleteOrbisLoad", "(Ljp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener$OrbisLoadResult;Ljp/garbevia/mapfan/smartdk/android/utility/Orbis;)V");
			// Two slots in declaration order, the load result first and then the Orbis object,
			// matching the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onCompleteOrbisLoad_Ljp_garbevia_mapfan_smartdk_android_utility_OnOrbisListener_OrbisLoadResult_Ljp_garbevia_mapfan_smartdk_android_utility_Orbis_, __args);
		}

		/// <summary>
		/// The interface class, resolved once when the type initializes; Validate uses it to check
		/// handles before any instance is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/utility/OnOrbisListener");

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface, since method
		/// lookups use that class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnOrbisListenerInvoker); }
		}

	}
}
