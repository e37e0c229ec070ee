/*
 * Wraps a Java object implementing the VICS listener interface as IOnVicsListener and bridges its
 * success and failure callbacks across JNI. Outbound managed calls resolve the Java method ID
 * lazily against the object's runtime class and invoke it on the wrapped handle. Inbound calls
 * from Java arrive through static n_ methods that find the managed listener and convert the
 * arguments first: enum wrappers for the status values, and a managed string for the text. The
 * constructor validates the handle and holds a global class reference until Dispose.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/interface[@name='OnVicsListener']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/OnVicsListener", DoNotGenerateAcw=true)]
	internal class IOnVicsListenerInvoker : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every method ID lookup;
		/// zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Entry point when Java calls onCompleteVicsUpdate with a status enum and a string.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is required as part of the interface type registration requirements. The actual value of 'n__this' doesn't matter, since the method is a static method.")]
		static void n_OnCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The handles are borrowed from the Java caller, hence DoNotTransfer.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus? p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string without taking the
			// caller's reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The ! on p0 only quiets nullable analysis; no null check happens before the listener
			// is called.
			__this.OnCompleteVicsUpdate (p0!, p1);
		}

		/// <summary>
		/// Delegate shared by all instances, created on the first handler request.
		/// </summary>
		static Delegate? cb_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate; its Action type has four IntPtr parameters to match the
		/// native callback's environment, this and two arguments.
		/// </summary>
		static Delegate GetOnCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_ == null)
				cb_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_);
			return cb_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onCompleteVicsUpdate method ID; zero until first use.
		/// </summary>
		IntPtr id_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_;
		public unsafe void OnCompleteVicsUpdate (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateStatus p0, string p1)
		{
			// The signature (VicsUpdateStatus; String)V describes two object arguments and no
			// return value.
			if (id_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCompleteVicsUpdate", "(Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateStatus;Ljava/lang/String;)V");
			// The managed string is copied into a new Java string whose local reference this
			// method owns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, one for each parameter in the signature.
			JValue* __args = stackalloc JValue [2];
			// The status goes over as the enum wrapper's underlying Java handle.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onCompleteVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateStatus_Ljava_lang_String_, __args);
			// Frees the string's local reference after Java returns, so repeated calls on one
			// thread do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Entry point when Java calls onFailedVicsUpdate with an error status.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This method is required as part of the interface type registration requirements. The actual value of 'n__this' doesn't matter, since the method is a static method.")]
		static void n_OnFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus? p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// As with the success path, the ! adds no null check on the error status.
			__this.OnFailedVicsUpdate (p0!);
		}

		/// <summary>
		/// Shared delegate for the failure callback.
		/// </summary>
		static Delegate? cb_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_;
#pragma warning disable 0169
		static Delegate GetOnFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_Handler ()
		{
			if (cb_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_ == null)
				cb_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_);
			return cb_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the onFailedVicsUpdate method ID.
		/// </summary>
		IntPtr id_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_;
		public unsafe void OnFailedVicsUpdate (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.OnVicsListenerVicsUpdateErrorStatus p0)
		{
			if (id_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_ == IntPtr.Zero)
				id_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_ = JNIEnv.GetMethodID (class_ref, "onFailedVicsUpdate", "(Ljp/garbevia/mapfan/smartdk/android/map/OnVicsListener$VicsUpdateErrorStatus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java failure method on the wrapped listener with its single argument.
			JNIEnv.CallVoidMethod (Handle, id_onFailedVicsUpdate_Ljp_garbevia_mapfan_smartdk_android_map_OnVicsListener_VicsUpdateErrorStatus_, __args);
		}

		/// <summary>
		/// Global reference to the OnVicsListener interface, found when the type is initialized and
		/// read by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/OnVicsListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnVicsListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed IOnVicsListener for a handle, under the given ownership transfer.
		/// </summary>
		public static global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.IOnVicsListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor, so a wrong-typed handle throws before any wrapper
		/// owns it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.map.OnVicsListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it so a second Dispose does not delete it
		/// again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base-constructor argument; the body then needs Handle to
		/// be set.
		/// </summary>
		public IOnVicsListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lives only in the current JNI frame; promoting it to
			// global keeps it usable for later calls, and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
