/*
 * Wraps a Java logging formatter class through JNI so managed code can create instances and call
 * its format method. The Java class handle and the constructor and format method IDs are looked up
 * lazily on first use and cached in static fields. Calls from Java arrive through
 * n_Format_Ljava_util_logging_LogRecord_, which finds the managed wrapper and forwards to Format.
 * Format in turn calls the Java method.
 */
using System;
using Java.Util.Logging;

namespace JP.Garbevia.Mapfan.Smartdk.Android {

    /// <summary>
    ///  コンソールロギング用のクラス
    /// </summary>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/SmartDKFormatter", DoNotGenerateAcw=true)]
	public class SmartDKFormatter : global::Java.Util.Logging.Formatter {

		/// <summary>
		/// Filled in by FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		/// <summary>
		/// Cached so the runtime gets the same delegate on every lookup of the handler.
		/// </summary>
		static Delegate cb_format_Ljava_util_logging_LogRecord_;
		static IntPtr id_format_Ljava_util_logging_LogRecord_;

		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/SmartDKFormatter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SmartDKFormatter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected SmartDKFormatter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SmartDKFormatter () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already bound to a Java instance, so no new
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from the subclass's own Java
			// type, so the subclass's overrides can be reached from Java.
			if (GetType () != typeof (SmartDKFormatter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<global::Android.Runtime.JValue> ()),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<global::Android.Runtime.JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<global::Android.Runtime.JValue> ()),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<global::Android.Runtime.JValue> ());
		}

		static Delegate GetFormat_Ljava_util_logging_LogRecord_Handler ()
		{
			if (cb_format_Ljava_util_logging_LogRecord_ == null)
				cb_format_Ljava_util_logging_LogRecord_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_Format_Ljava_util_logging_LogRecord_));
			return cb_format_Ljava_util_logging_LogRecord_;
		}

		/// <summary>
		/// Converts both handles to managed wrappers without taking ownership. It then runs Format,
		/// which may be overridden, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_Format_Ljava_util_logging_LogRecord_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SmartDKFormatter __this = global::Java.Lang.Object.GetObject<SmartDKFormatter> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			LogRecord p0 = global::Java.Lang.Object.GetObject<LogRecord> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Format (p0));
		}

		[global::Android.Runtime.Register ("format", "(Ljava/util/logging/LogRecord;)Ljava/lang/String;", "GetFormat_Ljava_util_logging_LogRecord_Handler")]
		public override unsafe string Format (LogRecord p0)
		{
			if (id_format_Ljava_util_logging_LogRecord_ == IntPtr.Zero)
				id_format_Ljava_util_logging_LogRecord_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "format", "(Ljava/util/logging/LogRecord;)Ljava/lang/String;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);

			string __ret;
			// An exact instance uses a normal virtual call. A subclass calls this class's Java
			// format non-virtually, so an override that calls base.Format does not dispatch back
			// into itself.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_format_Ljava_util_logging_LogRecord_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "format", "(Ljava/util/logging/LogRecord;)Ljava/lang/String;"), __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
