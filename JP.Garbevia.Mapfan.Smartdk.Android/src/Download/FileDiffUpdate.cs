/*
 * Wraps a Java class so .NET code can call it. Each public member looks up a JNI method ID once,
 * caches it, and calls the Java method on the wrapped object, turning .NET strings into Java local
 * references and releasing them afterward. In the other direction, each Register attribute names a
 * static handler getter. That getter gives the runtime a delegate to an n_ method, so a Java call
 * on a managed subclass's peer reaches the managed virtual member. ThresholdType and
 * ThresholdClass pick the dispatch style, and all cached handles, IDs and delegates are static, so
 * every instance shares them.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Download
{
	/// <summary>
	/// DoNotGenerateAcw tells the build to bind to the existing Java class named here instead of
	/// producing a Java peer type for this class.
	/// </summary>
	[global::Android.Runtime.Register("jp/garbevia/mapfan/smartdk/android/download/FileDiffUpdate", DoNotGenerateAcw = true)]
	public class FileDiffUpdate : global::Java.Lang.Object
	{
		/// <summary>
		/// Starts at zero. FindClass fills it on the first read of class_ref, and later reads reuse
		/// it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref
		{
			get
			{
				// The ref argument lets FindClass store the class handle on the first call and
				// return the stored value after that.
				return JNIEnv.FindClass("jp/garbevia/mapfan/smartdk/android/download/FileDiffUpdate", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used only on the subclass path, where the Java base implementation must be called
		/// nonvirtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		/// <summary>
		/// Compared with GetType(). Equality means the object is exactly FileDiffUpdate, so a plain
		/// virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get
			{
				return typeof(FileDiffUpdate);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the JNI reference passed in.
		/// </summary>
		protected FileDiffUpdate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public FileDiffUpdate() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so creating a second one
			// would leave this wrapper with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the subclass's own Java peer
			// type. Calls that Java makes to overridden methods then come back through the n_
			// handlers.
			if (GetType() != typeof (FileDiffUpdate)) {
				SetHandle(
						JNIEnv.StartCreateInstance(GetType(), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			// The method ID is looked up once and cached, then a plain Java FileDiffUpdate is
			// created and its no-argument constructor is run.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(
					JNIEnv.StartCreateInstance(class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Each cb_/id_ pair serves one Java method. cb_ holds the delegate a handler getter
		/// builds, and id_ holds the method ID found by GetMethodID. Both stay null or zero until
		/// first use and are then reused for the life of the process.
		/// </summary>
		static Delegate cb_getDiffUpdateStatus;
		static IntPtr id_getDiffUpdateStatus;
		static Delegate cb_deleteBeforeDiffUpdateStatus;
		static IntPtr id_deleteBeforeDiffUpdateStatus;
		static Delegate cb_deleteMapFileBackup;
		static IntPtr id_deleteMapFileBackup;
		static Delegate cb_mapDiffFileDataCopy_Ljava_lang_String_;
		static IntPtr id_mapDiffFileDataCopy_Ljava_lang_String_;
		static Delegate cb_mapFileDiffBackup;
		static IntPtr id_mapFileDiffBackup;
		static Delegate cb_mapFileDiffRollback;
		static IntPtr id_mapFileDiffRollback;
		static Delegate cb_mapFileDiffUpdate_Ljava_lang_String_;
		static IntPtr id_mapFileDiffUpdate_Ljava_lang_String_;
		static Delegate cb_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_;

		public unsafe virtual int DiffUpdateStatus
		{
			[Register("getDiffUpdateStatus", "()I", "GetGetDiffUpdateStatusHandler")]
			get {
				// Looks up the method ID only the first time, so later calls skip the JNI name
				// search.
				if (id_getDiffUpdateStatus == IntPtr.Zero)
					id_getDiffUpdateStatus = JNIEnv.GetMethodID (class_ref, "getDiffUpdateStatus", "()I");
				// A subclass override that calls base.DiffUpdateStatus lands here with GetType()
				// != ThresholdType. A virtual Java call would then reach the subclass peer, come
				// back through n_GetDiffUpdateStatus into the override, and recurse without end.
				// The nonvirtual call runs the Java base body instead, and on this path the method
				// ID is looked up again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDiffUpdateStatus);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiffUpdateStatus", "()I"));
			}
		}

		/// <summary>
		/// Found through the name given in the Register attribute. The delegate is created once and
		/// the same one is returned on every later call. JNINativeWrapper.CreateDelegate wraps
		/// n_GetDiffUpdateStatus so that managed exceptions are handled at the JNI boundary.
		/// </summary>
		private static Delegate GetGetDiffUpdateStatusHandler()
		{
			if (cb_getDiffUpdateStatus == null)
				cb_getDiffUpdateStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetDiffUpdateStatus);
			return cb_getDiffUpdateStatus;
		}

		/// <summary>
		/// Java calls this with its JNI environment and the Java object. The int result goes
		/// straight back to Java.
		/// </summary>
		static int n_GetDiffUpdateStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds or creates the managed peer without taking ownership of
			// native__this, which the Java caller still owns.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass override runs here rather than the base getter.
			return __this.DiffUpdateStatus;
		}

		[Register("deleteBeforeDiffUpdateStatus", "()Z", "GetDeleteBeforeDiffUpdateStatusHandler")]
		public unsafe virtual bool DeleteBeforeDiffUpdateStatus()
		{
			if (id_deleteBeforeDiffUpdateStatus == IntPtr.Zero)
				id_deleteBeforeDiffUpdateStatus = JNIEnv.GetMethodID (class_ref, "deleteBeforeDiffUpdateStatus", "()Z");
			// Uses the same threshold rule as DiffUpdateStatus to avoid recursion from base calls
			// in overrides. The Java boolean comes back as a .NET bool.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_deleteBeforeDiffUpdateStatus);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteBeforeDiffUpdateStatus", "()Z"));
		}

		private static Delegate GetDeleteBeforeDiffUpdateStatusHandler()
		{
			if (cb_deleteBeforeDiffUpdateStatus == null)
				cb_deleteBeforeDiffUpdateStatus = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_DeleteBeforeDiffUpdateStatus);
			return cb_deleteBeforeDiffUpdateStatus;
		}

		/// <summary>
		/// Entry point from Java into the managed DeleteBeforeDiffUpdateStatus, including any
		/// subclass override.
		/// </summary>
		static bool n_DeleteBeforeDiffUpdateStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteBeforeDiffUpdateStatus ();
		}

		[Register("deleteMapFileBackup", "()I", "GetDeleteMapFileBackupHandler")]
		public unsafe virtual int DeleteMapFileBackup()
		{
			if (id_deleteMapFileBackup == IntPtr.Zero)
				id_deleteMapFileBackup = JNIEnv.GetMethodID (class_ref, "deleteMapFileBackup", "()I");
			// The exact type gets a virtual call, and a subclass gets the Java base method called
			// nonvirtually.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_deleteMapFileBackup);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteMapFileBackup", "()I"));
		}

		private static Delegate GetDeleteMapFileBackupHandler()
		{
			if (cb_deleteMapFileBackup == null)
				cb_deleteMapFileBackup = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_DeleteMapFileBackup);
			return cb_deleteMapFileBackup;
		}

		/// <summary>
		/// Entry point from Java into the managed DeleteMapFileBackup override.
		/// </summary>
		static int n_DeleteMapFileBackup (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteMapFileBackup ();
		}

		[Register("mapDiffFileDataCopy", "(Ljava/lang/String;)I", "GetMapDiffFileDataCopy_Ljava_lang_String_Handler")]
		public unsafe virtual int MapDiffFileDataCopy(string p0)
		{
			if (id_mapDiffFileDataCopy_Ljava_lang_String_ == IntPtr.Zero)
				id_mapDiffFileDataCopy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "mapDiffFileDataCopy", "(Ljava/lang/String;)I");
			// Creates a Java string as a local reference. The finally block deletes it, even when
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Uses one stack slot for the single string argument. It is freed when the method
				// returns, with no heap allocation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				// Follows the same dispatch rule as the parameterless members, now passing the
				// argument block.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_mapDiffFileDataCopy_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mapDiffFileDataCopy", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate GetMapDiffFileDataCopy_Ljava_lang_String_Handler()
		{
			if (cb_mapDiffFileDataCopy_Ljava_lang_String_ == null)
				cb_mapDiffFileDataCopy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>) n_MapDiffFileDataCopy_Ljava_lang_String_);
			return cb_mapDiffFileDataCopy_Ljava_lang_String_;
		}

		static int n_MapDiffFileDataCopy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. DoNotTransfer leaves Java's reference in
			// place for the caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.MapDiffFileDataCopy (p0);
		}

		[Register("mapFileDiffBackup", "()I", "GetMapFileDiffBackupHandler")]
		public unsafe virtual int MapFileDiffBackup()
		{
			if (id_mapFileDiffBackup == IntPtr.Zero)
				id_mapFileDiffBackup = JNIEnv.GetMethodID (class_ref, "mapFileDiffBackup", "()I");
			// Follows the same dispatch split: a virtual call for the exact type, a nonvirtual
			// base call for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_mapFileDiffBackup);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mapFileDiffBackup", "()I"));
		}

		private static Delegate GetMapFileDiffBackupHandler()
		{
			if (cb_mapFileDiffBackup == null)
				cb_mapFileDiffBackup = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_MapFileDiffBackup);
			return cb_mapFileDiffBackup;
		}

		/// <summary>
		/// Entry point from Java into the managed MapFileDiffBackup override.
		/// </summary>
		static int n_MapFileDiffBackup (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapFileDiffBackup ();
		}

		[Register("mapFileDiffRollback", "()I", "GetMapFileDiffRollbackHandler")]
		public unsafe virtual int MapFileDiffRollback()
		{
			if (id_mapFileDiffRollback == IntPtr.Zero)
				id_mapFileDiffRollback = JNIEnv.GetMethodID (class_ref, "mapFileDiffRollback", "()I");
			// Follows the same dispatch split as the other int-returning members.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_mapFileDiffRollback);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mapFileDiffRollback", "()I"));
		}

		private static Delegate GetMapFileDiffRollbackHandler()
		{
			if (cb_mapFileDiffRollback == null)
				cb_mapFileDiffRollback = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_MapFileDiffRollback);
			return cb_mapFileDiffRollback;
		}

		/// <summary>
		/// Entry point from Java into the managed MapFileDiffRollback override.
		/// </summary>
		static int n_MapFileDiffRollback (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapFileDiffRollback ();
		}

		[Register("mapFileDiffUpdate", "(Ljava/lang/String;)I", "GetMapFileDiffUpdate_Ljava_lang_String_Handler")]
		public unsafe virtual int MapFileDiffUpdate(string p0)
		{
			if (id_mapFileDiffUpdate_Ljava_lang_String_ == IntPtr.Zero)
				id_mapFileDiffUpdate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "mapFileDiffUpdate", "(Ljava/lang/String;)I");
			// The Java string local reference lives only for this call and is deleted in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				// Passes the single string slot with whichever dispatch the threshold check
				// selects.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_mapFileDiffUpdate_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "mapFileDiffUpdate", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate GetMapFileDiffUpdate_Ljava_lang_String_Handler()
		{
			if (cb_mapFileDiffUpdate_Ljava_lang_String_ == null)
				cb_mapFileDiffUpdate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>) n_MapFileDiffUpdate_Ljava_lang_String_);
			return cb_mapFileDiffUpdate_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, then calls the managed virtual method so overrides
		/// run.
		/// </summary>
		static int n_MapFileDiffUpdate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.MapFileDiffUpdate (p0);
		}

		[Register("routeDiffFileDataCopy", "(Ljava/lang/String;Ljava/lang/String;)I", "GetRouteDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual int RouteDiffFileDataCopy(string p0, string p1)
		{
			if (id_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "routeDiffFileDataCopy", "(Ljava/lang/String;Ljava/lang/String;)I");
			// Each string gets its own Java local reference, and both are released in the finally
			// block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Uses two slots whose order, p0 then p1, must match the two String parameters in
				// the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				int __ret;
				// A subclass gets a fresh GetMethodID on each call here, while the exact type uses
				// the cached ID.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "routeDiffFileDataCopy", "(Ljava/lang/String;Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				// Deletes both local references so that repeated calls do not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		private static Delegate GetRouteDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_RouteDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_);
			return cb_routeDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are converted in parameter order before the managed override is
		/// called.
		/// </summary>
		static int n_RouteDiffFileDataCopy_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Download.FileDiffUpdate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java still owns native_p0 and native_p1, so only a .NET copy is taken here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.RouteDiffFileDataCopy (p0, p1);
		}

	}
}
