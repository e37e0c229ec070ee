/*
 * Wraps a Java route-guidance sign object so .NET code can read it, and lets the Java side call
 * back into .NET overrides. Calls into Java go through JNI on the object held in Handle. Each
 * accessor looks up a JNI method or field ID once, caches it in a static, and then calls the Java
 * method. The call is virtual when the runtime type is exactly GuideDirectionSign, and non-virtual
 * on ThresholdClass when a .NET subclass is in use. The static n_ callbacks and their
 * Get...Handler factories carry calls the other way: Java invokes them, and each one finds the
 * .NET wrapper for the Java receiver and returns that wrapper's value as a local JNI reference.
 * The nested BoardType and DirectionType wrap Java enums by reading their static fields, and both
 * offer ValueOf and Values.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route {
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign", DoNotGenerateAcw=true)]
	public class GuideDirectionSign : global::Java.Lang.Object {
		/// <summary>
		/// Static cache for the Java class reference, written by JNIEnv.FindClass through the ref
		/// argument on first lookup and shared by every instance; it hides the same-named member of
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Gives the Java class of this wrapper, resolved by its JNI name the first time and read
		/// from java_class_handle afterwards; every method-ID lookup in this class starts here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the non-virtual call target when the runtime type is a .NET
		/// subclass, so calls land on this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every accessor: equality means no .NET subclass is
		/// involved and a plain virtual Java call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GuideDirectionSign); }
		}

		/// <summary>
		/// Used when an existing Java object must be wrapped; transfer tells the wrapper whether it
		/// takes over the given reference (for example TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected GuideDirectionSign (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor; it is filled only on the exact-type
		/// path of the public constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/constructor[@name='GuideDirectionSign' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GuideDirectionSign () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists for this wrapper, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java object is created from the subclass's own
				// registered Java type with the "()V" signature, so Java calls on it can reach the
				// subclass's overrides.
				if (GetType () != typeof (GuideDirectionSign)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated above; the return keeps
					// the base-class creation below from also running and replacing the handle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact-type path: the constructor ID is looked up once and reused by every later
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction are separate steps, so the new local reference is
				// stored on this wrapper, which takes it over, before the Java constructor runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Invokes <init> on the already allocated object using the cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the Java-to-.NET callback; it stays in a static field so the same
		/// instance is returned on every request and is not collected while native code may still
		/// call it.
		/// </summary>
		static Delegate cb_getDiagonalLeftNameList;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in the Register attribute of DiagonalLeftNameList; the runtime uses it
		/// when a .NET subclass overrides that property, binding Java's getDiagonalLeftNameList to
		/// n_GetDiagonalLeftNameList.
		/// </summary>
		static Delegate GetGetDiagonalLeftNameListHandler ()
		{
			// Created lazily through JNINativeWrapper.CreateDelegate, which wraps the callback for
			// calls coming from native code; later calls reuse the cached delegate.
			if (cb_getDiagonalLeftNameList == null)
				cb_getDiagonalLeftNameList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiagonalLeftNameList);
			return cb_getDiagonalLeftNameList;
		}

		/// <summary>
		/// Called by Java. It looks up the .NET wrapper for native__this without taking over that
		/// reference, because the Java caller still owns it. It then reads the virtual property, so
		/// a subclass override runs, and converts the resulting .NET list into a local JNI handle
		/// for a Java list to return to Java.
		/// </summary>
		static IntPtr n_GetDiagonalLeftNameList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DiagonalLeftNameList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getDiagonalLeftNameList, looked up on class_ref on first use and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_getDiagonalLeftNameList;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/method[@name='getDiagonalLeftNameList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName> DiagonalLeftNameList {
			// The JNI signature "()Ljava/util/ArrayList;" means no arguments and a
			// java.util.ArrayList result; the third argument names the handler factory above.
			[global::Android.Runtime.Register ("getDiagonalLeftNameList", "()Ljava/util/ArrayList;", "GetGetDiagonalLeftNameListHandler")]
			get {
				// The cached ID serves only the exact-type branch below; the subclass branch looks
				// its ID up on ThresholdClass on every call.
				if (id_getDiagonalLeftNameList == IntPtr.Zero)
					id_getDiagonalLeftNameList = JNIEnv.GetMethodID (class_ref, "getDiagonalLeftNameList", "()Ljava/util/ArrayList;");
				// The Java result arrives as a local reference that JavaList takes over
				// (TransferLocalRef). For a subclass the call is non-virtual, because a virtual
				// call would dispatch back into a .NET override that calls base and so loop
				// without end.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDiagonalLeftNameList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiagonalLeftNameList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the DiagonalRightNameList callback; it is filled once by the factory
		/// below and then reused.
		/// </summary>
		static Delegate cb_getDiagonalRightNameList;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named by the DiagonalRightNameList getter's Register attribute, used
		/// when a .NET subclass overrides that property.
		/// </summary>
		static Delegate GetGetDiagonalRightNameListHandler ()
		{
			// Creates the wrapped delegate for n_GetDiagonalRightNameList on first request only.
			if (cb_getDiagonalRightNameList == null)
				cb_getDiagonalRightNameList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDiagonalRightNameList);
			return cb_getDiagonalRightNameList;
		}

		/// <summary>
		/// Java-to-.NET entry for getDiagonalRightNameList: it finds the wrapper without owning
		/// native__this and returns the property's list as a new local Java list reference.
		/// </summary>
		static IntPtr n_GetDiagonalRightNameList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DiagonalRightNameList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the Java getter getDiagonalRightNameList, shared by all instances.
		/// </summary>
		static IntPtr id_getDiagonalRightNameList;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/method[@name='getDiagonalRightNameList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName> DiagonalRightNameList {
			// Binds the getter to Java's getDiagonalRightNameList, returning java.util.ArrayList,
			// with the handler factory above.
			[global::Android.Runtime.Register ("getDiagonalRightNameList", "()Ljava/util/ArrayList;", "GetGetDiagonalRightNameListHandler")]
			get {
				// Looks up the method ID once on class_ref; later calls skip the JNI lookup.
				if (id_getDiagonalRightNameList == IntPtr.Zero)
					id_getDiagonalRightNameList = JNIEnv.GetMethodID (class_ref, "getDiagonalRightNameList", "()Ljava/util/ArrayList;");
				// Chooses a virtual call for the exact type and a non-virtual call on
				// ThresholdClass for subclasses; either result is a local reference handed over to
				// the returned JavaList.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDiagonalRightNameList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiagonalRightNameList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the LeftNameList callback, kept static so the delegate stays
		/// reachable.
		/// </summary>
		static Delegate cb_getLeftNameList;
#pragma warning disable 0169
		/// <summary>
		/// Factory the runtime resolves by the name in LeftNameList's Register attribute, needed
		/// only when Java must call a .NET override.
		/// </summary>
		static Delegate GetGetLeftNameListHandler ()
		{
			// Lazy, one-time creation of the wrapped callback delegate.
			if (cb_getLeftNameList == null)
				cb_getLeftNameList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeftNameList);
			return cb_getLeftNameList;
		}

		/// <summary>
		/// Entry point from Java: it maps native__this to its wrapper (the reference stays with
		/// Java), reads LeftNameList and converts the list to a local JNI handle.
		/// </summary>
		static IntPtr n_GetLeftNameList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LeftNameList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for getLeftNameList, zero until the first call.
		/// </summary>
		static IntPtr id_getLeftNameList;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/method[@name='getLeftNameList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName> LeftNameList {
			// Binds Java's getLeftNameList, which takes no arguments and returns
			// java.util.ArrayList.
			[global::Android.Runtime.Register ("getLeftNameList", "()Ljava/util/ArrayList;", "GetGetLeftNameListHandler")]
			get {
				// One-time method-ID lookup on the base Java class.
				if (id_getLeftNameList == IntPtr.Zero)
					id_getLeftNameList = JNIEnv.GetMethodID (class_ref, "getLeftNameList", "()Ljava/util/ArrayList;");
				// The exact type calls virtually; a subclass calls the Java implementation
				// directly so its own override is not re-entered.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLeftNameList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftNameList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the RightNameList callback.
		/// </summary>
		static Delegate cb_getRightNameList;
#pragma warning disable 0169
		/// <summary>
		/// Named in RightNameList's Register attribute; it supplies the native callback for .NET
		/// subclasses that override the property.
		/// </summary>
		static Delegate GetGetRightNameListHandler ()
		{
			// The delegate is built only on the first request.
			if (cb_getRightNameList == null)
				cb_getRightNameList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRightNameList);
			return cb_getRightNameList;
		}

		/// <summary>
		/// Java calls this for getRightNameList on a .NET-backed object; it returns the property's
		/// list as a local JNI handle owned by the Java caller.
		/// </summary>
		static IntPtr n_GetRightNameList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RightNameList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRightNameList.
		/// </summary>
		static IntPtr id_getRightNameList;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/method[@name='getRightNameList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName> RightNameList {
			// Binds Java's getRightNameList with signature "()Ljava/util/ArrayList;".
			[global::Android.Runtime.Register ("getRightNameList", "()Ljava/util/ArrayList;", "GetGetRightNameListHandler")]
			get {
				// The first access pays the JNI lookup and the rest reuse the static ID.
				if (id_getRightNameList == IntPtr.Zero)
					id_getRightNameList = JNIEnv.GetMethodID (class_ref, "getRightNameList", "()Ljava/util/ArrayList;");
				// Same dispatch rule as the other list getters; the returned JavaList takes over
				// the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRightNameList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightNameList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the TopNameList callback.
		/// </summary>
		static Delegate cb_getTopNameList;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory for TopNameList overrides, found through the Register attribute on its
		/// getter.
		/// </summary>
		static Delegate GetGetTopNameListHandler ()
		{
			// Builds the wrapped delegate once.
			if (cb_getTopNameList == null)
				cb_getTopNameList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopNameList);
			return cb_getTopNameList;
		}

		/// <summary>
		/// Bridges Java's getTopNameList to the virtual .NET property and returns the list as a
		/// local JNI handle.
		/// </summary>
		static IntPtr n_GetTopNameList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TopNameList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getTopNameList.
		/// </summary>
		static IntPtr id_getTopNameList;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/method[@name='getTopNameList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName> TopNameList {
			// Binds Java's getTopNameList with no arguments and an ArrayList result.
			[global::Android.Runtime.Register ("getTopNameList", "()Ljava/util/ArrayList;", "GetGetTopNameListHandler")]
			get {
				// Looked up once on class_ref.
				if (id_getTopNameList == IntPtr.Zero)
					id_getTopNameList = JNIEnv.GetMethodID (class_ref, "getTopNameList", "()Ljava/util/ArrayList;");
				// Virtual call for the exact type, non-virtual on ThresholdClass otherwise; the
				// local result reference is handed to JavaList.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTopNameList), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<JP.Garbevia.Mapfan.Smartdk.Android.Route.DirectionName>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTopNameList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getBoardType callback.
		/// </summary>
		static Delegate cb_getBoardType;
#pragma warning disable 0169
		/// <summary>
		/// Factory named by GetBoardType's Register attribute; unlike the list handlers it serves a
		/// method, not a property getter.
		/// </summary>
		static Delegate GetGetBoardTypeHandler ()
		{
			// Created only when first requested.
			if (cb_getBoardType == null)
				cb_getBoardType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoardType);
			return cb_getBoardType;
		}

		/// <summary>
		/// Returns the BoardType chosen by the .NET method, possibly an override, as a local JNI
		/// reference through JNIEnv.ToLocalJniHandle rather than a list conversion.
		/// </summary>
		static IntPtr n_GetBoardType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetBoardType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getBoardType.
		/// </summary>
		static IntPtr id_getBoardType;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/method[@name='getBoardType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBoardType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;", "GetGetBoardTypeHandler")]
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType GetBoardType ()
		{
			// The JNI return type is the nested Java enum GuideDirectionSign$BoardType, written
			// with '$' as JNI requires for inner classes.
			if (id_getBoardType == IntPtr.Zero)
				id_getBoardType = JNIEnv.GetMethodID (class_ref, "getBoardType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
			try {
				// GetObject takes over the returned local reference and yields a BoardType wrapper
				// for that enum constant; the subclass branch again avoids re-entering an
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.CallObjectMethod  (Handle, id_getBoardType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoardType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getDirectionType callback.
		/// </summary>
		static Delegate cb_getDirectionType;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in GetDirectionType's Register attribute for .NET overrides.
		/// </summary>
		static Delegate GetGetDirectionTypeHandler ()
		{
			// The wrapped delegate is created once and then reused.
			if (cb_getDirectionType == null)
				cb_getDirectionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirectionType);
			return cb_getDirectionType;
		}

		/// <summary>
		/// Java-to-.NET entry for getDirectionType; it returns the result of the .NET method as a
		/// local JNI reference.
		/// </summary>
		static IntPtr n_GetDirectionType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDirectionType ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getDirectionType.
		/// </summary>
		static IntPtr id_getDirectionType;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign']/method[@name='getDirectionType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDirectionType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;", "GetGetDirectionTypeHandler")]
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType GetDirectionType ()
		{
			// The signature returns the nested enum GuideDirectionSign$DirectionType.
			if (id_getDirectionType == IntPtr.Zero)
				id_getDirectionType = JNIEnv.GetMethodID (class_ref, "getDirectionType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
			try {
				// Same dispatch rule as GetBoardType, wrapping the returned constant as a
				// DirectionType.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.CallObjectMethod  (Handle, id_getDirectionType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDirectionType", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign$BoardType']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType", DoNotGenerateAcw=true)]
		public sealed class BoardType : global::Java.Lang.Enum {
			/// <summary>
			/// Class-reference cache for the BoardType Java enum, separate from the outer class's
			/// cache of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the inner enum class by its '$'-qualified JNI name once and reuses it
			/// afterwards.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for BoardType, which is sealed, so calls never need a subclass path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with the Java enum class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BoardType); }
			}

			/// <summary>
			/// Each constant keeps its own static field-ID cache. The ID is fetched once, but the
			/// field is read from Java on every property access.
			/// </summary>
			static IntPtr CROSS_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='CROSS']"
			[global::Android.Runtime.Register ("CROSS")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType Cross {
				// Reads the static CROSS field and wraps the Java constant; GetObject takes over
				// the local reference returned by GetStaticObjectField.
				get {
					if (CROSS_jfieldId == IntPtr.Zero)
						CROSS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CROSS", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, CROSS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for CROSS_OVER.
			/// </summary>
			static IntPtr CROSS_OVER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='CROSS_OVER']"
			[global::Android.Runtime.Register ("CROSS_OVER")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType CrossOver {
				// Reads CROSS_OVER after a one-time field-ID lookup.
				get {
					if (CROSS_OVER_jfieldId == IntPtr.Zero)
						CROSS_OVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CROSS_OVER", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, CROSS_OVER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for CROSS_UNDER.
			/// </summary>
			static IntPtr CROSS_UNDER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='CROSS_UNDER']"
			[global::Android.Runtime.Register ("CROSS_UNDER")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType CrossUnder {
				// Same read-and-wrap sequence as Cross, for CROSS_UNDER.
				get {
					if (CROSS_UNDER_jfieldId == IntPtr.Zero)
						CROSS_UNDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CROSS_UNDER", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, CROSS_UNDER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for NONE; it is separate from the NONE cache in DirectionType even
			/// though the names match.
			/// </summary>
			static IntPtr NONE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='NONE']"
			[global::Android.Runtime.Register ("NONE")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType None {
				// Returns BoardType's NONE constant, not DirectionType's.
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for STRAIGHT_AND_DIAGONAL_LEFT.
			/// </summary>
			static IntPtr STRAIGHT_AND_DIAGONAL_LEFT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='STRAIGHT_AND_DIAGONAL_LEFT']"
			[global::Android.Runtime.Register ("STRAIGHT_AND_DIAGONAL_LEFT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType StraightAndDiagonalLeft {
				// One-time field lookup, then a fresh static-field read per access.
				get {
					if (STRAIGHT_AND_DIAGONAL_LEFT_jfieldId == IntPtr.Zero)
						STRAIGHT_AND_DIAGONAL_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT_AND_DIAGONAL_LEFT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_AND_DIAGONAL_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for STRAIGHT_AND_DIAGONAL_RIGHT.
			/// </summary>
			static IntPtr STRAIGHT_AND_DIAGONAL_RIGHT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='STRAIGHT_AND_DIAGONAL_RIGHT']"
			[global::Android.Runtime.Register ("STRAIGHT_AND_DIAGONAL_RIGHT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType StraightAndDiagonalRight {
				// Reads STRAIGHT_AND_DIAGONAL_RIGHT and wraps it.
				get {
					if (STRAIGHT_AND_DIAGONAL_RIGHT_jfieldId == IntPtr.Zero)
						STRAIGHT_AND_DIAGONAL_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT_AND_DIAGONAL_RIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_AND_DIAGONAL_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for STRAIGHT_AND_LEFT.
			/// </summary>
			static IntPtr STRAIGHT_AND_LEFT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='STRAIGHT_AND_LEFT']"
			[global::Android.Runtime.Register ("STRAIGHT_AND_LEFT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType StraightAndLeft {
				// Same pattern: the ID is cached, the value is read live.
				get {
					if (STRAIGHT_AND_LEFT_jfieldId == IntPtr.Zero)
						STRAIGHT_AND_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT_AND_LEFT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_AND_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for STRAIGHT_AND_RIGHT.
			/// </summary>
			static IntPtr STRAIGHT_AND_RIGHT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='STRAIGHT_AND_RIGHT']"
			[global::Android.Runtime.Register ("STRAIGHT_AND_RIGHT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType StraightAndRight {
				// Reads and wraps STRAIGHT_AND_RIGHT.
				get {
					if (STRAIGHT_AND_RIGHT_jfieldId == IntPtr.Zero)
						STRAIGHT_AND_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT_AND_RIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_AND_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for T_BRANCH.
			/// </summary>
			static IntPtr T_BRANCH_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='T_BRANCH']"
			[global::Android.Runtime.Register ("T_BRANCH")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType TBranch {
				// Looks up T_BRANCH once, then reads it on each access.
				get {
					if (T_BRANCH_jfieldId == IntPtr.Zero)
						T_BRANCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "T_BRANCH", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, T_BRANCH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for Y_AND_STRAIGHT.
			/// </summary>
			static IntPtr Y_AND_STRAIGHT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='Y_AND_STRAIGHT']"
			[global::Android.Runtime.Register ("Y_AND_STRAIGHT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType YAndStraight {
				// Reads and wraps Y_AND_STRAIGHT.
				get {
					if (Y_AND_STRAIGHT_jfieldId == IntPtr.Zero)
						Y_AND_STRAIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Y_AND_STRAIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, Y_AND_STRAIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for Y_BRANCH.
			/// </summary>
			static IntPtr Y_BRANCH_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/field[@name='Y_BRANCH']"
			[global::Android.Runtime.Register ("Y_BRANCH")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType YBranch {
				// Last BoardType constant bound here; same lookup and read steps.
				get {
					if (Y_BRANCH_jfieldId == IntPtr.Zero)
						Y_BRANCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Y_BRANCH", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.GetStaticObjectField (class_ref, Y_BRANCH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal only, so BoardType values come from Java (the constants, ValueOf, Values or
			/// GetBoardType) and cannot be built from .NET code outside this assembly.
			/// </summary>
			internal BoardType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached static-method ID for Java's valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType ValueOf (string p0)
			{
				// Static methods need GetStaticMethodID; the ID is looked up on the enum class
				// once.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
				// p0 is converted to a new Java string local reference, which this method owns and
				// must free.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// A one-element JValue buffer on the stack carries the string argument to the
					// static call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's Enum.valueOf matches the exact constant name and throws for a name it
					// doesn't know, so this returns a constant or throws; it does not return null
					// for an unmatched name.
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary string reference whether the call returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached static-method ID for values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.BoardType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType[] Values ()
			{
				// Looked up once on the BoardType class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$BoardType;");
				// Java's values() returns a new array in declaration order; GetArray takes over
				// its local reference and converts it to a managed BoardType array.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.BoardType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign$DirectionType']"
		[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType", DoNotGenerateAcw=true)]
		public sealed class DirectionType : global::Java.Lang.Enum {
			/// <summary>
			/// Class-reference cache for the DirectionType Java enum.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves GuideDirectionSign$DirectionType by JNI name on first use.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for the sealed DirectionType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type paired with the DirectionType Java class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (DirectionType); }
			}

			/// <summary>
			/// Field-ID cache for DIAGONAL_LEFT.
			/// </summary>
			static IntPtr DIAGONAL_LEFT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='DIAGONAL_LEFT']"
			[global::Android.Runtime.Register ("DIAGONAL_LEFT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType DiagonalLeft {
				// Reads the static DIAGONAL_LEFT field and wraps it, taking over the local
				// reference.
				get {
					if (DIAGONAL_LEFT_jfieldId == IntPtr.Zero)
						DIAGONAL_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIAGONAL_LEFT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, DIAGONAL_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for DIAGONAL_RIGHT.
			/// </summary>
			static IntPtr DIAGONAL_RIGHT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='DIAGONAL_RIGHT']"
			[global::Android.Runtime.Register ("DIAGONAL_RIGHT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType DiagonalRight {
				// Same one-time lookup and per-access read.
				get {
					if (DIAGONAL_RIGHT_jfieldId == IntPtr.Zero)
						DIAGONAL_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIAGONAL_RIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, DIAGONAL_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for LEFT.
			/// </summary>
			static IntPtr LEFT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='LEFT']"
			[global::Android.Runtime.Register ("LEFT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType Left {
				// Reads and wraps LEFT.
				get {
					if (LEFT_jfieldId == IntPtr.Zero)
						LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for LEFT_OVER.
			/// </summary>
			static IntPtr LEFT_OVER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='LEFT_OVER']"
			[global::Android.Runtime.Register ("LEFT_OVER")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType LeftOver {
				// Reads and wraps LEFT_OVER.
				get {
					if (LEFT_OVER_jfieldId == IntPtr.Zero)
						LEFT_OVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_OVER", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, LEFT_OVER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for DirectionType's NONE, independent of BoardType's.
			/// </summary>
			static IntPtr NONE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='NONE']"
			[global::Android.Runtime.Register ("NONE")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType None {
				// Returns DirectionType's NONE constant.
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for RIGHT.
			/// </summary>
			static IntPtr RIGHT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='RIGHT']"
			[global::Android.Runtime.Register ("RIGHT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType Right {
				// Reads and wraps RIGHT.
				get {
					if (RIGHT_jfieldId == IntPtr.Zero)
						RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for RIGHT_OVER.
			/// </summary>
			static IntPtr RIGHT_OVER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='RIGHT_OVER']"
			[global::Android.Runtime.Register ("RIGHT_OVER")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType RightOver {
				// Reads and wraps RIGHT_OVER.
				get {
					if (RIGHT_OVER_jfieldId == IntPtr.Zero)
						RIGHT_OVER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_OVER", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_OVER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for RIGHT_UNDER.
			/// </summary>
			static IntPtr RIGHT_UNDER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='RIGHT_UNDER']"
			[global::Android.Runtime.Register ("RIGHT_UNDER")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType RightUnder {
				// Reads and wraps RIGHT_UNDER.
				get {
					if (RIGHT_UNDER_jfieldId == IntPtr.Zero)
						RIGHT_UNDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_UNDER", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_UNDER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for STRAIGHT.
			/// </summary>
			static IntPtr STRAIGHT_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='STRAIGHT']"
			[global::Android.Runtime.Register ("STRAIGHT")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType Straight {
				// Reads and wraps STRAIGHT.
				get {
					if (STRAIGHT_jfieldId == IntPtr.Zero)
						STRAIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field-ID cache for STRAIGHT_UNDER.
			/// </summary>
			static IntPtr STRAIGHT_UNDER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/field[@name='STRAIGHT_UNDER']"
			[global::Android.Runtime.Register ("STRAIGHT_UNDER")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType StraightUnder {
				// Last DirectionType constant bound here; same pattern.
				get {
					if (STRAIGHT_UNDER_jfieldId == IntPtr.Zero)
						STRAIGHT_UNDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STRAIGHT_UNDER", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.GetStaticObjectField (class_ref, STRAIGHT_UNDER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Internal constructor, so DirectionType instances only come from Java values.
			/// </summary>
			internal DirectionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of DirectionType.valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType ValueOf (string p0)
			{
				// Static-method lookup on the DirectionType class, done once.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
				// Temporary Java string for the name; it is released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Stack buffer holding the single string argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Returns the constant whose exact name matches p0; Java throws for an unknown
					// name.
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the string's local reference even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID of DirectionType.values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.route']/class[@name='GuideDirectionSign.DirectionType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;", "")]
			public static unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType[] Values ()
			{
				// Looked up once on the DirectionType class.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign$DirectionType;");
				// Converts the Java array, in declaration order, into a managed DirectionType
				// array, taking over the array's local reference.
				return (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::JP.Garbevia.Mapfan.Smartdk.Android.Route.GuideDirectionSign.DirectionType));
			}

		}

	}
}
