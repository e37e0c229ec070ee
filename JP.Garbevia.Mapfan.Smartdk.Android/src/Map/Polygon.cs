/*
 * Exposes a Java map polygon to managed code: its edge flag, fill color and style as properties,
 * plus methods that add vertices one at a time or as a list, and one that sets the whole list.
 * Each managed member looks up its Java method ID once, caches it in a static field, and calls
 * through JNI on the instance's Handle. The reverse path runs through the static n_ callbacks.
 * Their delegates are built lazily by the Get…Handler methods named in each Register attribute, so
 * Java calls on a managed subclass reach its overrides. The class handle, method IDs and delegates
 * are static, shared by all instances and filled on first use.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	/// <summary>
	/// Binds this type to the existing Java class of that name. DoNotGenerateAcw tells the build
	/// not to create a Java callable wrapper for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/map/Polygon", DoNotGenerateAcw=true)]
	public class Polygon : global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry {

		/// <summary>
		/// Java-named int codes for the polygon style. The Style property takes and returns a plain
		/// int, so nothing in this class limits it to these two values.
		/// </summary>
		[Register ("POLYGON_STYLE_SOLID")]
		public const int PolygonStyleSolid = 0;

		[Register ("POLYGON_STYLE_TRANSPARENT")]
		public const int PolygonStyleTransparent = 1;

		/// <summary>
		/// Cache for the Java class reference. It is filled by JNIEnv.FindClass through class_ref
		/// the first time any member needs it, and every instance shares it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method ID of the Java no-argument constructor. IntPtr.Zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Creates a new Java object and binds it to this instance. The base call passes
		/// IntPtr.Zero with DoNotTransfer, so no handle is set yet and the body decides which Java
		/// class to instantiate.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Polygon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists for this instance. Returning here
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of that subclass's
				// Java type. The instance is therefore created from GetType() rather than from
				// Polygon's class, using the no-argument signature "()V".
				if (GetType () != typeof (Polygon)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor only after SetHandle has bound the newly allocated
					// object to this instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact Polygon: uses the cached constructor ID, looking it up only on the first
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which then owns releasing it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}



		/// <summary>
		/// Resolves the Java class on demand. Passing java_class_handle by ref lets FindClass store
		/// the result, so later reads skip the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/Polygon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every member below compares against ThresholdClass and ThresholdType. When GetType()
		/// equals ThresholdType, the call dispatches virtually on the Java object. Otherwise it
		/// calls Polygon's own Java implementation nonvirtually through ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Polygon); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one. transfer states whether this
		/// wrapper takes over releasing javaReference.
		/// </summary>
		protected Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed isEnabledEdge callback, created once by
		/// GetIsEnabledEdgeHandler and then reused.
		/// </summary>
		static Delegate cb_isEnabledEdge;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when binding Java's isEnabledEdge to managed code for a subclass, and it builds the
		/// wrapper delegate only on the first call.
		/// </summary>
		static Delegate GetIsEnabledEdgeHandler ()
		{
			if (cb_isEnabledEdge == null)
				cb_isEnabledEdge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabledEdge);
			return cb_isEnabledEdge;
		}

		/// <summary>
		/// Entry point when Java calls isEnabledEdge on an object backed by a managed subclass. It
		/// finds the managed peer for native__this without taking ownership of the reference and
		/// reads EnabledEdge, so an override of the property supplies the answer.
		/// </summary>
		static bool n_IsEnabledEdge (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EnabledEdge;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setEnabledEdge callback, filled on first use by the handler
		/// below.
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
		/// Java-to-managed setter path: maps native__this to its managed peer and assigns p0
		/// through EnabledEdge, which runs a subclass override if one exists.
		/// </summary>
		static void n_SetEnabledEdge_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnabledEdge = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the getter and setter, each looked up against class_ref on first
		/// use.
		/// </summary>
		static IntPtr id_isEnabledEdge;
		static IntPtr id_setEnabledEdge_Z;
		/// <summary>
		/// Reads or writes the Java edge flag. Example: a subclass overrides EnabledEdge and calls
		/// base.EnabledEdge. There GetType() differs from ThresholdType, so the base getter uses
		/// CallNonvirtualBooleanMethod and reaches Polygon's Java method directly. A virtual call
		/// would dispatch back through Java into the override and recurse.
		/// </summary>
		public virtual unsafe bool EnabledEdge {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='isEnabledEdge' and count(parameter)=0]"
			[Register ("isEnabledEdge", "()Z", "GetIsEnabledEdgeHandler")]
			get {
				if (id_isEnabledEdge == IntPtr.Zero)
					id_isEnabledEdge = JNIEnv.GetMethodID (class_ref, "isEnabledEdge", "()Z");
				try {
					// Only the exact-type branch reuses the cached ID. The subclass branch looks
					// the method up against ThresholdClass on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnabledEdge);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isEnabledEdge", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='setEnabledEdge' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabledEdge", "(Z)V", "GetSetEnabledEdge_ZHandler")]
			set {
				if (id_setEnabledEdge_Z == IntPtr.Zero)
					id_setEnabledEdge_Z = JNIEnv.GetMethodID (class_ref, "setEnabledEdge", "(Z)V");
				try {
					// The argument array lives on the stack only for this call. The bool is
					// wrapped as a JValue so JNI receives it as a Java boolean.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEnabledEdge_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setEnabledEdge", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getFillColor callback, built lazily by GetGetFillColorHandler.
		/// </summary>
		static Delegate cb_getFillColor;
#pragma warning disable 0169
		static Delegate GetGetFillColorHandler ()
		{
			if (cb_getFillColor == null)
				cb_getFillColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFillColor);
			return cb_getFillColor;
		}

		/// <summary>
		/// Called from Java for a managed subclass. It returns the managed FillColor, which may
		/// come from an override.
		/// </summary>
		static int n_GetFillColor (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FillColor;
		}
#pragma warning restore 0169

		static Delegate cb_setFillColor_I;
#pragma warning disable 0169
		static Delegate GetSetFillColor_IHandler ()
		{
			if (cb_setFillColor_I == null)
				cb_setFillColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFillColor_I);
			return cb_setFillColor_I;
		}

		/// <summary>
		/// Java-to-managed path for setFillColor: the int p0 is assigned through FillColor
		/// unchanged.
		/// </summary>
		static void n_SetFillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FillColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFillColor;
		static IntPtr id_setFillColor_I;
		/// <summary>
		/// Fill color as a raw Java int, passed through unchanged in both directions with no
		/// conversion or range check here. Subclasses get the same nonvirtual fallback described
		/// for EnabledEdge.
		/// </summary>
		public virtual unsafe int FillColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='getFillColor' and count(parameter)=0]"
			[Register ("getFillColor", "()I", "GetGetFillColorHandler")]
			get {
				if (id_getFillColor == IntPtr.Zero)
					id_getFillColor = JNIEnv.GetMethodID (class_ref, "getFillColor", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getFillColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getFillColor", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='setFillColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler")]
			set {
				if (id_setFillColor_I == IntPtr.Zero)
					id_setFillColor_I = JNIEnv.GetMethodID (class_ref, "setFillColor", "(I)V");
				try {
					// One-slot stack array carrying the int value to setFillColor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFillColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setFillColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the getStyle callback, created on first request.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Java asking a managed subclass for its style gets the managed Style value, including any
		/// override.
		/// </summary>
		static int n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Style;
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_I;
#pragma warning disable 0169
		static Delegate GetSetStyle_IHandler ()
		{
			if (cb_setStyle_I == null)
				cb_setStyle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStyle_I);
			return cb_setStyle_I;
		}

		/// <summary>
		/// Java-to-managed setStyle path: assigns p0 through Style without checking it.
		/// </summary>
		static void n_SetStyle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Style = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getStyle;
		static IntPtr id_setStyle_I;
		/// <summary>
		/// Style as a raw int. Any int, not only the PolygonStyle constants, is forwarded to
		/// setStyle unchanged, and the getter returns whatever Java reports.
		/// </summary>
		public virtual unsafe int Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()I", "GetGetStyleHandler")]
			get {
				if (id_getStyle == IntPtr.Zero)
					id_getStyle = JNIEnv.GetMethodID (class_ref, "getStyle", "()I");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getStyle);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getStyle", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStyle", "(I)V", "GetSetStyle_IHandler")]
			set {
				if (id_setStyle_I == IntPtr.Zero)
					id_setStyle_I = JNIEnv.GetMethodID (class_ref, "setStyle", "(I)V");
				try {
					// The new style value travels in a single stack-allocated JValue.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStyle_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the two-argument addPosition callback, kept apart from the one-argument
		/// overload's delegate.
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
		/// Java calling addPosition(int, Location) on a managed subclass lands here. Both the
		/// polygon and the Location are mapped to managed peers without taking ownership, then the
		/// managed overload runs.
		/// </summary>
		static void n_AddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addPosition(int, Location). It is distinct from the one-argument
		/// overload's ID because the JNI signatures differ.
		/// </summary>
		static IntPtr id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='addPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[Register ("addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetAddPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public virtual unsafe void AddPosition (int p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p1)
		{
			// The signature string must match the Java overload exactly, or the lookup fails and
			// no call is made.
			if (id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V");
			try {
				// p0 and p1 are placed in Java parameter order; p1 travels as its Java object
				// reference inside the JValue.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPosition_ILjp_garbevia_mapfan_smartdk_android_map_Location_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addPosition", "(ILjp/garbevia/mapfan/smartdk/android/map/Location;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the one-argument addPosition callback.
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
		/// Maps both the polygon and the Location handle to managed objects without taking
		/// ownership, then calls the one-argument AddPosition, which may be overridden.
		/// </summary>
		static void n_AddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument addPosition overload.
		/// </summary>
		static IntPtr id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='addPosition' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[Register ("addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V", "GetAddPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public virtual unsafe void AddPosition (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V");
			try {
				// Single argument slot holding the Location's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPosition_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addPosition", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the addPositions(int, ArrayList) callback.
		/// </summary>
		static Delegate cb_addPositions_ILjava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetAddPositions_ILjava_util_ArrayList_Handler ()
		{
			if (cb_addPositions_ILjava_util_ArrayList_ == null)
				cb_addPositions_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_AddPositions_ILjava_util_ArrayList_);
			return cb_addPositions_ILjava_util_ArrayList_;
		}

		static void n_AddPositions_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java ArrayList as a managed IList of Location without taking
			// ownership of the reference, so the override works on that Java list.
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p1 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddPositions (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addPositions(int, ArrayList).
		/// </summary>
		static IntPtr id_addPositions_ILjava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='addPositions' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList&lt;jp.garbevia.mapfan.smartdk.android.map.Location&gt;']]"
		[Register ("addPositions", "(ILjava/util/ArrayList;)V", "GetAddPositions_ILjava_util_ArrayList_Handler")]
		public virtual unsafe void AddPositions (int p0, global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p1)
		{
			if (id_addPositions_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_addPositions_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "addPositions", "(ILjava/util/ArrayList;)V");
			// Obtains a local JNI reference for the managed list before the try block, so the
			// finally below can release it whatever happens in the call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPositions_ILjava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addPositions", "(ILjava/util/ArrayList;)V"), __args);
			} finally {
				// Deleting the local reference even when the Java call throws keeps repeated calls
				// from filling JNI's local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the one-argument addPositions callback.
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
		/// Java-to-managed path: wraps the Java list without taking ownership and hands it to the
		/// managed AddPositions.
		/// </summary>
		static void n_AddPositions_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPositions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the one-argument addPositions overload.
		/// </summary>
		static IntPtr id_addPositions_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='addPositions' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;jp.garbevia.mapfan.smartdk.android.map.Location&gt;']]"
		[Register ("addPositions", "(Ljava/util/ArrayList;)V", "GetAddPositions_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void AddPositions (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			if (id_addPositions_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_addPositions_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "addPositions", "(Ljava/util/ArrayList;)V");
			// Same list-to-local-reference step as the two-argument overload, done before the try
			// so the finally always has a handle to free.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addPositions_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "addPositions", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				// Releases the local list reference created above, on both normal return and
				// exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the setPositions callback, built on first request.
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
		/// Java calling setPositions on a managed subclass reaches this method, which wraps the
		/// list and calls the managed SetPositions.
		/// </summary>
		static void n_SetPositions_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPositions (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPositions, cached after the first lookup.
		/// </summary>
		static IntPtr id_setPositions_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Polygon']/method[@name='setPositions' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;jp.garbevia.mapfan.smartdk.android.map.Location&gt;']]"
		[Register ("setPositions", "(Ljava/util/ArrayList;)V", "GetSetPositions_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetPositions (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> p0)
		{
			if (id_setPositions_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_setPositions_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setPositions", "(Ljava/util/ArrayList;)V");
			// Uses the same list conversion and cleanup as AddPositions, but the call targets
			// Java's setPositions.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPositions_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPositions", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
				// Frees the local reference to the converted list once setPositions returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
