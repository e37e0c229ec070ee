/*
 * Exposes a Java route-search class to C# through JNI. Each member looks up a Java method or field
 * ID once, caches it in a static field, and forwards the call with arguments packed as JValue. Any
 * returned Java reference is wrapped in a managed object. Managed subclasses work in both
 * directions: outgoing calls switch to non-virtual dispatch when the runtime type is a subclass,
 * and the n_ callbacks let Java code reach managed overrides. Four nested wrappers expose Java
 * enums, and four C# events share one listener implementor that is installed through
 * RouteSearchListener. The protected int constants overlap across groups (-300 appears three
 * times, and 2 is both RoadtypeTollway and ResultOk), so a bare int cannot tell which group it
 * came from.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']"
	[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch", DoNotGenerateAcw=true)]
	public class RouteSearch : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_ALL']"
		[Register ("ROADTYPE_ALL")]
		protected const int RoadtypeAll = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_AUTHENTICATION_ERROR']"
		[Register ("ROADTYPE_AUTHENTICATION_ERROR")]
		protected const int RoadtypeAuthenticationError = (int) -300;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_FATAL_ERROR']"
		[Register ("ROADTYPE_FATAL_ERROR")]
		protected const int RoadtypeFatalError = (int) -600;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_NETWORK_ERROR']"
		[Register ("ROADTYPE_NETWORK_ERROR")]
		protected const int RoadtypeNetworkError = (int) -400;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_NORMAL']"
		[Register ("ROADTYPE_NORMAL")]
		protected const int RoadtypeNormal = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_NOT_FOUND']"
		[Register ("ROADTYPE_NOT_FOUND")]
		protected const int RoadtypeNotFound = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_SERVER_ERROR']"
		[Register ("ROADTYPE_SERVER_ERROR")]
		protected const int RoadtypeServerError = (int) -500;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='ROADTYPE_TOLLWAY']"
		[Register ("ROADTYPE_TOLLWAY")]
		protected const int RoadtypeTollway = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_AUTHENTICATION_ERROR']"
		[Register ("RESULT_AUTHENTICATION_ERROR")]
		protected const int ResultAuthenticationError = (int) -300;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_BAD_OPTION']"
		[Register ("RESULT_BAD_OPTION")]
		protected const int ResultBadOption = (int) -11;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_FATAL_ERROR']"
		[Register ("RESULT_FATAL_ERROR")]
		protected const int ResultFatalError = (int) -3;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_ISOLATED_ISLAND']"
		[Register ("RESULT_ISOLATED_ISLAND")]
		protected const int ResultIsolatedIsland = (int) -10;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_NETWORK_ERROR']"
		[Register ("RESULT_NETWORK_ERROR")]
		protected const int ResultNetworkError = (int) -400;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_NO_COMPATIBLE_ENGINE_VERSION']"
		[Register ("RESULT_NO_COMPATIBLE_ENGINE_VERSION")]
		protected const int ResultNoCompatibleEngineVersion = (int) -12;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_NO_END_LINK']"
		[Register ("RESULT_NO_END_LINK")]
		protected const int ResultNoEndLink = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_NO_START_LINK']"
		[Register ("RESULT_NO_START_LINK")]
		protected const int ResultNoStartLink = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_NO_TRANSIT_LINK']"
		[Register ("RESULT_NO_TRANSIT_LINK")]
		protected const int ResultNoTransitLink = (int) -9;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_OK']"
		[Register ("RESULT_OK")]
		protected const int ResultOk = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_SAME_LINK']"
		[Register ("RESULT_SAME_LINK")]
		protected const int ResultSameLink = (int) -6;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_SEARCH_CANCEL']"
		[Register ("RESULT_SEARCH_CANCEL")]
		protected const int ResultSearchCancel = (int) -7;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_SERVER_ERROR']"
		[Register ("RESULT_SERVER_ERROR")]
		protected const int ResultServerError = (int) -500;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='RESULT_TIME_REG']"
		[Register ("RESULT_TIME_REG")]
		protected const int ResultTimeReg = (int) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='NEARLINK_AUTHENTICATION_ERROR']"
		[Register ("NEARLINK_AUTHENTICATION_ERROR")]
		protected const int NearlinkAuthenticationError = (int) -300;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='NEARLINK_FATAL_ERROR']"
		[Register ("NEARLINK_FATAL_ERROR")]
		protected const int NearlinkFatalError = (int) -600;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='NEARLINK_FOUND']"
		[Register ("NEARLINK_FOUND")]
		protected const int NearlinkFound = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='NEARLINK_NETWORK_ERROR']"
		[Register ("NEARLINK_NETWORK_ERROR")]
		protected const int NearlinkNetworkError = (int) -400;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='NEARLINK_NOT_FOUND']"
		[Register ("NEARLINK_NOT_FOUND")]
		protected const int NearlinkNotFound = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/field[@name='NEARLINK_SERVER_ERROR']"
		[Register ("NEARLINK_SERVER_ERROR")]
		protected const int NearlinkServerError = (int) -500;

		/// <summary>
		/// Cached global reference to the Java class. JNIEnv.FindClass fills it on the first read
		/// of class_ref and returns it unchanged afterwards. Every member of the outer class shares
		/// it. The nested enum wrappers declare their own field of the same name, so they do not
		/// share this one.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup, field ID lookup and static call in the outer class goes through
		/// this property, so the Java class is resolved lazily on first use. If the class cannot be
		/// found, the failure surfaces at the first member access that reads class_ref, not when
		/// the type is loaded.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class name is in JNI form, with slashes between packages. The nested enum
				// wrappers further down add a dollar sign and the inner class name to the same
				// path.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType to choose dispatch. When the runtime type is a managed
		/// subclass, forwarding members call the Java method non-virtually against this class. That
		/// makes the Java implementation run instead of Java routing the call back into a managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() by exact equality in every forwarding member. Any managed
		/// subclass therefore takes the non-virtual path everywhere, even one that overrides
		/// nothing.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RouteSearch); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the base class whether to adopt and later
		/// release the handle, or leave it with the caller. GetObject uses this constructor when it
		/// needs a new wrapper. It is the only constructor, so managed subclasses must chain to it,
		/// and plain callers get instances through Instance, CreatedInstance or InitRouteSearch.
		/// </summary>
		protected RouteSearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Field ID for the Java instance field lastParameter. Whichever accessor runs first
		/// resolves it, and both then share it. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr lastParameter_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly instead of calling a Java method. No Java code
		/// runs on access, and a subclass cannot intercept it because the property is not virtual.
		/// </summary>
		[Register ("lastParameter")]
		protected RouteSearchParameter LastParameter {
			get {
				// Both accessors can be the first to run, so each carries the same lazy lookup. A
				// concurrent race only repeats the lookup and stores the same ID.
				if (lastParameter_jfieldId == IntPtr.Zero)
					lastParameter_jfieldId = JNIEnv.GetFieldID (class_ref, "lastParameter", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to
				// GetObject, which releases it after finding or creating the managed wrapper. A
				// null Java field gives null here.
				return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (JNIEnv.GetObjectField (Handle, lastParameter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (lastParameter_jfieldId == IntPtr.Zero)
					lastParameter_jfieldId = JNIEnv.GetFieldID (class_ref, "lastParameter", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter;");
				// The setter makes its own local reference to the value's Java object. That
				// reference has to be deleted after the store, which is why the write sits inside
				// try/finally.
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Once stored, the Java object is kept alive by the field itself, so deleting
					// the local reference afterwards does not free it.
					JNIEnv.SetField (Handle, lastParameter_jfieldId, local_value);
				} finally {
					// Runs even if SetField throws, so a failed write does not leak a local
					// reference slot in the current JNI frame.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getCreatedInstance' and count(parameter)=0]"
		static IntPtr id_getCreatedInstance;
		/// <summary>
		/// Static read-only property that calls the Java static method getCreatedInstance on every
		/// read. Nothing is cached on the managed side, so each read reflects whatever Java holds
		/// at that moment.
		/// </summary>
		protected static RouteSearch CreatedInstance {
			[Register ("getCreatedInstance", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch;", "GetGetCreatedInstanceHandler")]
			get {
				// Static members must use GetStaticMethodID rather than GetMethodID. A static call
				// made with an instance method ID is not a valid JNI call.
				if (id_getCreatedInstance == IntPtr.Zero)
					id_getCreatedInstance = JNIEnv.GetStaticMethodID (class_ref, "getCreatedInstance", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch;");
				// The returned local reference is adopted by GetObject. If the Java object already
				// has a registered managed wrapper, that existing wrapper comes back instead of a
				// new one. A null return from Java becomes null.
				return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (JNIEnv.CallStaticObjectMethod (class_ref, id_getCreatedInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getInstance' and count(parameter)=0]"
		static IntPtr id_getInstance;
		/// <summary>
		/// Public way to obtain the Java-side object. Like CreatedInstance, it calls into Java on
		/// every read, so whether repeated reads return the same object is decided by the Java
		/// method, not by this wrapper.
		/// </summary>
		public static RouteSearch Instance {
			[Register ("getInstance", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch;");
				return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getIsOnline' and count(parameter)=0]"
		static Delegate cb_getIsOnline;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the IsOnline getter. The runtime calls it when
		/// registering native methods for the Java peer of a managed subclass. It builds the
		/// callback delegate on the first call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetIsOnlineHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetIsOnline so that a managed exception
			// thrown during the callback is handed back to Java instead of unwinding through
			// native frames.
			if (cb_getIsOnline == null)
				cb_getIsOnline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsOnline);
			return cb_getIsOnline;
		}

		/// <summary>
		/// Entry point when Java code calls getIsOnline on the peer of a managed subclass. It finds
		/// the managed wrapper for the Java this and reads IsOnline, which dispatches virtually to
		/// any override.
		/// </summary>
		static bool n_GetIsOnline (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the JNI call frame. Adopting it
			// would delete a reference that Java still owns.
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For a subclass that does not override IsOnline, the base getter takes the
			// non-virtual branch. That reaches the Java implementation without re-entering this
			// callback, so the call does not recurse.
			return __this.IsOnline;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='setIsOnline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate cb_setIsOnline_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback delegate once and caches it. The Action type mirrors the Java
		/// signature (Z)V: a boolean argument and no result.
		/// </summary>
		static Delegate GetSetIsOnline_ZHandler ()
		{
			if (cb_setIsOnline_Z == null)
				cb_setIsOnline_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsOnline_Z);
			return cb_setIsOnline_Z;
		}

		/// <summary>
		/// Java calls this with the new flag in p0. It is applied through the managed setter, so a
		/// subclass override sees the assignment.
		/// </summary>
		static void n_SetIsOnline_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsOnline = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each cache their own method ID. Each ID is looked up against
		/// class_ref before the dispatch check, so it is resolved on first use whichever branch is
		/// then taken.
		/// </summary>
		static IntPtr id_getIsOnline;
		static IntPtr id_setIsOnline_Z;
		/// <summary>
		/// Public virtual property backed by Java getIsOnline and setIsOnline. Every read and write
		/// crosses JNI, and no value is kept in managed code, so each read reflects Java state at
		/// that moment.
		/// </summary>
		public virtual unsafe bool IsOnline {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getIsOnline' and count(parameter)=0]"
			[Register ("getIsOnline", "()Z", "GetGetIsOnlineHandler")]
			get {
				if (id_getIsOnline == IntPtr.Zero)
					id_getIsOnline = JNIEnv.GetMethodID (class_ref, "getIsOnline", "()Z");
				// On RouteSearch itself, the cached ID is called virtually. On a managed subclass,
				// the Java method is called non-virtually through ThresholdClass. That branch
				// calls GetMethodID again on every use, because its ID is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getIsOnline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getIsOnline", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='setIsOnline' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsOnline", "(Z)V", "GetSetIsOnline_ZHandler")]
			set {
				if (id_setIsOnline_Z == IntPtr.Zero)
					id_setIsOnline_Z = JNIEnv.GetMethodID (class_ref, "setIsOnline", "(Z)V");
				// One stack-allocated JValue holds the boolean argument. The buffer only needs to
				// live for the duration of this JNI call, which stackalloc guarantees.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter. A virtual call from a subclass here would let
				// Java route setIsOnline back into n_SetIsOnline_Z and then into this setter
				// again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsOnline_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setIsOnline", "(Z)V"), __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getReRoute' and count(parameter)=0]"
		static Delegate cb_getReRoute;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for the protected ReRoute getter. The Func returns int to match the
		/// Java signature ()I.
		/// </summary>
		static Delegate GetGetReRouteHandler ()
		{
			if (cb_getReRoute == null)
				cb_getReRoute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReRoute);
			return cb_getReRoute;
		}

		/// <summary>
		/// Lets Java read a managed override of ReRoute. The int is returned by value, so no
		/// reference handling is involved.
		/// </summary>
		static int n_GetReRoute (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReRoute;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound for ReRoute, so there is a single cached method ID and no setter
		/// callback.
		/// </summary>
		static IntPtr id_getReRoute;
		/// <summary>
		/// Protected and read-only on the managed side. The meaning of the returned int is defined
		/// by the Java method, and nothing here maps it to the constants above.
		/// </summary>
		protected virtual int ReRoute {
			[Register ("getReRoute", "()I", "GetGetReRouteHandler")]
			get {
				if (id_getReRoute == IntPtr.Zero)
					id_getReRoute = JNIEnv.GetMethodID (class_ref, "getReRoute", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getReRoute);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getReRoute", "()I"));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getRouteResult' and count(parameter)=0]"
		static Delegate cb_getRouteResult;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for the RouteResult getter. The Func returns IntPtr because the Java
		/// method returns an object reference.
		/// </summary>
		static Delegate GetGetRouteResultHandler ()
		{
			if (cb_getRouteResult == null)
				cb_getRouteResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteResult);
			return cb_getRouteResult;
		}

		/// <summary>
		/// Called when Java reads getRouteResult on the peer of a managed subclass. It turns the
		/// managed RouteResult back into a JNI handle.
		/// </summary>
		static IntPtr n_GetRouteResult (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference, which Java takes over as the return
			// value. Java therefore owns the reference independently of the managed wrapper.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RouteResult);
		}
#pragma warning restore 0169

		static IntPtr id_getRouteResult;
		/// <summary>
		/// Protected accessor for the result object held on the Java side. Each read calls
		/// getRouteResult and wraps the returned reference, or gives null if Java returns null.
		/// </summary>
		protected virtual JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult RouteResult {
			[Register ("getRouteResult", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteResult;", "GetGetRouteResultHandler")]
			get {
				if (id_getRouteResult == IntPtr.Zero)
					id_getRouteResult = JNIEnv.GetMethodID (class_ref, "getRouteResult", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteResult;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (JNIEnv.CallObjectMethod (Handle, id_getRouteResult), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getRouteResult", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteResult;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getRouteSearchListener' and count(parameter)=0]"
		static Delegate cb_getRouteSearchListener;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for the RouteSearchListener getter. The delegate returns an IntPtr for
		/// the listener's Java object.
		/// </summary>
		static Delegate GetGetRouteSearchListenerHandler ()
		{
			if (cb_getRouteSearchListener == null)
				cb_getRouteSearchListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteSearchListener);
			return cb_getRouteSearchListener;
		}

		/// <summary>
		/// Returns the managed listener to Java as a fresh local reference. A null listener gives a
		/// null reference.
		/// </summary>
		static IntPtr n_GetRouteSearchListener (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RouteSearchListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='setRouteSearchListener' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearchListener']]"
		static Delegate cb_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for the RouteSearchListener setter. It is cached like the others, so
		/// the delegate is built only once per process.
		/// </summary>
		static Delegate GetSetRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler ()
		{
			if (cb_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == null)
				cb_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_);
			return cb_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		}

		/// <summary>
		/// Java passes the listener as a raw reference. GetObject produces a managed
		/// IRouteSearchListener for it, reusing an existing wrapper when the Java object already
		/// has one.
		/// </summary>
		static void n_SetRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the listener reference belongs to the JNI call, so the wrapper must
			// not delete it.
			JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p0 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs the managed setter, so an override can observe
			// or replace the listener before it reaches Java.
			__this.RouteSearchListener = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRouteSearchListener;
		static IntPtr id_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		/// <summary>
		/// The single Java-side listener slot. The four events at the end of the class install
		/// their shared implementor here. Assigning this property directly replaces that
		/// implementor in Java, while the events keep adding handlers to the implementor they still
		/// reference.
		/// </summary>
		public virtual unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener RouteSearchListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getRouteSearchListener' and count(parameter)=0]"
			[Register ("getRouteSearchListener", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;", "GetGetRouteSearchListenerHandler")]
			get {
				if (id_getRouteSearchListener == IntPtr.Zero)
					id_getRouteSearchListener = JNIEnv.GetMethodID (class_ref, "getRouteSearchListener", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (JNIEnv.CallObjectMethod (Handle, id_getRouteSearchListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getRouteSearchListener", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='setRouteSearchListener' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearchListener']]"
			[Register ("setRouteSearchListener", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V", "GetSetRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler")]
			set {
				if (id_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == IntPtr.Zero)
					id_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNIEnv.GetMethodID (class_ref, "setRouteSearchListener", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V");
				// The listener is passed as its Java handle. A null value produces a null
				// reference, which clears the Java slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRouteSearchListener_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setRouteSearchListener", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V"), __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getSearchListner' and count(parameter)=0]"
		static Delegate cb_getSearchListner;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for the protected SearchListner getter. It follows the same
		/// cached-delegate pattern as the RouteSearchListener getter.
		/// </summary>
		static Delegate GetGetSearchListnerHandler ()
		{
			if (cb_getSearchListner == null)
				cb_getSearchListner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSearchListner);
			return cb_getSearchListner;
		}

		/// <summary>
		/// Mirrors n_GetRouteSearchListener but reads SearchListner. Both return a listener of the
		/// same Java type; which stored value each Java method returns is decided in Java.
		/// </summary>
		static IntPtr n_GetSearchListner (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SearchListner);
		}
#pragma warning restore 0169

		static IntPtr id_getSearchListner;
		/// <summary>
		/// Protected read-only view of another listener value exposed by Java. No setter is bound,
		/// so managed code cannot change it through this property.
		/// </summary>
		protected virtual JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener SearchListner {
			[Register ("getSearchListner", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;", "GetGetSearchListnerHandler")]
			get {
				if (id_getSearchListner == IntPtr.Zero)
					id_getSearchListner = JNIEnv.GetMethodID (class_ref, "getSearchListner", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (JNIEnv.CallObjectMethod (Handle, id_getSearchListner), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getSearchListner", "()Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='cancel' and count(parameter)=0]"
		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for Cancel. Its Action takes only the environment and this pointers,
		/// because cancel has no arguments.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java calling cancel on the peer of a managed subclass lands here and runs the managed
		/// Cancel, which may be overridden.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		static IntPtr id_cancel;
		/// <summary>
		/// Forwards to Java cancel with no arguments and returns when the Java method returns. Any
		/// effect on a search in progress, or on listener notifications, is defined in Java.
		/// </summary>
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='checkNearLink' and count(parameter)=4 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location'] and parameter[2][@type='int'] and parameter[3][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearch.PointRoadType'] and parameter[4][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearchListener']]"
		static Delegate cb_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
#pragma warning disable 0169
		/// <summary>
		/// After the environment and this pointers, the Action's parameters follow the Java
		/// signature: a Location reference, an int, a PointRoadType reference and a listener
		/// reference.
		/// </summary>
		static Delegate GetCheckNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler ()
		{
			if (cb_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == null)
				cb_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_CheckNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_);
			return cb_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		}

		/// <summary>
		/// Builds managed wrappers for the three reference arguments, passes the int through
		/// unchanged, and calls the managed method so an override runs.
		/// </summary>
		static void n_CheckNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The enum argument arrives as an object reference and is wrapped as PointRoadType.
			// The override therefore receives one of the nested enum wrappers, not an int.
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (native_p2, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p3 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CheckNearLink (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		/// <summary>
		/// Takes its own listener, p3, separately from RouteSearchListener. Whether Java reports
		/// results to p3, to the stored listener, or to both is decided in Java.
		/// </summary>
		[Register ("checkNearLink", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V", "GetCheckNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler")]
		public virtual unsafe void CheckNearLink (JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, int p1, JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType p2, JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p3)
		{
			if (id_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == IntPtr.Zero)
				id_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNIEnv.GetMethodID (class_ref, "checkNearLink", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V");
			// Four stack slots in Java parameter order. The order must match the signature string
			// in the Register attribute, because JNI reads each slot as the type the signature
			// declares.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The same exact-type dispatch rule applies here as in the property accessors. A
			// subclass calls the Java method non-virtually, with an uncached ID lookup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_checkNearLink_Ljp_garbevia_mapfan_smartdk_android_map_Location_ILjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "checkNearLink", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;ILjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='convertRouteSearchStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertRouteSearchStatus", "(I)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;", "")]
		protected static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus ConvertRouteSearchStatus (int p0)
		{
			// Static and protected, so there is no callback and no virtual dispatch. It always
			// calls the Java static convertRouteSearchStatus, which turns an int into a
			// RouteSearchStatus. The mapping lives in Java, and none of the int constants above
			// are consulted here.
			if (id_convertRouteSearchStatus_I == IntPtr.Zero)
				id_convertRouteSearchStatus_I = JNIEnv.GetStaticMethodID (class_ref, "convertRouteSearchStatus", "(I)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned enum reference is adopted by GetObject. A null return gives null rather
			// than an exception.
			return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertRouteSearchStatus_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Declared after the method that uses it. Static field declaration order does not matter
		/// here, because the field starts at zero and is filled on first call.
		/// </summary>
		static IntPtr id_convertRouteSearchStatus_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='destroyInstance' and count(parameter)=0]"
		static Delegate cb_destroyInstance;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for DestroyInstance. It is cached like the other handlers.
		/// </summary>
		static Delegate GetDestroyInstanceHandler ()
		{
			if (cb_destroyInstance == null)
				cb_destroyInstance = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyInstance);
			return cb_destroyInstance;
		}

		/// <summary>
		/// Routes a Java destroyInstance call on the peer of a managed subclass to the managed
		/// method, so an override can run its own teardown first.
		/// </summary>
		static void n_DestroyInstance (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyInstance ();
		}
#pragma warning restore 0169

		static IntPtr id_destroyInstance;
		/// <summary>
		/// Calls Java destroyInstance. The managed wrapper and its Handle are left as they are, so
		/// this call does not dispose the wrapper.
		/// </summary>
		[Register ("destroyInstance", "()V", "GetDestroyInstanceHandler")]
		public virtual void DestroyInstance ()
		{
			if (id_destroyInstance == IntPtr.Zero)
				id_destroyInstance = JNIEnv.GetMethodID (class_ref, "destroyInstance", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_destroyInstance);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "destroyInstance", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='getRouteSimple' and count(parameter)=3 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearchParameter'] and parameter[2][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearch.RouteSearchType'] and parameter[3][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearchListener']]"
		static Delegate cb_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for GetRouteSimple. All three Java parameters are references, so the
		/// Action takes three IntPtr arguments after the environment and this pointers.
		/// </summary>
		static Delegate GetGetRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler ()
		{
			if (cb_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == null)
				cb_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_);
			return cb_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		}

		/// <summary>
		/// Wraps the parameter object, the RouteSearchType enum and the listener before calling the
		/// managed method.
		/// </summary>
		static void n_GetRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter p0 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType p1 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType> (native_p1, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p2 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetRouteSimple (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		/// <summary>
		/// Returns nothing, so the call's return value delivers no route. p2 is passed to Java
		/// alongside the parameter object and the search type.
		/// </summary>
		[Register ("getRouteSimple", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V", "GetGetRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler")]
		public virtual unsafe void GetRouteSimple (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchParameter p0, JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType p1, JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p2)
		{
			if (id_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == IntPtr.Zero)
				id_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNIEnv.GetMethodID (class_ref, "getRouteSimple", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V");
			// Three slots in Java order: the parameter object, then the search type, then the
			// listener. Null arguments become null references.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getRouteSimple_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchParameter_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearch_RouteSearchType_Ljp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getRouteSimple", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchParameter;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;Ljp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='initInstance' and count(parameter)=0]"
		[Register ("initInstance", "()V", "")]
		protected static void InitInstance ()
		{
			// Protected static call to Java initInstance with no arguments and no result. Static
			// methods have no override path, so there is no dispatch check.
			if (id_initInstance == IntPtr.Zero)
				id_initInstance = JNIEnv.GetStaticMethodID (class_ref, "initInstance", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initInstance);
		}

		static IntPtr id_initInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='initRouteSearch' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearchListener']]"
		[Register ("initRouteSearch", "(ZLjp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch;", "")]
		public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch InitRouteSearch (bool p0, JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p1)
		{
			// Public static factory. It sends p0 and the listener p1 to Java initRouteSearch and
			// wraps the returned RouteSearch. Whether repeated calls create new objects or return
			// the same one is decided in Java.
			if (id_initRouteSearch_ZLjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == IntPtr.Zero)
				id_initRouteSearch_ZLjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNIEnv.GetStaticMethodID (class_ref, "initRouteSearch", "(ZLjp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A null listener is sent as a null reference. A null return becomes null here instead
			// of raising an exception.
			return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (JNIEnv.CallStaticObjectMethod  (class_ref, id_initRouteSearch_ZLjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_initRouteSearch_ZLjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='nativeRouteSearchCancel' and count(parameter)=0]"
		static Delegate cb_nativeRouteSearchCancel;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for NativeRouteSearchCancel. It is cached like the others.
		/// </summary>
		static Delegate GetNativeRouteSearchCancelHandler ()
		{
			if (cb_nativeRouteSearchCancel == null)
				cb_nativeRouteSearchCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NativeRouteSearchCancel);
			return cb_nativeRouteSearchCancel;
		}

		/// <summary>
		/// Lets Java reach a managed override of nativeRouteSearchCancel on a subclass peer.
		/// </summary>
		static void n_NativeRouteSearchCancel (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NativeRouteSearchCancel ();
		}
#pragma warning restore 0169

		static IntPtr id_nativeRouteSearchCancel;
		/// <summary>
		/// Protected counterpart of Cancel that calls Java nativeRouteSearchCancel. It uses the
		/// same dispatch rule, so a subclass override replaces only the managed side unless it
		/// calls base.
		/// </summary>
		[Register ("nativeRouteSearchCancel", "()V", "GetNativeRouteSearchCancelHandler")]
		protected virtual void NativeRouteSearchCancel ()
		{
			if (id_nativeRouteSearchCancel == IntPtr.Zero)
				id_nativeRouteSearchCancel = JNIEnv.GetMethodID (class_ref, "nativeRouteSearchCancel", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_nativeRouteSearchCancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "nativeRouteSearchCancel", "()V"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='routeSearchInit' and count(parameter)=0]"
		static Delegate cb_routeSearchInit;
#pragma warning disable 0169
		/// <summary>
		/// Callback factory for RouteSearchInit. The Func returns bool, matching the Java signature
		/// ()Z.
		/// </summary>
		static Delegate GetRouteSearchInitHandler ()
		{
			if (cb_routeSearchInit == null)
				cb_routeSearchInit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RouteSearchInit);
			return cb_routeSearchInit;
		}

		/// <summary>
		/// Returns the override's bool to Java unchanged.
		/// </summary>
		static bool n_RouteSearchInit (IntPtr jnienv, IntPtr native__this)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RouteSearchInit ();
		}
#pragma warning restore 0169

		static IntPtr id_routeSearchInit;
		/// <summary>
		/// Protected method whose Java bool result is returned as is, with no mapping to the status
		/// enums or constants.
		/// </summary>
		[Register ("routeSearchInit", "()Z", "GetRouteSearchInitHandler")]
		protected virtual bool RouteSearchInit ()
		{
			if (id_routeSearchInit == IntPtr.Zero)
				id_routeSearchInit = JNIEnv.GetMethodID (class_ref, "routeSearchInit", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_routeSearchInit);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "routeSearchInit", "()Z"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch']/method[@name='searchNearLinkRoadType' and count(parameter)=4 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='jp.garbevia.mapfan.smartdk.android.route.RouteSearchListener']]"
		static Delegate cb_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
#pragma warning disable 0169
		/// <summary>
		/// Unlike CheckNearLink, this method takes two plain ints and no enum, so the Action has
		/// two int parameters between the Location and the listener.
		/// </summary>
		static Delegate GetSearchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler ()
		{
			if (cb_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == null)
				cb_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SearchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_);
			return cb_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		}

		/// <summary>
		/// Only the Location and the listener need wrapping. Both ints pass straight through to the
		/// managed method.
		/// </summary>
		static void n_SearchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p3 = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SearchNearLinkRoadType (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_;
		/// <summary>
		/// Both int arguments are forwarded as given. Nothing here checks them against the Roadtype
		/// constants, so any int value reaches Java.
		/// </summary>
		[Register ("searchNearLinkRoadType", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;IILjp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V", "GetSearchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_Handler")]
		public virtual unsafe void SearchNearLinkRoadType (JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, int p1, int p2, JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener p3)
		{
			if (id_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ == IntPtr.Zero)
				id_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_ = JNIEnv.GetMethodID (class_ref, "searchNearLinkRoadType", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;IILjp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V");
			// Four slots in Java order: the Location, the two ints in the order received, then the
			// listener.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The same exact-type dispatch rule applies here. A subclass reaches the Java
			// implementation non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_searchNearLinkRoadType_Ljp_garbevia_mapfan_smartdk_android_map_Location_IILjp_garbevia_mapfan_smartdk_android_route_RouteSearchListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "searchNearLinkRoadType", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;IILjp/garbevia/mapfan/smartdk/android/route/RouteSearchListener;)V"), __args);
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']"
		[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus", DoNotGenerateAcw=true)]
		public sealed class RouteSearchStatus : global::Java.Lang.Enum {

			/// <summary>
			/// Every getter in this enum reads its Java constant through JNI and wraps it on each
			/// access. Only the field ID is cached, not the object, so keep the value if it is read
			/// often. Inside this nested class, class_ref refers to its own member, so these
			/// lookups target the RouteSearch$RouteSearchStatus class rather than the outer class.
			/// </summary>
			static IntPtr AUTHENTICATION_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='AUTHENTICATION_ERROR']"
			[Register ("AUTHENTICATION_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus AuthenticationError {
				get {
					if (AUTHENTICATION_ERROR_jfieldId == IntPtr.Zero)
						AUTHENTICATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTHENTICATION_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					// GetStaticObjectField yields a local reference, which GetObject adopts. When
					// the constant already has a registered wrapper, that wrapper is returned.
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, AUTHENTICATION_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same shape as AuthenticationError. The only member of the outer class that turns an
			/// int into a RouteSearchStatus is ConvertRouteSearchStatus, whose mapping is in Java.
			/// </summary>
			static IntPtr BAD_OPTION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='BAD_OPTION']"
			[Register ("BAD_OPTION")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus BadOption {
				get {
					if (BAD_OPTION_jfieldId == IntPtr.Zero)
						BAD_OPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_OPTION", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, BAD_OPTION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr FATAL_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='FATAL_ERROR']"
			[Register ("FATAL_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus FatalError {
				get {
					if (FATAL_ERROR_jfieldId == IntPtr.Zero)
						FATAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FATAL_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, FATAL_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ISOLATED_ISLAND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='ISOLATED_ISLAND']"
			[Register ("ISOLATED_ISLAND")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus IsolatedIsland {
				get {
					if (ISOLATED_ISLAND_jfieldId == IntPtr.Zero)
						ISOLATED_ISLAND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ISOLATED_ISLAND", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, ISOLATED_ISLAND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This enum value shares its name with the protected int constant ResultNetworkError.
			/// The int and the enum are separate values, and no code here converts between them
			/// except through Java.
			/// </summary>
			static IntPtr NETWORK_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='NETWORK_ERROR']"
			[Register ("NETWORK_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus NetworkError {
				get {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NO_COMPATIBLE_ENGINE_VERSION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='NO_COMPATIBLE_ENGINE_VERSION']"
			[Register ("NO_COMPATIBLE_ENGINE_VERSION")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus NoCompatibleEngineVersion {
				get {
					if (NO_COMPATIBLE_ENGINE_VERSION_jfieldId == IntPtr.Zero)
						NO_COMPATIBLE_ENGINE_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_COMPATIBLE_ENGINE_VERSION", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_COMPATIBLE_ENGINE_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NO_END_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='NO_END_LINK']"
			[Register ("NO_END_LINK")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus NoEndLink {
				get {
					if (NO_END_LINK_jfieldId == IntPtr.Zero)
						NO_END_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_END_LINK", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_END_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NO_START_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='NO_START_LINK']"
			[Register ("NO_START_LINK")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus NoStartLink {
				get {
					if (NO_START_LINK_jfieldId == IntPtr.Zero)
						NO_START_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_START_LINK", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_START_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NO_TRANSIT_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='NO_TRANSIT_LINK']"
			[Register ("NO_TRANSIT_LINK")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus NoTransitLink {
				get {
					if (NO_TRANSIT_LINK_jfieldId == IntPtr.Zero)
						NO_TRANSIT_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_TRANSIT_LINK", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, NO_TRANSIT_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read like the other constants, through a static field lookup on the enum class. The
			/// result is a wrapper object, not an int.
			/// </summary>
			static IntPtr OK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='OK']"
			[Register ("OK")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus Ok {
				get {
					if (OK_jfieldId == IntPtr.Zero)
						OK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OK", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, OK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SAME_LINK_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='SAME_LINK']"
			[Register ("SAME_LINK")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus SameLink {
				get {
					if (SAME_LINK_jfieldId == IntPtr.Zero)
						SAME_LINK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SAME_LINK", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, SAME_LINK_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SEARCH_CANCEL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='SEARCH_CANCEL']"
			[Register ("SEARCH_CANCEL")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus SearchCancel {
				get {
					if (SEARCH_CANCEL_jfieldId == IntPtr.Zero)
						SEARCH_CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEARCH_CANCEL", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, SEARCH_CANCEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SERVER_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='SERVER_ERROR']"
			[Register ("SERVER_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus ServerError {
				get {
					if (SERVER_ERROR_jfieldId == IntPtr.Zero)
						SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TIME_REG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/field[@name='TIME_REG']"
			[Register ("TIME_REG")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus TimeReg {
				get {
					if (TIME_REG_jfieldId == IntPtr.Zero)
						TIME_REG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIME_REG", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.GetStaticObjectField (class_ref, TIME_REG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This nested class's own cached global class reference, separate from
			/// RouteSearch.java_class_handle. Because the name hides the outer one, class_ref
			/// inside this class resolves to the enum class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class is sealed, so GetType() always equals ThresholdType. The base machinery
			/// therefore uses virtual calls for this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reported to the base Java.Lang.Object for its dispatch checks, together with
			/// ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RouteSearchStatus); }
			}

			/// <summary>
			/// Internal, so only GetObject creates wrappers of this enum. Callers obtain values
			/// from the static getters, ValueOf or Values.
			/// </summary>
			internal RouteSearchStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;", "")]
			public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus ValueOf (string p0)
			{
				// Calls Java valueOf to look up a constant by name. If the name matches no
				// constant, Java valueOf throws IllegalArgumentException, which reaches the caller
				// as a managed exception.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
				// The managed string is copied into a new Java string. Its local reference is
				// released in the finally block whether or not the call succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached method ID for values. It is separate from the fields of the same name in the
			/// other nested enums, because each class declares its own.
			/// </summary>
			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchStatus']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;", "")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchStatus;");
				// Java values returns a new array of all constants in declaration order. GetArray
				// adopts that array reference and converts it into a managed array of wrappers.
				return (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchStatus));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.PointRoadType']"
		[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType", DoNotGenerateAcw=true)]
		public sealed class PointRoadType : global::Java.Lang.Enum {

			/// <summary>
			/// Three constants. This enum is the type of CheckNearLink's third argument.
			/// </summary>
			static IntPtr ALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.PointRoadType']/field[@name='ALL']"
			[Register ("ALL")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType All {
				get {
					if (ALL_jfieldId == IntPtr.Zero)
						ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;");
					// Each read wraps the current Java constant. Pass the returned object straight
					// to CheckNearLink rather than an int.
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NORMAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.PointRoadType']/field[@name='NORMAL']"
			[Register ("NORMAL")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType Normal {
				get {
					if (NORMAL_jfieldId == IntPtr.Zero)
						NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr TOLLWAY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.PointRoadType']/field[@name='TOLLWAY']"
			[Register ("TOLLWAY")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType Tollway {
				get {
					if (TOLLWAY_jfieldId == IntPtr.Zero)
						TOLLWAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOLLWAY", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (JNIEnv.GetStaticObjectField (class_ref, TOLLWAY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Separate global class reference for PointRoadType. It is filled on first access to
			/// class_ref in this class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Sealed class, so these dispatch overrides always match the runtime type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PointRoadType); }
			}

			/// <summary>
			/// Internal constructor. Values come only from the static getters, ValueOf or Values.
			/// </summary>
			internal PointRoadType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.PointRoadType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;", "")]
			public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType ValueOf (string p0)
			{
				// Looks up a PointRoadType by name through Java valueOf. An unmatched name raises
				// the Java exception described for RouteSearchStatus.ValueOf.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary Java string even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.PointRoadType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;", "")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType[] Values ()
			{
				// Values returns a managed array whose elements are wrappers for the Java
				// constants, in the order Java declares them.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;");
				return (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.PointRoadType));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']"
		[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult", DoNotGenerateAcw=true)]
		public sealed class NearLinkResult : global::Java.Lang.Enum {

			/// <summary>
			/// Five constants. No member of RouteSearch takes or returns NearLinkResult.
			/// </summary>
			static IntPtr NEARLINK_RESULT_AUTHENTICATION_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']/field[@name='NEARLINK_RESULT_AUTHENTICATION_ERROR']"
			[Register ("NEARLINK_RESULT_AUTHENTICATION_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult NearlinkResultAuthenticationError {
				get {
					if (NEARLINK_RESULT_AUTHENTICATION_ERROR_jfieldId == IntPtr.Zero)
						NEARLINK_RESULT_AUTHENTICATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEARLINK_RESULT_AUTHENTICATION_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;");
					// Wraps the Java constant on each read, using the NearLinkResult class
					// reference held by this nested type.
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult> (JNIEnv.GetStaticObjectField (class_ref, NEARLINK_RESULT_AUTHENTICATION_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NEARLINK_RESULT_FATAL_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']/field[@name='NEARLINK_RESULT_FATAL_ERROR']"
			[Register ("NEARLINK_RESULT_FATAL_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult NearlinkResultFatalError {
				get {
					if (NEARLINK_RESULT_FATAL_ERROR_jfieldId == IntPtr.Zero)
						NEARLINK_RESULT_FATAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEARLINK_RESULT_FATAL_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult> (JNIEnv.GetStaticObjectField (class_ref, NEARLINK_RESULT_FATAL_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NEARLINK_RESULT_NETWORK_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']/field[@name='NEARLINK_RESULT_NETWORK_ERROR']"
			[Register ("NEARLINK_RESULT_NETWORK_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult NearlinkResultNetworkError {
				get {
					if (NEARLINK_RESULT_NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NEARLINK_RESULT_NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEARLINK_RESULT_NETWORK_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult> (JNIEnv.GetStaticObjectField (class_ref, NEARLINK_RESULT_NETWORK_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NEARLINK_RESULT_SERVER_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']/field[@name='NEARLINK_RESULT_SERVER_ERROR']"
			[Register ("NEARLINK_RESULT_SERVER_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult NearlinkResultServerError {
				get {
					if (NEARLINK_RESULT_SERVER_ERROR_jfieldId == IntPtr.Zero)
						NEARLINK_RESULT_SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEARLINK_RESULT_SERVER_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult> (JNIEnv.GetStaticObjectField (class_ref, NEARLINK_RESULT_SERVER_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read through the same cached field-ID pattern as the error constants of this enum.
			/// </summary>
			static IntPtr NEARLINK_RESULT_SUCCESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']/field[@name='NEARLINK_RESULT_SUCCESS']"
			[Register ("NEARLINK_RESULT_SUCCESS")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult NearlinkResultSuccess {
				get {
					if (NEARLINK_RESULT_SUCCESS_jfieldId == IntPtr.Zero)
						NEARLINK_RESULT_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEARLINK_RESULT_SUCCESS", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult> (JNIEnv.GetStaticObjectField (class_ref, NEARLINK_RESULT_SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NearLinkResult's own global class reference. It is not shared with the outer class
			/// or the other enums.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// Sealed enum wrapper: ThresholdClass and ThresholdType always describe the runtime
			/// type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NearLinkResult); }
			}

			/// <summary>
			/// Created only by GetObject when a NearLinkResult reference needs a managed wrapper.
			/// </summary>
			internal NearLinkResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;", "")]
			public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult ValueOf (string p0)
			{
				// Name lookup through Java valueOf. The temporary Java string is released in the
				// finally block.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.NearLinkResult']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;", "")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult[] Values ()
			{
				// Returns all NearLinkResult constants as a managed array, converted from the Java
				// array by GetArray.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$NearLinkResult;");
				return (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.NearLinkResult));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']"
		[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult", DoNotGenerateAcw=true)]
		public sealed class RoadTypeResult : global::Java.Lang.Enum {

			/// <summary>
			/// Six constants. Like NearLinkResult, no member of RouteSearch takes or returns this
			/// enum.
			/// </summary>
			static IntPtr ROADTYPE_RESULT_AUTHENTICATION_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/field[@name='ROADTYPE_RESULT_AUTHENTICATION_ERROR']"
			[Register ("ROADTYPE_RESULT_AUTHENTICATION_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult RoadtypeResultAuthenticationError {
				get {
					if (ROADTYPE_RESULT_AUTHENTICATION_ERROR_jfieldId == IntPtr.Zero)
						ROADTYPE_RESULT_AUTHENTICATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROADTYPE_RESULT_AUTHENTICATION_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (JNIEnv.GetStaticObjectField (class_ref, ROADTYPE_RESULT_AUTHENTICATION_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ROADTYPE_RESULT_FATAL_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/field[@name='ROADTYPE_RESULT_FATAL_ERROR']"
			[Register ("ROADTYPE_RESULT_FATAL_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult RoadtypeResultFatalError {
				get {
					if (ROADTYPE_RESULT_FATAL_ERROR_jfieldId == IntPtr.Zero)
						ROADTYPE_RESULT_FATAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROADTYPE_RESULT_FATAL_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (JNIEnv.GetStaticObjectField (class_ref, ROADTYPE_RESULT_FATAL_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ROADTYPE_RESULT_NETWORK_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/field[@name='ROADTYPE_RESULT_NETWORK_ERROR']"
			[Register ("ROADTYPE_RESULT_NETWORK_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult RoadtypeResultNetworkError {
				get {
					if (ROADTYPE_RESULT_NETWORK_ERROR_jfieldId == IntPtr.Zero)
						ROADTYPE_RESULT_NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROADTYPE_RESULT_NETWORK_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (JNIEnv.GetStaticObjectField (class_ref, ROADTYPE_RESULT_NETWORK_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// NOT_FOUND has a matching int constant name in the outer class, RoadtypeNotFound
			/// (-1). No code here converts between the two.
			/// </summary>
			static IntPtr ROADTYPE_RESULT_NOT_FOUND_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/field[@name='ROADTYPE_RESULT_NOT_FOUND']"
			[Register ("ROADTYPE_RESULT_NOT_FOUND")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult RoadtypeResultNotFound {
				get {
					if (ROADTYPE_RESULT_NOT_FOUND_jfieldId == IntPtr.Zero)
						ROADTYPE_RESULT_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROADTYPE_RESULT_NOT_FOUND", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (JNIEnv.GetStaticObjectField (class_ref, ROADTYPE_RESULT_NOT_FOUND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ROADTYPE_RESULT_SERVER_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/field[@name='ROADTYPE_RESULT_SERVER_ERROR']"
			[Register ("ROADTYPE_RESULT_SERVER_ERROR")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult RoadtypeResultServerError {
				get {
					if (ROADTYPE_RESULT_SERVER_ERROR_jfieldId == IntPtr.Zero)
						ROADTYPE_RESULT_SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROADTYPE_RESULT_SERVER_ERROR", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (JNIEnv.GetStaticObjectField (class_ref, ROADTYPE_RESULT_SERVER_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Read through the same lazy field-ID lookup as the other RoadTypeResult constants.
			/// </summary>
			static IntPtr ROADTYPE_RESULT_SUCCESS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/field[@name='ROADTYPE_RESULT_SUCCESS']"
			[Register ("ROADTYPE_RESULT_SUCCESS")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult RoadtypeResultSuccess {
				get {
					if (ROADTYPE_RESULT_SUCCESS_jfieldId == IntPtr.Zero)
						ROADTYPE_RESULT_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ROADTYPE_RESULT_SUCCESS", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (JNIEnv.GetStaticObjectField (class_ref, ROADTYPE_RESULT_SUCCESS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// RoadTypeResult's own global class reference, resolved on first use.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// Sealed, so the exact-type dispatch check always passes for this wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RoadTypeResult); }
			}

			/// <summary>
			/// Internal, so only GetObject makes wrappers of this enum.
			/// </summary>
			internal RoadTypeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;", "")]
			public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult ValueOf (string p0)
			{
				// Name lookup through Java valueOf, with the temporary string released in finally.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RoadTypeResult']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;", "")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult[] Values ()
			{
				// Converts the Java values array into a managed RoadTypeResult array.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RoadTypeResult;");
				return (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RoadTypeResult));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchType']"
		[global::Android.Runtime.RegisterAttribute ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType", DoNotGenerateAcw=true)]
		public sealed class RouteSearchType : global::Java.Lang.Enum {

			/// <summary>
			/// Two constants. This enum is the type of GetRouteSimple's second argument.
			/// </summary>
			static IntPtr SEARCH_TYPE_GUIDE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchType']/field[@name='SEARCH_TYPE_GUIDE']"
			[Register ("SEARCH_TYPE_GUIDE")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType SearchTypeGuide {
				get {
					if (SEARCH_TYPE_GUIDE_jfieldId == IntPtr.Zero)
						SEARCH_TYPE_GUIDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEARCH_TYPE_GUIDE", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;");
					// Wraps the Java constant on each read. The object returned is what
					// GetRouteSimple expects as p1.
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType> (JNIEnv.GetStaticObjectField (class_ref, SEARCH_TYPE_GUIDE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SEARCH_TYPE_ROUTE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchType']/field[@name='SEARCH_TYPE_ROUTE']"
			[Register ("SEARCH_TYPE_ROUTE")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType SearchTypeRoute {
				get {
					if (SEARCH_TYPE_ROUTE_jfieldId == IntPtr.Zero)
						SEARCH_TYPE_ROUTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SEARCH_TYPE_ROUTE", "Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType> (JNIEnv.GetStaticObjectField (class_ref, SEARCH_TYPE_ROUTE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// RouteSearchType's own global class reference. It is not shared with the outer class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Sealed wrapper, so dispatch always treats it as the exact bound type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RouteSearchType); }
			}

			/// <summary>
			/// Internal, so values come only from the getters, ValueOf or Values.
			/// </summary>
			internal RouteSearchType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;", "")]
			public static unsafe JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType ValueOf (string p0)
			{
				// Name lookup through Java valueOf. An unknown name throws from Java.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;

			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='RouteSearch.RouteSearchType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;", "")]
			public static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType[] Values ()
			{
				// Returns both RouteSearchType constants as a managed array in Java declaration
				// order.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/RouteSearch$RouteSearchType;");
				return (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.RouteSearchType));
			}
		}

		/// <summary>
		/// Adding a handler reuses the implementor in weak_implementor___SetRouteSearchListener
		/// while it is still alive. Otherwise it creates one via
		/// __CreateIRouteSearchListenerImplementor and installs it through the RouteSearchListener
		/// setter. It then attaches the handler to the implementor's check-near-link delegate.
		/// </summary>
		public event global::System.EventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.CheckNearLinkResultEventArgs> CheckNearLinkResult {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						__CreateIRouteSearchListenerImplementor,
						__v => RouteSearchListener = __v,
						__h => __h.OnCheckNearLinkResultHandler += value);
			}
			// Detaches the handler from the shared implementor. When
			// IRouteSearchListenerImplementor.__IsEmpty reports it empty, the Java listener is set
			// to null and the weak reference is dropped.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor.__IsEmpty,
						__v => RouteSearchListener = null,
						__h => __h.OnCheckNearLinkResultHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and listener slot with the other three events. Subscribing here
		/// after another event adds a handler to the existing implementor instead of installing a
		/// second listener.
		/// </summary>
		public event global::System.EventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.NearLinkRoadTypeResultEventArgs> NearLinkRoadTypeResult {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						__CreateIRouteSearchListenerImplementor,
						__v => RouteSearchListener = __v,
						__h => __h.OnNearLinkRoadTypeResultHandler += value);
			}
			// Removing this event's last handler clears the Java listener only if __IsEmpty
			// reports the whole implementor empty. Otherwise, handlers of the other events stay
			// connected.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor.__IsEmpty,
						__v => RouteSearchListener = null,
						__h => __h.OnNearLinkRoadTypeResultHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor pattern. Methods that take their own listener argument, such as
		/// GetRouteSimple and CheckNearLink, send that argument to Java separately from this
		/// implementor.
		/// </summary>
		public event global::System.EventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearchCompleteEventArgs> RouteSearchComplete {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						__CreateIRouteSearchListenerImplementor,
						__v => RouteSearchListener = __v,
						__h => __h.OnRouteSearchCompleteHandler += value);
			}
			// The lambda ignores its argument and always stores null, which clears the Java
			// listener slot once the implementor is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor.__IsEmpty,
						__v => RouteSearchListener = null,
						__h => __h.OnRouteSearchCompleteHandler -= value);
			}
		}

		/// <summary>
		/// Fourth event on the shared implementor. Subscribing to any one of the four is enough to
		/// install the implementor as RouteSearchListener.
		/// </summary>
		public event global::System.EventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.SetLocationErrorEventArgs> SetLocationError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						__CreateIRouteSearchListenerImplementor,
						__v => RouteSearchListener = __v,
						__h => __h.OnSetLocationErrorHandler += value);
			}
			// Follows the same removal rule as the other three events, all governed by the one
			// implementor's __IsEmpty check.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener, global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor>(
						ref weak_implementor___SetRouteSearchListener,
						global::JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListenerImplementor.__IsEmpty,
						__v => RouteSearchListener = null,
						__h => __h.OnSetLocationErrorHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when no live implementor exists. The new implementor
		/// receives this RouteSearch as its constructor argument.
		/// </summary>
		IRouteSearchListenerImplementor __CreateIRouteSearchListenerImplementor ()
		{
			return new IRouteSearchListenerImplementor (this);
		}

		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive. When the reference
		/// no longer yields a target, the next subscription creates and installs a fresh
		/// implementor. Handlers attached to the old implementor do not carry over.
		/// </summary>
		WeakReference weak_implementor___SetRouteSearchListener;
	}
}
