/*
 * Exposes a Java DataInfo object to C#: each public property or method forwards to the matching
 * Java getter through JNI, and the nested DataMatchingResult class wraps the Java enum that
 * getDataMatchingResult returns. Class references, method IDs, field IDs and callback delegates
 * are looked up on first use and kept in static fields shared by every instance. Reads go from
 * managed code into Java through the getters. The n_ methods run the other way, letting Java reach
 * a managed override through the handler named in each Register attribute. Every getter calls
 * through the Handle of the Java object behind the wrapper.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Download {

	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/download/DataInfo", DoNotGenerateAcw=true)]
	public class DataInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the Java class reference once class_ref has found it; zero means it has not been
		/// looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java DataInfo class on the first read and stores it in java_class_handle,
		/// so later reads and every method-ID lookup below reuse it. It hides the inherited member
		/// of the same name so lookups here use this class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/download/DataInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each getter compares GetType() with ThresholdType, and for a managed subclass it calls
		/// this class's Java implementation non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A plain DataInfo matches this type and takes the ordinary virtual-call path in every
		/// getter.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DataInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given. The GetObject calls below produce wrappers from Java references
		/// this way.
		/// </summary>
		protected DataInfo(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor; it is used only when the exact
		/// DataInfo type is being built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/constructor[@name='DataInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so a second Java instance
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java peer class, found from the
			// managed type instead of class_ref, so that Java calls on it can reach the subclass's
			// overrides.
			if (GetType () != typeof (DataInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up once and reused by every later DataInfo() call.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Start allocates the Java object and SetHandle takes over its local reference. Finish
			// then runs the Java constructor, so the Handle is already set if that constructor
			// calls back into this wrapper.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java's calls into getMaxZipFileSize, created once by the handler below.
		/// Keeping it in a static field stops it from being garbage-collected while native code can
		/// still call it.
		/// </summary>
		static Delegate cb_getMaxZipFileSize;
#pragma warning disable 0169
		/// <summary>
		/// Its name is the third argument of the Register attribute on MaxZipFileSize; the runtime
		/// asks it for the callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetMaxZipFileSizeHandler ()
		{
			if (cb_getMaxZipFileSize == null)
				cb_getMaxZipFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxZipFileSize);
			return cb_getMaxZipFileSize;
		}

		/// <summary>
		/// Runs when Java calls getMaxZipFileSize on an object backed by a managed subclass, and
		/// returns the managed property value, which dispatches to the override.
		/// </summary>
		static long n_GetMaxZipFileSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: Java still owns native__this, so the wrapper lookup must not take
			// over or free that reference.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxZipFileSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on the first read of MaxZipFileSize.
		/// </summary>
		static IntPtr id_getMaxZipFileSize;
		public unsafe virtual long MaxZipFileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getMaxZipFileSize' and count(parameter)=0]"
			[Register ("getMaxZipFileSize", "()J", "GetGetMaxZipFileSizeHandler")]
			get {
				if (id_getMaxZipFileSize == IntPtr.Zero)
					id_getMaxZipFileSize = JNIEnv.GetMethodID (class_ref, "getMaxZipFileSize", "()J");
				// For a plain DataInfo a virtual call is enough. For a subclass the call goes
				// non-virtually to DataInfo's own Java method. A virtual call would reach the Java
				// peer's override, come back through n_GetMaxZipFileSize into the managed
				// override, and loop forever for an override that calls base.MaxZipFileSize. This
				// branch looks up the method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getMaxZipFileSize);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxZipFileSize", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getMonth, kept alive the same way as cb_getMaxZipFileSize.
		/// </summary>
		static Delegate cb_getMonth;
#pragma warning disable 0169
		static Delegate GetGetMonthHandler ()
		{
			if (cb_getMonth == null)
				cb_getMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMonth);
			return cb_getMonth;
		}

		/// <summary>
		/// Java expects a JNI reference back from a String method, so the managed Month value is
		/// copied into a new Java string.
		/// </summary>
		static IntPtr n_GetMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Month);
		}
#pragma warning restore 0169

		static IntPtr id_getMonth;
		public unsafe virtual string Month {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getMonth' and count(parameter)=0]"
			[Register ("getMonth", "()Ljava/lang/String;", "GetGetMonthHandler")]
			get {
				if (id_getMonth == IntPtr.Zero)
					id_getMonth = JNIEnv.GetMethodID (class_ref, "getMonth", "()Ljava/lang/String;");
				// GetString converts the returned Java string, and TransferLocalRef releases the
				// local reference the call produced. The subclass branch follows the same
				// non-virtual rule as MaxZipFileSize.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMonth), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonth", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getRequiredDiskSpace, created once by the handler below.
		/// </summary>
		static Delegate cb_getRequiredDiskSpace;
#pragma warning disable 0169
		static Delegate GetGetRequiredDiskSpaceHandler ()
		{
			if (cb_getRequiredDiskSpace == null)
				cb_getRequiredDiskSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRequiredDiskSpace);
			return cb_getRequiredDiskSpace;
		}

		/// <summary>
		/// Same callback path as n_GetMaxZipFileSize, for getRequiredDiskSpace.
		/// </summary>
		static long n_GetRequiredDiskSpace (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequiredDiskSpace;
		}
#pragma warning restore 0169

		static IntPtr id_getRequiredDiskSpace;
		public unsafe virtual long RequiredDiskSpace {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getRequiredDiskSpace' and count(parameter)=0]"
			[Register ("getRequiredDiskSpace", "()J", "GetGetRequiredDiskSpaceHandler")]
			get {
				if (id_getRequiredDiskSpace == IntPtr.Zero)
					id_getRequiredDiskSpace = JNIEnv.GetMethodID (class_ref, "getRequiredDiskSpace", "()J");
				// Same virtual or non-virtual choice as MaxZipFileSize; Java's long comes back
				// unchanged.
				if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getRequiredDiskSpace);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequiredDiskSpace", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getRevision, created once by the handler below.
		/// </summary>
		static Delegate cb_getRevision;
#pragma warning disable 0169
		static Delegate GetGetRevisionHandler ()
		{
			if (cb_getRevision == null)
				cb_getRevision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRevision);
			return cb_getRevision;
		}

		/// <summary>
		/// Like n_GetMonth, it copies the managed Revision into a new Java string for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetRevision (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Revision);
		}
#pragma warning restore 0169

		static IntPtr id_getRevision;
		public unsafe virtual string Revision {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getRevision' and count(parameter)=0]"
			[Register ("getRevision", "()Ljava/lang/String;", "GetGetRevisionHandler")]
			get {
				if (id_getRevision == IntPtr.Zero)
					id_getRevision = JNIEnv.GetMethodID (class_ref, "getRevision", "()Ljava/lang/String;");
				// Revision is returned as the Java string converted to a managed string; no
				// parsing happens here.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRevision), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRevision", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getTotalDecompressFileSize, created once by the handler below.
		/// </summary>
		static Delegate cb_getTotalDecompressFileSize;
#pragma warning disable 0169
		static Delegate GetGetTotalDecompressFileSizeHandler ()
		{
			if (cb_getTotalDecompressFileSize == null)
				cb_getTotalDecompressFileSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTotalDecompressFileSize);
			return cb_getTotalDecompressFileSize;
		}

		/// <summary>
		/// Same callback pattern as n_GetMaxZipFileSize, for getTotalDecompressFileSize.
		/// </summary>
		static long n_GetTotalDecompressFileSize (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalDecompressFileSize;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalDecompressFileSize;
		public unsafe virtual long TotalDecompressFileSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getTotalDecompressFileSize' and count(parameter)=0]"
			[Register ("getTotalDecompressFileSize", "()J", "GetGetTotalDecompressFileSizeHandler")]
			get {
				if (id_getTotalDecompressFileSize == IntPtr.Zero)
					id_getTotalDecompressFileSize = JNIEnv.GetMethodID (class_ref, "getTotalDecompressFileSize", "()J");
				// Java's long is passed through as is; this wrapper does no unit conversion or
				// range check.
				if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getTotalDecompressFileSize);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalDecompressFileSize", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getTotalDownloadSize, created once by the handler below.
		/// </summary>
		static Delegate cb_getTotalDownloadSize;
#pragma warning disable 0169
		static Delegate GetGetTotalDownloadSizeHandler ()
		{
			if (cb_getTotalDownloadSize == null)
				cb_getTotalDownloadSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTotalDownloadSize);
			return cb_getTotalDownloadSize;
		}

		/// <summary>
		/// Same callback pattern as n_GetMaxZipFileSize, for getTotalDownloadSize.
		/// </summary>
		static long n_GetTotalDownloadSize (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalDownloadSize;
		}
#pragma warning restore 0169

		static IntPtr id_getTotalDownloadSize;
		public unsafe virtual long TotalDownloadSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getTotalDownloadSize' and count(parameter)=0]"
			[Register ("getTotalDownloadSize", "()J", "GetGetTotalDownloadSizeHandler")]
			get {
				if (id_getTotalDownloadSize == IntPtr.Zero)
					id_getTotalDownloadSize = JNIEnv.GetMethodID (class_ref, "getTotalDownloadSize", "()J");
				if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getTotalDownloadSize);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalDownloadSize", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getYear, created once by the handler below.
		/// </summary>
		static Delegate cb_getYear;
#pragma warning disable 0169
		static Delegate GetGetYearHandler ()
		{
			if (cb_getYear == null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYear);
			return cb_getYear;
		}

		/// <summary>
		/// Like n_GetMonth, it copies the managed Year into a new Java string.
		/// </summary>
		static IntPtr n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Year);
		}
#pragma warning restore 0169

		static IntPtr id_getYear;
		public unsafe virtual string Year {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getYear' and count(parameter)=0]"
			[Register ("getYear", "()Ljava/lang/String;", "GetGetYearHandler")]
			get {
				if (id_getYear == IntPtr.Zero)
					id_getYear = JNIEnv.GetMethodID (class_ref, "getYear", "()Ljava/lang/String;");
				// Year is a string here, just as Java's getYear returns it, not a number.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getYear), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYear", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getDataMatchingResult, created once by the handler below.
		/// </summary>
		static Delegate cb_getDataMatchingResult;
#pragma warning disable 0169
		static Delegate GetGetDataMatchingResultHandler ()
		{
			if (cb_getDataMatchingResult == null)
				cb_getDataMatchingResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataMatchingResult);
			return cb_getDataMatchingResult;
		}

		static IntPtr n_GetDataMatchingResult (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java enum object behind the
			// managed result.
			return JNIEnv.ToLocalJniHandle (__this.GetDataMatchingResult ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDataMatchingResult, whose signature returns the nested Java enum type.
		/// </summary>
		static IntPtr id_getDataMatchingResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo']/method[@name='getDataMatchingResult' and count(parameter)=0]"
		[Register ("getDataMatchingResult", "()Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;", "GetGetDataMatchingResultHandler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult GetDataMatchingResult ()
		{
			if (id_getDataMatchingResult == IntPtr.Zero)
				id_getDataMatchingResult = JNIEnv.GetMethodID (class_ref, "getDataMatchingResult", "()Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;");
			// GetObject wraps the returned enum reference as a DataMatchingResult and takes over
			// its local reference. The subclass branch uses the same non-virtual call as the
			// properties.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult> (JNIEnv.CallObjectMethod  (Handle, id_getDataMatchingResult), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataMatchingResult", "()Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo.DataMatchingResult']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult", DoNotGenerateAcw=true)]
		public sealed class DataMatchingResult : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo.DataMatchingResult']/field[@name='MATCHED']"
			[Register ("MATCHED")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult Matched {
				// Reads the Java static field MATCHED on every access. Only the field ID is
				// cached, and each read wraps the returned reference with GetObject.
				get {
					if (MATCHED_jfieldId == IntPtr.Zero)
						MATCHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MATCHED", "Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult> (JNIEnv.GetStaticObjectField (class_ref, MATCHED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Zero until Matched is first read.
			/// </summary>
			private static IntPtr MATCHED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo.DataMatchingResult']/field[@name='NEED_DATA_VERSION_UP']"
			[Register ("NEED_DATA_VERSION_UP")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult NeedDataVersionUp {
				// Same lookup as Matched, for the NEED_DATA_VERSION_UP constant.
				get {
					if (NEED_DATA_VERSION_UP_jfieldId == IntPtr.Zero)
						NEED_DATA_VERSION_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEED_DATA_VERSION_UP", "Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult> (JNIEnv.GetStaticObjectField (class_ref, NEED_DATA_VERSION_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Zero until NeedDataVersionUp is first read.
			/// </summary>
			private static IntPtr NEED_DATA_VERSION_UP_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo.DataMatchingResult']/field[@name='NEED_SDK_VERSION_UP']"
			[Register ("NEED_SDK_VERSION_UP")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult NeedSdkVersionUp {
				// Same lookup as Matched, for the NEED_SDK_VERSION_UP constant.
				get {
					if (NEED_SDK_VERSION_UP_jfieldId == IntPtr.Zero)
						NEED_SDK_VERSION_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEED_SDK_VERSION_UP", "Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;");
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult> (JNIEnv.GetStaticObjectField (class_ref, NEED_SDK_VERSION_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Zero until NeedSdkVersionUp is first read.
			/// </summary>
			private static IntPtr NEED_SDK_VERSION_UP_jfieldId;

			/// <summary>
			/// Cache for the nested enum's own Java class reference, separate from DataInfo's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Finds DataInfo$DataMatchingResult, the Java name of the nested class. Every field
			/// and method lookup in this enum goes through it.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// The enum is sealed, so no managed subclass exists and no call in it needs the
			/// non-virtual path that DataInfo's getters use.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DataMatchingResult); }
			}

			/// <summary>
			/// Internal, so code outside the assembly cannot create values; instances are wrapped
			/// from Java references by GetObject.
			/// </summary>
			internal DataMatchingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the static Java valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo.DataMatchingResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;");
			// p0 is copied into a new Java string, a local reference this method owns and must
			// free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Java's valueOf returns the constant whose name matches p0, and GetObject wraps
				// it and takes over the local reference. A name that matches no constant makes
				// Java throw IllegalArgumentException, which reaches the caller as an exception.
				global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult __ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The finally block deletes the argument's local reference whether valueOf returns
				// or throws, so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			}

			/// <summary>
			/// Cached ID of the static Java values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.download']/class[@name='DataInfo.DataMatchingResult']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/download/DataInfo$DataMatchingResult;");
			// values() returns a Java array of all constants in declaration order. GetArray copies
			// it into a managed array of wrappers of the given element type and releases the
			// array's local reference.
			return (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Download.DataInfo.DataMatchingResult));
			}

		}

	}
}
