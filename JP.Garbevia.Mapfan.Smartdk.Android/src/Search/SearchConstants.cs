/*
 * Exposes a Java class to managed code through JNI: a constructor, two string constants, and three
 * static Java methods. Each method takes one string or byte array and returns the other type. On
 * first use, each call looks up the Java class handle and its method ID and keeps them in static
 * fields. It then turns the argument into a JNI local reference, calls the Java method and
 * converts the returned reference into a managed value. A finally block deletes the argument
 * reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search {
	/// <summary>A generator of instances of class jp.garbevia.mapfan.smartdk.android.search.SearchConstants</summary>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/search/SearchConstants", DoNotGenerateAcw=true)]
	public sealed class SearchConstants : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref is first read; JNIEnv.FindClass fills it through the ref argument
		/// and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/search/SearchConstants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchConstants); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this instance takes ownership of
		/// that JNI reference.
		/// </summary>
		internal SearchConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SearchConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass creates its Java object from its own runtime type, so the cached
			// constructor ID of this exact class is not used for it.
			if (GetType () != typeof (SearchConstants)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and shared by every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		[global::Android.Runtime.Register ("NATIVE_CHARSET")]
		public const string NativeCharset = "EUC-JP";

		[global::Android.Runtime.Register ("SEARCH_LOG_TAG")]
		public const string SearchLogTag = "SmartDKSearch";

		static IntPtr id_UTF8ToEUC_Ljava_lang_String_;
		[global::Android.Runtime.Register ("UTF8ToEUC", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] UTF8ToEUC (string p0)
		{
			// The static method ID is resolved on the first call and reused afterward.
			if (id_UTF8ToEUC_Ljava_lang_String_ == IntPtr.Zero)
				id_UTF8ToEUC_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "UTF8ToEUC", "(Ljava/lang/String;)[B");
			// The local reference for the string is deleted in finally, even when the Java call
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result's local reference passes to GetArray, which converts it into a
				// managed byte[] and takes charge of releasing it.
				byte[] __result = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_UTF8ToEUC_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_bToS_arrayB;
		[global::Android.Runtime.Register ("bToS", "([B)Ljava/lang/String;", "")]
		public static unsafe string BToS (byte[] p0)
		{
			if (id_bToS_arrayB == IntPtr.Zero)
				id_bToS_arrayB = JNIEnv.GetStaticMethodID (class_ref, "bToS", "([B)Ljava/lang/String;");
			// NewArray builds a Java array holding the bytes of p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __result = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_bToS_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// Only a non-null p0 has a Java array; its contents are copied back into p0, so
				// changes made by the Java method reach the caller, and then the reference is
				// released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static IntPtr id_sToB_Ljava_lang_String_;
		[global::Android.Runtime.Register ("sToB", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] SToB (string p0)
		{
			if (id_sToB_Ljava_lang_String_ == IntPtr.Zero)
				id_sToB_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "sToB", "(Ljava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As in UTF8ToEUC, the returned array's local reference is handed to GetArray.
				byte[] __result = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_sToB_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __result;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
