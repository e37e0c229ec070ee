/*
 * Wraps a Java road-guidance object so managed code can read its cross name, CrossNameYomi,
 * appendix text, road name, road number and road type. Each getter looks up its Java method ID
 * once, keeps it in a static field, calls the Java getter through JNI and turns the returned local
 * reference into a managed string or wrapper. Calls also run from Java to managed code. For a
 * managed subclass, each Register attribute names a GetGet...Handler method, and that method's n_
 * callback lets Java reach the overriding property. The class reference from class_ref is used by
 * the constructor and every getter, and it must exist before any method ID can be looked up.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideRoad", DoNotGenerateAcw=true)]
	public partial class GuideRoad : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for the Java GuideRoad class; it stays IntPtr.Zero until
		/// class_ref is first read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass resolves the class only while the cached handle is still zero and
				// stores it through the ref argument, so later reads reuse it.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideRoad", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for nonvirtual calls when this instance is a managed subclass rather
		/// than a plain GuideRoad.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every getter compares this with GetType(). When they are equal the instance is a plain
		/// GuideRoad, so an ordinary virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GuideRoad); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected GuideRoad (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up on the first construction
		/// of a plain GuideRoad and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']/constructor[@name='GuideRoad' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GuideRoad () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this wrapper is being built around an existing Java
			// object, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java peer of that subclass type is created instead
				// of a bare GuideRoad. Otherwise Java calls could not reach the managed overrides.
				if (GetType () != typeof (GuideRoad)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor. The local reference is handed to SetHandle with TransferLocalRef,
				// so this wrapper owns it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getCrossName, created on the first call of
		/// GetGetCrossNameHandler.
		/// </summary>
		static Delegate cb_getCrossName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CrossName. The runtime calls it to bind the Java
		/// native method of a subclass peer to n_GetCrossName.
		/// </summary>
		static Delegate GetGetCrossNameHandler ()
		{
			if (cb_getCrossName == null)
				cb_getCrossName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrossName);
			return cb_getCrossName;
		}

		/// <summary>
		/// Runs when Java calls getCrossName on a managed subclass peer. It finds the managed
		/// wrapper for the borrowed native__this without taking it over, reads the possibly
		/// overridden CrossName and returns it as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCrossName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<GuideRoad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CrossName);
		}
#pragma warning restore 0169

		static IntPtr id_getCrossName;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']/method[@name='getCrossName' and count(parameter)=0]"
		public virtual string CrossName {
			// The signature ()Ljava/lang/String; means no parameters and a Java String result.
			[global::Android.Runtime.Register ("getCrossName", "()Ljava/lang/String;", "GetGetCrossNameHandler")]
			get {
				// The method ID is looked up once and shared by all instances.
				if (id_getCrossName == IntPtr.Zero)
					id_getCrossName = JNIEnv.GetMethodID (class_ref, "getCrossName", "()Ljava/lang/String;");
				// On a subclass instance, a virtual call could dispatch back into the managed
				// override and recurse. The nonvirtual call on ThresholdClass runs the Java
				// GuideRoad implementation instead, and its method ID is looked up again on every
				// such call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCrossName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrossName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCrossNameYomi;
#pragma warning disable 0169
		static Delegate GetGetCrossNameYomiHandler ()
		{
			if (cb_getCrossNameYomi == null)
				cb_getCrossNameYomi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCrossNameYomi);
			return cb_getCrossNameYomi;
		}

		static IntPtr n_GetCrossNameYomi (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback path as n_GetCrossName, reading CrossNameYomi.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<GuideRoad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CrossNameYomi);
		}
#pragma warning restore 0169

		static IntPtr id_getCrossNameYomi;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']/method[@name='getCrossNameYomi' and count(parameter)=0]"
		public virtual string CrossNameYomi {
			[global::Android.Runtime.Register ("getCrossNameYomi", "()Ljava/lang/String;", "GetGetCrossNameYomiHandler")]
			get {
				if (id_getCrossNameYomi == IntPtr.Zero)
					id_getCrossNameYomi = JNIEnv.GetMethodID (class_ref, "getCrossNameYomi", "()Ljava/lang/String;");
				// Same dispatch choice as CrossName. GetString with TransferLocalRef converts the
				// Java string and releases the local reference it was given.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCrossNameYomi), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCrossNameYomi", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGuideAppendix;
#pragma warning disable 0169
		static Delegate GetGetGuideAppendixHandler ()
		{
			if (cb_getGuideAppendix == null)
				cb_getGuideAppendix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideAppendix);
			return cb_getGuideAppendix;
		}

		static IntPtr n_GetGuideAppendix (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback path as n_GetCrossName, reading GuideAppendix.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<GuideRoad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GuideAppendix);
		}
#pragma warning restore 0169

		static IntPtr id_getGuideAppendix;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']/method[@name='getGuideAppendix' and count(parameter)=0]"
		public virtual string GuideAppendix {
			[global::Android.Runtime.Register ("getGuideAppendix", "()Ljava/lang/String;", "GetGetGuideAppendixHandler")]
			get {
				if (id_getGuideAppendix == IntPtr.Zero)
					id_getGuideAppendix = JNIEnv.GetMethodID (class_ref, "getGuideAppendix", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGuideAppendix), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideAppendix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRoadName;
#pragma warning disable 0169
		static Delegate GetGetRoadNameHandler ()
		{
			if (cb_getRoadName == null)
				cb_getRoadName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoadName);
			return cb_getRoadName;
		}

		static IntPtr n_GetRoadName (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback path as n_GetCrossName, reading RoadName.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<GuideRoad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RoadName);
		}
#pragma warning restore 0169

		static IntPtr id_getRoadName;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']/method[@name='getRoadName' and count(parameter)=0]"
		public virtual string RoadName {
			[global::Android.Runtime.Register ("getRoadName", "()Ljava/lang/String;", "GetGetRoadNameHandler")]
			get {
				if (id_getRoadName == IntPtr.Zero)
					id_getRoadName = JNIEnv.GetMethodID (class_ref, "getRoadName", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRoadName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoadName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRoadNo;
#pragma warning disable 0169
		static Delegate GetGetRoadNoHandler ()
		{
			if (cb_getRoadNo == null)
				cb_getRoadNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRoadNo);
			return cb_getRoadNo;
		}

		/// <summary>
		/// An int result needs no conversion, so the managed RoadNo value is returned to Java as it
		/// is.
		/// </summary>
		static int n_GetRoadNo (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<GuideRoad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RoadNo;
		}
#pragma warning restore 0169

		static IntPtr id_getRoadNo;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']/method[@name='getRoadNo' and count(parameter)=0]"
		public virtual int RoadNo {
			[global::Android.Runtime.Register ("getRoadNo", "()I", "GetGetRoadNoHandler")]
			get {
				if (id_getRoadNo == IntPtr.Zero)
					id_getRoadNo = JNIEnv.GetMethodID (class_ref, "getRoadNo", "()I");
				// CallIntMethod returns the primitive directly, so there is no reference to
				// convert or release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRoadNo);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoadNo", "()I"));
			}
		}

		static Delegate cb_getRoadType;
#pragma warning disable 0169
		static Delegate GetGetRoadTypeHandler ()
		{
			if (cb_getRoadType == null)
				cb_getRoadType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRoadType);
			return cb_getRoadType;
		}

		static IntPtr n_GetRoadType (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the managed Road.Type wrapper back into a local JNI reference
			// that Java receives as the result.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<GuideRoad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RoadType);
		}
#pragma warning restore 0169

		static IntPtr id_getRoadType;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideRoad']/method[@name='getRoadType' and count(parameter)=0]"
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type RoadType {
			// The return type in the signature is the nested Java enum Road$Type.
			[global::Android.Runtime.Register ("getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;", "GetGetRoadTypeHandler")]
			get {
				if (id_getRoadType == IntPtr.Zero)
					id_getRoadType = JNIEnv.GetMethodID (class_ref, "getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;");
				// GetObject maps the returned Java enum reference to a managed Road.Type wrapper
				// and takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallObjectMethod  (Handle, id_getRoadType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.Road.Type> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoadType", "()Ljp/garbevia/mapfan/smartdk/android/route/Road$Type;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
