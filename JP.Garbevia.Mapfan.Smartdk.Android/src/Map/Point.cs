/*
 * Wraps a Java point-geometry object so C# code can read and write its integer properties (size,
 * dot colour, image ID, offset, opacity, rotation) and its image file name, and can add or replace
 * its list of Location positions. Each public member resolves a JNI method id once, keeps it in a
 * static field, and forwards the call to the Java object behind Handle. Strings and lists are
 * turned into Java local references for the call and released afterwards. The static handler and
 * n_ method pairs carry calls the other way: when Java invokes one of these methods on a managed
 * subclass, the n_ method finds the C# instance and calls its virtual member, so a C# override
 * runs. Every method-id lookup goes through class_ref, so the Java class must resolve before any
 * call can be made.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map {
	/// <summary>
	/// <para>AND-MFMAP-004-009</para>
	/// <para>点データ情報定義クラス</para>
	/// </summary>
	/// <remarks>
	/// <para>AND-MFMAP-004-009</para>
	/// <para>点データ情報定義クラス</para>
	/// </remarks>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/Point", DoNotGenerateAcw=true)]
	public class Point : global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry {
		/// <summary>
		/// Cache for the JNI class reference. It starts at zero and is filled through the ref
		/// argument on the first class_ref read, so later reads reuse it instead of searching by
		/// name again.
		/// </summary>
		internal static nint java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated name. Every cached method id in this type
		/// is fetched against this reference.
		/// </summary>
		internal static nint class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/Point", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class named by the nonvirtual branches below. When the instance is a managed
		/// subclass, calls target this class so Point's own Java implementation runs.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. For an exact Point the two are equal and a
		/// plain virtual call is used. For a subclass such as MyPoint : Point they differ, and the
		/// nonvirtual path through ThresholdClass is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Point); }
		}

		/// <summary>
		/// Method id of the Java no-argument constructor. It is resolved on the first construction
		/// of an exact Point and reused afterwards; the subclass path never reads it.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Point () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper. Creating
			// another here would leave a second, unrelated Java object, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

		try {
			// For a managed subclass, the Java object must be of the subclass's own Java type so
			// that Java calls reach its overrides. StartCreateInstance is therefore given the
			// runtime type rather than class_ref.
			if (GetType () != typeof (Point)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the ()V constructor on the object allocated just above, then returns, so
				// the exact-Point steps below are skipped.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact Point path: the constructor id is resolved lazily the first time and then kept
			// in the static field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

				// TransferLocalRef hands the new local reference to this wrapper, which takes over
				// releasing it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);

			// Second half of the two-step creation: calls <init> with no arguments on the object
			// allocated above. Handle is only usable after this call.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
		}

			/// <summary>
			/// Wraps an existing Java object instead of creating a new one. transfer states whether
			/// this wrapper takes ownership of javaReference; DoNotTransfer leaves it with the
			/// caller.
			/// </summary>
			protected Point (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java's getDotColor. It is created on the first request and held in a static
		/// field, so the same delegate is returned every time.
		/// </summary>
		static Delegate cb_getDotColor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the DotColor getter and looked up by that name when
		/// Java's getDotColor is bound to managed code. That is why no C# code calls it directly.
		/// </summary>
		static Delegate GetGetDotColorHandler ()
		{
			if (cb_getDotColor == null)
				cb_getDotColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDotColor);
			return cb_getDotColor;
		}

		/// <summary>
		/// Entry point from Java. It recovers the C# wrapper for native__this without taking
		/// ownership of the reference, then reads the virtual DotColor, so a C# override decides
		/// what Java receives.
		/// </summary>
		static int n_GetDotColor (nint jnienv, nint native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DotColor;
		}
#pragma warning restore 0169

		static Delegate cb_setDotColor_I;
#pragma warning disable 0169
		static Delegate GetSetDotColor_IHandler ()
		{
			if (cb_setDotColor_I == null)
				cb_setDotColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDotColor_I);
			return cb_setDotColor_I;
		}

		/// <summary>
		/// Java-to-C# path for setDotColor. p0 arrives as a plain int and is assigned through the
		/// virtual setter, so an override sees every Java-side write.
		/// </summary>
		static void n_SetDotColor_I (nint jnienv, nint native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DotColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDotColor;
		static IntPtr id_setDotColor_I;
		/// <summary>
		/// <para>[API81] 点の色を取得する。</para>
		/// </summary>
		/// <java-name>
		/// getDotColor
		/// </java-name>
		public virtual unsafe int DotColor {
			[global::Android.Runtime.Register ("getDotColor", "()I", "GetGetDotColorHandler")]
			get {
				// Zero marks an id that is not yet resolved. It is looked up against class_ref
				// once and then reused by all later reads.
				if (id_getDotColor == IntPtr.Zero)
					id_getDotColor = JNIEnv.GetMethodID (class_ref, "getDotColor", "()I");
				try {
					// Exact Point: virtual call with the cached id. Subclass: the id is looked up
					// against ThresholdClass on every call and invoked nonvirtually, so Java's own
					// getDotColor runs. A virtual call here would dispatch back into a C# override
					// calling base.DotColor and loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getDotColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDotColor", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDotColor", "(I)V", "GetSetDotColor_IHandler")]
			set {
				// Same lazy, resolve-once rule as the getter, using the (I)V signature.
				if (id_setDotColor_I == IntPtr.Zero)
					id_setDotColor_I = JNIEnv.GetMethodID (class_ref, "setDotColor", "(I)V");
				try {
					// The single argument lives on the stack and is gone when the setter returns.
					// DotColor = 5 puts 5 into __args[0], which reaches setDotColor(I)V unchanged.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same exact-type versus subclass choice as the getter; the nonvirtual branch
					// is what keeps a C# override calling base.DotColor from recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDotColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDotColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// The managed string is turned into a new Java string, and that reference is what Java
		/// receives as the result.
		/// </summary>
		static IntPtr n_GetImage (nint jnienv, nint native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Image);
		}
#pragma warning restore 0169

		static Delegate cb_setImage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImage_Ljava_lang_String_Handler ()
		{
			if (cb_setImage_Ljava_lang_String_ == null)
				cb_setImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Ljava_lang_String_);
			return cb_setImage_Ljava_lang_String_;
		}

		static void n_SetImage_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. DoNotTransfer leaves the reference
			// with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Image = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ids for the ()Ljava/lang/String; getter and the (Ljava/lang/String;)V setter.
		/// </summary>
		static IntPtr id_getImage;
		static IntPtr id_setImage_Ljava_lang_String_;
		/// <summary>
		/// <para>[API84] 画像ファイル名を取得する。</para>
		/// </summary>
		/// <java-name>
		/// getImage
		/// </java-name>
		public virtual unsafe string Image {
			[global::Android.Runtime.Register ("getImage", "()Ljava/lang/String;", "GetGetImageHandler")]
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Ljava/lang/String;");
				try {
					// CallObjectMethod returns a local reference to the Java string. GetString
					// with TransferLocalRef copies it to a managed string and releases that
					// reference, so repeated reads do not pile up references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImage", "(Ljava/lang/String;)V", "GetSetImage_Ljava_lang_String_Handler")]
			set {
				if (id_setImage_Ljava_lang_String_ == IntPtr.Zero)
					id_setImage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setImage", "(Ljava/lang/String;)V");
				// The Java copy of value is created before the try, so the finally below can
				// release it even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue carries the Java string reference, not the managed string.
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImage_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImage", "(Ljava/lang/String;)V"), __args);
				} finally {
						// Releasing the local reference stops repeated Image sets from filling the
						// current JNI frame with references.
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getImageID;
#pragma warning disable 0169
		static Delegate GetGetImageIDHandler ()
		{
			if (cb_getImageID == null)
				cb_getImageID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageID);
			return cb_getImageID;
		}

		/// <summary>
		/// Called from Java for getImageID. It finds the C# instance and returns its virtual
		/// ImageID, so a C# override supplies the int.
		/// </summary>
		static int n_GetImageID (nint jnienv, nint native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Java-to-C# path for setImageID: p0 is assigned through the virtual setter.
		/// </summary>
		static void n_SetImageID_I (nint jnienv, nint native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImageID = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter ids, each resolved on first use and kept for the life of the process.
		/// </summary>
		static IntPtr id_getImageID;
		static IntPtr id_setImageID_I;
		/// <summary>
		/// <para>(API92)画像ID識別子を取得する。</para>
		/// </summary>
		/// <java-name>
		/// getImageID
		/// </java-name>
		public virtual unsafe int ImageID {
			[global::Android.Runtime.Register ("getImageID", "()I", "GetGetImageIDHandler")]
			get {
				if (id_getImageID == IntPtr.Zero)
					id_getImageID = JNIEnv.GetMethodID (class_ref, "getImageID", "()I");
				try {
					// Virtual call for an exact Point. For a subclass, a fresh id from
					// ThresholdClass is called nonvirtually, so the Java implementation answers
					// rather than a C# override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getImageID);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageID", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImageID", "(I)V", "GetSetImageID_IHandler")]
			set {
				// The (I)V id is resolved once and shared by every Point instance, since the field
				// is static.
				if (id_setImageID_I == IntPtr.Zero)
					id_setImageID_I = JNIEnv.GetMethodID (class_ref, "setImageID", "(I)V");
				try {
					// One stack-allocated argument. ImageID = 12 sends 12 as the int parameter of
					// setImageID.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImageID_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageID", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getImageOffset;
#pragma warning disable 0169
		static Delegate GetGetImageOffsetHandler ()
		{
			if (cb_getImageOffset == null)
				cb_getImageOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageOffset);
			return cb_getImageOffset;
		}

		/// <summary>
		/// Java calls this for getImageOffset. The managed wrapper is looked up without ownership,
		/// and its virtual ImageOffset is returned.
		/// </summary>
		static int n_GetImageOffset (nint jnienv, nint native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageOffset;
		}
#pragma warning restore 0169

		static Delegate cb_setImageOffset_I;
#pragma warning disable 0169
		static Delegate GetSetImageOffset_IHandler ()
		{
			if (cb_setImageOffset_I == null)
				cb_setImageOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImageOffset_I);
			return cb_setImageOffset_I;
		}

		/// <summary>
		/// Java-to-C# path for setImageOffset. The int is forwarded to the virtual setter without
		/// change.
		/// </summary>
		static void n_SetImageOffset_I (nint jnienv, nint native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImageOffset = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getImageOffset;
		static IntPtr id_setImageOffset_I;
		/// <summary>
		/// <para>[API82] 画像の貼り付けオフセット値を取得する。</para>
		/// </summary>
		/// <java-name>
		/// getImageOffset
		/// </java-name>
		public virtual unsafe int ImageOffset {
			[global::Android.Runtime.Register ("getImageOffset", "()I", "GetGetImageOffsetHandler")]
			get {
				if (id_getImageOffset == IntPtr.Zero)
					id_getImageOffset = JNIEnv.GetMethodID (class_ref, "getImageOffset", "()I");
				try {
					// Same dispatch rule as the other getters: cached virtual call for an exact
					// Point, nonvirtual call through ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getImageOffset);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageOffset", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImageOffset", "(I)V", "GetSetImageOffset_IHandler")]
			set {
				if (id_setImageOffset_I == IntPtr.Zero)
					id_setImageOffset_I = JNIEnv.GetMethodID (class_ref, "setImageOffset", "(I)V");
				try {
					// The value goes through one JValue slot. ImageOffset = -3 passes -3 as-is,
					// with no range check on this side.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImageOffset_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageOffset", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getImageOpacity;
#pragma warning disable 0169
		static Delegate GetGetImageOpacityHandler ()
		{
			if (cb_getImageOpacity == null)
				cb_getImageOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageOpacity);
			return cb_getImageOpacity;
		}

		/// <summary>
		/// Java calls this for getImageOpacity. It returns the virtual ImageOpacity of the
		/// recovered C# instance.
		/// </summary>
		static int n_GetImageOpacity (nint jnienv, nint native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageOpacity;
		}
#pragma warning restore 0169

		static Delegate cb_setImageOpacity_I;
#pragma warning disable 0169
		static Delegate GetSetImageOpacity_IHandler ()
		{
			if (cb_setImageOpacity_I == null)
				cb_setImageOpacity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImageOpacity_I);
			return cb_setImageOpacity_I;
		}

		/// <summary>
		/// Java-to-C# path for setImageOpacity. The incoming int is assigned through the virtual
		/// setter.
		/// </summary>
		static void n_SetImageOpacity_I (nint jnienv, nint native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImageOpacity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ids for the opacity getter and setter, resolved lazily against class_ref.
		/// </summary>
		static IntPtr id_getImageOpacity;
		static IntPtr id_setImageOpacity_I;
		/// <summary>
		/// <para>(API83)画像の不透過度を取得する。</para>
		/// </summary>
		/// <java-name>
		/// getImageOpacity
		/// </java-name>
		public virtual unsafe int ImageOpacity {
			[global::Android.Runtime.Register ("getImageOpacity", "()I", "GetGetImageOpacityHandler")]
			get {
				if (id_getImageOpacity == IntPtr.Zero)
					id_getImageOpacity = JNIEnv.GetMethodID (class_ref, "getImageOpacity", "()I");
				try {
					// An exact Point uses the cached id. A subclass resolves the id on
					// ThresholdClass each time and calls it nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getImageOpacity);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageOpacity", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImageOpacity", "(I)V", "GetSetImageOpacity_IHandler")]
			set {
				if (id_setImageOpacity_I == IntPtr.Zero)
					id_setImageOpacity_I = JNIEnv.GetMethodID (class_ref, "setImageOpacity", "(I)V");
				try {
					// The int is passed through unchanged. ImageOpacity = 200 sends 200, and any
					// limits are left to the Java side.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImageOpacity_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageOpacity", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getImageRotate;
#pragma warning disable 0169
		static Delegate GetGetImageRotateHandler ()
		{
			if (cb_getImageRotate == null)
				cb_getImageRotate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageRotate);
			return cb_getImageRotate;
		}

		/// <summary>
		/// Java calls this for getImageRotate. It returns the virtual ImageRotate of the recovered
		/// C# instance.
		/// </summary>
		static int n_GetImageRotate (nint jnienv, nint native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageRotate;
		}
#pragma warning restore 0169

		static Delegate cb_setImageRotate_I;
#pragma warning disable 0169
		static Delegate GetSetImageRotate_IHandler ()
		{
			if (cb_setImageRotate_I == null)
				cb_setImageRotate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImageRotate_I);
			return cb_setImageRotate_I;
		}

		/// <summary>
		/// Java-to-C# path for setImageRotate. p0 goes to the virtual setter.
		/// </summary>
		static void n_SetImageRotate_I (nint jnienv, nint native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImageRotate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getImageRotate;
		static IntPtr id_setImageRotate_I;
		/// <summary>
		/// <para>[API85] 画像の回転角度を取得する。</para>
		/// </summary>
		/// <java-name>
		/// getImageRotate
		/// </java-name>
		public virtual unsafe int ImageRotate {
			[global::Android.Runtime.Register ("getImageRotate", "()I", "GetGetImageRotateHandler")]
			get {
				if (id_getImageRotate == IntPtr.Zero)
					id_getImageRotate = JNIEnv.GetMethodID (class_ref, "getImageRotate", "()I");
				try {
					// Virtual call for an exact Point; nonvirtual call through ThresholdClass for
					// a subclass, so an override calling base does not loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getImageRotate);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageRotate", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImageRotate", "(I)V", "GetSetImageRotate_IHandler")]
			set {
				if (id_setImageRotate_I == IntPtr.Zero)
					id_setImageRotate_I = JNIEnv.GetMethodID (class_ref, "setImageRotate", "(I)V");
				try {
					// One stack slot carries the angle as a plain int. ImageRotate = 90 sends 90
					// unchanged.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImageRotate_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageRotate", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Java calls this for getSize. It returns the virtual Size of the C# instance found for
		/// native__this.
		/// </summary>
		static int n_GetSize (nint jnienv, nint native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static Delegate cb_setSize_I;
#pragma warning disable 0169
		static Delegate GetSetSize_IHandler ()
		{
			if (cb_setSize_I == null)
				cb_setSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSize_I);
			return cb_setSize_I;
		}

		/// <summary>
		/// Java-to-C# path for setSize: the int is assigned through the virtual setter.
		/// </summary>
		static void n_SetSize_I (nint jnienv, nint native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Size = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSize;
		static IntPtr id_setSize_I;
		/// <summary>
		/// <para>[API80] 点オブジェクトのサイズを取得する。</para>
		/// </summary>
		/// <java-name>
		/// getSize
		/// </java-name>
		public virtual unsafe int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				try {
					// Same exact-type test as every other member: cached virtual call, or a
					// nonvirtual call for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()I"));
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSize", "(I)V", "GetSetSize_IHandler")]
			set {
				if (id_setSize_I == IntPtr.Zero)
					id_setSize_I = JNIEnv.GetMethodID (class_ref, "setSize", "(I)V");
				try {
					// Size = 4 puts 4 into the single JValue passed to setSize.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSize", "(I)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		static Delegate GetAddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java calls this for the two-argument addPosition. p0 stays an int, and native_p1 is
		/// wrapped as a Location before the virtual AddPosition(int, Location) runs.
		/// </summary>
		static void n_AddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Location wrapper is obtained with DoNotTransfer, so the Java caller keeps
			// ownership of native_p1.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Id for addPosition with an int followed by a Location. It is kept apart from the
		/// one-argument overload's id.
		/// </summary>
		static IntPtr id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// <para>[API86] 指定の位置データを追加する。</para>
		/// </summary>
		/// <java-name>
		/// addPosition
		/// </java-name>
		[global::Android.Runtime.Register ("addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetAddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public virtual unsafe void AddPosition (int p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p1)
		{
			// This overload and the one-argument AddPosition map to different Java signatures, so
			// each keeps its own method id and handler. The int comes first, matching
			// "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V".
			if (id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V");
			try {
				// Two stack slots, in signature order: the int first, then the Location.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The JValue built from the Location wrapper carries its Java reference. No local
				// reference is created here, so the finally has nothing to release.
				__args [1] = new JValue (p1);
				// Virtual call for an exact Point. For a subclass, the two-argument id is looked
				// up on ThresholdClass and called nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		static Delegate GetAddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java calls this for the one-argument addPosition. It wraps the Location without
		/// ownership and calls the virtual AddPosition(Location).
		/// </summary>
		static void n_AddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Id for the Location-only addPosition signature, resolved once.
		/// </summary>
		static IntPtr id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// <para>[API88] 指定の位置データを追加する。</para>
		/// </summary>
		/// <java-name>
		/// addPosition
		/// </java-name>
		[global::Android.Runtime.Register ("addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetAddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public virtual unsafe void AddPosition (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			// Resolved lazily against class_ref. The signature string must match the Java method
			// exactly, or the lookup fails.
			if (id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The Location's Java reference goes straight into the single slot.
				__args [0] = new JValue (p0);
				// Exact Point: cached virtual call. Subclass: the id is looked up on
				// ThresholdClass and called nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_addPositions_ILjava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetAddPositions_ILjava_util_ArrayList_Handler ()
		{
			if (cb_addPositions_ILjava_util_ArrayList_ == null)
				cb_addPositions_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddPositions_ILjava_util_ArrayList_);
			return cb_addPositions_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Java calls this for addPositions with an int and a list. It wraps the Java ArrayList as
		/// a C# list and calls the virtual AddPositions(int, IList).
		/// </summary>
		static void n_AddPositions_ILjava_util_ArrayList_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java list as an IList<Location>. DoNotTransfer leaves the
			// reference with the Java caller.
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p1 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddPositions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Id for addPositions with an int and a java.util.ArrayList.
		/// </summary>
		static IntPtr id_addPositions_ILjava_util_ArrayList_;
		/// <summary>
		/// <para>[API87] 指定の位置データリストを追加する。</para>
		/// </summary>
		/// <java-name>
		/// addPositions
		/// </java-name>
		[global::Android.Runtime.Register ("addPositions", "(ILjava/util/ArrayList;)V", "GetAddPositions_ILjava_util_ArrayList_Handler")]
		public virtual unsafe void AddPositions (int p0, global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p1)
		{
			if (id_addPositions_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_addPositions_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "addPositions", "(ILjava/util/ArrayList;)V");
			// ToLocalJniHandle turns p1 into a Java list local reference, because the Java method
			// expects an ArrayList rather than a managed collection.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p1);
			try {
				// Slot 0 holds the int and slot 1 the Java list reference, matching
				// (ILjava/util/ArrayList;)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPositions_ILjava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPositions", "(ILjava/util/ArrayList;)V"), __args);
			} finally {
					// Releases the list reference made before the try. It runs even if the Java
					// call throws.
					JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_addPositions_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetAddPositions_Ljava_util_ArrayList_Handler ()
		{
			if (cb_addPositions_Ljava_util_ArrayList_ == null)
				cb_addPositions_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPositions_Ljava_util_ArrayList_);
			return cb_addPositions_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java calls this for the one-argument addPositions. The Java list is wrapped and passed
		/// to the virtual AddPositions(IList).
		/// </summary>
		static void n_AddPositions_Ljava_util_ArrayList_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPositions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Id for addPositions taking only an ArrayList, kept apart from the int overload.
		/// </summary>
		static IntPtr id_addPositions_Ljava_util_ArrayList_;
		/// <summary>
		/// <para>[API89] 指定の位置データリストを追加する。</para>
		/// </summary>
		/// <java-name>
		/// addPositions
		/// </java-name>
		[global::Android.Runtime.Register ("addPositions", "(Ljava/util/ArrayList;)V", "GetAddPositions_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void AddPositions (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			if (id_addPositions_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_addPositions_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "addPositions", "(Ljava/util/ArrayList;)V");
			// The managed list is converted to a Java list local reference before the call; the
			// finally below owns its release.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for an exact Point; nonvirtual call through ThresholdClass for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPositions_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPositions", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
					// Deletes the list reference so repeated calls do not accumulate local
					// references.
					JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setPositions_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetPositions_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPositions_Ljava_util_ArrayList_ == null)
				cb_setPositions_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPositions_Ljava_util_ArrayList_);
			return cb_setPositions_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java calls this for setPositions. It wraps the incoming Java list without ownership and
		/// calls the virtual SetPositions.
		/// </summary>
		static void n_SetPositions_Ljava_util_ArrayList_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPositions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Id for setPositions with the ArrayList signature, resolved on first use.
		/// </summary>
		static IntPtr id_setPositions_Ljava_util_ArrayList_;
		/// <summary>
		/// <para>[API90] 指定の位置データリストを追加する。</para>
		/// </summary>
		/// <java-name>
		/// setPositions
		/// </java-name>
		[global::Android.Runtime.Register ("setPositions", "(Ljava/util/ArrayList;)V", "GetSetPositions_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetPositions (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			if (id_setPositions_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_setPositions_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setPositions", "(Ljava/util/ArrayList;)V");
			// Same list handling as AddPositions: a Java list local reference is built from p0 and
			// released in the finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact Point uses the cached id. A subclass looks the method up on
				// ThresholdClass and calls it nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPositions_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPositions", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
					// Releases the Java list made from p0, whether or not setPositions threw.
					JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
