/*
 * Lets C# code drive a Java download class through JNI. The outer wrapper holds a handle to one
 * Java downloader object: settings calls (timeouts, proxy, progress interval, listener) and
 * control calls (query, start, stop, restart, remove) each pass that handle, a cached method ID
 * and packed arguments to JNIEnv. The three nested types wrap Java enums (execution status, error
 * code, query result) and read their constants from static Java fields. Class references, method
 * IDs and field IDs are kept in static fields that start at zero and are filled on first use, so
 * later calls skip the lookup. Every member works on the Java object directly and keeps no managed
 * state of its own beyond these caches.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Download {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw tells the Android build
	/// not to emit a Java callable wrapper for it, so the Java class must already exist in the
	/// app's Java code and is only referred to by name here.
	/// </summary>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader", DoNotGenerateAcw=true)]
	public sealed class SicrewDownloader : global::Java.Lang.Object {


		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It is passed by ref so the
		/// lookup fills it on the first call and later calls reuse it. The new modifier hides the
		/// base class's field of the same name, so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every member of the outer class resolves methods against this reference. The nested
		/// enums declare their own class_ref, which hides this one inside their bodies, so their
		/// field lookups go to the enum's Java class and not to the downloader.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper stands for. The base class
		/// uses it together with ThresholdType when it has to resolve calls against the bound Java
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. It names this exact class, so the base can
		/// tell an instance of this type apart from any other managed type that wraps a Java
		/// object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SicrewDownloader); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned from a Java call,
		/// without creating a new Java object. The transfer value tells the base whether the
		/// wrapper takes ownership of the reference and must release it, or only borrows it.
		/// </summary>
		internal SicrewDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the Java no-argument constructor. It stays zero until the first
		/// construction, which fills it, and is shared by all instances.
		/// </summary>
		static IntPtr id_ctor;
		// This member JNI signature is void ()
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SicrewDownloader ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor already tied this wrapper to a Java
			// object, so creating a second Java instance here would leave two objects for one
			// wrapper. The early return avoids that.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (SicrewDownloader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Resolves the Java constructor "<init>" with signature "()V" (no arguments,
				// returns void) once, and keeps it for later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the Java object and stores its local reference as this wrapper's
				// handle. TransferLocalRef hands the local reference to the wrapper, which then
				// owns it, so it must not be deleted here.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. Allocation and
				// construction are two separate steps, and the handle has to be set between them
				// so the wrapper already refers to the object while its constructor runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for getDownloadDataSize, filled on the first read of DownloadDataSize and
		/// reused afterward.
		/// </summary>
		static IntPtr id_getDownloadDataSize;
		// Metadata.xml XPath property reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader']/method[@name='getDownloadDataSize' and count(parameter)=0]"
		public unsafe long DownloadDataSize {
			// The JNI signature "()J" means the Java method takes no arguments and returns a Java
			// long. That is a signed 64-bit value and maps onto C# long without narrowing, so
			// sizes above 2^31 - 1 come through intact.
			[global::Android.Runtime.Register ("getDownloadDataSize", "()J", "GetGetDownloadDataSizeHandler")]
			get {
				if (id_getDownloadDataSize == IntPtr.Zero)
					id_getDownloadDataSize = JNIEnv.GetMethodID (class_ref, "getDownloadDataSize", "()J");
				try {
					// Reads the value from the Java object on every access. Nothing is cached on
					// the managed side, so two reads in a row can return different numbers if the
					// Java object changes between them.
					return JNIEnv.CallLongMethod (Handle, id_getDownloadDataSize);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for the static Java method getLocalDataInfo. It is looked up with
		/// GetStaticMethodID, because an instance method ID cannot be used for a static call.
		/// </summary>
		static IntPtr id_getLocalDataInfo;
		// Metadata.xml XPath property reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader']/method[@name='getLocalDataInfo' and count(parameter)=0]"
		public unsafe static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo LocalDataInfo {
			// Unlike the other members of this class, this getter is static. It runs without a
			// downloader instance and never touches Handle.
			[global::Android.Runtime.Register ("getLocalDataInfo", "()Ljp/garbevia/mapfan/smartdk/android/download/DataInfo;", "GetGetLocalDataInfoHandler")]
			get {
				if (id_getLocalDataInfo == IntPtr.Zero)
					id_getLocalDataInfo = JNIEnv.GetStaticMethodID (class_ref, "getLocalDataInfo", "()Ljp/garbevia/mapfan/smartdk/android/download/DataInfo;");
				try {
					// Calls the static Java method on the class reference and wraps the returned
					// Java object as a DataInfo. TransferLocalRef gives the local reference
					// returned by the call to the wrapper, so the caller does not delete it.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLocalDataInfo), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for the Java object's finalize method, filled on first use.
		/// </summary>
		static IntPtr id_finalize;
		// This member JNI signature is void ()
		[global::Android.Runtime.Register ("finalize", "()V", "")]
		public unsafe void Finalize ()
		{
			if (id_finalize == IntPtr.Zero)
				id_finalize = JNIEnv.GetMethodID (class_ref, "finalize", "()V");
			try {

				// Invokes the Java finalize method on this object through its handle, as an
				// ordinary instance call. Whatever that Java method does takes place when this
				// call runs.
				JNIEnv.CallVoidMethod (Handle, id_finalize);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the Java getServerDataInfo method, with signature "()V" (no arguments, no
		/// return value).
		/// </summary>
		static IntPtr id_getServerDataInfo;
		// This member JNI signature is void ()
		[global::Android.Runtime.Register ("getServerDataInfo", "()V", "")]
		public unsafe void GetServerDataInfo ()
		{
			if (id_getServerDataInfo == IntPtr.Zero)
				id_getServerDataInfo = JNIEnv.GetMethodID (class_ref, "getServerDataInfo", "()V");
			try {

				// Passes only the handle, with no arguments. The Java method's signature has no
				// return value, so the caller gets nothing back from this call.
				JNIEnv.CallVoidMethod (Handle, id_getServerDataInfo);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the Java query method, filled on its first call.
		/// </summary>
		static IntPtr id_query;
		// This member JNI signature is void ()
		[global::Android.Runtime.Register ("query", "()V", "")]
		public unsafe void Query ()
		{
			if (id_query == IntPtr.Zero)
				id_query = JNIEnv.GetMethodID (class_ref, "query", "()V");
			try {

				// A void call with no arguments. Its outcome is not returned to the caller through
				// this method.
				JNIEnv.CallVoidMethod (Handle, id_query);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for removeData. Its signature returns the nested ErrorCode enum, written in
		/// JNI form as SicrewDownloader$ErrorCode.
		/// </summary>
		static IntPtr id_removeData;
		// This member JNI signature is ()Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;
		[global::Android.Runtime.Register ("removeData", "()Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;", "")]
		public unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode RemoveData ()
		{
			if (id_removeData == IntPtr.Zero)
				id_removeData = JNIEnv.GetMethodID (class_ref, "removeData", "()Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
			try {

				// Wraps the Java enum constant that removeData returns as a managed ErrorCode. The
				// local reference passes to the wrapper, so it is released through the wrapper
				// rather than here.
				return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.CallObjectMethod  (Handle, id_removeData), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for restartDownload, filled on its first call.
		/// </summary>
		static IntPtr id_restartDownload;
		// This member JNI signature is void ()
		[global::Android.Runtime.Register ("restartDownload", "()V", "")]
		public unsafe void RestartDownload ()
		{
			if (id_restartDownload == IntPtr.Zero)
				id_restartDownload = JNIEnv.GetMethodID (class_ref, "restartDownload", "()V");
			try {

				// A plain void call on the Java object, with no arguments and no result.
				JNIEnv.CallVoidMethod (Handle, id_restartDownload);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for setConnectionTimeout, whose signature "(I)V" takes one Java int. That is
		/// 32-bit signed and matches C# int exactly.
		/// </summary>
		static IntPtr id_setConnectionTimeout_I;
		// This member JNI signature is void (int)
		[global::Android.Runtime.Register ("setConnectionTimeout", "(I)V", "")]
		public unsafe void SetConnectionTimeout (int p0)
		{
			if (id_setConnectionTimeout_I == IntPtr.Zero)
				id_setConnectionTimeout_I = JNIEnv.GetMethodID (class_ref, "setConnectionTimeout", "(I)V");
			try {
				// JNI takes method arguments as an array of JValue. One slot is allocated on the
				// stack for the single argument, which avoids a heap allocation, and the slot is
				// released automatically when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The value goes to Java exactly as given. No range check is done on this side, so
				// any int the caller passes, including zero or a negative value, reaches the Java
				// method unchanged.
				JNIEnv.CallVoidMethod (Handle, id_setConnectionTimeout_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for setListener. The signature names the Java listener interface, so the
		/// argument must be an object Java sees as implementing that interface.
		/// </summary>
		static IntPtr id_setListener_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloadListener_;
		// This member JNI signature is void (Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListener;)
		[global::Android.Runtime.Register ("setListener", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListener;)V", "")]
		public unsafe void SetListener (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.ISicrewDownloadListener p0)
		{
			if (id_setListener_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloadListener_ == IntPtr.Zero)
				id_setListener_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloadListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloadListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// Builds the JValue from the managed listener. The value holds the Java reference
				// that stands for the listener, and that reference is what the Java method
				// receives.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_setListener_Ljp_garbevia_mapfan_smartdk_android_download_SicrewDownloadListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for setProgressInterval, which takes one Java int.
		/// </summary>
		static IntPtr id_setProgressInterval_I;
		// This member JNI signature is void (int)
		[global::Android.Runtime.Register ("setProgressInterval", "(I)V", "")]
		public unsafe void SetProgressInterval (int p0)
		{
			if (id_setProgressInterval_I == IntPtr.Zero)
				id_setProgressInterval_I = JNIEnv.GetMethodID (class_ref, "setProgressInterval", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the int through unchanged. Its unit and valid range are decided by the
				// Java method, not here.
				JNIEnv.CallVoidMethod (Handle, id_setProgressInterval_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the one-argument setProxy overload. JNI tells the two overloads apart only
		/// by signature, so each overload keeps its own cached ID.
		/// </summary>
		static IntPtr id_setProxy_Ljava_lang_String_;
		// This member JNI signature is void (Ljava/lang/String;)
		[global::Android.Runtime.Register ("setProxy", "(Ljava/lang/String;)V", "")]
		public unsafe void SetProxy (string p0)
		{
			if (id_setProxy_Ljava_lang_String_ == IntPtr.Zero)
				id_setProxy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/lang/String;)V");
			// Copies the managed string into a new Java string, held through a local reference. It
			// is created before the try so that the finally block always has it to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setProxy_Ljava_lang_String_, __args);
			} finally {
				// Frees the Java string's local reference whether or not the Java call throws.
				// Without this, each call would leave a local reference behind until the current
				// JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the setProxy overload that takes a string plus two Java char arrays
		/// ("[C"). Passing char arrays rather than strings lets the Java side overwrite their
		/// contents.
		/// </summary>
		static IntPtr id_setProxy_Ljava_lang_String_arrayCarrayC;
		// This member JNI signature is void (Ljava/lang/String;[C[C)V
		[global::Android.Runtime.Register ("setProxy", "(Ljava/lang/String;[C[C)V", "")]
		public unsafe void SetProxy (string p0, char[] p1, char[] p2)
		{
			if (id_setProxy_Ljava_lang_String_arrayCarrayC == IntPtr.Zero)
				id_setProxy_Ljava_lang_String_arrayCarrayC = JNIEnv.GetMethodID (class_ref, "setProxy", "(Ljava/lang/String;[C[C)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Each managed char array is copied into a new Java char array, so Java sees a copy
			// and not the managed memory itself.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Three JValue slots, filled in the same order as the Java parameters: the string,
				// then the first array, then the second. Swapping them would pass the arrays to
				// the wrong parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_setProxy_Ljava_lang_String_arrayCarrayC, __args);
			} finally {
				// The string is freed unconditionally. The arrays are handled in the two blocks
				// below.
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// After the call, the Java array's contents are copied back into the caller's
					// array, so any change Java made, such as clearing the characters, shows up in
					// p1. Only then is the local reference freed.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Same copy-back and release for the second array. For both arrays this step is
				// skipped when the managed argument was null, because there is no managed array to
				// copy into.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Method ID for setReadTimeout, which takes one Java int.
		/// </summary>
		static IntPtr id_setReadTimeout_I;
		// This member JNI signature is void (int)
		[global::Android.Runtime.Register ("setReadTimeout", "(I)V", "")]
		public unsafe void SetReadTimeout (int p0)
		{
			if (id_setReadTimeout_I == IntPtr.Zero)
				id_setReadTimeout_I = JNIEnv.GetMethodID (class_ref, "setReadTimeout", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Passes the int unchanged. Nothing on the managed side checks or converts its
				// value.
				JNIEnv.CallVoidMethod (Handle, id_setReadTimeout_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for startDownload, filled on its first call.
		/// </summary>
		static IntPtr id_startDownload;
		// This member JNI signature is void ()
		[global::Android.Runtime.Register ("startDownload", "()V", "")]
		public unsafe void StartDownload ()
		{
			if (id_startDownload == IntPtr.Zero)
				id_startDownload = JNIEnv.GetMethodID (class_ref, "startDownload", "()V");
			try {

				// A void call with no arguments. It returns once the Java method returns and
				// reports no result here.
				JNIEnv.CallVoidMethod (Handle, id_startDownload);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for stopDownload. The signature "(Z)V" takes one Java boolean.
		/// </summary>
		static IntPtr id_stopDownload_Z;
		// This member JNI signature is void (boolean)
		[global::Android.Runtime.Register ("stopDownload", "(Z)V", "")]
		public unsafe void StopDownload (bool p0)
		{
			if (id_stopDownload_Z == IntPtr.Zero)
				id_stopDownload_Z = JNIEnv.GetMethodID (class_ref, "stopDownload", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The C# bool becomes a JNI boolean in the JValue, true or false, and is passed to
				// the Java method unchanged.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_stopDownload_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Creates a listener implementor object with this downloader passed to its constructor.
		/// Each call returns a new instance.
		/// </summary>
		ISicrewDownloadListenerImplementor __CreateISicrewDownloadListenerImplementor ()
		{
			return new ISicrewDownloadListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.DownloadExecuteStatus']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus", DoNotGenerateAcw=true)]
		public sealed class DownloadExecuteStatus : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.DownloadExecuteStatus']/field[@name='EXECUTE_DOWNLOAD']"
			[Register ("EXECUTE_DOWNLOAD")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus ExecuteDownload {
				get {
					// Field ID for the Java enum constant EXECUTE_DOWNLOAD. It is resolved against
					// DownloadExecuteStatus's own class_ref, not the downloader's.
					if (EXECUTE_DOWNLOAD_jfieldId == IntPtr.Zero)
						EXECUTE_DOWNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXECUTE_DOWNLOAD", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;");
					// Reads the static field on every access and wraps the Java object it holds. A
					// Java enum constant is a single object, so every read refers to the same Java
					// object.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus> (JNIEnv.GetStaticObjectField (class_ref, EXECUTE_DOWNLOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for EXECUTE_DOWNLOAD. It is zero until the property is first read.
			/// </summary>
			static IntPtr EXECUTE_DOWNLOAD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.DownloadExecuteStatus']/field[@name='EXECUTE_UNCOMPRESS']"
			[Register ("EXECUTE_UNCOMPRESS")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus ExecuteUncompress {
				get {
					// Same lazy lookup for the EXECUTE_UNCOMPRESS constant.
					if (EXECUTE_UNCOMPRESS_jfieldId == IntPtr.Zero)
						EXECUTE_UNCOMPRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXECUTE_UNCOMPRESS", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus> (JNIEnv.GetStaticObjectField (class_ref, EXECUTE_UNCOMPRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for EXECUTE_UNCOMPRESS.
			/// </summary>
			static IntPtr EXECUTE_UNCOMPRESS_jfieldId;

			/// <summary>
			/// Class reference cache for the DownloadExecuteStatus Java enum. The new modifier
			/// keeps it separate from the outer class's cache and the base class's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java enum by its binary name with "$". This is the JNI form of a
			/// nested class name, and FindClass would not find the class under a dotted name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the enum's Java class to the base wrapper, in the same way as the outer
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DownloadExecuteStatus); }
			}

			/// <summary>
			/// Wraps an existing Java enum constant. The property getters and ValueOf use it
			/// through GetObject; callers never build a new constant themselves.
			/// </summary>
			internal DownloadExecuteStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Method ID for the static valueOf(String) that Java provides on every enum.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.DownloadExecuteStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;");
				// Turns the name into a Java string. Java's Enum.valueOf matches names exactly and
				// is case-sensitive, so "EXECUTE_DOWNLOAD" matches and "execute_download" does
				// not.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Calls the static valueOf and wraps the returned constant. Java's valueOf
					// throws IllegalArgumentException for a name that is not a constant of the
					// enum.
					var __rm = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Frees the Java string whether or not valueOf threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.DownloadExecuteStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus[] Values ()
			{
				// Method ID for the static values() method, which returns the constants in
				// declaration order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$DownloadExecuteStatus;");
				try {
					// Converts the returned Java array into a managed array of wrappers.
					// TransferLocalRef lets the conversion release the Java array's local
					// reference, so nothing is left to free here.
					return (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.DownloadExecuteStatus));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode", DoNotGenerateAcw=true)]
		public sealed class ErrorCode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='CANCELLED']"
			[Register ("CANCELLED")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode Cancelled {
				get {
					// Field ID for ErrorCode.CANCELLED, resolved against the ErrorCode Java class.
					// The ErrorCode getters below all follow this same lazy lookup.
					if (CANCELLED_jfieldId == IntPtr.Zero)
						CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELLED", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					// Reads the constant from its static field and wraps it. The result can be
					// compared with the value RemoveData returns.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, CANCELLED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for CANCELLED.
			/// </summary>
			static IntPtr CANCELLED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='DOWNLOAD_FILE_BROKEN']"
			[Register ("DOWNLOAD_FILE_BROKEN")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode DownloadFileBroken {
				get {
					// Lookup for DOWNLOAD_FILE_BROKEN. Each constant keeps its own field ID,
					// because one ID identifies exactly one field.
					if (DOWNLOAD_FILE_BROKEN_jfieldId == IntPtr.Zero)
						DOWNLOAD_FILE_BROKEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_FILE_BROKEN", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, DOWNLOAD_FILE_BROKEN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for DOWNLOAD_FILE_BROKEN.
			/// </summary>
			static IntPtr DOWNLOAD_FILE_BROKEN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='DOWNLOAD_IN_PROGRESS']"
			[Register ("DOWNLOAD_IN_PROGRESS")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode DownloadInProgress {
				get {
					// Lookup for DOWNLOAD_IN_PROGRESS. The JNI type string names ErrorCode, and it
					// must match the field's declared type or the lookup fails.
					if (DOWNLOAD_IN_PROGRESS_jfieldId == IntPtr.Zero)
						DOWNLOAD_IN_PROGRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_IN_PROGRESS", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, DOWNLOAD_IN_PROGRESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for DOWNLOAD_IN_PROGRESS.
			/// </summary>
			static IntPtr DOWNLOAD_IN_PROGRESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='DOWNLOAD_LIST_BROKEN']"
			[Register ("DOWNLOAD_LIST_BROKEN")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode DownloadListBroken {
				get {
					// Lookup for DOWNLOAD_LIST_BROKEN.
					if (DOWNLOAD_LIST_BROKEN_jfieldId == IntPtr.Zero)
						DOWNLOAD_LIST_BROKEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_LIST_BROKEN", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, DOWNLOAD_LIST_BROKEN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for DOWNLOAD_LIST_BROKEN.
			/// </summary>
			static IntPtr DOWNLOAD_LIST_BROKEN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='EXPIRATION_SMARTDK_ID']"
			[Register ("EXPIRATION_SMARTDK_ID")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode ExpirationSmartdkId {
				get {
					// Lookup for EXPIRATION_SMARTDK_ID.
					if (EXPIRATION_SMARTDK_ID_jfieldId == IntPtr.Zero)
						EXPIRATION_SMARTDK_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXPIRATION_SMARTDK_ID", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, EXPIRATION_SMARTDK_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for EXPIRATION_SMARTDK_ID.
			/// </summary>
			static IntPtr EXPIRATION_SMARTDK_ID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='INTERNET_ACCESS_NOT_PERMITTED']"
			[Register ("INTERNET_ACCESS_NOT_PERMITTED")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode InternetAccessNotPermitted {
				get {
					// Lookup for INTERNET_ACCESS_NOT_PERMITTED.
					if (INTERNET_ACCESS_NOT_PERMITTED_jfieldId == IntPtr.Zero)
						INTERNET_ACCESS_NOT_PERMITTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNET_ACCESS_NOT_PERMITTED", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, INTERNET_ACCESS_NOT_PERMITTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for INTERNET_ACCESS_NOT_PERMITTED.
			/// </summary>
			static IntPtr INTERNET_ACCESS_NOT_PERMITTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='INVALID_DATA_VERSION']"
			[Register ("INVALID_DATA_VERSION")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode InvalidDataVersion {
				get {
					// Lookup for INVALID_DATA_VERSION.
					if (INVALID_DATA_VERSION_jfieldId == IntPtr.Zero)
						INVALID_DATA_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_DATA_VERSION", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, INVALID_DATA_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for INVALID_DATA_VERSION.
			/// </summary>
			static IntPtr INVALID_DATA_VERSION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='INVALID_SMARTDK_ID']"
			[Register ("INVALID_SMARTDK_ID")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode InvalidSmartdkId {
				get {
					// Lookup for INVALID_SMARTDK_ID.
					if (INVALID_SMARTDK_ID_jfieldId == IntPtr.Zero)
						INVALID_SMARTDK_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_SMARTDK_ID", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, INVALID_SMARTDK_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for INVALID_SMARTDK_ID.
			/// </summary>
			static IntPtr INVALID_SMARTDK_ID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='NETWORK_CONNECT_ERROR']"
			[Register ("NETWORK_CONNECT_ERROR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode NetworkConnectError {
				get {
					// Lookup for NETWORK_CONNECT_ERROR.
					if (NETWORK_CONNECT_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_CONNECT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_CONNECT_ERROR", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_CONNECT_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for NETWORK_CONNECT_ERROR.
			/// </summary>
			static IntPtr NETWORK_CONNECT_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='NETWORK_FILE_NOT_FOUND']"
			[Register ("NETWORK_FILE_NOT_FOUND")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode NetworkFileNotFound {
				get {
					// Lookup for NETWORK_FILE_NOT_FOUND.
					if (NETWORK_FILE_NOT_FOUND_jfieldId == IntPtr.Zero)
						NETWORK_FILE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_FILE_NOT_FOUND", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_FILE_NOT_FOUND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for NETWORK_FILE_NOT_FOUND.
			/// </summary>
			static IntPtr NETWORK_FILE_NOT_FOUND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='NETWORK_READ_TIMEOUT']"
			[Register ("NETWORK_READ_TIMEOUT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode NetworkReadTimeout {
				get {
					// Lookup for NETWORK_READ_TIMEOUT.
					if (NETWORK_READ_TIMEOUT_jfieldId == IntPtr.Zero)
						NETWORK_READ_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_READ_TIMEOUT", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_READ_TIMEOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for NETWORK_READ_TIMEOUT.
			/// </summary>
			static IntPtr NETWORK_READ_TIMEOUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='REMOVE_FAILED']"
			[Register ("REMOVE_FAILED")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode RemoveFailed {
				get {
					// Lookup for REMOVE_FAILED.
					if (REMOVE_FAILED_jfieldId == IntPtr.Zero)
						REMOVE_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REMOVE_FAILED", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, REMOVE_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for REMOVE_FAILED.
			/// </summary>
			static IntPtr REMOVE_FAILED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='REPLACE_FAILED']"
			[Register ("REPLACE_FAILED")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode ReplaceFailed {
				get {
					// Lookup for REPLACE_FAILED.
					if (REPLACE_FAILED_jfieldId == IntPtr.Zero)
						REPLACE_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REPLACE_FAILED", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, REPLACE_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for REPLACE_FAILED.
			/// </summary>
			static IntPtr REPLACE_FAILED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='SERVER_ERROR']"
			[Register ("SERVER_ERROR")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode ServerError {
				get {
					// Lookup for SERVER_ERROR.
					if (SERVER_ERROR_jfieldId == IntPtr.Zero)
						SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for SERVER_ERROR.
			/// </summary>
			static IntPtr SERVER_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='SHORTAGE_DISKSPACE']"
			[Register ("SHORTAGE_DISKSPACE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode ShortageDiskspace {
				get {
					// Lookup for SHORTAGE_DISKSPACE.
					if (SHORTAGE_DISKSPACE_jfieldId == IntPtr.Zero)
						SHORTAGE_DISKSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHORTAGE_DISKSPACE", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, SHORTAGE_DISKSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for SHORTAGE_DISKSPACE.
			/// </summary>
			static IntPtr SHORTAGE_DISKSPACE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode Success {
				get {
					// Lookup for SUCCESS. SUCCESS is one constant of the same enum as the failure
					// codes, so the outcome of an ErrorCode-returning call is told apart by which
					// constant comes back, not by whether the call throws.
					if (SUCCESS_jfieldId == IntPtr.Zero)
						SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUCCESS", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for SUCCESS.
			/// </summary>
			static IntPtr SUCCESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='UPDATE_CAN_NOT_RESUME']"
			[Register ("UPDATE_CAN_NOT_RESUME")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode UpdateCanNotResume {
				get {
					// Lookup for UPDATE_CAN_NOT_RESUME.
					if (UPDATE_CAN_NOT_RESUME_jfieldId == IntPtr.Zero)
						UPDATE_CAN_NOT_RESUME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE_CAN_NOT_RESUME", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, UPDATE_CAN_NOT_RESUME_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for UPDATE_CAN_NOT_RESUME.
			/// </summary>
			static IntPtr UPDATE_CAN_NOT_RESUME_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/field[@name='UPDATE_DOES_NOT_EXIST']"
			[Register ("UPDATE_DOES_NOT_EXIST")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode UpdateDoesNotExist {
				get {
					// Lookup for UPDATE_DOES_NOT_EXIST. QueryResult has a constant with the same
					// name, but the two are different Java objects in different enums.
					if (UPDATE_DOES_NOT_EXIST_jfieldId == IntPtr.Zero)
						UPDATE_DOES_NOT_EXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE_DOES_NOT_EXIST", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.GetStaticObjectField (class_ref, UPDATE_DOES_NOT_EXIST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for UPDATE_DOES_NOT_EXIST.
			/// </summary>
			static IntPtr UPDATE_DOES_NOT_EXIST_jfieldId;

			/// <summary>
			/// Class reference cache for the ErrorCode Java enum, kept apart from the other enums'
			/// caches.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves ErrorCode by its binary nested name with "$".
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports ErrorCode's Java class to the base wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ErrorCode); }
			}

			/// <summary>
			/// Wraps an existing ErrorCode constant. Instances arrive through the getters, ValueOf,
			/// Values or RemoveData.
			/// </summary>
			internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
				// Converts the constant name to a Java string before the call. The local reference
				// is freed in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's valueOf matches the name exactly, so passing "SUCCESS" returns the
					// SUCCESS constant and an unknown name throws.
					var __rm = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Releases the name string even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.ErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode[] Values ()
			{
				// Method ID for ErrorCode.values(), filled on first use.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$ErrorCode;");
				try {
					// Builds a managed array with one wrapper per constant, in Java declaration
					// order, and releases the Java array's local reference through
					// TransferLocalRef.
					return (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.ErrorCode));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.QueryResult']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult", DoNotGenerateAcw=true)]
		public sealed class QueryResult : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.QueryResult']/field[@name='DOWNLOAD_IS_POSSIBLE']"
			[Register ("DOWNLOAD_IS_POSSIBLE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult DownloadIsPossible {
				get {
					// Field ID for QueryResult.DOWNLOAD_IS_POSSIBLE, resolved against the
					// QueryResult Java class.
					if (DOWNLOAD_IS_POSSIBLE_jfieldId == IntPtr.Zero)
						DOWNLOAD_IS_POSSIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_IS_POSSIBLE", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;");
					// Wraps the constant read from its static Java field. Each read refers to the
					// same Java enum object.
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, DOWNLOAD_IS_POSSIBLE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for DOWNLOAD_IS_POSSIBLE.
			/// </summary>
			static IntPtr DOWNLOAD_IS_POSSIBLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.QueryResult']/field[@name='DOWNLOAD_SUSPENDED']"
			[Register ("DOWNLOAD_SUSPENDED")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult DownloadSuspended {
				get {
					// Lookup for DOWNLOAD_SUSPENDED.
					if (DOWNLOAD_SUSPENDED_jfieldId == IntPtr.Zero)
						DOWNLOAD_SUSPENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOWNLOAD_SUSPENDED", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, DOWNLOAD_SUSPENDED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for DOWNLOAD_SUSPENDED.
			/// </summary>
			static IntPtr DOWNLOAD_SUSPENDED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.QueryResult']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult Failed {
				get {
					// Lookup for FAILED.
					if (FAILED_jfieldId == IntPtr.Zero)
						FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for FAILED.
			/// </summary>
			static IntPtr FAILED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.QueryResult']/field[@name='UPDATE_DOES_NOT_EXIST']"
			[Register ("UPDATE_DOES_NOT_EXIST")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult UpdateDoesNotExist {
				get {
					// Lookup for UPDATE_DOES_NOT_EXIST in QueryResult. The type string names
					// QueryResult, so this ID differs from the ErrorCode field of the same name.
					if (UPDATE_DOES_NOT_EXIST_jfieldId == IntPtr.Zero)
						UPDATE_DOES_NOT_EXIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPDATE_DOES_NOT_EXIST", "Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult> (JNIEnv.GetStaticObjectField (class_ref, UPDATE_DOES_NOT_EXIST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Cached field ID for QueryResult's UPDATE_DOES_NOT_EXIST.
			/// </summary>
			static IntPtr UPDATE_DOES_NOT_EXIST_jfieldId;

			/// <summary>
			/// Class reference cache for the QueryResult Java enum.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// Resolves QueryResult by its binary nested name with "$".
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports QueryResult's Java class to the base wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (QueryResult); }
			}

			/// <summary>
			/// Wraps an existing QueryResult constant. Instances come from the getters, ValueOf or
			/// Values.
			/// </summary>
			internal QueryResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.QueryResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;");
				// Converts the requested constant name to a Java string, held through a local
				// reference that the finally block frees.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Calls Java's valueOf and wraps the matching constant. A name that is not one
					// of QueryResult's constants makes Java throw.
					var __rm = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Frees the name string on both the normal path and the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='SicrewDownloader.QueryResult']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult[] Values ()
			{
				// Method ID for QueryResult.values(), filled on first use.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/download/SicrewDownloader$QueryResult;");
				try {
					// Returns a managed array of wrappers for all QueryResult constants, in
					// declaration order. The Java array's local reference is handed over and
					// released by the conversion.
					return (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.SicrewDownloader.QueryResult));
				} finally {
				}
			}

		}
	}
}
