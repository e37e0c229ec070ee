/*
 * Exposes a Java utility class to C# through JNI. Callers can turn locations into and out of int,
 * double and string arrays, build an Android location, and get double results for location pairs,
 * location lists and route results, with every call crossing into Java. Each instance method
 * caches its JNI method ID in a static field on first use and packs its arguments into
 * stack-allocated JValues. It then makes a virtual call for a plain Utility or a nonvirtual call
 * when a managed subclass is running. Each overridable method also has a handler and a native
 * callback, so Java calls on a managed subclass reach the C# override. Array arguments are copied
 * back after each crossing, so changes made on the other side show up in the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Utility {
	/// <summary>
	/// The Register attribute binds this type to the Java class path given. DoNotGenerateAcw stops
	/// the build from emitting a Java callable wrapper for Utility itself, because the Java class
	/// already exists; subclasses still get their own wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/utility/Utility", DoNotGenerateAcw=true)]
	public class Utility : global::Java.Lang.Object {

		/// <summary>
		/// JNI class reference shared by all members. It starts at zero, and class_ref passes it by
		/// ref to FindClass, which fills it on the first lookup and reuses it on later reads.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and every static call in this class goes through this property,
		/// so the first use of any member performs the class lookup. The new modifier hides the
		/// base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/utility/Utility", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin. Each method compares GetType() with ThresholdType and, when they differ, calls
		/// the Java method nonvirtually on ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Utility); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes ownership of the reference, and no new Java object is created on this
		/// path.
		/// </summary>
		protected Utility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor. It is looked up only when the exact
		/// Utility type is constructed and is then reused by later instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/constructor[@name='Utility' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Utility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives IntPtr.Zero, so Handle is normally zero here. A
			// nonzero handle means a Java peer is already attached, and building a second Java
			// object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of that subclass's
				// Java callable wrapper rather than of Utility, or Java calls would never reach
				// the overrides. Creation therefore goes through the managed type and the
				// constructor signature instead of the cached ID.
				if (GetType () != typeof (Utility)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object, and SetHandle takes over its
					// local reference. FinishCreateInstance then runs the Java constructor, so the
					// managed peer is registered before constructor code can call back into
					// overrides.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain Utility path: the constructor ID is resolved once against class_ref and
				// kept for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same allocate-then-construct order as the subclass branch, but it uses class_ref
				// and the cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Cached ID of the Java constructor that takes one string. It is filled only on the plain
		/// Utility path.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/constructor[@name='Utility' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Utility (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference before the try block. This
			// lets the finally block release it on every exit, including the early return taken
			// for subclasses.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-slot argument array on the stack. JNI reads the arguments only during the
				// call, so stack lifetime is enough.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same subclass split as the no-argument constructor, with the argument array
				// passed through to the Java constructor in both branches.
				if (GetType () != typeof (Utility)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The Java string local reference is needed only while the constructor runs; if
				// the Java object keeps the string it holds its own reference. Deleting the local
				// reference here keeps repeated construction from filling the local reference
				// table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for convert10To256. It is built on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_convert10To256_arrayI;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of the Register attribute on Convert10To256. The runtime
		/// finds it by that name when a managed subclass overrides the method, and Java then calls
		/// the delegate it returns.
		/// </summary>
		static Delegate GetConvert10To256_arrayIHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Convert10To256_arrayI so that a managed
			// exception is passed to Java instead of unwinding through native frames.
			if (cb_convert10To256_arrayI == null)
				cb_convert10To256_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Convert10To256_arrayI);
			return cb_convert10To256_arrayI;
		}

		/// <summary>
		/// Entry point for Java calls on a managed subclass. It wraps the raw this handle without
		/// taking ownership, copies the Java int array into a managed array, runs the possibly
		/// overridden Convert10To256, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_Convert10To256_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java elements into a new managed int[]. The cast keeps the
			// result nullable, and the check below handles that case.
			var p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Convert10To256 (p0));
			// The override may change the managed copy, so its elements are written back to the
			// Java caller's array. For example, if the override sets p0[0] from 5 to 7, the Java
			// caller reads 7 afterwards.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// ToLocalJniHandle produced a new local reference for the returned Location, and
			// returning it hands that reference to the Java caller.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convert10To256. It is resolved against class_ref on the first call and
		/// shared by all instances.
		/// </summary>
		static IntPtr id_convert10To256_arrayI;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convert10To256' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("convert10To256", "([I)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetConvert10To256_arrayIHandler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location? Convert10To256 (int[]? p0)
		{
			if (id_convert10To256_arrayI == IntPtr.Zero)
				id_convert10To256_arrayI = JNIEnv.GetMethodID (class_ref, "convert10To256", "([I)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
			// The managed int[] is copied into a new Java int array before the try block, so the
			// finally block can always reach the handle.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {

				// The single argument slot holds the Java array handle, not the managed array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location __ret;
				// An exact Utility gets a normal virtual call. For a subclass, a virtual Java call
				// would dispatch back into the C# override, which may call base again and recurse
				// without end, so the Java implementation is called nonvirtually on
				// ThresholdClass. That branch looks up its method ID on every call instead of
				// caching it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_convert10To256_arrayI, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convert10To256", "([I)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject with TransferLocalRef makes the returned Location wrapper own the
				// local reference produced by the call.
				return __ret;
			} finally {
				// Java may have changed the array, so its elements are copied back into p0 before
				// the local reference is released. If Java turns {1, 2} into {3, 4}, the caller's
				// array reads {3, 4} afterwards. Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for convert256To10.
		/// </summary>
		static Delegate? cb_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of Convert256To10. It builds the delegate once
		/// and returns the same instance on later calls.
		/// </summary>
		static Delegate GetConvert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java-to-managed path for convert256To10. It wraps the Java Location without taking
		/// ownership, runs the managed method, and converts the int[] result into a new Java int
		/// array that is returned as a local reference.
		/// </summary>
		static IntPtr n_Convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Convert256To10 (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convert256To10, filled on the first call.
		/// </summary>
		static IntPtr id_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convert256To10' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[global::Android.Runtime.Register ("convert256To10", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[I", "GetConvert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public unsafe virtual int []? Convert256To10 (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "convert256To10", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[I");
			// The Location wrapper goes into the argument slot directly. JValue takes its existing
			// Java handle, so no local reference is created here and none needs freeing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int[]? __ret;
			// Uses the same virtual or nonvirtual split as Convert10To256. GetArray with
			// TransferLocalRef copies the returned Java int array into a managed int[] and
			// releases the returned reference.
			if (GetType () == ThresholdType)
				__ret = (int[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_convert256To10_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				__ret = (int[]?) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convert256To10", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[I"), __args), JniHandleOwnership.TransferLocalRef, typeof (int));
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for convert256ToDegree.
		/// </summary>
		static Delegate? cb_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of Convert256ToDegree. The delegate is built on
		/// the first request only.
		/// </summary>
		static Delegate GetConvert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java-to-managed path for convert256ToDegree. The managed double[] result is turned into
		/// a new Java double array that Java receives as a local reference.
		/// </summary>
		static IntPtr n_Convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.Convert256ToDegree (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convert256ToDegree, whose Java descriptor returns a double array ([D).
		/// </summary>
		static IntPtr id_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convert256ToDegree' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[global::Android.Runtime.Register ("convert256ToDegree", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[D", "GetConvert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public unsafe virtual double []? Convert256ToDegree (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "convert256ToDegree", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[D");
			// One argument slot holding the Location handle. No temporary reference is created, so
			// there is no try/finally here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			double[]? __ret;
			// Same dispatch split as the other instance methods. typeof(double) makes GetArray
			// build a managed double[] from the returned Java array.
			if (GetType () == ThresholdType)
				__ret = (double[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_convert256ToDegree_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				__ret = (double[]?) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convert256ToDegree", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[D"), __args), JniHandleOwnership.TransferLocalRef, typeof (double));
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for convertDMSToDegree.
		/// </summary>
		static Delegate? cb_convertDMSToDegree_arrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of ConvertDMSToDegree. It creates the delegate
		/// once.
		/// </summary>
		static Delegate GetConvertDMSToDegree_arrayLjava_lang_String_Handler ()
		{
			if (cb_convertDMSToDegree_arrayLjava_lang_String_ == null)
				cb_convertDMSToDegree_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertDMSToDegree_arrayLjava_lang_String_);
			return cb_convertDMSToDegree_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for convertDMSToDegree. The Java string array is copied into a
		/// managed string[], the override runs, and the copy is written back before the Location
		/// result is returned as a local reference.
		/// </summary>
		static IntPtr n_ConvertDMSToDegree_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.ToLocalJniHandle (__this.ConvertDMSToDegree (p0));
			// Writes back any element the override replaced. If the override sets p0[1] to a new
			// string, the Java caller's array holds that string afterwards.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertDMSToDegree, which takes a Java String array and returns a Location.
		/// </summary>
		static IntPtr id_convertDMSToDegree_arrayLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convertDMSToDegree' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("convertDMSToDegree", "([Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetConvertDMSToDegree_arrayLjava_lang_String_Handler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location? ConvertDMSToDegree (string[]? p0)
		{
			if (id_convertDMSToDegree_arrayLjava_lang_String_ == IntPtr.Zero)
				id_convertDMSToDegree_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "convertDMSToDegree", "([Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
			// Each managed string is placed into a new Java String array, which is held as a local
			// reference until the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location __ret;
				// Same virtual or nonvirtual choice as Convert10To256. The returned Location
				// wrapper takes ownership of the call's local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_convertDMSToDegree_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertDMSToDegree", "([Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Copies the Java array's possibly changed elements back into p0 and then frees
				// the array reference. Both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for convertDegreeTo256.
		/// </summary>
		static Delegate? cb_convertDegreeTo256_arrayD;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of ConvertDegreeTo256. It builds the delegate on
		/// the first request.
		/// </summary>
		static Delegate GetConvertDegreeTo256_arrayDHandler ()
		{
			if (cb_convertDegreeTo256_arrayD == null)
				cb_convertDegreeTo256_arrayD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertDegreeTo256_arrayD);
			return cb_convertDegreeTo256_arrayD;
		}

		/// <summary>
		/// Java-to-managed path for convertDegreeTo256. The Java double array becomes a managed
		/// double[], the override runs, and its changes are copied back before the Location result
		/// is returned.
		/// </summary>
		static IntPtr n_ConvertDegreeTo256_arrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (double[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (double));
			var __ret = JNIEnv.ToLocalJniHandle (__this.ConvertDegreeTo256 (p0));
			// Keeps the Java caller's array in step with the managed copy. A value of 1.5 changed
			// to 2.5 by the override reads 2.5 on the Java side.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertDegreeTo256, which takes a Java double array and returns a Location.
		/// </summary>
		static IntPtr id_convertDegreeTo256_arrayD;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convertDegreeTo256' and count(parameter)=1 and parameter[1][@type='double[]']]"
		[global::Android.Runtime.Register ("convertDegreeTo256", "([D)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetConvertDegreeTo256_arrayDHandler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location? ConvertDegreeTo256 (double[]? p0)
		{
			if (id_convertDegreeTo256_arrayD == IntPtr.Zero)
				id_convertDegreeTo256_arrayD = JNIEnv.GetMethodID (class_ref, "convertDegreeTo256", "([D)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
			// The managed double[] is copied into a new Java double array local reference, which
			// the finally block releases.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location __ret;
				// Same dispatch split as the other instance methods. The returned Location wrapper
				// owns the local reference produced by the call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_convertDegreeTo256_arrayD, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertDegreeTo256", "([D)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Java's changes to the array are copied back into p0 before the reference is
				// deleted. Nothing happens when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for convertDegreeToDMS.
		/// </summary>
		static Delegate? cb_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of ConvertDegreeToDMS. The delegate is created
		/// once.
		/// </summary>
		static Delegate GetConvertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java-to-managed path for convertDegreeToDMS. The managed string[] result is turned into
		/// a new Java String array returned as a local reference.
		/// </summary>
		static IntPtr n_ConvertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ConvertDegreeToDMS (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertDegreeToDMS, whose descriptor returns a Java String array.
		/// </summary>
		static IntPtr id_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convertDegreeToDMS' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[global::Android.Runtime.Register ("convertDegreeToDMS", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[Ljava/lang/String;", "GetConvertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public unsafe virtual string []? ConvertDegreeToDMS (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "convertDegreeToDMS", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[Ljava/lang/String;");
			// The Location handle is passed as the only argument, with no temporary reference to
			// free.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string[]? __ret;
			// Same dispatch split as the other instance methods. typeof(string) makes GetArray
			// build a managed string[] and release the returned Java array reference.
			if (GetType () == ThresholdType)
				__ret = (string[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_convertDegreeToDMS_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				__ret = (string[]?) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertDegreeToDMS", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for convertJGDToTokyo. Its delegate type has an extra bool
		/// parameter to match the Z in the Java descriptor.
		/// </summary>
		static Delegate? cb_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of ConvertJGDToTokyo. It builds the
		/// four-argument delegate once.
		/// </summary>
		static Delegate GetConvertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_ZHandler ()
		{
			if (cb_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z == null)
				cb_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ConvertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z);
			return cb_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z;
		}

		/// <summary>
		/// Java-to-managed path for convertJGDToTokyo. The boolean arrives already marshalled as
		/// p1, the Location is wrapped without taking ownership, and the result Location is
		/// returned as a new local reference.
		/// </summary>
		static IntPtr n_ConvertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConvertJGDToTokyo (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertJGDToTokyo, whose descriptor takes a Location and a boolean.
		/// </summary>
		static IntPtr id_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convertJGDToTokyo' and count(parameter)=2 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("convertJGDToTokyo", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Z)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetConvertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_ZHandler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location? ConvertJGDToTokyo (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, bool p1)
		{
			if (id_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z == IntPtr.Zero)
				id_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z = JNIEnv.GetMethodID (class_ref, "convertJGDToTokyo", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Z)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
			// Two argument slots, filled in the order of the Java descriptor: the Location handle
			// first, then the boolean. Swapping them would pass values of the wrong JNI type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location __ret;
			// Same virtual or nonvirtual choice as the other instance methods. The returned
			// wrapper owns the call's local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_convertJGDToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertJGDToTokyo", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Z)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for convertTokyoToJGD, typed with the same extra bool parameter
		/// as convertJGDToTokyo.
		/// </summary>
		static Delegate? cb_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of ConvertTokyoToJGD. The delegate is created
		/// once.
		/// </summary>
		static Delegate GetConvertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_ZHandler ()
		{
			if (cb_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z == null)
				cb_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ConvertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z);
			return cb_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z;
		}

		/// <summary>
		/// Java-to-managed path for convertTokyoToJGD. It passes the wrapped Location and the
		/// boolean to the managed method and returns the result as a local reference.
		/// </summary>
		static IntPtr n_ConvertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConvertTokyoToJGD (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertTokyoToJGD, which has the same descriptor shape as
		/// convertJGDToTokyo.
		/// </summary>
		static IntPtr id_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convertTokyoToJGD' and count(parameter)=2 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("convertTokyoToJGD", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Z)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetConvertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_ZHandler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location? ConvertTokyoToJGD (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, bool p1)
		{
			if (id_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z == IntPtr.Zero)
				id_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z = JNIEnv.GetMethodID (class_ref, "convertTokyoToJGD", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Z)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
			// The argument order must match the Java descriptor: Location first, then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location __ret;
			// Same dispatch split as the other instance methods. A subclass gets the Java
			// implementation nonvirtually, which avoids re-entering its own override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_convertTokyoToJGD_Ljp_garbevia_mapfan_smartdk_android_map_Location_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertTokyoToJGD", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Z)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for convertTokyoToWGS84.
		/// </summary>
		static Delegate? cb_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of ConvertTokyoToWGS84. It builds the delegate
		/// on the first request.
		/// </summary>
		static Delegate GetConvertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java-to-managed path for convertTokyoToWGS84. It wraps the incoming Location, calls the
		/// managed method, and returns the result as a local reference.
		/// </summary>
		static IntPtr n_ConvertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConvertTokyoToWGS84 (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertTokyoToWGS84, which takes one Location and returns one Location.
		/// </summary>
		static IntPtr id_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convertTokyoToWGS84' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[global::Android.Runtime.Register ("convertTokyoToWGS84", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetConvertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location? ConvertTokyoToWGS84 (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "convertTokyoToWGS84", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
			// One argument slot holding the Location handle, with no temporary reference to
			// release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location __ret;
			// Same dispatch split as the other instance methods. The Location wrapper takes
			// ownership of the returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_convertTokyoToWGS84_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertTokyoToWGS84", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for convertWGS84ToTokyo.
		/// </summary>
		static Delegate? cb_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of ConvertWGS84ToTokyo. The delegate is created
		/// once.
		/// </summary>
		static Delegate GetConvertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConvertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java-to-managed path for convertWGS84ToTokyo. It wraps the incoming Location and returns
		/// the managed result as a new local reference.
		/// </summary>
		static IntPtr n_ConvertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConvertWGS84ToTokyo (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of convertWGS84ToTokyo, which has the same descriptor shape as
		/// convertTokyoToWGS84.
		/// </summary>
		static IntPtr id_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='convertWGS84ToTokyo' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[global::Android.Runtime.Register ("convertWGS84ToTokyo", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetConvertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public unsafe virtual global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location? ConvertWGS84ToTokyo (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			if (id_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "convertWGS84ToTokyo", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
			// One argument slot holding the Location handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location __ret;
			// Same dispatch split as the other instance methods. The Location wrapper takes
			// ownership of the returned local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_convertWGS84ToTokyo_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertWGS84ToTokyo", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID of the static createAndroidLocation. It is resolved with GetStaticMethodID
		/// because the Java method is static.
		/// </summary>
		static IntPtr id_createAndroidLocation_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='createAndroidLocation' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[global::Android.Runtime.Register ("createAndroidLocation", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Landroid/location/Location;", "")]
		public static unsafe global::Android.Locations.Location CreateAndroidLocation (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0)
		{
			// Static member: the Register attribute names no handler, so it cannot be overridden
			// and needs no instance. The call goes to class_ref through CallStaticObjectMethod.
			if (id_createAndroidLocation_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_createAndroidLocation_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetStaticMethodID (class_ref, "createAndroidLocation", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;)Landroid/location/Location;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped as an Android.Locations.Location that owns the returned local
			// reference. The null-forgiving operator gives the method a non-nullable return type.
			global::Android.Locations.Location __ret = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createAndroidLocation_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for the list overload of getDistance.
		/// </summary>
		static Delegate? cb_getDistance_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the list GetDistance overload. Its delegate
		/// returns double, so no reference is passed back to Java.
		/// </summary>
		static Delegate GetGetDistance_Ljava_util_ArrayList_Handler ()
		{
			if (cb_getDistance_Ljava_util_ArrayList_ == null)
				cb_getDistance_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetDistance_Ljava_util_ArrayList_);
			return cb_getDistance_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for the list overload. It wraps the Java list handle as a managed
		/// Location list without taking ownership and returns the override's double directly.
		/// </summary>
		static double n_GetDistance_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDistance (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the getDistance overload that takes a Java ArrayList. It is separate from
		/// the two-Location overload because JNI resolves overloads by their full descriptor.
		/// </summary>
		static IntPtr id_getDistance_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='getDistance' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("getDistance", "(Ljava/util/ArrayList;)D", "GetGetDistance_Ljava_util_ArrayList_Handler")]
		public unsafe virtual double GetDistance (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>? p0)
		{
			if (id_getDistance_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_getDistance_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "getDistance", "(Ljava/util/ArrayList;)D");
			// JavaList.ToLocalJniHandle turns the managed list into a Java list handle held as a
			// local reference. The finally block deletes it whatever the call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				double __ret;
				// CallDoubleMethod returns a primitive, so no result reference needs ownership
				// handling. A subclass again gets the Java implementation through the nonvirtual
				// branch.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallDoubleMethod  (Handle, id_getDistance_Ljava_util_ArrayList_, __args);
				else
					__ret = JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "(Ljava/util/ArrayList;)D"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-Location overload of getDistance, which is distinct
		/// from the list overload's delegate.
		/// </summary>
		static Delegate? cb_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the two-Location GetDistance. It builds a
		/// delegate that takes two object handles and returns double.
		/// </summary>
		static Delegate GetGetDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler ()
		{
			if (cb_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == null)
				cb_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, double>) n_GetDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_);
			return cb_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		}

		/// <summary>
		/// Java-to-managed path for the two-Location overload. It wraps both handles without taking
		/// ownership and returns the managed double unchanged.
		/// </summary>
		static double n_GetDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetDistance (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the getDistance overload with two Location parameters, resolved by its own
		/// descriptor.
		/// </summary>
		static IntPtr id_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='getDistance' and count(parameter)=2 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.map.Location'] and parameter[2][@type='jp.garbevia.mapfan.smartdk.android.map.Location']]"
		[global::Android.Runtime.Register ("getDistance", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Ljp/garbevia/mapfan/smartdk/android/map/Location;)D", "GetGetDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_Handler")]
		public unsafe virtual double GetDistance (global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p1)
		{
			if (id_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_ == IntPtr.Zero)
				id_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_ = JNIEnv.GetMethodID (class_ref, "getDistance", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Ljp/garbevia/mapfan/smartdk/android/map/Location;)D");
			// Two slots, filled in descriptor order: the first Location in slot 0, the second in
			// slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			double __ret;
			// Same dispatch split as the other instance methods. The double result needs no
			// cleanup, and no temporary reference is created.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallDoubleMethod  (Handle, id_getDistance_Ljp_garbevia_mapfan_smartdk_android_map_Location_Ljp_garbevia_mapfan_smartdk_android_map_Location_, __args);
			else
				__ret = JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;Ljp/garbevia/mapfan/smartdk/android/map/Location;)D"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID of the static getRouteRect, resolved with GetStaticMethodID.
		/// </summary>
		static IntPtr id_getRouteRect_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='getRouteRect' and count(parameter)=1 and parameter[1][@type='jp.garbevia.mapfan.smartdk.android.route.RouteResult']]"
		[global::Android.Runtime.Register ("getRouteRect", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteResult;)Ljava/util/ArrayList;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> GetRouteRect (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteResult p0)
		{
			// Static member with no handler in its Register attribute, called on class_ref without
			// an instance. The RouteResult is passed by its existing Java handle.
			if (id_getRouteRect_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_ == IntPtr.Zero)
				id_getRouteRect_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_ = JNIEnv.GetStaticMethodID (class_ref, "getRouteRect", "(Ljp/garbevia/mapfan/smartdk/android/route/RouteResult;)Ljava/util/ArrayList;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned Java ArrayList is wrapped as a managed Location list that owns the
			// returned local reference. The null-forgiving operator matches the non-nullable
			// return type.
			global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> __ret = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getRouteRect_Ljp_garbevia_mapfan_smartdk_android_route_RouteResult_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for getSurface.
		/// </summary>
		static Delegate? cb_getSurface_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of GetSurface. It builds the delegate once.
		/// </summary>
		static Delegate GetGetSurface_Ljava_util_ArrayList_Handler ()
		{
			if (cb_getSurface_Ljava_util_ArrayList_ == null)
				cb_getSurface_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetSurface_Ljava_util_ArrayList_);
			return cb_getSurface_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for getSurface. It wraps the Java list handle as a managed Location
		/// list without taking ownership and returns the managed double result.
		/// </summary>
		static double n_GetSurface_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Utility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetSurface (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getSurface, which takes a Java ArrayList and returns a double.
		/// </summary>
		static IntPtr id_getSurface_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.utility']/class[@name='Utility']/method[@name='getSurface' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("getSurface", "(Ljava/util/ArrayList;)D", "GetGetSurface_Ljava_util_ArrayList_Handler")]
		public unsafe virtual double GetSurface (global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>? p0)
		{
			if (id_getSurface_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_getSurface_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "getSurface", "(Ljava/util/ArrayList;)D");
			// Converts the managed list into a Java list local reference. The finally block
			// deletes it on every exit path.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location>.ToLocalJniHandle (p0);
			try {

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				double __ret;
				// Same dispatch split as the list GetDistance. The double result needs no cleanup,
				// and only the argument reference is freed afterwards.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallDoubleMethod  (Handle, id_getSurface_Ljava_util_ArrayList_, __args);
				else
					__ret = JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSurface", "(Ljava/util/ArrayList;)D"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
