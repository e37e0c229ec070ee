/*
 * Wraps an instance of the Java class registered on Vics so managed code can read and write its
 * nine settings (seven booleans and two ints) through JNI. Each property accessor first resolves a
 * JNI method ID against class_ref and caches it in a static field. It then calls Java virtually
 * when the object is exactly a Vics, or non-virtually on ThresholdClass when it is a managed
 * subclass. In the other direction, each n_ method is the entry Java uses to reach managed code:
 * it finds the wrapper for the Java object and reads or sets the same property, so managed
 * overrides take effect. The Get…Handler methods build and cache the delegates for those entries
 * and are found by the names given in the Register attributes.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/map/Vics", DoNotGenerateAcw=true)]
	public class Vics : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference once JNIEnv.FindClass has resolved it. It stays IntPtr.Zero
		/// until the first read of class_ref, and all instances share it.
		/// </summary>
		internal   static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through here. FindClass fills
		/// java_class_handle through the ref argument on the first call and returns the stored
		/// handle after that, so later reads skip the class search.
		/// </summary>
		internal   static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/map/Vics", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides the dispatch in every accessor below. When
		/// GetType() equals ThresholdType, the call goes through Java's normal virtual lookup;
		/// otherwise the method ID is taken from this class and called non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// For a managed subclass of Vics, GetType() returns the subclass while this stays
		/// typeof(Vics), so the accessors take the non-virtual branch and run the Java
		/// implementation of Vics itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Vics); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object, and no other
		/// constructor is declared here. transfer tells the base class whether it takes over the
		/// JNI reference or leaves it to the caller, as DoNotTransfer does.
		/// </summary>
		protected Vics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created on first request and then reused. Being static, it keeps the delegate reachable
		/// for as long as native code may call through it.
		/// </summary>
		static Delegate cb_getCongestionLineVisible;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the CongestionLineVisible getter names this method. The
		/// runtime finds it by that name when it binds the native getCongestionLineVisible of a
		/// Java peer to managed code. CreateDelegate wraps n_GetCongestionLineVisible so a managed
		/// exception is handled at the JNI boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetCongestionLineVisibleHandler ()
		{
			// Lazy creation. If two threads race here, each builds an equivalent delegate and the
			// last store wins, which leaves the result unchanged.
			if (cb_getCongestionLineVisible == null)
				cb_getCongestionLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetCongestionLineVisible);
			return cb_getCongestionLineVisible;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this. jnienv only passes through
		/// to GetObject.
		/// </summary>
		static bool n_GetCongestionLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this, so the wrapper must
			// not release it. GetObject returns the existing managed peer when there is one, so a
			// subclass instance comes back as itself.
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override answers the Java call. If that
			// override calls base, the getter takes the non-virtual branch and reaches the Java
			// method of Vics, which stops the call from looping back here.
			return __this.CongestionLineVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same role as cb_getCongestionLineVisible, but for the setter entry that takes one
		/// boolean.
		/// </summary>
		static Delegate cb_setCongestionLineVisible_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the setter's Register attribute. The Action type must match the Java signature
		/// (Z)V: two JNI pointers plus one boolean, and no return value.
		/// </summary>
		static Delegate GetSetCongestionLineVisible_ZHandler ()
		{
			if (cb_setCongestionLineVisible_Z == null)
				cb_setCongestionLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCongestionLineVisible_Z);
			return cb_setCongestionLineVisible_Z;
		}

		/// <summary>
		/// p0 arrives as a JNI boolean already converted to a C# bool.
		/// </summary>
		static void n_SetCongestionLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter, so a managed override sees the value that Java
			// passed.
			__this.CongestionLineVisible = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method IDs for the virtual branch, where IntPtr.Zero means not yet resolved. The
		/// non-virtual branch does not use them and looks its ID up on every call.
		/// </summary>
		static IntPtr id_getCongestionLineVisible;
		static IntPtr id_setCongestionLineVisible_Z;
		/// <summary>
		/// Getter and setter both map to Java methods with the signatures "()Z" and "(Z)V". The
		/// strings here must match the Java declarations exactly, or GetMethodID fails.
		/// </summary>
		public virtual unsafe bool CongestionLineVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getCongestionLineVisible' and count(parameter)=0]"
			[Register ("getCongestionLineVisible", "()Z", "GetGetCongestionLineVisibleHandler")]
			get {
				// The lookup uses class_ref, which points at the Vics class itself. A method ID
				// found there stays valid for any instance of that class or a subclass, so one
				// cached value serves every Vics object.
				if (id_getCongestionLineVisible == IntPtr.Zero)
					id_getCongestionLineVisible = JNIEnv.GetMethodID (class_ref, "getCongestionLineVisible", "()Z");
				// Example: new wrapper of a plain Vics gives GetType() == typeof(Vics), so
				// CallBooleanMethod dispatches normally. For a managed subclass MyVics,
				// typeof(MyVics) != typeof(Vics), so CallNonvirtualBooleanMethod runs the Java
				// getCongestionLineVisible of Vics even if the Java peer overrides it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getCongestionLineVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCongestionLineVisible", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setCongestionLineVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCongestionLineVisible", "(Z)V", "GetSetCongestionLineVisible_ZHandler")]
			set {
				// Resolved once and then reused, like the getter's ID, but stored in its own field
				// because the signature differs.
				if (id_setCongestionLineVisible_Z == IntPtr.Zero)
					id_setCongestionLineVisible_Z = JNIEnv.GetMethodID (class_ref, "setCongestionLineVisible", "(Z)V");
				// One JValue slot on the stack holds the single argument. It lives only until the
				// setter returns, which is enough because the JNI call completes before that.
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) stores the flag as a JNI boolean in the union.
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: virtual for an exact Vics, non-virtual on
				// ThresholdClass for a managed subclass, with the same one-element argument array
				// in both cases.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCongestionLineVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCongestionLineVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed FineLineVisible getter entry. It follows the same
		/// lazy pattern as the congestion line handlers.
		/// </summary>
		static Delegate cb_getFineLineVisible;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the FineLineVisible getter's Register attribute. A renamed method
		/// would no longer be found.
		/// </summary>
		static Delegate GetGetFineLineVisibleHandler ()
		{
			if (cb_getFineLineVisible == null)
				cb_getFineLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetFineLineVisible);
			return cb_getFineLineVisible;
		}

		/// <summary>
		/// Java-to-managed entry for getFineLineVisible.
		/// </summary>
		static bool n_GetFineLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed getter, so a subclass override decides what Java receives.
			return __this.FineLineVisible;
		}
#pragma warning restore 0169

		static Delegate cb_setFineLineVisible_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the entry for setFineLineVisible. The delegate type must keep exactly one bool
		/// parameter to match (Z)V.
		/// </summary>
		static Delegate GetSetFineLineVisible_ZHandler ()
		{
			if (cb_setFineLineVisible_Z == null)
				cb_setFineLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFineLineVisible_Z);
			return cb_setFineLineVisible_Z;
		}

		static void n_SetFineLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value goes through the virtual setter, which in the base class forwards it back
			// to Java non-virtually for subclasses.
			__this.FineLineVisible = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFineLineVisible;
		static IntPtr id_setFineLineVisible_Z;
		/// <summary>
		/// A boolean property like CongestionLineVisible, using its own cached IDs and the Java
		/// names getFineLineVisible and setFineLineVisible.
		/// </summary>
		public virtual unsafe bool FineLineVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getFineLineVisible' and count(parameter)=0]"
			[Register ("getFineLineVisible", "()Z", "GetGetFineLineVisibleHandler")]
			get {
				if (id_getFineLineVisible == IntPtr.Zero)
					id_getFineLineVisible = JNIEnv.GetMethodID (class_ref, "getFineLineVisible", "()Z");
				// Virtual call for an exact Vics. For a subclass, the Java method of Vics is
				// called directly, and its ID is looked up on that path each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getFineLineVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFineLineVisible", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setFineLineVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFineLineVisible", "(Z)V", "GetSetFineLineVisible_ZHandler")]
			set {
				if (id_setFineLineVisible_Z == IntPtr.Zero)
					id_setFineLineVisible_Z = JNIEnv.GetMethodID (class_ref, "setFineLineVisible", "(Z)V");
				// A single-slot argument buffer. Its size equals the parameter count in "(Z)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The dispatch branch repeats the getter's rule, so overrides behave the same for
				// reads and writes.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFineLineVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFineLineVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the int-returning getMaxScaleLevel entry.
		/// </summary>
		static Delegate cb_getMaxScaleLevel;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func&lt;IntPtr, IntPtr, int&gt; because the Java signature is "()I". Changing the
		/// return type here without changing the signature would break the native binding.
		/// </summary>
		static Delegate GetGetMaxScaleLevelHandler ()
		{
			if (cb_getMaxScaleLevel == null)
				cb_getMaxScaleLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxScaleLevel);
			return cb_getMaxScaleLevel;
		}

		static int n_GetMaxScaleLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property's value as a Java int.
			return __this.MaxScaleLevel;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxScaleLevel_I;
#pragma warning disable 0169
		/// <summary>
		/// Setter entry for setMaxScaleLevel, taking one int to match "(I)V".
		/// </summary>
		static Delegate GetSetMaxScaleLevel_IHandler ()
		{
			if (cb_setMaxScaleLevel_I == null)
				cb_setMaxScaleLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxScaleLevel_I);
			return cb_setMaxScaleLevel_I;
		}

		static void n_SetMaxScaleLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any int from Java is passed to the managed setter unchanged. The managed code here
			// applies no bounds.
			__this.MaxScaleLevel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxScaleLevel;
		static IntPtr id_setMaxScaleLevel_I;
		/// <summary>
		/// An int property. Reads use CallIntMethod, and writes pack the value with JValue(int).
		/// </summary>
		public virtual unsafe int MaxScaleLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getMaxScaleLevel' and count(parameter)=0]"
			[Register ("getMaxScaleLevel", "()I", "GetGetMaxScaleLevelHandler")]
			get {
				// The getter's ID is cached separately from the setter's, because each JNI method
				// needs its own ID.
				if (id_getMaxScaleLevel == IntPtr.Zero)
					id_getMaxScaleLevel = JNIEnv.GetMethodID (class_ref, "getMaxScaleLevel", "()I");
				// Example: for an exact Vics, CallIntMethod returns whatever Java's
				// getMaxScaleLevel returns. For a subclass, the non-virtual call returns the Vics
				// implementation's value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxScaleLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxScaleLevel", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setMaxScaleLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxScaleLevel", "(I)V", "GetSetMaxScaleLevel_IHandler")]
			set {
				if (id_setMaxScaleLevel_I == IntPtr.Zero)
					id_setMaxScaleLevel_I = JNIEnv.GetMethodID (class_ref, "setMaxScaleLevel", "(I)V");
				// One-element buffer for the "(I)V" argument.
				JValue* __args = stackalloc JValue [1];
				// JValue(int) stores the 32-bit value as is, so negatives and int.MaxValue reach
				// Java unchanged.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaxScaleLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxScaleLevel", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getMinScaleLevel entry, built on first request.
		/// </summary>
		static Delegate cb_getMinScaleLevel;
#pragma warning disable 0169
		static Delegate GetGetMinScaleLevelHandler ()
		{
			if (cb_getMinScaleLevel == null)
				cb_getMinScaleLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinScaleLevel);
			return cb_getMinScaleLevel;
		}

		/// <summary>
		/// Java-to-managed entry returning the managed MinScaleLevel.
		/// </summary>
		static int n_GetMinScaleLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinScaleLevel;
		}
#pragma warning restore 0169

		static Delegate cb_setMinScaleLevel_I;
#pragma warning disable 0169
		/// <summary>
		/// Setter entry for setMinScaleLevel, taking one int.
		/// </summary>
		static Delegate GetSetMinScaleLevel_IHandler ()
		{
			if (cb_setMinScaleLevel_I == null)
				cb_setMinScaleLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinScaleLevel_I);
			return cb_setMinScaleLevel_I;
		}

		static void n_SetMinScaleLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwarded through the virtual setter. Nothing here compares it with MaxScaleLevel,
			// and each of the two setters runs independently.
			__this.MinScaleLevel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMinScaleLevel;
		static IntPtr id_setMinScaleLevel_I;
		/// <summary>
		/// Mirrors MaxScaleLevel with its own method IDs. Setting a minimum above the maximum is
		/// not rejected on the managed side.
		/// </summary>
		public virtual unsafe int MinScaleLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getMinScaleLevel' and count(parameter)=0]"
			[Register ("getMinScaleLevel", "()I", "GetGetMinScaleLevelHandler")]
			get {
				// Resolved from class_ref on first use, then reused by every instance.
				if (id_getMinScaleLevel == IntPtr.Zero)
					id_getMinScaleLevel = JNIEnv.GetMethodID (class_ref, "getMinScaleLevel", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinScaleLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinScaleLevel", "()I"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setMinScaleLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinScaleLevel", "(I)V", "GetSetMinScaleLevel_IHandler")]
			set {
				// The setter's ID is resolved only when the setter is first used.
				if (id_setMinScaleLevel_I == IntPtr.Zero)
					id_setMinScaleLevel_I = JNIEnv.GetMethodID (class_ref, "setMinScaleLevel", "(I)V");
				// Stack buffer for the single int argument, released when the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Non-virtual for subclasses, so an override that calls base reaches the Java
				// setter of Vics instead of calling itself again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMinScaleLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinScaleLevel", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getParkingIconVisible entry.
		/// </summary>
		static Delegate cb_getParkingIconVisible;
#pragma warning disable 0169
		static Delegate GetGetParkingIconVisibleHandler ()
		{
			if (cb_getParkingIconVisible == null)
				cb_getParkingIconVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetParkingIconVisible);
			return cb_getParkingIconVisible;
		}

		static bool n_GetParkingIconVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed, possibly overridden, ParkingIconVisible to Java.
			return __this.ParkingIconVisible;
		}
#pragma warning restore 0169

		static Delegate cb_setParkingIconVisible_Z;
#pragma warning disable 0169
		/// <summary>
		/// Entry for setParkingIconVisible, matching "(Z)V".
		/// </summary>
		static Delegate GetSetParkingIconVisible_ZHandler ()
		{
			if (cb_setParkingIconVisible_Z == null)
				cb_setParkingIconVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetParkingIconVisible_Z);
			return cb_setParkingIconVisible_Z;
		}

		static void n_SetParkingIconVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParkingIconVisible = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getParkingIconVisible;
		static IntPtr id_setParkingIconVisible_Z;
		/// <summary>
		/// A boolean flag using the same resolve, cache and dispatch steps as the other visibility
		/// properties.
		/// </summary>
		public virtual unsafe bool ParkingIconVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getParkingIconVisible' and count(parameter)=0]"
			[Register ("getParkingIconVisible", "()Z", "GetGetParkingIconVisibleHandler")]
			get {
				// The getter ID cache is filled on first read.
				if (id_getParkingIconVisible == IntPtr.Zero)
					id_getParkingIconVisible = JNIEnv.GetMethodID (class_ref, "getParkingIconVisible", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getParkingIconVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParkingIconVisible", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setParkingIconVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setParkingIconVisible", "(Z)V", "GetSetParkingIconVisible_ZHandler")]
			set {
				if (id_setParkingIconVisible_Z == IntPtr.Zero)
					id_setParkingIconVisible_Z = JNIEnv.GetMethodID (class_ref, "setParkingIconVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same virtual or non-virtual choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setParkingIconVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParkingIconVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getRestrictionIconVisible entry.
		/// </summary>
		static Delegate cb_getRestrictionIconVisible;
#pragma warning disable 0169
		static Delegate GetGetRestrictionIconVisibleHandler ()
		{
			if (cb_getRestrictionIconVisible == null)
				cb_getRestrictionIconVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRestrictionIconVisible);
			return cb_getRestrictionIconVisible;
		}

		static bool n_GetRestrictionIconVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the managed virtual getter.
			return __this.RestrictionIconVisible;
		}
#pragma warning restore 0169

		static Delegate cb_setRestrictionIconVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetRestrictionIconVisible_ZHandler ()
		{
			if (cb_setRestrictionIconVisible_Z == null)
				cb_setRestrictionIconVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRestrictionIconVisible_Z);
			return cb_setRestrictionIconVisible_Z;
		}

		static void n_SetRestrictionIconVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java value to the managed virtual setter.
			__this.RestrictionIconVisible = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRestrictionIconVisible;
		static IntPtr id_setRestrictionIconVisible_Z;
		/// <summary>
		/// A boolean property backed by getRestrictionIconVisible and setRestrictionIconVisible. It
		/// is separate from RestrictionLineVisible below, with its own IDs and delegates.
		/// </summary>
		public virtual unsafe bool RestrictionIconVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getRestrictionIconVisible' and count(parameter)=0]"
			[Register ("getRestrictionIconVisible", "()Z", "GetGetRestrictionIconVisibleHandler")]
			get {
				if (id_getRestrictionIconVisible == IntPtr.Zero)
					id_getRestrictionIconVisible = JNIEnv.GetMethodID (class_ref, "getRestrictionIconVisible", "()Z");
				// The exact-type check picks virtual dispatch; subclasses get the non-virtual
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getRestrictionIconVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRestrictionIconVisible", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setRestrictionIconVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRestrictionIconVisible", "(Z)V", "GetSetRestrictionIconVisible_ZHandler")]
			set {
				if (id_setRestrictionIconVisible_Z == IntPtr.Zero)
					id_setRestrictionIconVisible_Z = JNIEnv.GetMethodID (class_ref, "setRestrictionIconVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRestrictionIconVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRestrictionIconVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getRestrictionLineVisible entry.
		/// </summary>
		static Delegate cb_getRestrictionLineVisible;
#pragma warning disable 0169
		static Delegate GetGetRestrictionLineVisibleHandler ()
		{
			if (cb_getRestrictionLineVisible == null)
				cb_getRestrictionLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRestrictionLineVisible);
			return cb_getRestrictionLineVisible;
		}

		static bool n_GetRestrictionLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so overrides apply to Java callers.
			return __this.RestrictionLineVisible;
		}
#pragma warning restore 0169

		static Delegate cb_setRestrictionLineVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetRestrictionLineVisible_ZHandler ()
		{
			if (cb_setRestrictionLineVisible_Z == null)
				cb_setRestrictionLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRestrictionLineVisible_Z);
			return cb_setRestrictionLineVisible_Z;
		}

		static void n_SetRestrictionLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Writes through the virtual property so overrides see Java's value.
			__this.RestrictionLineVisible = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRestrictionLineVisible;
		static IntPtr id_setRestrictionLineVisible_Z;
		/// <summary>
		/// A boolean property backed by getRestrictionLineVisible and setRestrictionLineVisible.
		/// </summary>
		public virtual unsafe bool RestrictionLineVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getRestrictionLineVisible' and count(parameter)=0]"
			[Register ("getRestrictionLineVisible", "()Z", "GetGetRestrictionLineVisibleHandler")]
			get {
				if (id_getRestrictionLineVisible == IntPtr.Zero)
					id_getRestrictionLineVisible = JNIEnv.GetMethodID (class_ref, "getRestrictionLineVisible", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getRestrictionLineVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRestrictionLineVisible", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setRestrictionLineVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRestrictionLineVisible", "(Z)V", "GetSetRestrictionLineVisible_ZHandler")]
			set {
				if (id_setRestrictionLineVisible_Z == IntPtr.Zero)
					id_setRestrictionLineVisible_Z = JNIEnv.GetMethodID (class_ref, "setRestrictionLineVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch as the getter. The argument buffer is shared by both branches.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRestrictionLineVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRestrictionLineVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getSapaIconVisible entry.
		/// </summary>
		static Delegate cb_getSapaIconVisible;
#pragma warning disable 0169
		static Delegate GetGetSapaIconVisibleHandler ()
		{
			if (cb_getSapaIconVisible == null)
				cb_getSapaIconVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSapaIconVisible);
			return cb_getSapaIconVisible;
		}

		static bool n_GetSapaIconVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed SapaIconVisible to Java.
			return __this.SapaIconVisible;
		}
#pragma warning restore 0169

		static Delegate cb_setSapaIconVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetSapaIconVisible_ZHandler ()
		{
			if (cb_setSapaIconVisible_Z == null)
				cb_setSapaIconVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSapaIconVisible_Z);
			return cb_setSapaIconVisible_Z;
		}

		static void n_SetSapaIconVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns Java's value through the virtual SapaIconVisible setter.
			__this.SapaIconVisible = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSapaIconVisible;
		static IntPtr id_setSapaIconVisible_Z;
		/// <summary>
		/// A boolean property backed by getSapaIconVisible and setSapaIconVisible, following the
		/// same pattern as the other flags.
		/// </summary>
		public virtual unsafe bool SapaIconVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='getSapaIconVisible' and count(parameter)=0]"
			[Register ("getSapaIconVisible", "()Z", "GetGetSapaIconVisibleHandler")]
			get {
				if (id_getSapaIconVisible == IntPtr.Zero)
					id_getSapaIconVisible = JNIEnv.GetMethodID (class_ref, "getSapaIconVisible", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getSapaIconVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSapaIconVisible", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setSapaIconVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSapaIconVisible", "(Z)V", "GetSetSapaIconVisible_ZHandler")]
			set {
				if (id_setSapaIconVisible_Z == IntPtr.Zero)
					id_setSapaIconVisible_Z = JNIEnv.GetMethodID (class_ref, "setSapaIconVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for an exact Vics, non-virtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSapaIconVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSapaIconVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Java isUseVics entry. Its name follows the Java method, not the
		/// property name UseVics.
		/// </summary>
		static Delegate cb_isUseVics;
#pragma warning disable 0169
		/// <summary>
		/// The UseVics getter's Register attribute names this method, so its name follows isUseVics
		/// rather than a get prefix.
		/// </summary>
		static Delegate GetIsUseVicsHandler ()
		{
			if (cb_isUseVics == null)
				cb_isUseVics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseVics);
			return cb_isUseVics;
		}

		static bool n_IsUseVics (IntPtr jnienv, IntPtr native__this)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed UseVics, which may be overridden.
			return __this.UseVics;
		}
#pragma warning restore 0169

		static Delegate cb_setUseVics_Z;
#pragma warning disable 0169
		static Delegate GetSetUseVics_ZHandler ()
		{
			if (cb_setUseVics_Z == null)
				cb_setUseVics_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseVics_Z);
			return cb_setUseVics_Z;
		}

		static void n_SetUseVics_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics __this = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Vics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Sets the managed UseVics from Java's value.
			__this.UseVics = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isUseVics;
		static IntPtr id_setUseVics_Z;
		/// <summary>
		/// The getter maps to Java isUseVics and the setter to setUseVics, so the two Java names
		/// differ in prefix. Both must match the Java declarations for GetMethodID to succeed.
		/// </summary>
		public virtual unsafe bool UseVics {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='isUseVics' and count(parameter)=0]"
			[Register ("isUseVics", "()Z", "GetIsUseVicsHandler")]
			get {
				// Looks up "isUseVics", not a get-prefixed name, and caches the ID on first read.
				if (id_isUseVics == IntPtr.Zero)
					id_isUseVics = JNIEnv.GetMethodID (class_ref, "isUseVics", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUseVics);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseVics", "()Z"));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.map']/class[@name='Vics']/method[@name='setUseVics' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseVics", "(Z)V", "GetSetUseVics_ZHandler")]
			set {
				// The setter's ID is resolved under the name "setUseVics".
				if (id_setUseVics_Z == IntPtr.Zero)
					id_setUseVics_Z = JNIEnv.GetMethodID (class_ref, "setUseVics", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Final dispatch, using the same exact-type rule as every other accessor in the
				// class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUseVics_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseVics", "(Z)V"), __args);
			}
		}

	}
}
