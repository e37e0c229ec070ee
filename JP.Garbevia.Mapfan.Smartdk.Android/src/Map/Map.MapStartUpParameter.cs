/*
 * Wraps a Java map start-up parameter object as a managed peer. Each public property reads or
 * writes the Java object by calling its getter or setter over JNI. JNI method IDs are looked up
 * once and kept in static fields. The static n_ methods and their Get…Handler factories handle the
 * reverse direction. The Register attributes name those factories, and the methods turn a call
 * arriving from Java back into the managed virtual property, so a managed subclass can override
 * it. All lookups resolve against class_ref, so the Java class must be loadable before any
 * property or the default constructor is used.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='MapStartUpParameter']"
	[Register ("jp/garbevia/mapfan/smartdk/android/map/MapStartUpParameter", DoNotGenerateAcw=true)]
	public class MapStartUpParameter
		: global::Java.Lang.Object
	{
		/// <summary>
		/// Global class reference shared by all instances. It starts as zero, and FindClass fills
		/// it on the first class_ref read, after which the stored handle is reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/MapStartUpParameter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together are the boundary each accessor checks.
		/// Instances of exactly this type dispatch virtually. Instances of subclasses call the Java
		/// implementation on this class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MapStartUpParameter); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. transfer tells the base class
		/// whether it takes over the given reference or must leave it to the caller.
		/// </summary>
		protected MapStartUpParameter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, resolved lazily on the first construction
		/// of an exact MapStartUpParameter.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public MapStartUpParameter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the peer was bound to an existing Java object, so
			// creating a second Java instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the subclass's own Java
			// type so Java-side calls can reach its overrides. Creation is split into allocate and
			// then construct, with the handle set in between. That way any callback during the
			// Java constructor can already find this peer.
			if (GetType () != typeof (MapStartUpParameter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// For the exact type, the constructor ID is fetched once and reused. Allocation and
			// construction follow the same two-step order as the subclass path.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Held in a static field so the delegate is built once and stays referenced for as long as
		/// native code may call through it.
		/// </summary>
		static Delegate cb_getAnnotationZoom;
		static Delegate GetGetAnnotationZoomHandler ()
		{
			if (cb_getAnnotationZoom == null)
				cb_getAnnotationZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAnnotationZoom);
			return cb_getAnnotationZoom;
		}

		/// <summary>
		/// Entry point for Java calls to getAnnotationZoom on a managed subclass. The peer is
		/// looked up with DoNotTransfer because the reference belongs to the JNI caller. Reading
		/// the virtual property then runs any override.
		/// </summary>
		static float n_GetAnnotationZoom (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnnotationZoom;
		}

		static Delegate cb_setAnnotationZoom_F;
		static Delegate GetSetAnnotationZoom_FHandler ()
		{
			if (cb_setAnnotationZoom_F == null)
				cb_setAnnotationZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetAnnotationZoom_F);
			return cb_setAnnotationZoom_F;
		}

		/// <summary>
		/// Mirror of the getter callback. The incoming float is passed unchanged to the virtual
		/// setter.
		/// </summary>
		static void n_SetAnnotationZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnnotationZoom = p0;
		}

		static IntPtr id_getAnnotationZoom;
		static IntPtr id_setAnnotationZoom_F;
		/// <summary>
		/// Float property backed by the Java getAnnotationZoom and setAnnotationZoom methods. Every
		/// accessor below follows the same pattern, with only the JNI signature and call kind
		/// changing.
		/// </summary>
		public virtual unsafe float AnnotationZoom {
			[Register ("getAnnotationZoom", "()F", "GetGetAnnotationZoomHandler")]
			get {
				if (id_getAnnotationZoom == IntPtr.Zero)
					id_getAnnotationZoom = JNIEnv.GetMethodID (class_ref, "getAnnotationZoom", "()F");
				// Virtual dispatch is used only when the runtime type is exactly this class. For a
				// subclass, a virtual call would land back in its managed override and could
				// recurse forever.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getAnnotationZoom);
				// The nonvirtual path resolves the method ID against ThresholdClass on every call
				// rather than caching it. It always runs the Java base implementation.
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnnotationZoom", "()F"));
			}
			[Register ("setAnnotationZoom", "(F)V", "GetSetAnnotationZoom_FHandler")]
			set {
				if (id_setAnnotationZoom_F == IntPtr.Zero)
					id_setAnnotationZoom_F = JNIEnv.GetMethodID (class_ref, "setAnnotationZoom", "(F)V");
				// One stack-allocated argument slot. It lives only for this call, so no heap
				// buffer needs freeing afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setAnnotationZoom_F, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnnotationZoom", "(F)V"), __args);
			}
		}

		static Delegate cb_getCameraAngle;
		static Delegate GetGetCameraAngleHandler ()
		{
			if (cb_getCameraAngle == null)
				cb_getCameraAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCameraAngle);
			return cb_getCameraAngle;
		}

		/// <summary>
		/// Returns the managed CameraAngle as a JNI int. Any range on the angle is enforced only by
		/// whatever the Java or override code does, not here.
		/// </summary>
		static int n_GetCameraAngle (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraAngle;
		}

		static Delegate cb_setCameraAngle_I;
		static Delegate GetSetCameraAngle_IHandler ()
		{
			if (cb_setCameraAngle_I == null)
				cb_setCameraAngle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCameraAngle_I);
			return cb_setCameraAngle_I;
		}

		static void n_SetCameraAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraAngle = p0;
		}

		static IntPtr id_getCameraAngle;
		static IntPtr id_setCameraAngle_I;
		/// <summary>
		/// Integer property mapped to getCameraAngle and setCameraAngle. The "()I" and "(I)V"
		/// signatures must match the Java declarations exactly, or GetMethodID fails.
		/// </summary>
		public virtual unsafe int CameraAngle {
			[Register ("getCameraAngle", "()I", "GetGetCameraAngleHandler")]
			get {
				if (id_getCameraAngle == IntPtr.Zero)
					id_getCameraAngle = JNIEnv.GetMethodID (class_ref, "getCameraAngle", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCameraAngle);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCameraAngle", "()I"));
			}
			[Register ("setCameraAngle", "(I)V", "GetSetCameraAngle_IHandler")]
			set {
				if (id_setCameraAngle_I == IntPtr.Zero)
					id_setCameraAngle_I = JNIEnv.GetMethodID (class_ref, "setCameraAngle", "(I)V");
				// The int is boxed into a single JValue, as in the float setter above.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setCameraAngle_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCameraAngle", "(I)V"), __args);
			}
		}

		static Delegate cb_getCenterPosition;
		static Delegate GetGetCenterPositionHandler ()
		{
			if (cb_getCenterPosition == null)
				cb_getCenterPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCenterPosition);
			return cb_getCenterPosition;
		}

		/// <summary>
		/// Returns an object across JNI. ToLocalJniHandle produces a local reference that the Java
		/// caller then owns, instead of the peer's own handle.
		/// </summary>
		static IntPtr n_GetCenterPosition (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CenterPosition);
		}

		static Delegate cb_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		static Delegate GetSetCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		static void n_SetCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Location reference is wrapped with DoNotTransfer, since it belongs to
			// the caller's JNI frame and must not be released by the wrapper.
			Location p0 = global::Java.Lang.Object.GetObject<Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CenterPosition = p0;
		}

		static IntPtr id_getCenterPosition;
		static IntPtr id_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		/// <summary>
		/// Property whose value is a Java Location object, passed by reference rather than as a
		/// primitive.
		/// </summary>
		public virtual unsafe Location CenterPosition {
			[Register ("getCenterPosition", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetGetCenterPositionHandler")]
			get {
				if (id_getCenterPosition == IntPtr.Zero)
					id_getCenterPosition = JNIEnv.GetMethodID (class_ref, "getCenterPosition", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Location> (JNIEnv.CallObjectMethod (Handle, id_getCenterPosition), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<Location> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterPosition", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCenterPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetSetCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
			set {
				if (id_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
					id_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "setCenterPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
				JValue* __args = stackalloc JValue [1];
				// For an object argument, the JValue carries the Java handle of value, not a copy
				// of its fields.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setCenterPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCenterPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V"), __args);
			}
		}

		static Delegate cb_IsEnabledLogoMark;
		static Delegate GetIsEnabledLogoMarkHandler ()
		{
			if (cb_IsEnabledLogoMark == null)
				cb_IsEnabledLogoMark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabledLogoMark);
			return cb_IsEnabledLogoMark;
		}

		/// <summary>
		/// The Java name on this side is IsEnabledLogoMark with a capital I. The callback, the
		/// handler name and the method ID all use that exact spelling, which must match the Java
		/// class for lookup and registration to succeed.
		/// </summary>
		static bool n_IsEnabledLogoMark (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnabledLogoMark;
		}

		static Delegate cb_setEnabledLogoMark_Z;
		static Delegate GetSetEnabledLogoMark_ZHandler ()
		{
			if (cb_setEnabledLogoMark_Z == null)
				cb_setEnabledLogoMark_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabledLogoMark_Z);
			return cb_setEnabledLogoMark_Z;
		}

		static void n_SetEnabledLogoMark_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnabledLogoMark = p0;
		}

		static IntPtr id_IsEnabledLogoMark;
		static IntPtr id_setEnabledLogoMark_Z;
		/// <summary>
		/// Boolean property whose getter is bound to the Java method IsEnabledLogoMark and whose
		/// setter is bound to setEnabledLogoMark.
		/// </summary>
		public virtual unsafe bool EnabledLogoMark {
			[Register ("IsEnabledLogoMark", "()Z", "GetIsEnabledLogoMarkHandler")]
			get {
				if (id_IsEnabledLogoMark == IntPtr.Zero)
					id_IsEnabledLogoMark = JNIEnv.GetMethodID (class_ref, "IsEnabledLogoMark", "()Z");
				// As in the other getters, the exact type calls through the cached ID and
				// subclasses take the nonvirtual route.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_IsEnabledLogoMark);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsEnabledLogoMark", "()Z"));
			}
			[Register ("setEnabledLogoMark", "(Z)V", "GetSetEnabledLogoMark_ZHandler")]
			set {
				if (id_setEnabledLogoMark_Z == IntPtr.Zero)
					id_setEnabledLogoMark_Z = JNIEnv.GetMethodID (class_ref, "setEnabledLogoMark", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setEnabledLogoMark_Z, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabledLogoMark", "(Z)V"), __args);
			}
		}

		static Delegate cb_getMapAngle;
		static Delegate GetGetMapAngleHandler ()
		{
			if (cb_getMapAngle == null)
				cb_getMapAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMapAngle);
			return cb_getMapAngle;
		}

		/// <summary>
		/// Callback for getMapAngle. It follows the same peer lookup and virtual dispatch as the
		/// camera angle callback.
		/// </summary>
		static int n_GetMapAngle (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapAngle;
		}

		static Delegate cb_setMapAngle_I;
		static Delegate GetSetMapAngle_IHandler ()
		{
			if (cb_setMapAngle_I == null)
				cb_setMapAngle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMapAngle_I);
			return cb_setMapAngle_I;
		}

		static void n_SetMapAngle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapAngle = p0;
		}

		static IntPtr id_getMapAngle;
		static IntPtr id_setMapAngle_I;
		/// <summary>
		/// Second integer angle property, separate from CameraAngle, with its own cached getter and
		/// setter IDs.
		/// </summary>
		public virtual unsafe int MapAngle {
			[Register ("getMapAngle", "()I", "GetGetMapAngleHandler")]
			get {
				if (id_getMapAngle == IntPtr.Zero)
					id_getMapAngle = JNIEnv.GetMethodID (class_ref, "getMapAngle", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMapAngle);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapAngle", "()I"));
			}
			[Register ("setMapAngle", "(I)V", "GetSetMapAngle_IHandler")]
			set {
				if (id_setMapAngle_I == IntPtr.Zero)
					id_setMapAngle_I = JNIEnv.GetMethodID (class_ref, "setMapAngle", "(I)V");
				// Setter argument buffer. Each call gets a fresh slot, so concurrent setters do
				// not share argument storage.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMapAngle_I, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapAngle", "(I)V"), __args);
			}
		}

		static Delegate cb_getMapScaleLevel;
		static Delegate GetGetMapScaleLevelHandler ()
		{
			if (cb_getMapScaleLevel == null)
				cb_getMapScaleLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMapScaleLevel);
			return cb_getMapScaleLevel;
		}

		/// <summary>
		/// Widens nothing: the double flows through the JNI "D" type unchanged in both directions.
		/// </summary>
		static double n_GetMapScaleLevel (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapScaleLevel;
		}

		static Delegate cb_setMapScaleLevel_D;
		static Delegate GetSetMapScaleLevel_DHandler ()
		{
			if (cb_setMapScaleLevel_D == null)
				cb_setMapScaleLevel_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMapScaleLevel_D);
			return cb_setMapScaleLevel_D;
		}

		static void n_SetMapScaleLevel_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapScaleLevel = p0;
		}

		static IntPtr id_getMapScaleLevel;
		static IntPtr id_setMapScaleLevel_D;
		/// <summary>
		/// Double-precision property mapped to getMapScaleLevel and setMapScaleLevel. Any valid
		/// range is decided by the Java side, not checked here.
		/// </summary>
		public virtual unsafe double MapScaleLevel {
			[Register ("getMapScaleLevel", "()D", "GetGetMapScaleLevelHandler")]
			get {
				if (id_getMapScaleLevel == IntPtr.Zero)
					id_getMapScaleLevel = JNIEnv.GetMethodID (class_ref, "getMapScaleLevel", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMapScaleLevel);
				return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapScaleLevel", "()D"));
			}
			[Register ("setMapScaleLevel", "(D)V", "GetSetMapScaleLevel_DHandler")]
			set {
				if (id_setMapScaleLevel_D == IntPtr.Zero)
					id_setMapScaleLevel_D = JNIEnv.GetMethodID (class_ref, "setMapScaleLevel", "(D)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMapScaleLevel_D, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapScaleLevel", "(D)V"), __args);
			}
		}

		static Delegate cb_getMapStyle;
		static Delegate GetGetMapStyleHandler ()
		{
			if (cb_getMapStyle == null)
				cb_getMapStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapStyle);
			return cb_getMapStyle;
		}

		/// <summary>
		/// Returns the managed MapStyle as a new local reference, following the same approach as
		/// CenterPosition.
		/// </summary>
		static IntPtr n_GetMapStyle (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapStyle);
		}

		static Delegate cb_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_;
		static Delegate GetSetMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_Handler ()
		{
			if (cb_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ == null)
				cb_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_);
			return cb_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_;
		}

		static void n_SetMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// MapStyle is a type nested in MapFragment. Its JNI descriptor therefore uses
			// MapFragment$MapStyle, while the managed name uses a dot.
			MapFragment.MapStyle p0 = global::Java.Lang.Object.GetObject<MapFragment.MapStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapStyle = p0;
		}

		static IntPtr id_getMapStyle;
		static IntPtr id_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_;
		/// <summary>
		/// Property whose value is the nested MapFragment.MapStyle object. Its getter and setter
		/// signatures embed the $-separated Java name.
		/// </summary>
		public virtual unsafe MapFragment.MapStyle MapStyle {
			[Register ("getMapStyle", "()Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;", "GetGetMapStyleHandler")]
			get {
				if (id_getMapStyle == IntPtr.Zero)
					id_getMapStyle = JNIEnv.GetMethodID (class_ref, "getMapStyle", "()Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<MapFragment.MapStyle> (JNIEnv.CallObjectMethod (Handle, id_getMapStyle), JniHandleOwnership.TransferLocalRef);
				return global::Java.Lang.Object.GetObject<MapFragment.MapStyle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapStyle", "()Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMapStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;)V", "GetSetMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_Handler")]
			set {
				if (id_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ == IntPtr.Zero)
					id_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_ = JNIEnv.GetMethodID (class_ref, "setMapStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setMapStyle_Ljp_garbevia_mapfan_smartdk_android_map_MapFragment_MapStyle_, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapStyle", "(Ljp/garbevia/mapfan/smartdk/android/map/MapFragment$MapStyle;)V"), __args);
			}
		}

		static Delegate cb_getUseOnlineMap;
		static Delegate GetGetUseOnlineMapHandler ()
		{
			if (cb_getUseOnlineMap == null)
				cb_getUseOnlineMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseOnlineMap);
			return cb_getUseOnlineMap;
		}

		/// <summary>
		/// Callback for getUseOnlineMap. The result comes from the managed virtual property, so a
		/// subclass override decides what Java sees.
		/// </summary>
		static bool n_GetUseOnlineMap (IntPtr jnienv, IntPtr native__this)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseOnlineMap;
		}

		static Delegate cb_setUseOnlineMap_Z;
		static Delegate GetSetUseOnlineMap_ZHandler ()
		{
			if (cb_setUseOnlineMap_Z == null)
				cb_setUseOnlineMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseOnlineMap_Z);
			return cb_setUseOnlineMap_Z;
		}

		static void n_SetUseOnlineMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			MapStartUpParameter __this = global::Java.Lang.Object.GetObject<MapStartUpParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseOnlineMap = p0;
		}

		static IntPtr id_getUseOnlineMap;
		static IntPtr id_setUseOnlineMap_Z;
		/// <summary>
		/// Boolean property mapped to getUseOnlineMap and setUseOnlineMap. Unlike EnabledLogoMark,
		/// its getter uses a get prefix.
		/// </summary>
		public virtual unsafe bool UseOnlineMap {
			[Register ("getUseOnlineMap", "()Z", "GetGetUseOnlineMapHandler")]
			get {
				if (id_getUseOnlineMap == IntPtr.Zero)
					id_getUseOnlineMap = JNIEnv.GetMethodID (class_ref, "getUseOnlineMap", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getUseOnlineMap);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseOnlineMap", "()Z"));
			}
			[Register ("setUseOnlineMap", "(Z)V", "GetSetUseOnlineMap_ZHandler")]
			set {
				if (id_setUseOnlineMap_Z == IntPtr.Zero)
					id_setUseOnlineMap_Z = JNIEnv.GetMethodID (class_ref, "setUseOnlineMap", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Exact-type setters reuse the cached ID. Subclass setters fall through to a
				// per-call lookup and a nonvirtual call.
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setUseOnlineMap_Z, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseOnlineMap", "(Z)V"), __args);
			}
		}
	}
}
