/*
 * Connects two Java listener interfaces, GuideListener and MatchingListener, to their C#
 * counterparts in both directions across JNI. Each invoker wraps a Java object that implements the
 * interface: C# calls on it look up the Java method once, marshal the arguments and call into
 * Java. Its static n_ methods take calls coming from Java, turn the raw handles back into managed
 * objects and forward them to the C# implementation. Each implementor is a Java-visible object
 * whose callbacks raise C# EventHandler fields, passing the stored sender and an EventArgs object
 * that holds the callback arguments.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/interface[@name='GuideListener']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideListener", DoNotGenerateAcw=true)]
	internal partial class IGuideListenerInvoker : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListener {
		/// <summary>
		/// Java class of the GuideListener interface, looked up once per process. Validate uses it
		/// to check incoming handles before any invoker is built.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideListener");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped instance. Method IDs are
		/// looked up on it, and Dispose releases it; IntPtr.Zero means it is already released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Java.Lang.Object reads these two overrides to learn which Java class and managed type
		/// this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGuideListenerInvoker); }
		}

		/// <summary>
		/// Wraps a raw handle as an IGuideListener; transfer decides whether the returned wrapper
		/// takes over the reference.
		/// </summary>
		public static IGuideListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGuideListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a wrong handle fails before a peer exists. For
		/// example, a handle to a java.lang.String gives "Unable to convert instance of type
		/// 'java.lang.String' to type 'jp.garbevia.mapfan.smartdk.android.route.GuideListener'.".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.route.GuideListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted and zeroed before base disposal, so a second
		/// Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first; only then is the base constructor run, which may take
		/// ownership depending on transfer.
		/// </summary>
		public IGuideListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid inside the current
			// native frame. It is promoted to a global reference so that later method lookups can
			// use it, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached JNI-callable delegate for the Java-to-C# onGuideEvent path, shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first request and returns the same instance afterwards,
		/// so repeated registration reuses one delegate.
		/// </summary>
		static Delegate GetOnGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_ == null)
				cb_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_);
			return cb_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Entry point for a Java call of onGuideEvent. Every argument uses DoNotTransfer because
		/// the Java caller still owns the references it passed; the wrappers must not free them.
		/// </summary>
		static void n_OnGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideEvent p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java ArrayList is exposed through JavaList as an IList of GuideVoiceType, so the
			// implementation reads the Java list through JNI handles rather than a raw pointer.
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType> p2 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnGuideEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onGuideEvent, fetched lazily per instance and reused while non-zero.
		/// </summary>
		IntPtr id_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_;
		/// <summary>
		/// Calls the Java onGuideEvent on the wrapped object. p0 and p1 are Java objects and go
		/// into JValue as they are, but the IList needs a Java list handle, so p2 is converted
		/// first.
		/// </summary>
		public unsafe void OnGuideEvent (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideEvent p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo p1, global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType> p2)
		{
			if (id_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onGuideEvent", "(Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent;Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo;Ljava/util/ArrayList;)V");
			// ToLocalJniHandle gives a local reference that this method owns. The DeleteLocalRef
			// after the call frees it; without that, each call from a long-lived native frame
			// would add one more entry to the local reference table.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType>.ToLocalJniHandle (p2);
			// Three JValue slots on the stack, filled in the order of the Java signature:
			// GuideEvent, GuideInfo, ArrayList.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_onGuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideEvent_Ljp_garbevia_mapfan_smartdk_android_route_GuideInfo_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Same cache-and-reuse scheme as the onGuideEvent delegate, for the one-argument
		/// onRequireOrbisVoice callback.
		/// </summary>
		static Delegate cb_onRequireOrbisVoice_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetOnRequireOrbisVoice_Ljava_util_ArrayList_Handler ()
		{
			if (cb_onRequireOrbisVoice_Ljava_util_ArrayList_ == null)
				cb_onRequireOrbisVoice_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRequireOrbisVoice_Ljava_util_ArrayList_);
			return cb_onRequireOrbisVoice_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-C# entry for onRequireOrbisVoice. The Java ArrayList is wrapped as an IList of
		/// OrbisVoiceType, and the caller keeps ownership of it.
		/// </summary>
		static void n_OnRequireOrbisVoice_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRequireOrbisVoice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled method ID with the signature (Ljava/util/ArrayList;)V; zero means it has
		/// not been looked up yet.
		/// </summary>
		IntPtr id_onRequireOrbisVoice_Ljava_util_ArrayList_;
		public unsafe void OnRequireOrbisVoice (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType> p0)
		{
			if (id_onRequireOrbisVoice_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onRequireOrbisVoice_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onRequireOrbisVoice", "(Ljava/util/ArrayList;)V");
			// The list is turned into a local Java reference for the call and released right after
			// it, with the same ownership rule as in OnGuideEvent.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onRequireOrbisVoice_Ljava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	public partial class GuideEventEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the three onGuideEvent arguments exactly as received, and P0 to P2 return them
		/// unchanged. Null arguments stay null.
		/// </summary>
		public GuideEventEventArgs (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideEvent p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo p1, global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideEvent p0;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideEvent P0 {
			get { return p0; }
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo p1;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo P1 {
			get { return p1; }
		}

		global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType> p2;
		public global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType> P2 {
			get { return p2; }
		}
	}

	public partial class RequireOrbisVoiceEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the OrbisVoiceType list passed to onRequireOrbisVoice and returns it unchanged
		/// through P0.
		/// </summary>
		public RequireOrbisVoiceEventArgs (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType> p0;
		public global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType> P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/interface[@name='GuideListener']"
	[global::Android.Runtime.Register ("mono/jp/garbevia/mapfan/smartdk/android/route/GuideListenerImplementor")]
	internal sealed partial class IGuideListenerImplementor : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IGuideListener {

	/// <summary>
	/// Object passed as the sender argument to every handler this implementor raises.
	/// </summary>
	object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object and hands its local reference to the base
		/// with TransferLocalRef, so the base owns it. FinishCreateInstance then runs the Java
		/// no-argument constructor once the managed peer exists.
		/// </summary>
		public IGuideListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/jp/garbevia/mapfan/smartdk/android/route/GuideListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Invoked for each onGuideEvent; while it is null, the callback is ignored.
		/// </summary>
		public EventHandler<GuideEventEventArgs> OnGuideEventHandler;
#pragma warning restore 0649

		public void OnGuideEvent (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideEvent p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideInfo p1, global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.GuideVoiceType> p2)
		{
			// Copying the field first means a handler removed by another thread between the check
			// and the call cannot cause a NullReferenceException.
			var __h = OnGuideEventHandler;
			if (__h != null)
				__h (this.sender, new GuideEventEventArgs (p0, p1, p2));
		}

#pragma warning disable 0649
		/// <summary>
		/// Invoked for each onRequireOrbisVoice; while it is null, the callback is ignored.
		/// </summary>
		public EventHandler<RequireOrbisVoiceEventArgs> OnRequireOrbisVoiceHandler;
#pragma warning restore 0649

		public void OnRequireOrbisVoice (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide.OrbisVoiceType> p0)
		{
			// Uses the same local copy as OnGuideEvent, so the null check and the call see one
			// handler.
			var __h = OnRequireOrbisVoiceHandler;
			if (__h != null)
				__h (this.sender, new RequireOrbisVoiceEventArgs (p0));
		}

		/// <summary>
		/// True only when neither handler is set. For example, with OnGuideEventHandler assigned
		/// and OnRequireOrbisVoiceHandler null, it returns false.
		/// </summary>
		internal static bool __IsEmpty (IGuideListenerImplementor value)
		{
			return value.OnGuideEventHandler == null && value.OnRequireOrbisVoiceHandler == null;
		}
	}


	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/interface[@name='MatchingListener']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/MatchingListener", DoNotGenerateAcw=true)]
	internal partial class IMatchingListenerInvoker : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IMatchingListener {
		/// <summary>
		/// Java class of the MatchingListener interface, used by Validate to reject handles of
		/// other types.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/MatchingListener");

		/// <summary>
		/// Global reference to the wrapped instance's own class. It is created in the constructor
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMatchingListenerInvoker); }
		}

		public static IMatchingListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMatchingListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle is not a
		/// MatchingListener.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "jp.garbevia.mapfan.smartdk.android.route.MatchingListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once and zeroes it, so a repeated Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Checks the handle before base construction, then keeps a global reference to the
		/// object's class and frees the temporary local one.
		/// </summary>
		public IMatchingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-C# onMatchingNotify calls, created once and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_;
#pragma warning disable 0169
		static Delegate GetOnMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_Handler ()
		{
			if (cb_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_ == null)
				cb_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_);
			return cb_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_;
		}

		/// <summary>
		/// Maps the Java this and MatchingLocation handles to managed objects without taking
		/// ownership, then forwards the call.
		/// </summary>
		static void n_OnMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IMatchingListener __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IMatchingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMatchingNotify (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// onMatchingNotify method ID, resolved on first use against class_ref.
		/// </summary>
		IntPtr id_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_;
		public unsafe void OnMatchingNotify (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation p0)
		{
			if (id_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_ == IntPtr.Zero)
				id_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_ = JNIEnv.GetMethodID (class_ref, "onMatchingNotify", "(Ljp/garbevia/mapfan/smartdk/android/route/MatchingLocation;)V");
			// MatchingLocation is already a Java object, so it goes into the JValue directly. No
			// temporary reference is made, so there is nothing to free afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMatchingNotify_Ljp_garbevia_mapfan_smartdk_android_route_MatchingLocation_, __args);
		}

	}

	public partial class MatchingEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the MatchingLocation from one onMatchingNotify callback, returned unchanged by
		/// P0.
		/// </summary>
		public MatchingEventArgs (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation p0)
		{
			this.p0 = p0;
		}

		global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation p0;
		public global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation P0 {
			get { return p0; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/interface[@name='MatchingListener']"
	[global::Android.Runtime.Register ("mono/jp/garbevia/mapfan/smartdk/android/route/MatchingListenerImplementor")]
	internal sealed partial class IMatchingListenerImplementor : global::Java.Lang.Object, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IMatchingListener {

	/// <summary>
	/// Sender reported to Handler for each matching notification.
	/// </summary>
	object sender;

		/// <summary>
		/// Creates the Java-side object in two steps, as the guide implementor does, before the
		/// sender is stored.
		/// </summary>
		public IMatchingListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/jp/garbevia/mapfan/smartdk/android/route/MatchingListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// The single handler for onMatchingNotify; while it is null, notifications are dropped.
		/// </summary>
		public EventHandler<MatchingEventArgs> Handler;
#pragma warning restore 0649

		public void OnMatchingNotify (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.MatchingLocation p0)
		{
			// Reads the field once, so the handler that passed the null check is the one that gets
			// called.
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new MatchingEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached, since Handler is the only callback field.
		/// </summary>
		internal static bool __IsEmpty (IMatchingListenerImplementor value)
		{
			return value.Handler == null;
		}
	}


}
