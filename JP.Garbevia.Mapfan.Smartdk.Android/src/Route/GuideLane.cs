/*
 * Exposes a Java lane object and its nested Java enum to C# through JNI. Each property getter
 * looks up a Java method ID once, caches it in a static field, and calls the Java getter on the
 * wrapped handle. ArrayList results become IList views, and int results are returned directly.
 * Every getter is virtual and is paired with a static n_ callback and a handler factory named in
 * its Register attribute, so Java can call into a C# override. The getters compare GetType() with
 * ThresholdType to choose between a normal call and a nonvirtual call into the Java
 * implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route {

	/// <java-name>jp/garbevia/mapfan/smartdk/android/route/GuideLane</java-name>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideLane", DoNotGenerateAcw=true)]
	public class GuideLane : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference. It stays zero until class_ref first runs; after that,
		/// FindClass reuses the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The constructor and every method ID lookup go through this property, so the class is
		/// resolved lazily by whichever of them runs first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideLane", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks the boundary between this wrapper and any C#
		/// subclass: the getters compare GetType() against ThresholdType to pick virtual or
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GuideLane); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes over that reference or only borrows it.
		/// </summary>
		protected GuideLane (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is filled on the first construction of
		/// an exact GuideLane and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane']/constructor[@name='GuideLane' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GuideLane () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set here means a Java instance is attached, so returning
			// avoids creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a C# subclass, the Java object is created from the class registered for the
				// runtime type rather than GuideLane's own class, so Java-side calls reach the
				// subclass. The cached id_ctor belongs to GuideLane's class and does not apply
				// here.
				if (GetType () != typeof (GuideLane)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Returning here skips the GuideLane-only creation below, which would
					// otherwise build a second instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact GuideLane: look up the constructor ID once, then create the Java object
				// from the cached class reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps: the handle is stored first, then the constructor
				// is invoked on that same instance.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Delegate given to Java when a subclass overrides DirectionList. It is kept in a static
		/// field, so every request returns the same delegate instead of building a new one.
		/// </summary>
		static Delegate cb_getDirectionList;
		static Delegate GetGetDirectionListHandler ()
		{
			if (cb_getDirectionList == null)
				cb_getDirectionList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirectionList);
			return cb_getDirectionList;
		}

		/// <summary>
		/// Java calls this for an overriding subclass. native__this is only borrowed, hence
		/// DoNotTransfer, and the managed list is turned into a new local JNI handle that the Java
		/// caller receives.
		/// </summary>
		static IntPtr n_GetDirectionList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DirectionList);
		}


		/// <summary>
		/// Cached ID for the virtual call. The nonvirtual branch below does not use it; it looks up
		/// the ID through ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getDirectionList;
		public virtual unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> DirectionList {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane']/method[@name='getDirectionList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDirectionList", "()Ljava/util/ArrayList;", "GetGetDirectionListHandler")]
			get {
				if (id_getDirectionList == IntPtr.Zero)
					id_getDirectionList = JNIEnv.GetMethodID (class_ref, "getDirectionList", "()Ljava/util/ArrayList;");
				// Exact GuideLane: a normal virtual Java call. Subclass: a nonvirtual call into
				// GuideLane's Java getter. A virtual call would dispatch to the Java override,
				// which calls n_GetDirectionList, which reads this property again and would
				// recurse without end.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDirectionList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDirectionList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same one-time delegate caching as for DirectionList, used for the nested-list getter.
		/// </summary>
		static Delegate cb_getLaneTypeList;
		static Delegate GetGetLaneTypeListHandler ()
		{
			if (cb_getLaneTypeList == null)
				cb_getLaneTypeList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLaneTypeList);
			return cb_getLaneTypeList;
		}

		/// <summary>
		/// Converts the managed list of lists into a JNI handle for a Java caller of an overriding
		/// subclass; the Java object is borrowed, not owned.
		/// </summary>
		static IntPtr n_GetLaneTypeList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection>>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LaneTypeList);
		}


		static IntPtr id_getLaneTypeList;
		/// <summary>
		/// Each element of the outer list is itself a list of LaneDirection values. The JNI
		/// signature names only the raw ArrayList at the outer level, so it carries no element
		/// types for either level.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection>> LaneTypeList {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane']/method[@name='getLaneTypeList' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLaneTypeList", "()Ljava/util/ArrayList;", "GetGetLaneTypeListHandler")]
			get {
				if (id_getLaneTypeList == IntPtr.Zero)
					id_getLaneTypeList = JNIEnv.GetMethodID (class_ref, "getLaneTypeList", "()Ljava/util/ArrayList;");
				// Same split as DirectionList: virtual call for an exact GuideLane, nonvirtual for
				// a subclass to avoid re-entering the override.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection>>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLaneTypeList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection>>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLaneTypeList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The int getters need no handle conversion, so the callback returns the Java int straight
		/// back.
		/// </summary>
		static Delegate cb_getLeftLaneChanges;
		static Delegate GetGetLeftLaneChangesHandler ()
		{
			if (cb_getLeftLaneChanges == null)
				cb_getLeftLaneChanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftLaneChanges);
			return cb_getLeftLaneChanges;
		}

		/// <summary>
		/// Fetches the managed peer for the borrowed Java object and reads the possibly overridden
		/// property.
		/// </summary>
		static int n_GetLeftLaneChanges (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LeftLaneChanges;
		}


		static IntPtr id_getLeftLaneChanges;
		/// <summary>
		/// Returns the int from getLeftLaneChanges, using the cached ID and the same
		/// virtual-or-nonvirtual choice as the list getters.
		/// </summary>
		public virtual unsafe int LeftLaneChanges {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane']/method[@name='getLeftLaneChanges' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeftLaneChanges", "()I", "GetGetLeftLaneChangesHandler")]
			get {
				if (id_getLeftLaneChanges == IntPtr.Zero)
					id_getLeftLaneChanges = JNIEnv.GetMethodID (class_ref, "getLeftLaneChanges", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLeftLaneChanges);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftLaneChanges", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the MainLaneNumber callback, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getMainLaneNumber;
		static Delegate GetGetMainLaneNumberHandler ()
		{
			if (cb_getMainLaneNumber == null)
				cb_getMainLaneNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMainLaneNumber);
			return cb_getMainLaneNumber;
		}

		static int n_GetMainLaneNumber (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MainLaneNumber;
		}


		static IntPtr id_getMainLaneNumber;
		/// <summary>
		/// Reads getMainLaneNumber through the same cached-ID and dispatch pattern as
		/// LeftLaneChanges.
		/// </summary>
		public virtual unsafe int MainLaneNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane']/method[@name='getMainLaneNumber' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMainLaneNumber", "()I", "GetGetMainLaneNumberHandler")]
			get {
				if (id_getMainLaneNumber == IntPtr.Zero)
					id_getMainLaneNumber = JNIEnv.GetMethodID (class_ref, "getMainLaneNumber", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMainLaneNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMainLaneNumber", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the RightLaneChanges callback.
		/// </summary>
		static Delegate cb_getRightLaneChanges;
		static Delegate GetGetRightLaneChangesHandler ()
		{
			if (cb_getRightLaneChanges == null)
				cb_getRightLaneChanges = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightLaneChanges);
			return cb_getRightLaneChanges;
		}

		static int n_GetRightLaneChanges (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RightLaneChanges;
		}


		static IntPtr id_getRightLaneChanges;
		/// <summary>
		/// Mirrors LeftLaneChanges, but for getRightLaneChanges.
		/// </summary>
		public virtual unsafe int RightLaneChanges {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane']/method[@name='getRightLaneChanges' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRightLaneChanges", "()I", "GetGetRightLaneChangesHandler")]
			get {
				if (id_getRightLaneChanges == IntPtr.Zero)
					id_getRightLaneChanges = JNIEnv.GetMethodID (class_ref, "getRightLaneChanges", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRightLaneChanges);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightLaneChanges", "()I"));
			}
		}

		/// <java-name>jp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection</java-name>
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection", DoNotGenerateAcw=true)]
		public sealed class LaneDirection : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID of the Java enum constant BACK, looked up once. Each read of Back still
			/// fetches the static field anew and wraps the result.
			/// </summary>
			static IntPtr BACK_jfieldId;
			[global::Android.Runtime.Register ("BACK")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection Back {
				get {
					if (BACK_jfieldId == IntPtr.Zero)
						BACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACK", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					// Every read yields a fresh local reference; TransferLocalRef lets GetObject
					// take it over so it does not pile up in the JNI frame.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACK_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The constant properties below follow the same pattern as Back and differ only in the
			/// Java field name they read.
			/// </summary>
			static IntPtr BACK_LEFT_jfieldId;
			[global::Android.Runtime.Register ("BACK_LEFT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection BackLeft {
				get {
					if (BACK_LEFT_jfieldId == IntPtr.Zero)
						BACK_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACK_LEFT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACK_LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr BACK_RIGHT_jfieldId;
			[global::Android.Runtime.Register ("BACK_RIGHT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection BackRight {
				get {
					if (BACK_RIGHT_jfieldId == IntPtr.Zero)
						BACK_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BACK_RIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BACK_RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DIAGONAL_LEFT_jfieldId;
			[global::Android.Runtime.Register ("DIAGONAL_LEFT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection DiagonalLeft {
				get {
					if (DIAGONAL_LEFT_jfieldId == IntPtr.Zero)
						DIAGONAL_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIAGONAL_LEFT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIAGONAL_LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr DIAGONAL_RIGHT_jfieldId;
			[global::Android.Runtime.Register ("DIAGONAL_RIGHT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection DiagonalRight {
				get {
					if (DIAGONAL_RIGHT_jfieldId == IntPtr.Zero)
						DIAGONAL_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIAGONAL_RIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DIAGONAL_RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The field name must match the Java constant exactly; a misspelled name makes
			/// GetStaticFieldID fail on first access rather than at build time.
			/// </summary>
			static IntPtr LEFT_jfieldId;
			[global::Android.Runtime.Register ("LEFT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection Left {
				get {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NONE is read like any other constant; it is a real enum value, not a null result.
			/// </summary>
			static IntPtr NONE_jfieldId;
			[global::Android.Runtime.Register ("NONE")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr RIGHT_jfieldId;
			[global::Android.Runtime.Register ("RIGHT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection Right {
				get {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the last constant property; each one caches only its field ID, not the
			/// wrapper it returns.
			/// </summary>
			static IntPtr STRAIGHT_jfieldId;
			[global::Android.Runtime.Register ("STRAIGHT")]
			public static global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection Straight {
				get {
					if (STRAIGHT_jfieldId == IntPtr.Zero)
						STRAIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// These declarations take precedence over GuideLane's class_ref inside LaneDirection.
			/// Every field and method lookup in this nested type therefore resolves against the
			/// enum's Java class, not GuideLane's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the base enum wrapper tell this sealed type apart from the Java class it
			/// represents.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LaneDirection); }
			}

			/// <summary>
			/// Internal, so code outside this assembly obtains values only through the constant
			/// properties, ValueOf or Values.
			/// </summary>
			internal LaneDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for Java's valueOf(String), cached after first use.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane.LaneDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
				// The C# string is copied into a new Java string whose local reference must be
				// released. The finally block releases it even when the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One JNI argument slot on the stack, holding the Java string.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches the exact constant name. For example, "LEFT"
					// returns the same constant as Left, while "Left" matches nothing and makes
					// the Java call throw.
					global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection __ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for Java's values(), cached after first use.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideLane.LaneDirection']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideLane$LaneDirection;");
				// Java's values() yields the constants in declaration order. GetArray takes over
				// the returned local reference and converts it into a LaneDirection array.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideLane.LaneDirection));
			}
		}
	}
}
