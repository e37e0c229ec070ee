/*
 * Exposes a Java map polyline object to managed code: each property and method resolves its JNI
 * method ID once, caches it in a static field, and forwards the call to the Java object behind
 * Handle. Calls also run the other way. Java reaches managed overrides through the static n_
 * methods, which the Register attributes reach by naming the Get...Handler methods; these build
 * and cache marshalling delegates. Every forwarding member makes a virtual JNI call when the
 * runtime type is exactly Polyline, and otherwise a nonvirtual call on ThresholdClass. Strings and
 * lists cross the boundary as JNI local references that are released in finally blocks.
 */
using System;
using System.Collections.Generic;

using Android;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	/// <summary>
	/// Binds this managed type to the named Java class; DoNotGenerateAcw=true means no Java wrapper
	/// class is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/Polyline", DoNotGenerateAcw=true)]
	public class Polyline : Geometry  {
		/// <summary>
		/// Class handle shared by every instance; it is zero until class_ref first resolves it, and
		/// FindClass stores it here through the ref parameter so later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared with new so that this type resolves the Polyline Java class, while Geometry's
		/// own lookups keep their own class; every method ID in this file is resolved against this
		/// handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/Polyline", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementations the nonvirtual branches call; the accessors pair it
		/// with ThresholdType to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor: equality means the instance is a plain
		/// Polyline with no managed override, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Polyline); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected Polyline(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor; it is resolved only on the first
		/// construction of an exact Polyline.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/constructor[@name='Polyline' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Polyline () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so creating a second Java
			// object here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from GetType() with the "()V"
			// signature, so it belongs to the subclass's registered Java type and not to Polyline
			// itself.
			if (GetType () != typeof (Polyline)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: SetHandle binds the new reference between
				// StartCreateInstance and FinishCreateInstance, so Handle is already set when the
				// Java constructor runs.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact Polyline path: the constructor ID is resolved once and then reused for every
			// later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the returned local reference over to this wrapper, which owns
			// it from here on; the caller must not delete it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Marshalling delegate for Java's getColor; it stays null until the handler named in the
		/// Register attribute on Color is first asked for it.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_GetColor once with JNINativeWrapper.CreateDelegate and then
		/// returns the cached instance on every later request.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Entry point for Java calls: it finds the managed peer of native__this with
		/// DoNotTransfer, so Java keeps ownership of the reference, then reads the virtual Color so
		/// a managed override supplies the result.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java setColor(int) callback, built on demand by
		/// GetSetColor_IHandler.
		/// </summary>
		static Delegate cb_setColor_I;
#pragma warning disable 0169
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Forwards p0 to the virtual Color setter. If an override calls the base setter, the value
		/// then reaches Java through the nonvirtual branch, so the call does not loop back here.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Color = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both IDs start at zero and are filled on first use of the getter or the setter,
		/// independently of each other.
		/// </summary>
		static IntPtr id_getColor;
		static IntPtr id_setColor_I;
		public virtual unsafe int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				// The ID is resolved against class_ref, the Polyline class, whatever the runtime
				// type; the subclass branch below does its own lookup.
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// For a plain Polyline, CallIntMethod uses normal Java dispatch. For a managed
				// subclass whose override calls base.Color, the nonvirtual call runs Polyline's
				// own getColor and avoids any Java override that would call back into the managed
				// override endlessly. That branch repeats GetMethodID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				// Setter IDs are cached separately from the getter's, so setting Color first still
				// leaves id_getColor at zero.
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				// One JValue on the stack holds the single argument; it lasts only for this call
				// and needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: virtual for an exact Polyline, nonvirtual on
				// ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's isEnabledEdge; the Register attribute on the EnabledEdge
		/// getter names its handler.
		/// </summary>
		static Delegate cb_isEnabledEdge;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once with JNINativeWrapper.CreateDelegate and returns the same
		/// instance afterwards.
		/// </summary>
		static Delegate GetIsEnabledEdgeHandler ()
		{
			if (cb_isEnabledEdge == null)
				cb_isEnabledEdge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabledEdge);
			return cb_isEnabledEdge;
		}

		/// <summary>
		/// Reads the managed EnabledEdge of the peer and returns it as the Java boolean result of
		/// "()Z".
		/// </summary>
		static bool n_IsEnabledEdge (IntPtr jnienv, IntPtr native__this)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.EnabledEdge;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java setEnabledEdge(boolean) callback.
		/// </summary>
		static Delegate cb_setEnabledEdge_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabledEdge_ZHandler ()
		{
			if (cb_setEnabledEdge_Z == null)
				cb_setEnabledEdge_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabledEdge_Z);
			return cb_setEnabledEdge_Z;
		}

		/// <summary>
		/// Passes the Java boolean to the virtual EnabledEdge setter, so any managed override sees
		/// the value first.
		/// </summary>
		static void n_SetEnabledEdge_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EnabledEdge = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isEnabledEdge;
		static IntPtr id_setEnabledEdge_Z;
		/// <summary>
		/// Maps the Java pair isEnabledEdge/setEnabledEdge onto one bool property, using the "()Z"
		/// and "(Z)V" signatures.
		/// </summary>
		public virtual unsafe bool EnabledEdge {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='isEnabledEdge' and count(parameter)=0]"
			[Register ("isEnabledEdge", "()Z", "GetIsEnabledEdgeHandler")]
			get {
				if (id_isEnabledEdge == IntPtr.Zero)
					id_isEnabledEdge = JNIEnv.GetMethodID (class_ref, "isEnabledEdge", "()Z");
				// Exact type uses CallBooleanMethod with the cached ID; subclasses go nonvirtual
				// so a base call stays in Polyline's Java code.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEnabledEdge);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabledEdge", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='setEnabledEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabledEdge", "(Z)V", "GetSetEnabledEdge_ZHandler")]
			set {
				if (id_setEnabledEdge_Z == IntPtr.Zero)
					id_setEnabledEdge_Z = JNIEnv.GetMethodID (class_ref, "setEnabledEdge", "(Z)V");
				// The bool is packed into a single JValue and matches the Z parameter of the
				// "(Z)V" signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEnabledEdge_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabledEdge", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getImageID, created by GetGetImageIDHandler on first request.
		/// </summary>
		static Delegate cb_getImageID;
#pragma warning disable 0169
		static Delegate GetGetImageIDHandler ()
		{
			if (cb_getImageID == null)
				cb_getImageID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageID);
			return cb_getImageID;
		}

		/// <summary>
		/// Returns the managed ImageID of the peer to Java unchanged as a Java int.
		/// </summary>
		static int n_GetImageID (IntPtr jnienv, IntPtr native__this)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ImageID;
		}
#pragma warning restore 0169

		static Delegate cb_setImageID_I;
#pragma warning disable 0169
		static Delegate GetSetImageID_IHandler ()
		{
			if (cb_setImageID_I == null)
				cb_setImageID_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImageID_I);
			return cb_setImageID_I;
		}

		/// <summary>
		/// Sends the int from Java into the virtual ImageID setter.
		/// </summary>
		static void n_SetImageID_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ImageID = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getImageID;
		static IntPtr id_setImageID_I;
		/// <summary>
		/// The int travels both ways without conversion; any range it must fall in is enforced, if
		/// at all, by the Java side.
		/// </summary>
		public virtual unsafe int ImageID {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='getImageID' and count(parameter)=0]"
			[Register ("getImageID", "()I", "GetGetImageIDHandler")]
			get {
				if (id_getImageID == IntPtr.Zero)
					id_getImageID = JNIEnv.GetMethodID (class_ref, "getImageID", "()I");
				// Virtual call for an exact Polyline, nonvirtual on ThresholdClass for subclasses,
				// as in Color.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getImageID);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageID", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='setImageID' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setImageID", "(I)V", "GetSetImageID_IHandler")]
			set {
				if (id_setImageID_I == IntPtr.Zero)
					id_setImageID_I = JNIEnv.GetMethodID (class_ref, "setImageID", "(I)V");
				// Single int argument on the stack for "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setImageID_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageID", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTexture; it returns a Java string, so the delegate's
		/// result type is IntPtr.
		/// </summary>
		static Delegate cb_getTexture;
#pragma warning disable 0169
		static Delegate GetGetTextureHandler ()
		{
			if (cb_getTexture == null)
				cb_getTexture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTexture);
			return cb_getTexture;
		}

		/// <summary>
		/// Converts the managed Texture into a new Java string with NewString and returns that
		/// reference to Java as the method result.
		/// </summary>
		static IntPtr n_GetTexture (IntPtr jnienv, IntPtr native__this)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Texture);
		}
#pragma warning restore 0169

		static Delegate cb_setTexture_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTexture_Ljava_lang_String_Handler ()
		{
			if (cb_setTexture_Ljava_lang_String_ == null)
				cb_setTexture_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTexture_Ljava_lang_String_);
			return cb_setTexture_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string; DoNotTransfer leaves native_p0
		/// owned by the Java caller, so it is not deleted here.
		/// </summary>
		static void n_SetTexture_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Texture = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTexture;
		static IntPtr id_setTexture_Ljava_lang_String_;
		/// <summary>
		/// String property: every read builds a new managed string from Java, and every write
		/// builds a new Java string from managed code.
		/// </summary>
		public virtual unsafe string Texture {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='getTexture' and count(parameter)=0]"
			[Register ("getTexture", "()Ljava/lang/String;", "GetGetTextureHandler")]
			get {
				if (id_getTexture == IntPtr.Zero)
					id_getTexture = JNIEnv.GetMethodID (class_ref, "getTexture", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference; GetString with TransferLocalRef
				// converts it and then deletes it, so repeated reads do not pile up local
				// references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTexture), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTexture", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='setTexture' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTexture", "(Ljava/lang/String;)V", "GetSetTexture_Ljava_lang_String_Handler")]
			set {
				if (id_setTexture_Ljava_lang_String_ == IntPtr.Zero)
					id_setTexture_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTexture", "(Ljava/lang/String;)V");
				// NewString creates a local reference that must stay valid until the Java call
				// inside the try block returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTexture_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTexture", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java call throws. Local references come from a limited
					// table, so a setter called repeatedly on a long-lived thread would otherwise
					// fill it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTextureOpacity, built on demand.
		/// </summary>
		static Delegate cb_getTextureOpacity;
#pragma warning disable 0169
		static Delegate GetGetTextureOpacityHandler ()
		{
			if (cb_getTextureOpacity == null)
				cb_getTextureOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextureOpacity);
			return cb_getTextureOpacity;
		}

		/// <summary>
		/// Returns the managed TextureOpacity of the peer to Java as an int.
		/// </summary>
		static int n_GetTextureOpacity (IntPtr jnienv, IntPtr native__this)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.TextureOpacity;
		}
#pragma warning restore 0169

		static Delegate cb_setTextureOpacity_I;
#pragma warning disable 0169
		static Delegate GetSetTextureOpacity_IHandler ()
		{
			if (cb_setTextureOpacity_I == null)
				cb_setTextureOpacity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextureOpacity_I);
			return cb_setTextureOpacity_I;
		}

		/// <summary>
		/// Forwards the Java int to the virtual TextureOpacity setter.
		/// </summary>
		static void n_SetTextureOpacity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TextureOpacity = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTextureOpacity;
		static IntPtr id_setTextureOpacity_I;
		/// <summary>
		/// An int passed through as it stands; no range check happens in this wrapper.
		/// </summary>
		public virtual unsafe int TextureOpacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='getTextureOpacity' and count(parameter)=0]"
			[Register ("getTextureOpacity", "()I", "GetGetTextureOpacityHandler")]
			get {
				if (id_getTextureOpacity == IntPtr.Zero)
					id_getTextureOpacity = JNIEnv.GetMethodID (class_ref, "getTextureOpacity", "()I");
				// Same exact-type test as the other properties decides between a virtual and a
				// nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTextureOpacity);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextureOpacity", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='setTextureOpacity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextureOpacity", "(I)V", "GetSetTextureOpacity_IHandler")]
			set {
				if (id_setTextureOpacity_I == IntPtr.Zero)
					id_setTextureOpacity_I = JNIEnv.GetMethodID (class_ref, "setTextureOpacity", "(I)V");
				// One stack JValue carries the opacity into "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTextureOpacity_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextureOpacity", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's getWidth, created by GetGetWidthHandler.
		/// </summary>
		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Returns the managed Width of the peer, so an override's value is the one Java receives.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Width;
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

		/// <summary>
		/// Sends Java's width argument into the virtual Width setter.
		/// </summary>
		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Width = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWidth;
		static IntPtr id_setWidth_I;
		/// <summary>
		/// Int property backed by getWidth/setWidth; this wrapper applies no unit conversion or
		/// bounds.
		/// </summary>
		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// Virtual call for a plain Polyline, nonvirtual call for subclasses so that
				// base.Width reaches Polyline's Java code.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWidth", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				if (id_setWidth_I == IntPtr.Zero)
					id_setWidth_I = JNIEnv.GetMethodID (class_ref, "setWidth", "(I)V");
				// One JValue on the stack for the width argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setWidth_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWidth", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to the two-argument addPosition overload; it is kept apart from
		/// the one-argument overload's delegate because the signatures differ.
		/// </summary>
		static Delegate cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		static Delegate GetAddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Wraps the incoming Location reference without taking ownership, then calls the virtual
		/// two-argument AddPosition.
		/// </summary>
		static void n_AddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Location p1 = global::Java.Lang.Object.GetObject<Location> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the signature "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V",
		/// distinct from the one-argument overload's ID.
		/// </summary>
		static IntPtr id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='addPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[Register ("addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetAddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public virtual unsafe void AddPosition (int p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p1)
		{
			if (id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V");
			// Two JValues in signature order, the int first and then the Location; swapping them
			// would not match the JNI descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The Location argument is passed as a reference to its Java peer object, not copied
			// into a new Java object.
			__args [1] = new JValue (p1);
			// Same dispatch rule: virtual for an exact Polyline, nonvirtual on ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V"), __args);
		}

		/// <summary>
		/// Delegate for the one-argument addPosition overload that Java calls.
		/// </summary>
		static Delegate cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		static Delegate GetAddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Gets or creates the managed Location wrapper for native_p0 with DoNotTransfer, then
		/// calls the one-argument AddPosition.
		/// </summary>
		static void n_AddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Location p0 = global::Java.Lang.Object.GetObject<Location> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V"; it is resolved on
		/// first call.
		/// </summary>
		static IntPtr id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='addPosition' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[Register ("addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetAddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public virtual unsafe void AddPosition (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			// A single JValue holds the Location reference for the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V"), __args);
		}

		/// <summary>
		/// Delegate for Java's addPositions(int, ArrayList) callback.
		/// </summary>
		static Delegate cb_addPositions_ILjava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetAddPositions_ILjava_util_ArrayList_Handler ()
		{
			if (cb_addPositions_ILjava_util_ArrayList_ == null)
				cb_addPositions_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddPositions_ILjava_util_ArrayList_);
			return cb_addPositions_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Exposes the incoming Java ArrayList as an IList of Location through
		/// JavaList.FromJniHandle; DoNotTransfer leaves the list reference owned by the Java
		/// caller.
		/// </summary>
		static void n_AddPositions_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p1 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddPositions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI descriptor names java.util.ArrayList, so the list that ToLocalJniHandle produces
		/// must be accepted as that type.
		/// </summary>
		static IntPtr id_addPositions_ILjava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='addPositions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList&lt;jp.garbevia.mapfan.smartdk.android.map.Location&gt;']]"
		[Register ("addPositions", "(ILjava/util/ArrayList;)V", "GetAddPositions_ILjava_util_ArrayList_Handler")]
		public virtual unsafe void AddPositions (int p0, global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p1)
		{
			if (id_addPositions_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_addPositions_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "addPositions", "(ILjava/util/ArrayList;)V");
			// Turns the managed list into a Java list local reference; the finally block below
			// must free it whether or not the call succeeds.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p1);
			try {
				// Argument order follows "(ILjava/util/ArrayList;)V": the int first, then the list
				// reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addPositions_ILjava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPositions", "(ILjava/util/ArrayList;)V"), __args);
			} finally {
				// Frees the list's local reference even if the Java call throws, so repeated
				// batches do not exhaust the local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the one-argument addPositions callback from Java.
		/// </summary>
		static Delegate cb_addPositions_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetAddPositions_Ljava_util_ArrayList_Handler ()
		{
			if (cb_addPositions_Ljava_util_ArrayList_ == null)
				cb_addPositions_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPositions_Ljava_util_ArrayList_);
			return cb_addPositions_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list without owning it and forwards it to the virtual one-argument
		/// AddPositions.
		/// </summary>
		static void n_AddPositions_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddPositions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for "(Ljava/util/ArrayList;)V" on addPositions; it is kept apart from
		/// setPositions, which has the same descriptor but a different method name.
		/// </summary>
		static IntPtr id_addPositions_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='addPositions' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;jp.garbevia.mapfan.smartdk.android.map.Location&gt;']]"
		[Register ("addPositions", "(Ljava/util/ArrayList;)V", "GetAddPositions_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void AddPositions (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			if (id_addPositions_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_addPositions_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "addPositions", "(Ljava/util/ArrayList;)V");
			// The list is converted to a Java local reference before the try block, so the finally
			// block always has a handle to delete.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addPositions_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPositions", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				// Deletes the converted list's local reference once the Java call has returned or
				// thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java's setPositions callback, built on demand by its handler.
		/// </summary>
		static Delegate cb_setPositions_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetPositions_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPositions_Ljava_util_ArrayList_ == null)
				cb_setPositions_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPositions_Ljava_util_ArrayList_);
			return cb_setPositions_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Exposes the incoming Java list as an IList without taking ownership, then calls the
		/// virtual SetPositions.
		/// </summary>
		static void n_SetPositions_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Polyline __this = global::Java.Lang.Object.GetObject<Polyline> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPositions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setPositions with the ArrayList descriptor; it is resolved against
		/// class_ref on first use.
		/// </summary>
		static IntPtr id_setPositions_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polyline']/method[@name='setPositions' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;jp.garbevia.mapfan.smartdk.android.map.Location&gt;']]"
		[Register ("setPositions", "(Ljava/util/ArrayList;)V", "GetSetPositions_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetPositions (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			if (id_setPositions_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_setPositions_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setPositions", "(Ljava/util/ArrayList;)V");
			// Converts the managed list into a Java list local reference for the duration of the
			// call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for an exact Polyline; a subclass reaches Polyline's Java
				// setPositions directly through the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPositions_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPositions", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				// Releases the list's local reference even on failure, matching the cleanup in
				// both AddPositions overloads.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
