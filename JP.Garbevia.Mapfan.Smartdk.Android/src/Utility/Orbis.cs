/*
 * Wraps the Java Orbis class so .NET can create instances and read its data version and provider
 * name strings over JNI. Calls from .NET go through the getters. Java calls on a .NET subclass
 * come back through the n_ methods, whose delegates the Get...Handler methods build lazily. The
 * public constructor builds the Java peer either for Orbis itself or for the Java class bound to a
 * .NET subclass.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Orbis']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/utility/Orbis", DoNotGenerateAcw=true)]
	public class Orbis : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/utility/Orbis", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Orbis); }
		}

		/// <summary>
		/// Wraps an existing Java reference. This is how Java-supplied Orbis objects, such as the
		/// one passed to OnCompleteOrbisLoad, become .NET wrappers.
		/// </summary>
		protected Orbis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Orbis']/constructor[@name='Orbis' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Orbis () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the instance is created from the Java class bound to that
				// subclass, so Java calls to its overridden getters reach the .NET overrides.
				if (GetType () != typeof (Orbis)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only when the type is exactly Orbis: the no-argument constructor ID is looked up
				// once, and the Orbis Java class is instantiated directly.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getDataVersion;
#pragma warning disable 0169
		static Delegate GetGetDataVersionHandler ()
		{
			if (cb_getDataVersion == null)
				cb_getDataVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataVersion);
			return cb_getDataVersion;
		}

		static IntPtr n_GetDataVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the .NET property, which may be overridden, and returns it to Java as a new
			// Java string.
			return JNIEnv.NewString (__this.DataVersion);
		}
#pragma warning restore 0169

		static IntPtr id_getDataVersion;
		public virtual unsafe string DataVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Orbis']/method[@name='getDataVersion' and count(parameter)=0]"
			[Register ("getDataVersion", "()Ljava/lang/String;", "GetGetDataVersionHandler")]
			get {
				if (id_getDataVersion == IntPtr.Zero)
					id_getDataVersion = JNIEnv.GetMethodID (class_ref, "getDataVersion", "()Ljava/lang/String;");
				// For an exact Orbis, getDataVersion is called virtually. For a subclass, the call
				// is made nonvirtually on the Orbis class, so a .NET override that calls
				// base.DataVersion reaches the Java implementation instead of routing back into
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDataVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProviderName;
#pragma warning disable 0169
		static Delegate GetGetProviderNameHandler ()
		{
			if (cb_getProviderName == null)
				cb_getProviderName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderName);
			return cb_getProviderName;
		}

		static IntPtr n_GetProviderName (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProviderName);
		}
#pragma warning restore 0169

		static IntPtr id_getProviderName;
		public virtual unsafe string ProviderName {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Orbis']/method[@name='getProviderName' and count(parameter)=0]"
			[Register ("getProviderName", "()Ljava/lang/String;", "GetGetProviderNameHandler")]
			get {
				if (id_getProviderName == IntPtr.Zero)
					id_getProviderName = JNIEnv.GetMethodID (class_ref, "getProviderName", "()Ljava/lang/String;");
				// Same split between exact type and subclass as in DataVersion, here for
				// getProviderName.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProviderName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProviderName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
