/*
 * Wraps a Java route-result object through JNI so C# code can read its section list, total
 * distance, total time and total toll, and can call its native-prefixed Java methods. Each member
 * looks up its JNI method ID once and caches it in a static field. It then calls Java virtually
 * when the instance is exactly RouteResult, or nonvirtually through ThresholdClass when it is a C#
 * subclass. The paired Get…Handler and n_… statics run the other way: when Java calls a method
 * that a subclass overrides, they find the managed peer for the Java handle and invoke the C#
 * virtual member. The public constructor must create the Java instance first, because every member
 * reads Handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route {

	/// <java-name>
	/// jp/garbevia/mapfan/smartdk/android/route/RouteResult
	/// </java-name>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/RouteResult", DoNotGenerateAcw=true)]
	public class RouteResult : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached JNI class reference, filled through the ref argument on the first read of
		/// class_ref and zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Because the cached field is passed by ref, the class lookup happens once and later reads
		/// return the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used for nonvirtual calls from subclasses. Those calls run this class's Java
		/// implementation directly instead of dispatching back to a C# override, which could call
		/// base again and loop.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value to decide whether the instance is a plain
		/// RouteResult or a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RouteResult); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RouteResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate built once by GetGetRouteSectionsHandler and then reused for every Java-to-C#
		/// call of getRouteSections.
		/// </summary>
		static Delegate cb_getRouteSections;
		/// <summary>
		/// Method ID of the Java no-argument constructor; used only when the public constructor
		/// builds an exact RouteResult.
		/// </summary>
		static IntPtr id_ctor;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on RouteSections names this method, so the runtime calls it when
		/// a subclass overrides the getter and Java needs a callable entry point.
		/// </summary>
		static Delegate GetGetRouteSectionsHandler ()
		{
			if (cb_getRouteSections == null)
				cb_getRouteSections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteSections);
			return cb_getRouteSections;
		}

		/// <summary>
		/// Resolves the managed peer for native__this without taking ownership, reads
		/// RouteSections, which may be a subclass override, and converts the list into a local JNI
		/// handle that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetRouteSections (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSection>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RouteSections);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read of RouteSections, then holds the resolved getRouteSections
		/// method ID.
		/// </summary>
		static IntPtr id_getRouteSections;
		/// <summary>
		/// The Java method returns an ArrayList, which is wrapped as a JavaList of RouteSection.
		/// Each read calls Java again and builds a new wrapper, so callers wanting a stable
		/// snapshot should keep the returned list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSection> RouteSections {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='getRouteSections' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRouteSections", "()Ljava/util/ArrayList;", "GetGetRouteSectionsHandler")]
			get {
				// The ID is resolved against class_ref, so it stays valid for virtual calls on any
				// instance of this class.
				if (id_getRouteSections == IntPtr.Zero)
					id_getRouteSections = JNIEnv.GetMethodID (class_ref, "getRouteSections", "()Ljava/util/ArrayList;");
				// TransferLocalRef hands the local reference returned by the call to the new list
				// wrapper. The subclass branch resolves its method ID on every call rather than
				// caching it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSection>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRouteSections), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSection>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRouteSections", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getTotalDistance; unlike the list getter, no handle
		/// conversion is needed because the value is a primitive double.
		/// </summary>
		static Delegate cb_getTotalDistance;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on TotalDistance and invoked by the runtime only when a
		/// subclass override must be reachable from Java.
		/// </summary>
		static Delegate GetGetTotalDistanceHandler ()
		{
			if (cb_getTotalDistance == null)
				cb_getTotalDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTotalDistance);
			return cb_getTotalDistance;
		}

		/// <summary>
		/// Returns the peer's TotalDistance unchanged as a JNI double.
		/// </summary>
		static double n_GetTotalDistance (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalDistance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on first use of TotalDistance.
		/// </summary>
		static IntPtr id_getTotalDistance;
		/// <summary>
		/// Passes through the Java double from getTotalDistance with no conversion or rounding.
		/// </summary>
		public virtual unsafe double TotalDistance {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='getTotalDistance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalDistance", "()D", "GetGetTotalDistanceHandler")]
			get {
				// Lazy lookup; two threads reading at once may both resolve the ID, and both store
				// the same value.
				if (id_getTotalDistance == IntPtr.Zero)
					id_getTotalDistance = JNIEnv.GetMethodID (class_ref, "getTotalDistance", "()D");
				// A subclass gets the Java implementation through a nonvirtual call, so a base
				// call inside its override ends here instead of looping through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getTotalDistance);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalDistance", "()D"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getTotalTime, created on the first handler request.
		/// </summary>
		static Delegate cb_getTotalTime;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on TotalTime.
		/// </summary>
		static Delegate GetGetTotalTimeHandler ()
		{
			if (cb_getTotalTime == null)
				cb_getTotalTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTotalTime);
			return cb_getTotalTime;
		}

		/// <summary>
		/// Looks up the managed peer without owning the reference and returns its TotalTime.
		/// </summary>
		static double n_GetTotalTime (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first read of TotalTime.
		/// </summary>
		static IntPtr id_getTotalTime;
		/// <summary>
		/// Returns the Java double from getTotalTime as is; the property adds no unit conversion.
		/// </summary>
		public virtual unsafe double TotalTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='getTotalTime' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalTime", "()D", "GetGetTotalTimeHandler")]
			get {
				// The signature "()D" must match the Java method exactly, or the lookup fails.
				if (id_getTotalTime == IntPtr.Zero)
					id_getTotalTime = JNIEnv.GetMethodID (class_ref, "getTotalTime", "()D");
				// Same virtual-versus-nonvirtual choice as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getTotalTime);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalTime", "()D"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getTotalToll, whose Java type is int rather than double.
		/// </summary>
		static Delegate cb_getTotalToll;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on TotalToll.
		/// </summary>
		static Delegate GetGetTotalTollHandler ()
		{
			if (cb_getTotalToll == null)
				cb_getTotalToll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalToll);
			return cb_getTotalToll;
		}

		/// <summary>
		/// Returns the peer's TotalToll as a JNI int.
		/// </summary>
		static int n_GetTotalToll (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalToll;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first read of TotalToll.
		/// </summary>
		static IntPtr id_getTotalToll;
		/// <summary>
		/// Maps the Java int from getTotalToll ("()I") directly to a C# int.
		/// </summary>
		public virtual unsafe int TotalToll {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='getTotalToll' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalToll", "()I", "GetGetTotalTollHandler")]
			get {
				// Resolved once and then reused by the virtual-call branch.
				if (id_getTotalToll == IntPtr.Zero)
					id_getTotalToll = JNIEnv.GetMethodID (class_ref, "getTotalToll", "()I");
				// Subclasses take the nonvirtual path with a fresh ID lookup each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTotalToll);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalToll", "()I"));
			}
		}

		/// <summary>
		/// The _ZZ suffix follows the JNI signature (two booleans) and keeps this delegate apart
		/// from any other overload.
		/// </summary>
		static Delegate cb_nativeGetGuideList_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on NativeGetGuideList.
		/// </summary>
		static Delegate GetNativeGetGuideList_ZZHandler ()
		{
			if (cb_nativeGetGuideList_ZZ == null)
				cb_nativeGetGuideList_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, bool>) n_NativeGetGuideList_ZZ);
			return cb_nativeGetGuideList_ZZ;
		}

		/// <summary>
		/// Forwards both Java boolean arguments in the same order to the virtual C# method and
		/// returns its boolean result to Java.
		/// </summary>
		static bool n_NativeGetGuideList_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeGetGuideList (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call of NativeGetGuideList.
		/// </summary>
		static IntPtr id_nativeGetGuideList_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeGetGuideList' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("nativeGetGuideList", "(ZZ)Z", "GetNativeGetGuideList_ZZHandler")]
		protected virtual unsafe bool NativeGetGuideList (bool p0, bool p1)
		{
			if (id_nativeGetGuideList_ZZ == IntPtr.Zero)
				id_nativeGetGuideList_ZZ = JNIEnv.GetMethodID (class_ref, "nativeGetGuideList", "(ZZ)Z");
			// The JNI arguments go into a two-element stack buffer that exists only while this
			// method runs; the element order must match the (ZZ) signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both branches pass the same argument buffer; only the dispatch differs.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_nativeGetGuideList_ZZ, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeGetGuideList", "(ZZ)Z"), __args);
		}

		/// <summary>
		/// Cached callback delegate for nativeRouteMakeGuideResult, which takes no arguments and
		/// returns a boolean.
		/// </summary>
		static Delegate cb_nativeRouteMakeGuideResult;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on NativeRouteMakeGuideResult.
		/// </summary>
		static Delegate GetNativeRouteMakeGuideResultHandler ()
		{
			if (cb_nativeRouteMakeGuideResult == null)
				cb_nativeRouteMakeGuideResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NativeRouteMakeGuideResult);
			return cb_nativeRouteMakeGuideResult;
		}

		/// <summary>
		/// Forwards a Java call to the managed peer's NativeRouteMakeGuideResult and returns its
		/// result.
		/// </summary>
		static bool n_NativeRouteMakeGuideResult (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeRouteMakeGuideResult ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call of NativeRouteMakeGuideResult.
		/// </summary>
		static IntPtr id_nativeRouteMakeGuideResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeRouteMakeGuideResult' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nativeRouteMakeGuideResult", "()Z", "GetNativeRouteMakeGuideResultHandler")]
		protected virtual unsafe bool NativeRouteMakeGuideResult ()
		{
			// Uses the "()Z" signature: no arguments, boolean result passed back unchanged.
			if (id_nativeRouteMakeGuideResult == IntPtr.Zero)
				id_nativeRouteMakeGuideResult = JNIEnv.GetMethodID (class_ref, "nativeRouteMakeGuideResult", "()Z");
			// Exact instances dispatch virtually, and subclasses call the Java implementation
			// directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_nativeRouteMakeGuideResult);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeRouteMakeGuideResult", "()Z"));
		}

		/// <summary>
		/// Cached callback delegate for nativeRouteResultCancel; it is an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_nativeRouteResultCancel;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on NativeRouteResultCancel.
		/// </summary>
		static Delegate GetNativeRouteResultCancelHandler ()
		{
			if (cb_nativeRouteResultCancel == null)
				cb_nativeRouteResultCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NativeRouteResultCancel);
			return cb_nativeRouteResultCancel;
		}

		/// <summary>
		/// Forwards a Java call to the peer's NativeRouteResultCancel; nothing is returned.
		/// </summary>
		static void n_NativeRouteResultCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeRouteResultCancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call of NativeRouteResultCancel.
		/// </summary>
		static IntPtr id_nativeRouteResultCancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeRouteResultCancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nativeRouteResultCancel", "()V", "GetNativeRouteResultCancelHandler")]
		protected virtual unsafe void NativeRouteResultCancel ()
		{
			// The "()V" signature means a void call with no arguments.
			if (id_nativeRouteResultCancel == IntPtr.Zero)
				id_nativeRouteResultCancel = JNIEnv.GetMethodID (class_ref, "nativeRouteResultCancel", "()V");
			// Void calls use CallVoidMethod, and any Java exception is raised by the JNI call
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nativeRouteResultCancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeRouteResultCancel", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for nativeRouteResultCancelInit, a void method with no
		/// arguments.
		/// </summary>
		static Delegate cb_nativeRouteResultCancelInit;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on NativeRouteResultCancelInit.
		/// </summary>
		static Delegate GetNativeRouteResultCancelInitHandler ()
		{
			if (cb_nativeRouteResultCancelInit == null)
				cb_nativeRouteResultCancelInit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NativeRouteResultCancelInit);
			return cb_nativeRouteResultCancelInit;
		}

		/// <summary>
		/// Forwards a Java call to the peer's NativeRouteResultCancelInit.
		/// </summary>
		static void n_NativeRouteResultCancelInit (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeRouteResultCancelInit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call of NativeRouteResultCancelInit.
		/// </summary>
		static IntPtr id_nativeRouteResultCancelInit;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeRouteResultCancelInit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nativeRouteResultCancelInit", "()V", "GetNativeRouteResultCancelInitHandler")]
		protected virtual unsafe void NativeRouteResultCancelInit ()
		{
			// Looked up against class_ref with the void signature "()V".
			if (id_nativeRouteResultCancelInit == IntPtr.Zero)
				id_nativeRouteResultCancelInit = JNIEnv.GetMethodID (class_ref, "nativeRouteResultCancelInit", "()V");
			// Same dispatch rule as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nativeRouteResultCancelInit);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeRouteResultCancelInit", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for nativeRouteResultFinish, a void method with no arguments.
		/// </summary>
		static Delegate cb_nativeRouteResultFinish;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on NativeRouteResultFinish.
		/// </summary>
		static Delegate GetNativeRouteResultFinishHandler ()
		{
			if (cb_nativeRouteResultFinish == null)
				cb_nativeRouteResultFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NativeRouteResultFinish);
			return cb_nativeRouteResultFinish;
		}

		/// <summary>
		/// Forwards a Java call to the peer's NativeRouteResultFinish.
		/// </summary>
		static void n_NativeRouteResultFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeRouteResultFinish ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call of NativeRouteResultFinish.
		/// </summary>
		static IntPtr id_nativeRouteResultFinish;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeRouteResultFinish' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nativeRouteResultFinish", "()V", "GetNativeRouteResultFinishHandler")]
		protected virtual unsafe void NativeRouteResultFinish ()
		{
			// Looked up against class_ref with the void signature "()V".
			if (id_nativeRouteResultFinish == IntPtr.Zero)
				id_nativeRouteResultFinish = JNIEnv.GetMethodID (class_ref, "nativeRouteResultFinish", "()V");
			// Same virtual-or-nonvirtual choice based on the runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nativeRouteResultFinish);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeRouteResultFinish", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for nativeRouteResultInit, which returns a boolean.
		/// </summary>
		static Delegate cb_nativeRouteResultInit;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on NativeRouteResultInit.
		/// </summary>
		static Delegate GetNativeRouteResultInitHandler ()
		{
			if (cb_nativeRouteResultInit == null)
				cb_nativeRouteResultInit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NativeRouteResultInit);
			return cb_nativeRouteResultInit;
		}

		/// <summary>
		/// Forwards a Java call to the peer's NativeRouteResultInit and returns its boolean.
		/// </summary>
		static bool n_NativeRouteResultInit (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeRouteResultInit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call of NativeRouteResultInit.
		/// </summary>
		static IntPtr id_nativeRouteResultInit;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeRouteResultInit' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nativeRouteResultInit", "()Z", "GetNativeRouteResultInitHandler")]
		protected virtual unsafe bool NativeRouteResultInit ()
		{
			// Looked up against class_ref with the signature "()Z".
			if (id_nativeRouteResultInit == IntPtr.Zero)
				id_nativeRouteResultInit = JNIEnv.GetMethodID (class_ref, "nativeRouteResultInit", "()Z");
			// Returns the Java boolean unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_nativeRouteResultInit);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeRouteResultInit", "()Z"));
		}

		/// <summary>
		/// Delegate for the no-argument overload of nativeRouteResultInitOnline; the int overload
		/// has its own _I fields so the two never share a cached ID.
		/// </summary>
		static Delegate cb_nativeRouteResultInitOnline;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on the parameterless NativeRouteResultInitOnline.
		/// </summary>
		static Delegate GetNativeRouteResultInitOnlineHandler ()
		{
			if (cb_nativeRouteResultInitOnline == null)
				cb_nativeRouteResultInitOnline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NativeRouteResultInitOnline);
			return cb_nativeRouteResultInitOnline;
		}

		/// <summary>
		/// Forwards a Java call to the peer's parameterless NativeRouteResultInitOnline.
		/// </summary>
		static bool n_NativeRouteResultInitOnline (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeRouteResultInitOnline ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the ID for signature "()Z" only; the "(I)Z" overload is cached separately.
		/// </summary>
		static IntPtr id_nativeRouteResultInitOnline;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeRouteResultInitOnline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("nativeRouteResultInitOnline", "()Z", "GetNativeRouteResultInitOnlineHandler")]
		protected virtual unsafe bool NativeRouteResultInitOnline ()
		{
			// The signature string selects the overload, so it must stay "()Z" here.
			if (id_nativeRouteResultInitOnline == IntPtr.Zero)
				id_nativeRouteResultInitOnline = JNIEnv.GetMethodID (class_ref, "nativeRouteResultInitOnline", "()Z");
			// Same dispatch rule as the other members.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_nativeRouteResultInitOnline);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeRouteResultInitOnline", "()Z"));
		}

		/// <summary>
		/// Delegate for the int overload of nativeRouteResultInitOnline.
		/// </summary>
		static Delegate cb_nativeRouteResultInitOnline_I;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the Register attribute on NativeRouteResultInitOnline(int).
		/// </summary>
		static Delegate GetNativeRouteResultInitOnline_IHandler ()
		{
			if (cb_nativeRouteResultInitOnline_I == null)
				cb_nativeRouteResultInitOnline_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_NativeRouteResultInitOnline_I);
			return cb_nativeRouteResultInitOnline_I;
		}

		/// <summary>
		/// Passes the Java int through to the managed overload and returns its result.
		/// </summary>
		static bool n_NativeRouteResultInitOnline_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeRouteResultInitOnline (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the ID for signature "(I)Z".
		/// </summary>
		static IntPtr id_nativeRouteResultInitOnline_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/method[@name='nativeRouteResultInitOnline' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("nativeRouteResultInitOnline", "(I)Z", "GetNativeRouteResultInitOnline_IHandler")]
		protected virtual unsafe bool NativeRouteResultInitOnline (int p0)
		{
			// Resolved once, apart from the parameterless overload's ID.
			if (id_nativeRouteResultInitOnline_I == IntPtr.Zero)
				id_nativeRouteResultInitOnline_I = JNIEnv.GetMethodID (class_ref, "nativeRouteResultInitOnline", "(I)Z");
			// A one-element stack buffer carries the int argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Both branches pass the same argument buffer.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_nativeRouteResultInitOnline_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nativeRouteResultInitOnline", "(I)Z"), __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteResult']/constructor[@name='RouteResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RouteResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists for this peer, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, the Java instance is created from GetType(), so the Java object
			// matches the subclass's registered Java type and can route overridden methods back to
			// C#.
			if (GetType () != typeof (RouteResult)) {
				// The handle is set between the start and finish steps, so the peer is registered
				// before the Java constructor body runs.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				// Completes construction with the no-argument signature.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here skips the exact-type path below, which would otherwise create a
				// second instance.
				return;
			}

			// An exact RouteResult uses the cached no-argument constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The new instance's local reference is handed to this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the instance that was just allocated.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
