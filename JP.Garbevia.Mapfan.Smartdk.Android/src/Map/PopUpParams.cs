/*
 * Exposes a Java popup-settings object to managed code. Each property getter and setter, and the
 * position-style method pair, forwards to the matching Java method through JNI on the wrapped
 * instance's Handle. Class references, method IDs and field IDs are looked up lazily and cached in
 * static fields, so only the first call pays for each lookup. When the object is a managed
 * subclass, calls go nonvirtually to the Java base implementation, while the static n_ callbacks
 * let Java call back into managed overrides. The nested PositionStyle wraps a Java enum: its
 * constants are read from static fields, and valueOf and values are passed straight to Java.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	// Metadata.xml XPath (2) full path (1) class: 'jp/garbevia/mapfan/smartdk/android/map/PopUpParams'
	// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']"
	[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/map/PopUpParams", DoNotGenerateAcw=true)]
	public class PopUpParams : Java.Lang.Object {
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in on first use of class_ref. It
		/// stays IntPtr.Zero until then, and one copy is shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the ThresholdClass override resolve the Java class through
		/// this property, so the class is found once and then reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/PopUpParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding ends. Each member compares
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PopUpParams); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists. transfer says whether
		/// the new wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PopUpParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI ID of the no-argument Java constructor. It is resolved the first time
		/// PopUpParams itself, not a subclass, is constructed.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe PopUpParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is now building the managed peer. Returning early avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java peer type rather than PopUpParams, so that Java calls to overridden methods
			// reach the managed overrides. Creation is split into start and finish steps, and the
			// wrapper takes the returned local reference.
			if (GetType () != typeof (PopUpParams)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For an exact PopUpParams, the constructor ID is looked up once and reused. The
			// object is then created from class_ref, and the wrapper takes ownership of the
			// returned local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Caches the getter callback delegate. It is created on the first request and returned
		/// unchanged on every later one.
		/// </summary>
		static Delegate cb_getCommentFontColor;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in the getter's Register attribute, and the runtime asks it for
		/// the delegate to bind to the Java method when a subclass overrides the property. None of
		/// the connectors in this class is called directly by the code shown.
		/// </summary>
		static Delegate GetGetCommentFontColorHandler ()
		{
			if (cb_getCommentFontColor == null)
				cb_getCommentFontColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCommentFontColor);
			return cb_getCommentFontColor;
		}

		/// <summary>
		/// Java enters here when it calls getCommentFontColor on an object whose managed peer
		/// overrides it. The method finds the managed peer for native__this without taking the
		/// caller's reference, then reads the virtual property so that any override runs.
		/// </summary>
		static int n_GetCommentFontColor (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CommentFontColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the setter callback delegate, filled the same way as the getter's cache.
		/// </summary>
		static Delegate cb_setCommentFontColor_I;
#pragma warning disable 0169
		static Delegate GetSetCommentFontColor_IHandler ()
		{
			if (cb_setCommentFontColor_I == null)
				cb_setCommentFontColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCommentFontColor_I);
			return cb_setCommentFontColor_I;
		}

		/// <summary>
		/// Setter callback: it finds the peer the same way as the getter, then assigns p0 through
		/// the virtual property so a managed override sees the value Java passed.
		/// </summary>
		static void n_SetCommentFontColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CommentFontColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the direct, non-subclass path; zero means not yet looked up. The
		/// nonvirtual branch resolves its ID against ThresholdClass on every call instead of
		/// caching it.
		/// </summary>
		static IntPtr id_getCommentFontColor;
		static IntPtr id_setCommentFontColor_I;
		public virtual unsafe int CommentFontColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getCommentFontColor' and count(parameter)=0]"
			[Register ("getCommentFontColor", "()I", "GetGetCommentFontColorHandler")]
			get {
				if (id_getCommentFontColor == IntPtr.Zero)
					id_getCommentFontColor = JNIEnv.GetMethodID (class_ref, "getCommentFontColor", "()I");
				// For the exact type, this makes an ordinary virtual JNI call. For a subclass, it
				// calls the Java base implementation nonvirtually. A virtual call would be
				// dispatched back into the managed override through n_GetCommentFontColor, so a
				// base.CommentFontColor call made from that override would recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCommentFontColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommentFontColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setCommentFontColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCommentFontColor", "(I)V", "GetSetCommentFontColor_IHandler")]
			set {
				if (id_setCommentFontColor_I == IntPtr.Zero)
					id_setCommentFontColor_I = JNIEnv.GetMethodID (class_ref, "setCommentFontColor", "(I)V");
				// A one-element argument block on the stack. It only has to live for the JNI call
				// below, so no heap allocation is made.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same virtual or nonvirtual split as the getter, passing the same
				// argument block in both branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCommentFontColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommentFontColor", "(I)V"), __args);
			}
		}

		static Delegate cb_getCommentFontSize;
#pragma warning disable 0169
		static Delegate GetGetCommentFontSizeHandler ()
		{
			if (cb_getCommentFontSize == null)
				cb_getCommentFontSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCommentFontSize);
			return cb_getCommentFontSize;
		}

		/// <summary>
		/// Reads through the virtual CommentFontSize, so a managed override decides the value Java
		/// receives.
		/// </summary>
		static int n_GetCommentFontSize (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CommentFontSize;
		}
#pragma warning restore 0169

		static Delegate cb_setCommentFontSize_I;
#pragma warning disable 0169
		static Delegate GetSetCommentFontSize_IHandler ()
		{
			if (cb_setCommentFontSize_I == null)
				cb_setCommentFontSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCommentFontSize_I);
			return cb_setCommentFontSize_I;
		}

		static void n_SetCommentFontSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CommentFontSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCommentFontSize;
		static IntPtr id_setCommentFontSize_I;
		public virtual unsafe int CommentFontSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getCommentFontSize' and count(parameter)=0]"
			[Register ("getCommentFontSize", "()I", "GetGetCommentFontSizeHandler")]
			get {
				// The cached ID belongs to class_ref. It is valid for the virtual call because the
				// Java object is always an instance of that class or of a subclass.
				if (id_getCommentFontSize == IntPtr.Zero)
					id_getCommentFontSize = JNIEnv.GetMethodID (class_ref, "getCommentFontSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCommentFontSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommentFontSize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setCommentFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCommentFontSize", "(I)V", "GetSetCommentFontSize_IHandler")]
			set {
				if (id_setCommentFontSize_I == IntPtr.Zero)
					id_setCommentFontSize_I = JNIEnv.GetMethodID (class_ref, "setCommentFontSize", "(I)V");
				// Each call gets a fresh argument block, so two setter calls never share argument
				// storage.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCommentFontSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommentFontSize", "(I)V"), __args);
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Returns the managed Height, which may come from a subclass override, back to the Java
		/// caller as a plain int.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height;
		}
#pragma warning restore 0169

		static Delegate cb_setHeight_I;
#pragma warning disable 0169
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
			return cb_setHeight_I;
		}

		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getHeight;
		static IntPtr id_setHeight_I;
		/// <summary>
		/// Height is a bare int in both directions. It is not converted or scaled on the managed
		/// side, so Java's own getHeight and setHeight define its meaning.
		/// </summary>
		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set {
				// The managed side does no range or sign check. Any int, including zero or a
				// negative value, reaches Java's setHeight unchanged, and Java decides how to
				// treat it.
				if (id_setHeight_I == IntPtr.Zero)
					id_setHeight_I = JNIEnv.GetMethodID (class_ref, "setHeight", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHeight_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeight", "(I)V"), __args);
			}
		}

		static Delegate cb_getLinkTextFontColor;
#pragma warning disable 0169
		static Delegate GetGetLinkTextFontColorHandler ()
		{
			if (cb_getLinkTextFontColor == null)
				cb_getLinkTextFontColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLinkTextFontColor);
			return cb_getLinkTextFontColor;
		}

		/// <summary>
		/// Callback reached only after Java resolves the call to the managed peer; the peer lookup
		/// borrows native__this and does not release it.
		/// </summary>
		static int n_GetLinkTextFontColor (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LinkTextFontColor;
		}
#pragma warning restore 0169

		static Delegate cb_setLinkTextFontColor_I;
#pragma warning disable 0169
		static Delegate GetSetLinkTextFontColor_IHandler ()
		{
			if (cb_setLinkTextFontColor_I == null)
				cb_setLinkTextFontColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLinkTextFontColor_I);
			return cb_setLinkTextFontColor_I;
		}

		static void n_SetLinkTextFontColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LinkTextFontColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLinkTextFontColor;
		static IntPtr id_setLinkTextFontColor_I;
		/// <summary>
		/// The color is carried as a plain int with no conversion. A packed color value set here
		/// reaches Java bit for bit, and the getter returns exactly what Java returns.
		/// </summary>
		public virtual unsafe int LinkTextFontColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getLinkTextFontColor' and count(parameter)=0]"
			[Register ("getLinkTextFontColor", "()I", "GetGetLinkTextFontColorHandler")]
			get {
				if (id_getLinkTextFontColor == IntPtr.Zero)
					id_getLinkTextFontColor = JNIEnv.GetMethodID (class_ref, "getLinkTextFontColor", "()I");
				// The subclass branch looks up the method ID again on each call, so repeated reads
				// from a subclass cost one extra JNI lookup each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLinkTextFontColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkTextFontColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setLinkTextFontColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLinkTextFontColor", "(I)V", "GetSetLinkTextFontColor_IHandler")]
			set {
				if (id_setLinkTextFontColor_I == IntPtr.Zero)
					id_setLinkTextFontColor_I = JNIEnv.GetMethodID (class_ref, "setLinkTextFontColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Wraps value in a JValue as a JNI int before it crosses into Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLinkTextFontColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinkTextFontColor", "(I)V"), __args);
			}
		}

		static Delegate cb_getLinkTextFontSize;
#pragma warning disable 0169
		static Delegate GetGetLinkTextFontSizeHandler ()
		{
			if (cb_getLinkTextFontSize == null)
				cb_getLinkTextFontSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLinkTextFontSize);
			return cb_getLinkTextFontSize;
		}

		static int n_GetLinkTextFontSize (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LinkTextFontSize;
		}
#pragma warning restore 0169

		static Delegate cb_setLinkTextFontSize_I;
#pragma warning disable 0169
		static Delegate GetSetLinkTextFontSize_IHandler ()
		{
			if (cb_setLinkTextFontSize_I == null)
				cb_setLinkTextFontSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLinkTextFontSize_I);
			return cb_setLinkTextFontSize_I;
		}

		static void n_SetLinkTextFontSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LinkTextFontSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLinkTextFontSize;
		static IntPtr id_setLinkTextFontSize_I;
		/// <summary>
		/// Same pattern as the other integer settings: lazily cached IDs, with int passed through
		/// unchanged to getLinkTextFontSize and setLinkTextFontSize.
		/// </summary>
		public virtual unsafe int LinkTextFontSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getLinkTextFontSize' and count(parameter)=0]"
			[Register ("getLinkTextFontSize", "()I", "GetGetLinkTextFontSizeHandler")]
			get {
				if (id_getLinkTextFontSize == IntPtr.Zero)
					id_getLinkTextFontSize = JNIEnv.GetMethodID (class_ref, "getLinkTextFontSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLinkTextFontSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkTextFontSize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setLinkTextFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLinkTextFontSize", "(I)V", "GetSetLinkTextFontSize_IHandler")]
			set {
				if (id_setLinkTextFontSize_I == IntPtr.Zero)
					id_setLinkTextFontSize_I = JNIEnv.GetMethodID (class_ref, "setLinkTextFontSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLinkTextFontSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinkTextFontSize", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Caches the boolean getter callback; its delegate type returns bool to match the Java
		/// boolean result.
		/// </summary>
		static Delegate cb_isMoveCenter;
#pragma warning disable 0169
		static Delegate GetIsMoveCenterHandler ()
		{
			if (cb_isMoveCenter == null)
				cb_isMoveCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMoveCenter);
			return cb_isMoveCenter;
		}

		static bool n_IsMoveCenter (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MoveCenter;
		}
#pragma warning restore 0169

		static Delegate cb_setMoveCenter_Z;
#pragma warning disable 0169
		static Delegate GetSetMoveCenter_ZHandler ()
		{
			if (cb_setMoveCenter_Z == null)
				cb_setMoveCenter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMoveCenter_Z);
			return cb_setMoveCenter_Z;
		}

		static void n_SetMoveCenter_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MoveCenter = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isMoveCenter;
		static IntPtr id_setMoveCenter_Z;
		/// <summary>
		/// Boolean setting. The Java getter uses the is prefix, hence isMoveCenter with signature
		/// ()Z, while the setter takes Z. Both callbacks use bool in their delegate types to match.
		/// </summary>
		public virtual unsafe bool MoveCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='isMoveCenter' and count(parameter)=0]"
			[Register ("isMoveCenter", "()Z", "GetIsMoveCenterHandler")]
			get {
				if (id_isMoveCenter == IntPtr.Zero)
					id_isMoveCenter = JNIEnv.GetMethodID (class_ref, "isMoveCenter", "()Z");
				// CallBooleanMethod turns the JNI boolean result into a managed bool.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isMoveCenter);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMoveCenter", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setMoveCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMoveCenter", "(Z)V", "GetSetMoveCenter_ZHandler")]
			set {
				if (id_setMoveCenter_Z == IntPtr.Zero)
					id_setMoveCenter_Z = JNIEnv.GetMethodID (class_ref, "setMoveCenter", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// A bool value becomes a JNI boolean inside the one-element argument block.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMoveCenter_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMoveCenter", "(Z)V"), __args);
			}
		}

		static Delegate cb_getTitleFontColor;
#pragma warning disable 0169
		static Delegate GetGetTitleFontColorHandler ()
		{
			if (cb_getTitleFontColor == null)
				cb_getTitleFontColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTitleFontColor);
			return cb_getTitleFontColor;
		}

		static int n_GetTitleFontColor (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TitleFontColor;
		}
#pragma warning restore 0169

		static Delegate cb_setTitleFontColor_I;
#pragma warning disable 0169
		static Delegate GetSetTitleFontColor_IHandler ()
		{
			if (cb_setTitleFontColor_I == null)
				cb_setTitleFontColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTitleFontColor_I);
			return cb_setTitleFontColor_I;
		}

		static void n_SetTitleFontColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TitleFontColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTitleFontColor;
		static IntPtr id_setTitleFontColor_I;
		/// <summary>
		/// Another plain int color with the same forwarding, caching and dispatch rules as
		/// LinkTextFontColor.
		/// </summary>
		public virtual unsafe int TitleFontColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getTitleFontColor' and count(parameter)=0]"
			[Register ("getTitleFontColor", "()I", "GetGetTitleFontColorHandler")]
			get {
				if (id_getTitleFontColor == IntPtr.Zero)
					id_getTitleFontColor = JNIEnv.GetMethodID (class_ref, "getTitleFontColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTitleFontColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleFontColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setTitleFontColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTitleFontColor", "(I)V", "GetSetTitleFontColor_IHandler")]
			set {
				if (id_setTitleFontColor_I == IntPtr.Zero)
					id_setTitleFontColor_I = JNIEnv.GetMethodID (class_ref, "setTitleFontColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// When the types match exactly, the call is virtual, so a Java subclass override
				// of setTitleFontColor would still run.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTitleFontColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleFontColor", "(I)V"), __args);
			}
		}

		static Delegate cb_getTitleFontSize;
#pragma warning disable 0169
		static Delegate GetGetTitleFontSizeHandler ()
		{
			if (cb_getTitleFontSize == null)
				cb_getTitleFontSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTitleFontSize);
			return cb_getTitleFontSize;
		}

		static int n_GetTitleFontSize (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TitleFontSize;
		}
#pragma warning restore 0169

		static Delegate cb_setTitleFontSize_I;
#pragma warning disable 0169
		static Delegate GetSetTitleFontSize_IHandler ()
		{
			if (cb_setTitleFontSize_I == null)
				cb_setTitleFontSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTitleFontSize_I);
			return cb_setTitleFontSize_I;
		}

		static void n_SetTitleFontSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TitleFontSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTitleFontSize;
		static IntPtr id_setTitleFontSize_I;
		/// <summary>
		/// Int size setting forwarded to getTitleFontSize and setTitleFontSize with no managed-side
		/// check on the value.
		/// </summary>
		public virtual unsafe int TitleFontSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getTitleFontSize' and count(parameter)=0]"
			[Register ("getTitleFontSize", "()I", "GetGetTitleFontSizeHandler")]
			get {
				if (id_getTitleFontSize == IntPtr.Zero)
					id_getTitleFontSize = JNIEnv.GetMethodID (class_ref, "getTitleFontSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTitleFontSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTitleFontSize", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setTitleFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTitleFontSize", "(I)V", "GetSetTitleFontSize_IHandler")]
			set {
				if (id_setTitleFontSize_I == IntPtr.Zero)
					id_setTitleFontSize_I = JNIEnv.GetMethodID (class_ref, "setTitleFontSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTitleFontSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTitleFontSize", "(I)V"), __args);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width;
		}
#pragma warning restore 0169

		static Delegate cb_setWidth_I;
#pragma warning disable 0169
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
			return cb_setWidth_I;
		}

		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		static IntPtr id_setWidth_I;
		/// <summary>
		/// Width pairs with Height and follows the same rules: an int passed through unchanged,
		/// with IDs cached after first use.
		/// </summary>
		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				if (id_setWidth_I == IntPtr.Zero)
					id_setWidth_I = JNIEnv.GetMethodID (class_ref, "setWidth", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same split between a direct virtual call and a nonvirtual call to the Java base
				// method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWidth_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWidth", "(I)V"), __args);
			}
		}


		/// <summary>
		/// Wraps the Java enum nested in PopUpParams. The class is sealed and its constructor
		/// internal, so managed code gets instances only from the static properties, ValueOf,
		/// Values or GetPositionStyle, never by building new constants.
		/// </summary>
		[Register ("jp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle", DoNotGenerateAcw=true)]
		public sealed class PositionStyle : Java.Lang.Enum {
			/// <summary>
			/// The enum's own class-handle cache. This field and class_ref below hide the outer
			/// members of the same names, so every lookup in this nested class resolves against the
			/// enum class, not PopUpParams.
			/// </summary>
			internal static IntPtr java_class_handle;


			/// <summary>
			/// Field ID of the left constant, cached after the first read.
			/// </summary>
			static IntPtr POSITION_STYLE_LEFT_jfieldId;

			[Register ("POSITION_STYLE_LEFT")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle PositionStyleLeft {
				get {
					if (POSITION_STYLE_LEFT_jfieldId == IntPtr.Zero)
						POSITION_STYLE_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSITION_STYLE_LEFT", "Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;");
					// Each read fetches the static field again and wraps the returned local
					// reference; TransferLocalRef lets the wrapper release it. Only the field ID
					// is cached, not the constant.
					return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle> (JNIEnv.GetStaticObjectField (class_ref, POSITION_STYLE_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr POSITION_STYLE_RIGHT_jfieldId;

			[Register ("POSITION_STYLE_RIGHT")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle PositionStyleRight {
				get {
					if (POSITION_STYLE_RIGHT_jfieldId == IntPtr.Zero)
						POSITION_STYLE_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POSITION_STYLE_RIGHT", "Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;");
					// Same pattern as PositionStyleLeft, with its own cached field ID.
					return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle> (JNIEnv.GetStaticObjectField (class_ref, POSITION_STYLE_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams.PositionStyle']"
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the enum's dispatch threshold at its own Java class, matching ThresholdType
			/// below.
			/// </summary>
			protected override System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (PositionStyle); }
			}

			/// <summary>
			/// Used only to wrap references Java returns; the runtime picks it when GetObject or
			/// GetArray builds a PositionStyle.
			/// </summary>
			internal PositionStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams.PositionStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;", "")]
			public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle ValueOf (string p0)
			{
				// The static valueOf ID is looked up once on the enum class and reused afterwards.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;");
				// The name is copied into a new Java string local reference. The finally block
				// deletes it whether the call returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A Java enum's valueOf throws IllegalArgumentException when the name matches
					// no constant. An unknown or misspelled name therefore surfaces from this call
					// as an exception rather than a null result.
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='PopUpParams.PositionStyle']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;", "")]
			public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;");
				// values() returns a new Java array. GetArray copies it into a managed array of
				// wrappers, and TransferLocalRef releases the array reference. The order follows
				// the order in which the Java constants are declared.
				return (JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle));
			}
		}

		/// <summary>
		/// Unlike the other settings, the position style is exposed as a Get/Set method pair rather
		/// than a property. This is the cached ID for the getter.
		/// </summary>
		static IntPtr id_getPositionStyle;
		[Register ("getPositionStyle", "()Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;", "GetGetPositionStyleHandler")]
		public virtual unsafe JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle GetPositionStyle ()
		{
			if (id_getPositionStyle == IntPtr.Zero)
				id_getPositionStyle = JNIEnv.GetMethodID (class_ref, "getPositionStyle", "()Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;");
			// In both branches, the returned enum reference is a local reference that the wrapper
			// takes over through TransferLocalRef.
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle> (JNIEnv.CallObjectMethod  (Handle, id_getPositionStyle), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionStyle", "()Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the position-style getter callback delegate, whose IntPtr return carries a JNI
		/// reference.
		/// </summary>
		static Delegate cb_getPositionStyle;
#pragma warning disable 0169
		static Delegate GetGetPositionStyleHandler ()
		{
			if (cb_getPositionStyle == null)
				cb_getPositionStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionStyle);
			return cb_getPositionStyle;
		}

		/// <summary>
		/// Returning to Java requires a JNI reference. ToLocalJniHandle turns the wrapper returned
		/// by the possibly overridden GetPositionStyle into a local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetPositionStyle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetPositionStyle ());
		}
#pragma warning restore 0169

		static Delegate cb_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_;
#pragma warning disable 0169
		static Delegate GetSetPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_Handler ()
		{
			if (cb_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_ == null)
				cb_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_);
			return cb_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_;
		}

		static void n_SetPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller, so both lookups use DoNotTransfer. The
			// enum value is then passed to the virtual SetPositionStyle so that an override
			// receives it.
			JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams __this = Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle p0 = Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPositionStyle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setPositionStyle; its long name encodes the enum parameter type, matching
		/// the JNI signature below.
		/// </summary>
		static IntPtr id_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_;
		[Register ("setPositionStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;)V", "GetSetPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_Handler")]
		public virtual unsafe void SetPositionStyle (JP.Garbevia.Mapfan.Smartdk.Android.Map.PopUpParams.PositionStyle p0)
		{
			if (id_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_ == IntPtr.Zero)
				id_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_ = JNIEnv.GetMethodID (class_ref, "setPositionStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;)V");
			// The enum argument travels as its Java object reference inside the one-element
			// argument block.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same dispatch rule as the other setters: a direct virtual call for
			// PopUpParams itself, and a nonvirtual base call for a managed subclass so its
			// override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPositionStyle_Ljp_garbevia_mapfan_smartdk_android_map_PopUpParams_PositionStyle_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPositionStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/PopUpParams$PositionStyle;)V"), __args);
		}

	}
}
