/*
 * Exposes a Java activity monitor, its nested vehicle-state listener interface and its nested
 * IntentService to C# through JNI. Each bound member caches its JNI method ID on first use and
 * then calls into Java. It makes a virtual call when the object is exactly the bound type and a
 * nonvirtual call when the object is a managed subclass. The static n_ methods and their cached
 * delegates carry calls from Java back into managed code, and each one is found through the
 * handler name in a Register attribute. The listener has two bridges: an implementor that turns
 * Java callbacks into a C# event, and an invoker that lets C# call a Java listener.
 */
using System;
using Android.Runtime;

namespace Com.Lorvalin.Probesdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']"
	[global::Android.Runtime.Register ("com/lorvalin/probesdk/ActivityMonitor", DoNotGenerateAcw=true)]
	public class ActivityMonitor : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for this type; "new" hides the inherited member of the same
		/// name, so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first call and returns the
		/// cached handle after that.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/lorvalin/probesdk/ActivityMonitor", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark where the binding ends, and every bound
		/// method compares GetType() against them to pick a virtual or nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActivityMonitor); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		protected ActivityMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getInstance;
		public static unsafe global::Com.Lorvalin.Probesdk.ActivityMonitor Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/lorvalin/probesdk/ActivityMonitor;", "GetGetInstanceHandler")]
			get {
				// The static method ID is looked up on the first read and reused on every later
				// read.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/lorvalin/probesdk/ActivityMonitor;");
				// The returned local reference is passed with TransferLocalRef, so the wrapper
				// takes it over and the caller must not release it.
				return global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached so the Java-to-managed bridge for getLastActivity is built only once; the handler
		/// name in LastActivity's Register attribute points at GetGetLastActivityHandler.
		/// </summary>
		static Delegate cb_getLastActivity;
#pragma warning disable 0169
		static Delegate GetGetLastActivityHandler ()
		{
			if (cb_getLastActivity == null)
				cb_getLastActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastActivity);
			return cb_getLastActivity;
		}

		/// <summary>
		/// Entry point from Java. It wraps the Java this with DoNotTransfer because the Java caller
		/// still owns that reference, then reads the managed property, which may be a subclass
		/// override.
		/// </summary>
		static int n_GetLastActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvalin.Probesdk.ActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastActivity;
		}
#pragma warning restore 0169

		static IntPtr id_getLastActivity;
		/// <summary>
		/// Protected virtual, so a C# subclass can override it, and Java calls to getLastActivity
		/// on that subclass reach the override through n_GetLastActivity.
		/// </summary>
		protected virtual unsafe int LastActivity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']/method[@name='getLastActivity' and count(parameter)=0]"
			[Register ("getLastActivity", "()I", "GetGetLastActivityHandler")]
			get {
				if (id_getLastActivity == IntPtr.Zero)
					id_getLastActivity = JNIEnv.GetMethodID (class_ref, "getLastActivity", "()I");
				// For the exact type, a normal virtual JNI call is made. For a managed subclass, a
				// virtual call would dispatch back into the managed override and recurse, so the
				// Java base implementation is called nonvirtually; that method ID is looked up on
				// every call and not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLastActivity);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastActivity", "()I"));
			}
		}

		/// <summary>
		/// Static method ID for newInstance; the long name spells out the three Java parameter
		/// types.
		/// </summary>
		static IntPtr id_newInstance_Landroid_content_Context_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_lorvalin_probesdk_ActivityMonitor_VehicleStateListener_;
		/// <summary>
		/// The empty connector string means Java has no managed handler to call for this static
		/// factory.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/content/Context;Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/lorvalin/probesdk/ActivityMonitor$VehicleStateListener;)Lcom/lorvalin/probesdk/ActivityMonitor;", "")]
		public static unsafe global::Com.Lorvalin.Probesdk.ActivityMonitor NewInstance (global::Android.Content.Context p0, global::Android.Gms.Common.Apis.GoogleApiClient p1, global::Com.Lorvalin.Probesdk.ActivityMonitor.IVehicleStateListener p2)
		{
			if (id_newInstance_Landroid_content_Context_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_lorvalin_probesdk_ActivityMonitor_VehicleStateListener_ == IntPtr.Zero)
				id_newInstance_Landroid_content_Context_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_lorvalin_probesdk_ActivityMonitor_VehicleStateListener_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Landroid/content/Context;Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/lorvalin/probesdk/ActivityMonitor$VehicleStateListener;)Lcom/lorvalin/probesdk/ActivityMonitor;");
			// The three arguments go into a stack-allocated JValue array in the Java parameter
			// order (context, client, listener), and the array lives only for this call.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// As with Instance, the wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Landroid_content_Context_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_lorvalin_probesdk_ActivityMonitor_VehicleStateListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to onActivityUpdated; it is created on first request by
		/// the handler named in OnActivityUpdated's Register attribute.
		/// </summary>
		static Delegate cb_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_;
#pragma warning disable 0169
		static Delegate GetOnActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_Handler ()
		{
			if (cb_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_ == null)
				cb_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_);
			return cb_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_;
		}

		/// <summary>
		/// Both the object and the ActivityRecognitionResult argument are wrapped without taking
		/// ownership, because the Java caller still holds those references.
		/// </summary>
		static void n_OnActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Lorvalin.Probesdk.ActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Location.ActivityRecognitionResult p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Location.ActivityRecognitionResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityUpdated (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']/method[@name='onActivityUpdated' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.location.ActivityRecognitionResult']]"
		[Register ("onActivityUpdated", "(Lcom/google/android/gms/location/ActivityRecognitionResult;)V", "GetOnActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_Handler")]
		public virtual unsafe void OnActivityUpdated (global::Android.Gms.Location.ActivityRecognitionResult p0)
		{
			// The method ID is cached on the first call and reused after that.
			if (id_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_ == IntPtr.Zero)
				id_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_ = JNIEnv.GetMethodID (class_ref, "onActivityUpdated", "(Lcom/google/android/gms/location/ActivityRecognitionResult;)V");
			// Same dispatch rule as LastActivity, with the single argument packed into a
			// one-element JValue array.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityUpdated_Lcom_google_android_gms_location_ActivityRecognitionResult_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onActivityUpdated", "(Lcom/google/android/gms/location/ActivityRecognitionResult;)V"), __args);
		}

		/// <summary>
		/// Cached bridge delegate for Java calls to setSubmitState.
		/// </summary>
		static Delegate cb_setSubmitState_Z;
#pragma warning disable 0169
		static Delegate GetSetSubmitState_ZHandler ()
		{
			if (cb_setSubmitState_Z == null)
				cb_setSubmitState_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSubmitState_Z);
			return cb_setSubmitState_Z;
		}

		/// <summary>
		/// Java-to-managed entry point; the JNI boolean arrives as a C# bool through the delegate
		/// signature and is passed to the virtual SetSubmitState.
		/// </summary>
		static void n_SetSubmitState_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Lorvalin.Probesdk.ActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSubmitState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected virtual, like LastActivity, so subclasses can intercept Java calls to
		/// setSubmitState.
		/// </summary>
		static IntPtr id_setSubmitState_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']/method[@name='setSubmitState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSubmitState", "(Z)V", "GetSetSubmitState_ZHandler")]
		protected virtual unsafe void SetSubmitState (bool p0)
		{
			if (id_setSubmitState_Z == IntPtr.Zero)
				id_setSubmitState_Z = JNIEnv.GetMethodID (class_ref, "setSubmitState", "(Z)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSubmitState_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSubmitState", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached bridge delegate for Java calls to shutdown.
		/// </summary>
		static Delegate cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvalin.Probesdk.ActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Public virtual with no arguments; it uses the same cached-ID dispatch as the other
		/// instance methods.
		/// </summary>
		static IntPtr id_shutdown;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			if (id_shutdown == IntPtr.Zero)
				id_shutdown = JNIEnv.GetMethodID (class_ref, "shutdown", "()V");
			// An exact ActivityMonitor makes a virtual call; a subclass calls the Java base method
			// nonvirtually to avoid re-entering its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_shutdown);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shutdown", "()V"));
		}

		/// <summary>
		/// Cached bridge delegate for Java calls to startActivityRecognition.
		/// </summary>
		static Delegate cb_startActivityRecognition;
#pragma warning disable 0169
		static Delegate GetStartActivityRecognitionHandler ()
		{
			if (cb_startActivityRecognition == null)
				cb_startActivityRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartActivityRecognition);
			return cb_startActivityRecognition;
		}

		static void n_StartActivityRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvalin.Probesdk.ActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityRecognition ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Start and stop are separate bound calls.
		/// </summary>
		static IntPtr id_startActivityRecognition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']/method[@name='startActivityRecognition' and count(parameter)=0]"
		[Register ("startActivityRecognition", "()V", "GetStartActivityRecognitionHandler")]
		public virtual unsafe void StartActivityRecognition ()
		{
			if (id_startActivityRecognition == IntPtr.Zero)
				id_startActivityRecognition = JNIEnv.GetMethodID (class_ref, "startActivityRecognition", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivityRecognition);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startActivityRecognition", "()V"));
		}

		/// <summary>
		/// Cached bridge delegate for Java calls to stopActivityRecognition.
		/// </summary>
		static Delegate cb_stopActivityRecognition;
#pragma warning disable 0169
		static Delegate GetStopActivityRecognitionHandler ()
		{
			if (cb_stopActivityRecognition == null)
				cb_stopActivityRecognition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopActivityRecognition);
			return cb_stopActivityRecognition;
		}

		static void n_StopActivityRecognition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lorvalin.Probesdk.ActivityMonitor __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopActivityRecognition ();
		}
#pragma warning restore 0169

		static IntPtr id_stopActivityRecognition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor']/method[@name='stopActivityRecognition' and count(parameter)=0]"
		[Register ("stopActivityRecognition", "()V", "GetStopActivityRecognitionHandler")]
		public virtual unsafe void StopActivityRecognition ()
		{
			if (id_stopActivityRecognition == IntPtr.Zero)
				id_stopActivityRecognition = JNIEnv.GetMethodID (class_ref, "stopActivityRecognition", "()V");
			// Same exact-type check; on the subclass path the method ID is fetched again on each
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopActivityRecognition);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopActivityRecognition", "()V"));
		}
		/// <summary>
		/// Carries the boolean from onVehicleStateUpdated to C# event handlers; the value is set
		/// once in the constructor and exposed read-only as P0.
		/// </summary>
		public class VehicleStateEventArgs : EventArgs {
			public VehicleStateEventArgs (bool p0)
			{
				this.p0 = p0;
			}
			bool p0;
			public bool P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Register gives the Java class name of this wrapper, which implements the Java listener
		/// interface and forwards each callback to managed handlers.
		/// </summary>
		[Register ("mono/com/lorvalin/probesdk/ActivityMonitor_VehicleStateListenerImplementor")]
		internal sealed class IVehicleStateListenerImplementor : global::Java.Lang.Object, IVehicleStateListener {
			/// <summary>
			/// Object passed as the sender argument to every handler call.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance allocates the Java object and the base constructor takes its
			/// local reference. FinishCreateInstance then runs the Java no-argument constructor,
			/// only after this wrapper is bound to that handle.
			/// </summary>
			public IVehicleStateListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lorvalin/probesdk/ActivityMonitor_VehicleStateListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			/// <summary>
			/// Public multicast delegate field; it is null while nothing is subscribed.
			/// </summary>
			public EventHandler<VehicleStateEventArgs> Handler;

			public void OnVehicleStateUpdated (bool p0)
			{
				// Copied to a local first, so a handler removed between the null check and the
				// call cannot turn the call into a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new VehicleStateEventArgs (p0));
			}

			/// <summary>
			/// Returns true when no handler is attached; for example, after the only subscriber is
			/// removed Handler is null and this returns true.
			/// </summary>
			internal static bool __IsEmpty (IVehicleStateListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// Maps the Java nested interface to this C# interface and names
		/// IVehicleStateListenerInvoker as the wrapper used when a Java object has to be seen as
		/// IVehicleStateListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/lorvalin/probesdk/ActivityMonitor$VehicleStateListener", "", "Com.Lorvalin.Probesdk.ActivityMonitor/IVehicleStateListenerInvoker")]
		public interface IVehicleStateListener : IJavaObject {
			/// <summary>
			/// The connector names GetOnVehicleStateUpdated_ZHandler in the invoker type and its
			/// assembly, so Java calls on C# implementations route through
			/// n_OnVehicleStateUpdated_Z.
			/// </summary>
			[Register ("onVehicleStateUpdated", "(Z)V", "GetOnVehicleStateUpdated_ZHandler:Com.Lorvalin.Probesdk.ActivityMonitor/IVehicleStateListenerInvoker, BindingProbeSdk.Droid")]
			void OnVehicleStateUpdated (bool p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the listener, so C# code can call it.
		/// </summary>
		[global::Android.Runtime.Register ("com/lorvalin/probesdk/ActivityMonitor$VehicleStateListener", DoNotGenerateAcw=true)]
		internal class IVehicleStateListenerInvoker : global::Java.Lang.Object, global::Com.Lorvalin.Probesdk.ActivityMonitor.IVehicleStateListener {

			/// <summary>
			/// Interface class reference, used only by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/lorvalin/probesdk/ActivityMonitor$VehicleStateListener");

			/// <summary>
			/// Returns the wrapped object's own runtime class, held per instance, rather than the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IVehicleStateListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this invoker and released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Lorvalin.Probesdk.ActivityMonitor.IVehicleStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor.IVehicleStateListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle that is not a
			/// VehicleStateListener is rejected with an InvalidCastException naming its actual
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.lorvalin.probesdk.ActivityMonitor.VehicleStateListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global reference and zeroes the field before base disposal, so a second
			/// Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs inside the base constructor call, so the type check comes before
			/// anything else.
			/// </summary>
			public IVehicleStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global reference and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onVehicleStateUpdated_Z;
#pragma warning disable 0169
			/// <summary>
			/// Built once and cached; the interface's Register attribute points here.
			/// </summary>
			static Delegate GetOnVehicleStateUpdated_ZHandler ()
			{
				if (cb_onVehicleStateUpdated_Z == null)
					cb_onVehicleStateUpdated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnVehicleStateUpdated_Z);
				return cb_onVehicleStateUpdated_Z;
			}

			/// <summary>
			/// Java calls on a C# implementation of the listener land here and run that
			/// implementation's method.
			/// </summary>
			static void n_OnVehicleStateUpdated_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Lorvalin.Probesdk.ActivityMonitor.IVehicleStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor.IVehicleStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnVehicleStateUpdated (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because the ID is looked up against this
			/// instance's class_ref, and different wrapped objects can have different classes.
			/// </summary>
			IntPtr id_onVehicleStateUpdated_Z;
			public unsafe void OnVehicleStateUpdated (bool p0)
			{
				if (id_onVehicleStateUpdated_Z == IntPtr.Zero)
					id_onVehicleStateUpdated_Z = JNIEnv.GetMethodID (class_ref, "onVehicleStateUpdated", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a plain virtual call, so the wrapped Java object's own implementation
				// runs.
				JNIEnv.CallVoidMethod (Handle, id_onVehicleStateUpdated_Z, __args);
			}

		}

		/// <summary>
		/// Binds the nested Java service class, which derives from Android's IntentService.
		/// </summary>
		[Register ("com/lorvalin/probesdk/ActivityMonitor$ActivityService", DoNotGenerateAcw=true)]
		public class ActivityService : global::Android.App.IntentService {
			/// <summary>
			/// Separate class-handle cache for the nested class; "new" hides the inherited member.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/lorvalin/probesdk/ActivityMonitor$ActivityService", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ActivityService); }
			}

			/// <summary>
			/// Wraps a service instance created on the Java side.
			/// </summary>
			protected ActivityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor.ActivityService']/constructor[@name='ActivityMonitor.ActivityService' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public ActivityService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle here means the Java side has already created and attached the
				// object, so no second Java instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, an instance of the subclass's own Java type, found from
				// its managed Type, is created so the Java object matches the subclass.
				if (GetType () != typeof (ActivityService)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact ActivityService, the bound class's no-argument constructor is
				// called, and its ID is cached on first use.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Cached bridge delegate that lets Android's Java calls to onHandleIntent reach
			/// managed overrides.
			/// </summary>
			static Delegate cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
			static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
			{
				if (cb_onHandleIntent_Landroid_content_Intent_ == null)
					cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHandleIntent_Landroid_content_Intent_);
				return cb_onHandleIntent_Landroid_content_Intent_;
			}

			/// <summary>
			/// Wraps the service and the Intent without taking ownership, since the Java caller
			/// keeps both references.
			/// </summary>
			static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Lorvalin.Probesdk.ActivityMonitor.ActivityService __this = global::Java.Lang.Object.GetObject<global::Com.Lorvalin.Probesdk.ActivityMonitor.ActivityService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnHandleIntent (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onHandleIntent_Landroid_content_Intent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lorvalin.probesdk']/class[@name='ActivityMonitor.ActivityService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
			[Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
			protected override unsafe void OnHandleIntent (global::Android.Content.Intent p0)
			{
				// Overrides IntentService.OnHandleIntent and uses the same exact-type dispatch
				// rule as the outer class's methods.
				if (id_onHandleIntent_Landroid_content_Intent_ == IntPtr.Zero)
					id_onHandleIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onHandleIntent", "(Landroid/content/Intent;)V");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onHandleIntent_Landroid_content_Intent_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onHandleIntent", "(Landroid/content/Intent;)V"), __args);
			}
		}

	}
}
