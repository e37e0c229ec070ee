/*
 * Gives managed code access to a Java route-guidance object over JNI. Each member looks up its
 * Java method or static field once and keeps the ID in a static field. It then packs the arguments
 * as JValue entries and turns the returned handle into a managed value that takes over the local
 * reference. Overridable members also have a handler getter and an n_ static method, so Java calls
 * on a managed subclass reach the managed override. Calls dispatch virtually when the wrapper is
 * exactly the bound type and nonvirtually otherwise. Nested sealed classes expose Java enum
 * constants the same way, and GuideTimer forwards a TimerTask's run.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
    /// <summary>
    /// Ties Guide to the Java class named here; every member reaches that class through class_ref.
    /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this type.
    /// The Java class it names already supplies the implementation, so the calls below go to that
    /// class rather than to managed code.
    /// </summary>
    [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide", DoNotGenerateAcw = true)]
    public class Guide : Java.Lang.Object
    {
        /// <summary>
        /// Storage for the Java class reference. It starts as IntPtr.Zero and is filled by
        /// FindClass through class_ref, so later accesses reuse the stored handle instead of
        /// searching by name again. It is static, so every Guide instance and every member below
        /// share the one reference.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID below is looked up against this class, and static calls such as Instance
        /// are made on it. Passing java_class_handle by ref lets FindClass store the handle on the
        /// first access.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide", ref java_class_handle); }
        }

        /// <summary>
        /// The class that the nonvirtual branches are bound to. Returning class_ref means that even
        /// when the object is a managed subclass, those branches run Guide's own Java method bodies
        /// and not an override.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every instance member. Equal means the object is a plain
        /// Guide. Any other type means a managed subclass whose overrides Java may call back into,
        /// which changes how the call has to be made.
        /// </summary>
        protected override System.Type ThresholdType
        {
            get { return typeof (Guide); }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer decides who owns javaReference:
        /// TransferLocalRef hands the local reference to the wrapper, while DoNotTransfer leaves it
        /// with the caller. The calls in this class use TransferLocalRef and the n_ callbacks use
        /// DoNotTransfer. Being protected, this constructor is reachable only from subclasses and
        /// the runtime; Instance is the public way to get a Guide here.
        /// </summary>
        protected Guide (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Delegate cached by GetGetAheadNearestLaneInfoIndexHandler. It stays null until the
        /// runtime needs a native entry point for a managed override, and nothing here resets it
        /// afterwards.
        /// </summary>
        static System.Delegate cb_getAheadNearestLaneInfoIndex;
        /// <summary>
        /// Method ID for getAheadNearestLaneInfoIndex with signature ()I, meaning no arguments and
        /// an int result. IntPtr.Zero marks it as not yet looked up.
        /// </summary>
        static IntPtr id_getAheadNearestLaneInfoIndex;

        /// <summary>
        /// The Register attribute on AheadNearestLaneInfoIndex names this method, and the runtime
        /// calls it when it registers natives for a Java subclass. CreateDelegate wraps
        /// n_GetAheadNearestLaneInfoIndex with the runtime's exception handling, so a managed
        /// exception thrown in an override is not left to unwind through Java frames. The Func type
        /// must match n_'s parameters: environment, receiver and int result.
        /// </summary>
        static System.Delegate GetGetAheadNearestLaneInfoIndexHandler ()
        {
            if (cb_getAheadNearestLaneInfoIndex == null)
                cb_getAheadNearestLaneInfoIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAheadNearestLaneInfoIndex);
            return cb_getAheadNearestLaneInfoIndex;
        }

        /// <summary>
        /// Runs when Java calls getAheadNearestLaneInfoIndex on the Java peer of a managed
        /// subclass. GetObject maps native__this back to its managed object with DoNotTransfer,
        /// because that reference belongs to the Java call frame and must not be released here.
        /// Reading the virtual property then reaches the override, and its int goes straight back
        /// to Java.
        /// </summary>
        static int n_GetAheadNearestLaneInfoIndex (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.AheadNearestLaneInfoIndex;
        }

        /// <summary>
        /// Returns the int that the Java getter yields, unchanged; its range and any value meaning
        /// none are set by the Java side. It is virtual so a managed subclass can override it, and
        /// n_GetAheadNearestLaneInfoIndex routes Java calls to that override.
        /// </summary>
        public virtual int AheadNearestLaneInfoIndex
        {
            // The three strings are the Java method name, its JNI signature and the handler getter
            // name. GetMethodID below uses the same name and signature, so if they do not match
            // the Java method, the lookup fails at first use.
            [Register ("getAheadNearestLaneInfoIndex", "()I", "GetGetAheadNearestLaneInfoIndexHandler")]
            get
            {
                // Lazy lookup: the first read finds the ID and later reads skip the lookup. Two
                // threads may both see zero and both look it up. JNI returns the same ID for the
                // same class, name and signature, so either store leaves the same value.
                if (id_getAheadNearestLaneInfoIndex == IntPtr.Zero)
                    id_getAheadNearestLaneInfoIndex = JNIEnv.GetMethodID (class_ref, "getAheadNearestLaneInfoIndex", "()I");
                // For a plain Guide, GetType() is typeof(Guide), so CallIntMethod dispatches
                // normally. Now take a managed subclass that overrides this property and calls
                // base. A virtual call would land on the subclass's Java override and return
                // through n_GetAheadNearestLaneInfoIndex to the managed override. That override
                // would call base again and recurse without end, so CallNonvirtualIntMethod runs
                // Guide's Java body instead.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getAheadNearestLaneInfoIndex);
                // The nonvirtual branch looks up the method ID from ThresholdClass on each call
                // instead of reusing the cached ID, so calls made on subclasses pay one extra
                // lookup every time.
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAheadNearestLaneInfoIndex", "()I"));
            }
        }

        /// <summary>
        /// Callback cache for CurrentPosIndex, built on first demand by
        /// GetGetCurrentPosIndexHandler and then reused.
        /// </summary>
        static System.Delegate cb_getCurrentPosIndex;
        static IntPtr id_getCurrentPosIndex;

        static System.Delegate GetGetCurrentPosIndexHandler ()
        {
            if (cb_getCurrentPosIndex == null)
                cb_getCurrentPosIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPosIndex);
            return cb_getCurrentPosIndex;
        }

        /// <summary>
        /// Java-to-managed path for getCurrentPosIndex. The receiver is wrapped without taking
        /// ownership, and the property, possibly overridden, supplies the int handed back to Java.
        /// </summary>
        static int n_GetCurrentPosIndex (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.CurrentPosIndex;
        }

        /// <summary>
        /// Reads an int index from the Java object on every access. Nothing is stored on the
        /// managed side, so two reads can differ if the Java state changed between them.
        /// </summary>
        public virtual int CurrentPosIndex
        {
            [Register ("getCurrentPosIndex", "()I", "GetGetCurrentPosIndexHandler")]
            get
            {
                if (id_getCurrentPosIndex == IntPtr.Zero)
                    id_getCurrentPosIndex = JNIEnv.GetMethodID (class_ref, "getCurrentPosIndex", "()I");
                // Same split as AheadNearestLaneInfoIndex. A plain Guide gets a virtual call, and
                // a managed subclass gets a nonvirtual one so its override can call base without
                // recursing.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getCurrentPosIndex);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPosIndex", "()I"));
            }
        }

        /// <summary>
        /// Delegate for the getDestIndexList callback. Its Func returns IntPtr because a Java
        /// object reference, not a managed list, has to go back across JNI.
        /// </summary>
        static System.Delegate cb_getDestIndexList;
        static IntPtr id_getDestIndexList;

        static System.Delegate GetGetDestIndexListHandler ()
        {
            if (cb_getDestIndexList == null)
                cb_getDestIndexList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestIndexList);
            return cb_getDestIndexList;
        }

        /// <summary>
        /// Converts the override's managed list into a Java local reference, which becomes the
        /// value Java receives from getDestIndexList.
        /// </summary>
        static IntPtr n_GetDestIndexList (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<Java.Lang.Integer>.ToLocalJniHandle (instance.DestIndexList);
        }

        /// <summary>
        /// Wraps the java.util.ArrayList that getDestIndexList returns as an IList of boxed
        /// Java.Lang.Integer values; read each entry with IntValue(). The IList is backed by that
        /// Java list. Whether the list is shared with the Guide object or is a fresh copy is
        /// decided by the Java method.
        /// </summary>
        public virtual IList<Java.Lang.Integer> DestIndexList
        {
            // The signature ()Ljava/util/ArrayList; names the concrete ArrayList type. A Java
            // override therefore has to return an ArrayList, not just any List, for this method to
            // match.
            [Register ("getDestIndexList", "()Ljava/util/ArrayList;", "GetGetDestIndexListHandler")]
            get
            {
                if (id_getDestIndexList == IntPtr.Zero)
                    id_getDestIndexList = JNIEnv.GetMethodID (class_ref, "getDestIndexList", "()Ljava/util/ArrayList;");
                // FromJniHandle with TransferLocalRef makes the list wrapper own the local
                // reference from CallObjectMethod, so no separate DeleteLocalRef is needed on this
                // path.
                if (GetType () == ThresholdType)
                    return JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDestIndexList), JniHandleOwnership.TransferLocalRef);
                return JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestIndexList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback cache for GuidePointIndexList; like DestIndexList it carries a reference
        /// result, hence IntPtr.
        /// </summary>
        static System.Delegate cb_getGuidePointIndexList;
        static IntPtr id_getGuidePointIndexList;

        static System.Delegate GetGetGuidePointIndexListHandler ()
        {
            if (cb_getGuidePointIndexList == null)
                cb_getGuidePointIndexList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuidePointIndexList);
            return cb_getGuidePointIndexList;
        }

        /// <summary>
        /// Same return conversion as n_GetDestIndexList, applied to the list produced by a
        /// GuidePointIndexList override.
        /// </summary>
        static IntPtr n_GetGuidePointIndexList (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<Java.Lang.Integer>.ToLocalJniHandle (instance.GuidePointIndexList);
        }

        /// <summary>
        /// Another list of boxed ints read from a Java getter, wrapped the same way as
        /// DestIndexList. Each read asks Java again rather than reusing an earlier list.
        /// </summary>
        public virtual IList<Java.Lang.Integer> GuidePointIndexList
        {
            [Register ("getGuidePointIndexList", "()Ljava/util/ArrayList;", "GetGetGuidePointIndexListHandler")]
            get
            {
                if (id_getGuidePointIndexList == IntPtr.Zero)
                    id_getGuidePointIndexList = JNIEnv.GetMethodID (class_ref, "getGuidePointIndexList", "()Ljava/util/ArrayList;");
                // Both branches hand the raw result to FromJniHandle with TransferLocalRef; only
                // the way the Java method is reached differs.
                if (GetType () == ThresholdType)
                    return JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getGuidePointIndexList), JniHandleOwnership.TransferLocalRef);
                return JavaList<Java.Lang.Integer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuidePointIndexList", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static method ID for getInstance. Static methods are not overridden, so no callback
        /// delegate accompanies it.
        /// </summary>
        static IntPtr id_getInstance;

        /// <summary>
        /// Calls the static Java getInstance and wraps the object it returns. Each read makes a JNI
        /// call, and nothing is cached on the managed side. Whether repeated reads give the same
        /// Java object depends on getInstance itself.
        /// </summary>
        public static Guide Instance
        {
            [Register ("getInstance", "()Ljp/garbevia/mapfan/smartdk/android/route/Guide;", "GetGetInstanceHandler")]
            get
            {
                // Uses GetStaticMethodID rather than GetMethodID to match the static Java method;
                // JNI does not allow using an instance method ID for a static call.
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Ljp/garbevia/mapfan/smartdk/android/route/Guide;");
                // There is no ThresholdType check because a static call always goes to class_ref.
                // TransferLocalRef gives the local result reference to the returned wrapper.
                return Java.Lang.Object.GetObject<Guide> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback cache for isGuiding, holding a delegate with a bool result.
        /// </summary>
        static System.Delegate cb_isGuiding;
        static IntPtr id_isGuiding;

        static System.Delegate GetIsGuidingHandler ()
        {
            if (cb_isGuiding == null)
                cb_isGuiding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGuiding);
            return cb_isGuiding;
        }

        /// <summary>
        /// Passes the managed override's bool back to Java, where it becomes a jboolean.
        /// </summary>
        static bool n_IsGuiding (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.IsGuiding;
        }

        /// <summary>
        /// Asks the Java object on each read; the signature ()Z marks a boolean result, so the
        /// Boolean variants of the call functions are used.
        /// </summary>
        public virtual bool IsGuiding
        {
            [Register ("isGuiding", "()Z", "GetIsGuidingHandler")]
            get
            {
                if (id_isGuiding == IntPtr.Zero)
                    id_isGuiding = JNIEnv.GetMethodID (class_ref, "isGuiding", "()Z");
                // Same virtual-or-nonvirtual choice as the int getters; only the Boolean call
                // functions differ.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isGuiding);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGuiding", "()Z"));
            }
        }

        /// <summary>
        /// Callback cache for isOrbisUse.
        /// </summary>
        static System.Delegate cb_isOrbisUse;
        static IntPtr id_isOrbisUse;

        static System.Delegate GetIsOrbisUseHandler ()
        {
            if (cb_isOrbisUse == null)
                cb_isOrbisUse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOrbisUse);
            return cb_isOrbisUse;
        }

        /// <summary>
        /// Forwards Java's isOrbisUse call to a managed override and returns its bool.
        /// </summary>
        static bool n_IsOrbisUse (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.IsOrbisUse;
        }

        /// <summary>
        /// Reads isOrbisUse from Java on each access. Nothing here ties it to SetUseOrbis apart
        /// from both calling the same Java object.
        /// </summary>
        public virtual bool IsOrbisUse
        {
            [Register ("isOrbisUse", "()Z", "GetIsOrbisUseHandler")]
            get
            {
                if (id_isOrbisUse == IntPtr.Zero)
                    id_isOrbisUse = JNIEnv.GetMethodID (class_ref, "isOrbisUse", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isOrbisUse);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOrbisUse", "()Z"));
            }
        }

        /// <summary>
        /// Callback cache for getRemainingToll.
        /// </summary>
        static System.Delegate cb_getRemainingToll;
        static IntPtr id_getRemainingToll;

        static System.Delegate GetGetRemainingTollHandler ()
        {
            if (cb_getRemainingToll == null)
                cb_getRemainingToll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRemainingToll);
            return cb_getRemainingToll;
        }

        /// <summary>
        /// Callback path that returns the override's int straight to Java.
        /// </summary>
        static int n_GetRemainingToll (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.RemainingToll;
        }

        /// <summary>
        /// An int read from getRemainingToll and returned unchanged; its unit and any value meaning
        /// no toll are defined by the Java method.
        /// </summary>
        public virtual int RemainingToll
        {
            [Register ("getRemainingToll", "()I", "GetGetRemainingTollHandler")]
            get
            {
                if (id_getRemainingToll == IntPtr.Zero)
                    id_getRemainingToll = JNIEnv.GetMethodID (class_ref, "getRemainingToll", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod (Handle, id_getRemainingToll);
                return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemainingToll", "()I"));
            }
        }

        /// <summary>
        /// Delegate with a double result, matching the D in the ()D signature.
        /// </summary>
        static System.Delegate cb_getStraightDistanceToCurrentGuide;
        static IntPtr id_getStraightDistanceToCurrentGuide;

        static System.Delegate GetGetStraightDistanceToCurrentGuideHandler ()
        {
            if (cb_getStraightDistanceToCurrentGuide == null)
                cb_getStraightDistanceToCurrentGuide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetStraightDistanceToCurrentGuide);
            return cb_getStraightDistanceToCurrentGuide;
        }

        /// <summary>
        /// Forwards a Java call to the managed override and returns its double as a jdouble.
        /// </summary>
        static double n_GetStraightDistanceToCurrentGuide (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.StraightDistanceToCurrentGuide;
        }

        /// <summary>
        /// A double from getStraightDistanceToCurrentGuide, returned as is. The Double call
        /// functions are required because the JNI call's result type must match the signature.
        /// </summary>
        public virtual double StraightDistanceToCurrentGuide
        {
            [Register ("getStraightDistanceToCurrentGuide", "()D", "GetGetStraightDistanceToCurrentGuideHandler")]
            get
            {
                if (id_getStraightDistanceToCurrentGuide == IntPtr.Zero)
                    id_getStraightDistanceToCurrentGuide = JNIEnv.GetMethodID (class_ref, "getStraightDistanceToCurrentGuide", "()D");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallDoubleMethod (Handle, id_getStraightDistanceToCurrentGuide);
                return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStraightDistanceToCurrentGuide", "()D"));
            }
        }

        /// <summary>
        /// The long member names spell out the Java parameter type, so overloads that take
        /// different types would get distinct cache fields.
        /// </summary>
        static System.Delegate cb_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_;
        static IntPtr id_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_;

        static System.Delegate GetAddListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_Handler ()
        {
            if (cb_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ == null)
                cb_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_);
            return cb_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_;
        }

        /// <summary>
        /// native_p0 is the listener reference as Java passed it. GetObject with DoNotTransfer
        /// finds or creates an IGuideListener wrapper without releasing that reference, and the
        /// override decides the bool Java gets back.
        /// </summary>
        static bool n_AddListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGuideListener listener = Java.Lang.Object.GetObject<IGuideListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            return instance.AddListener (listener);
        }

        [Register ("addListener", "(Ljp/garbevia/mapfan/smartdk/android/route/GuideListener;)Z", "GetAddListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_Handler")]
        public virtual unsafe bool AddListener (IGuideListener p0)
        {
            // Lazy ID lookup with the full signature, including the listener interface's JNI name.
            if (id_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ == IntPtr.Zero)
                id_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Ljp/garbevia/mapfan/smartdk/android/route/GuideListener;)Z");
            // One JValue slot per Java parameter. The buffer is stack memory that lives only until
            // this method returns. That is long enough because the Java call completes before
            // then.
            JValue* args = stackalloc JValue [1];
            // A JValue built from the listener carries its Java handle, so the listener must be a
            // Java-backed object implementing IGuideListener; the managed reference itself never
            // crosses JNI.
            args [0] = new JValue (p0);
            // The bool Java returns is passed through untouched; what true and false mean is
            // decided by the Java addListener.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_addListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_, args);
            return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Ljp/garbevia/mapfan/smartdk/android/route/GuideListener;)Z"), args);
        }

        /// <summary>
        /// Callback cache for destroyInstance.
        /// </summary>
        static System.Delegate cb_destroyInstance;
        static IntPtr id_destroyInstance;

        static System.Delegate GetDestroyInstanceHandler ()
        {
            // Action rather than Func because the Java method returns void.
            if (cb_destroyInstance == null)
                cb_destroyInstance = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyInstance);
            return cb_destroyInstance;
        }

        static void n_DestroyInstance (IntPtr jnienv, IntPtr native__this)
        {
            // Forwards a Java call to destroyInstance to a managed override; nothing is returned
            // to Java.
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.DestroyInstance ();
        }

        [Register ("destroyInstance", "()V", "GetDestroyInstanceHandler")]
        public virtual void DestroyInstance ()
        {
            // A void method with no arguments needs neither a JValue buffer nor a result
            // conversion, which is also why the method lacks the unsafe modifier.
            if (id_destroyInstance == IntPtr.Zero)
                id_destroyInstance = JNIEnv.GetMethodID (class_ref, "destroyInstance", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_destroyInstance);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyInstance", "()V"));
        }

        /// <summary>
        /// Callback cache for finishGuide.
        /// </summary>
        static System.Delegate cb_finishGuide;
        static IntPtr id_finishGuide;

        static System.Delegate GetFinishGuideHandler ()
        {
            if (cb_finishGuide == null)
                cb_finishGuide = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FinishGuide);
            return cb_finishGuide;
        }

        static void n_FinishGuide (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.FinishGuide ();
        }

        /// <summary>
        /// Calls finishGuide on the Java object. With a void result, a failure can only surface as
        /// a Java exception rethrown in managed code, not as a return value.
        /// </summary>
        [Register ("finishGuide", "()V", "GetFinishGuideHandler")]
        public virtual void FinishGuide ()
        {
            if (id_finishGuide == IntPtr.Zero)
                id_finishGuide = JNIEnv.GetMethodID (class_ref, "finishGuide", "()V");
            // Same dispatch split as the other void calls.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_finishGuide);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finishGuide", "()V"));
        }

        /// <summary>
        /// Cache for the callback of getAdvancedLocation(double); the _D suffix mirrors the single
        /// double parameter.
        /// </summary>
        static System.Delegate cb_getAdvancedLocation_D;
        static IntPtr id_getAdvancedLocation_D;

        static System.Delegate GetGetAdvancedLocation_DHandler ()
        {
            if (cb_getAdvancedLocation_D == null)
                cb_getAdvancedLocation_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetAdvancedLocation_D);
            return cb_getAdvancedLocation_D;
        }

        /// <summary>
        /// p0 arrives as a plain double and needs no conversion. The override's AdvancedLocation
        /// result is turned into a local reference that becomes Java's return value.
        /// </summary>
        static IntPtr n_GetAdvancedLocation_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetAdvancedLocation (p0));
        }

        [Register ("getAdvancedLocation", "(D)Ljp/garbevia/mapfan/smartdk/android/route/AdvancedLocation;", "GetGetAdvancedLocation_DHandler")]
        public virtual unsafe AdvancedLocation GetAdvancedLocation (double p0)
        {
            // Lazy lookup with the signature (D) returning an AdvancedLocation object.
            if (id_getAdvancedLocation_D == IntPtr.Zero)
                id_getAdvancedLocation_D = JNIEnv.GetMethodID (class_ref, "getAdvancedLocation", "(D)Ljp/garbevia/mapfan/smartdk/android/route/AdvancedLocation;");
            // A double goes into the JValue directly and no Java reference is created, so nothing
            // needs deleting afterwards. SetVoicePlayTimes is different, because it builds a Java
            // map for its call.
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            // result is assigned on both branches and then wrapped once, so the ownership transfer
            // happens in a single place.
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getAdvancedLocation_D, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdvancedLocation", "(D)Ljp/garbevia/mapfan/smartdk/android/route/AdvancedLocation;"), args);
            // GetObject with TransferLocalRef wraps the returned AdvancedLocation and takes over
            // its local reference.
            return Java.Lang.Object.GetObject<AdvancedLocation> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for the five-argument getAlongRoutePoint; its long name spells out the
        /// JNI parameter list.
        /// </summary>
        static System.Delegate cb_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D;
        static IntPtr id_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D;

        static System.Delegate GetGetAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_DHandler ()
        {
            // The Func lists environment, receiver, Location handle, two doubles, PointRoadType
            // handle and a double, then the IntPtr result, in the same order as the Java
            // parameters.
            if (cb_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D == null)
                cb_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, double, IntPtr, double, IntPtr>) n_GetAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D);
            return cb_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D;
        }

        /// <summary>
        /// Turns the two object handles back into managed wrappers without taking ownership; the
        /// three doubles pass straight through in their positions.
        /// </summary>
        static IntPtr n_GetAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, double p2, IntPtr native_p3, double p4)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JP.Garbevia.Mapfan.Smartdk.Android.Map.Location location = Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
            RouteSearch.PointRoadType roadType = Java.Lang.Object.GetObject<RouteSearch.PointRoadType> (native_p3, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetAlongRoutePoint (location, p1, p2, roadType, p4));
        }

        [Register ("getAlongRoutePoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;DDLjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;D)Ljp/garbevia/mapfan/smartdk/android/route/AlongRoutePoint;", "GetGetAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_DHandler")]
        public virtual unsafe AlongRoutePoint GetAlongRoutePoint (JP.Garbevia.Mapfan.Smartdk.Android.Map.Location p0, double p1, double p2, RouteSearch.PointRoadType p3, double p4)
        {
            // Lazy lookup; the signature contains RouteSearch$PointRoadType, where $ is how JNI
            // names a nested class.
            if (id_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D == IntPtr.Zero)
                id_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D = JNIEnv.GetMethodID (class_ref, "getAlongRoutePoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;DDLjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;D)Ljp/garbevia/mapfan/smartdk/android/route/AlongRoutePoint;");
            // Five slots, one per parameter in the signature: Location, double, double,
            // PointRoadType, double. JValue is an untyped union, so a value in the wrong slot is
            // not caught. With p1 and p4 swapped, Java would read p4 where it expects its second
            // argument.
            JValue* args = stackalloc JValue [5];
            // Object arguments are passed by their Java handles; the doubles at indices 1, 2 and 4
            // are stored as jdouble values.
            args [0] = new JValue (p0);
            args [1] = new JValue (p1);
            args [2] = new JValue (p2);
            args [3] = new JValue (p3);
            args [4] = new JValue (p4);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getAlongRoutePoint_Ljp_garbevia_mapfan_smartdk_android_map_Location_DDLjp_garbevia_mapfan_smartdk_android_route_RouteSearch_PointRoadType_D, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlongRoutePoint", "(Ljp/garbevia/mapfan/smartdk/android/map/Location;DDLjp/garbevia/mapfan/smartdk/android/route/RouteSearch$PointRoadType;D)Ljp/garbevia/mapfan/smartdk/android/route/AlongRoutePoint;"), args);
            // Wraps the returned AlongRoutePoint and takes ownership of its local reference.
            return Java.Lang.Object.GetObject<AlongRoutePoint> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideAppendix(int).
        /// </summary>
        static System.Delegate cb_getGuideAppendix_I;
        static IntPtr id_getGuideAppendix_I;

        static System.Delegate GetGetGuideAppendix_IHandler ()
        {
            if (cb_getGuideAppendix_I == null)
                cb_getGuideAppendix_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideAppendix_I);
            return cb_getGuideAppendix_I;
        }

        /// <summary>
        /// NewString creates a Java string from the override's managed string; the local reference
        /// it returns is what Java receives.
        /// </summary>
        static IntPtr n_GetGuideAppendix_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (instance.GetGuideAppendix (p0));
        }

        /// <summary>
        /// Returns a managed string copied from the Java String that getGuideAppendix(int) gives
        /// back.
        /// </summary>
        [Register ("getGuideAppendix", "(I)Ljava/lang/String;", "GetGetGuideAppendix_IHandler")]
        public virtual unsafe string GetGuideAppendix (int p0)
        {
            if (id_getGuideAppendix_I == IntPtr.Zero)
                id_getGuideAppendix_I = JNIEnv.GetMethodID (class_ref, "getGuideAppendix", "(I)Ljava/lang/String;");
            JValue* args = stackalloc JValue [1];
            // The int argument is forwarded unchanged as a jint; which values are valid is decided
            // by the Java method.
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideAppendix_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideAppendix", "(I)Ljava/lang/String;"), args);
            // GetString copies the Java characters into a managed string. Because of
            // TransferLocalRef, it then releases the local reference.
            return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideCross(int).
        /// </summary>
        static System.Delegate cb_getGuideCross_I;
        static IntPtr id_getGuideCross_I;

        static System.Delegate GetGetGuideCross_IHandler ()
        {
            if (cb_getGuideCross_I == null)
                cb_getGuideCross_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideCross_I);
            return cb_getGuideCross_I;
        }

        static IntPtr n_GetGuideCross_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (instance.GetGuideCross (p0));
        }

        /// <summary>
        /// Same shape as GetGuideAppendix: one int in and a Java String out, converted to a managed
        /// string.
        /// </summary>
        [Register ("getGuideCross", "(I)Ljava/lang/String;", "GetGetGuideCross_IHandler")]
        public virtual unsafe string GetGuideCross (int p0)
        {
            if (id_getGuideCross_I == IntPtr.Zero)
                id_getGuideCross_I = JNIEnv.GetMethodID (class_ref, "getGuideCross", "(I)Ljava/lang/String;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideCross_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideCross", "(I)Ljava/lang/String;"), args);
            return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideCrossYomi(int).
        /// </summary>
        static System.Delegate cb_getGuideCrossYomi_I;
        static IntPtr id_getGuideCrossYomi_I;

        static System.Delegate GetGetGuideCrossYomi_IHandler ()
        {
            if (cb_getGuideCrossYomi_I == null)
                cb_getGuideCrossYomi_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideCrossYomi_I);
            return cb_getGuideCrossYomi_I;
        }

        static IntPtr n_GetGuideCrossYomi_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (instance.GetGuideCrossYomi (p0));
        }

        /// <summary>
        /// Also int in and string out; only the Java method name and the cache fields differ from
        /// GetGuideCross.
        /// </summary>
        [Register ("getGuideCrossYomi", "(I)Ljava/lang/String;", "GetGetGuideCrossYomi_IHandler")]
        public virtual unsafe string GetGuideCrossYomi (int p0)
        {
            if (id_getGuideCrossYomi_I == IntPtr.Zero)
                id_getGuideCrossYomi_I = JNIEnv.GetMethodID (class_ref, "getGuideCrossYomi", "(I)Ljava/lang/String;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideCrossYomi_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideCrossYomi", "(I)Ljava/lang/String;"), args);
            // The string conversion releases the Java result reference, as in GetGuideCross.
            return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideDirection(int).
        /// </summary>
        static System.Delegate cb_getGuideDirection_I;
        static IntPtr id_getGuideDirection_I;

        static System.Delegate GetGetGuideDirection_IHandler ()
        {
            if (cb_getGuideDirection_I == null)
                cb_getGuideDirection_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideDirection_I);
            return cb_getGuideDirection_I;
        }

        static IntPtr n_GetGuideDirection_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuideDirection (p0));
        }

        /// <summary>
        /// The $ in GuideInfo$GuideDirection is how JNI names a nested class; on the managed side
        /// it appears as GuideInfo.GuideDirection.
        /// </summary>
        [Register ("getGuideDirection", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;", "GetGetGuideDirection_IHandler")]
        public virtual unsafe GuideInfo.GuideDirection GetGuideDirection (int p0)
        {
            if (id_getGuideDirection_I == IntPtr.Zero)
                id_getGuideDirection_I = JNIEnv.GetMethodID (class_ref, "getGuideDirection", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideDirection_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideDirection", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;"), args);
            // Wraps the returned direction object and takes its local reference.
            return Java.Lang.Object.GetObject<GuideInfo.GuideDirection> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideDirectionSign(int).
        /// </summary>
        static System.Delegate cb_getGuideDirectionSign_I;
        static IntPtr id_getGuideDirectionSign_I;

        static System.Delegate GetGetGuideDirectionSign_IHandler ()
        {
            if (cb_getGuideDirectionSign_I == null)
                cb_getGuideDirectionSign_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideDirectionSign_I);
            return cb_getGuideDirectionSign_I;
        }

        static IntPtr n_GetGuideDirectionSign_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuideDirectionSign (p0));
        }

        /// <summary>
        /// Takes an int and returns a GuideDirectionSign wrapper; the steps are the same as in
        /// GetGuideDirection.
        /// </summary>
        [Register ("getGuideDirectionSign", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign;", "GetGetGuideDirectionSign_IHandler")]
        public virtual unsafe GuideDirectionSign GetGuideDirectionSign (int p0)
        {
            if (id_getGuideDirectionSign_I == IntPtr.Zero)
                id_getGuideDirectionSign_I = JNIEnv.GetMethodID (class_ref, "getGuideDirectionSign", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideDirectionSign_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideDirectionSign", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign;"), args);
            return Java.Lang.Object.GetObject<GuideDirectionSign> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideDirectionValue(int), with an int result.
        /// </summary>
        static System.Delegate cb_getGuideDirectionValue_I;
        static IntPtr id_getGuideDirectionValue_I;

        static System.Delegate GetGetGuideDirectionValue_IHandler ()
        {
            if (cb_getGuideDirectionValue_I == null)
                cb_getGuideDirectionValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetGuideDirectionValue_I);
            return cb_getGuideDirectionValue_I;
        }

        static int n_GetGuideDirectionValue_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.GetGuideDirectionValue (p0);
        }

        /// <summary>
        /// Protected, unlike the other int lookups, so only subclasses can call it. It is still
        /// virtual and reachable from Java through n_GetGuideDirectionValue_I.
        /// </summary>
        [Register ("getGuideDirectionValue", "(I)I", "GetGetGuideDirectionValue_IHandler")]
        protected virtual unsafe int GetGuideDirectionValue (int p0)
        {
            if (id_getGuideDirectionValue_I == IntPtr.Zero)
                id_getGuideDirectionValue_I = JNIEnv.GetMethodID (class_ref, "getGuideDirectionValue", "(I)I");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            // An int in and an int out, returned from Java unchanged.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_getGuideDirectionValue_I, args);
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideDirectionValue", "(I)I"), args);
        }

        /// <summary>
        /// Callback cache for getGuideFacility(int).
        /// </summary>
        static System.Delegate cb_getGuideFacility_I;
        static IntPtr id_getGuideFacility_I;

        static System.Delegate GetGetGuideFacility_IHandler ()
        {
            if (cb_getGuideFacility_I == null)
                cb_getGuideFacility_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideFacility_I);
            return cb_getGuideFacility_I;
        }

        static IntPtr n_GetGuideFacility_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle converts the override's IList<GuideFacility> into a Java
            // list reference for the return.
            return JavaList<GuideFacility>.ToLocalJniHandle (instance.GetGuideFacility (p0));
        }

        /// <summary>
        /// Returns an IList of GuideFacility wrappers backed by the ArrayList that Java returns for
        /// the given int.
        /// </summary>
        [Register ("getGuideFacility", "(I)Ljava/util/ArrayList;", "GetGetGuideFacility_IHandler")]
        public virtual unsafe IList<GuideFacility> GetGuideFacility (int p0)
        {
            if (id_getGuideFacility_I == IntPtr.Zero)
                id_getGuideFacility_I = JNIEnv.GetMethodID (class_ref, "getGuideFacility", "(I)Ljava/util/ArrayList;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideFacility_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideFacility", "(I)Ljava/util/ArrayList;"), args);
            return JavaList<GuideFacility>.FromJniHandle (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideLane(int).
        /// </summary>
        static System.Delegate cb_getGuideLane_I;
        static IntPtr id_getGuideLane_I;

        static System.Delegate GetGetGuideLane_IHandler ()
        {
            if (cb_getGuideLane_I == null)
                cb_getGuideLane_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideLane_I);
            return cb_getGuideLane_I;
        }

        static IntPtr n_GetGuideLane_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuideLane (p0));
        }

        /// <summary>
        /// Takes an int and returns a GuideLane wrapper that owns the Java result reference.
        /// </summary>
        [Register ("getGuideLane", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideLane;", "GetGetGuideLane_IHandler")]
        public virtual unsafe GuideLane GetGuideLane (int p0)
        {
            if (id_getGuideLane_I == IntPtr.Zero)
                id_getGuideLane_I = JNIEnv.GetMethodID (class_ref, "getGuideLane", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideLane;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideLane_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideLane", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideLane;"), args);
            return Java.Lang.Object.GetObject<GuideLane> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideLanguage.
        /// </summary>
        static System.Delegate cb_getGuideLanguage;
        static IntPtr id_getGuideLanguage;

        static System.Delegate GetGetGuideLanguageHandler ()
        {
            if (cb_getGuideLanguage == null)
                cb_getGuideLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideLanguage);
            return cb_getGuideLanguage;
        }

        static IntPtr n_GetGuideLanguage (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuideLanguage ());
        }

        /// <summary>
        /// There are no arguments, so the method is not marked unsafe and passes no JValue buffer.
        /// The result is a GuideLanguage constant wrapper.
        /// </summary>
        [Register ("getGuideLanguage", "()Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;", "GetGetGuideLanguageHandler")]
        public virtual Guide.GuideLanguage GetGuideLanguage ()
        {
            if (id_getGuideLanguage == IntPtr.Zero)
                id_getGuideLanguage = JNIEnv.GetMethodID (class_ref, "getGuideLanguage", "()Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;");
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideLanguage);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideLanguage", "()Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;"));
            // The wrapped object is one of the GuideLanguage constants, such as GuideLanguage.En.
            return Java.Lang.Object.GetObject<Guide.GuideLanguage> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideLocation(int).
        /// </summary>
        static System.Delegate cb_getGuideLocation_I;
        static IntPtr id_getGuideLocation_I;

        static System.Delegate GetGetGuideLocation_IHandler ()
        {
            if (cb_getGuideLocation_I == null)
                cb_getGuideLocation_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideLocation_I);
            return cb_getGuideLocation_I;
        }

        static IntPtr n_GetGuideLocation_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuideLocation (p0));
        }

        /// <summary>
        /// Takes an int and returns a Location from the Map namespace; the Java signature names the
        /// map package's Location class.
        /// </summary>
        [Register ("getGuideLocation", "(I)Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetGetGuideLocation_IHandler")]
        public virtual unsafe JP.Garbevia.Mapfan.Smartdk.Android.Map.Location GetGuideLocation (int p0)
        {
            if (id_getGuideLocation_I == IntPtr.Zero)
                id_getGuideLocation_I = JNIEnv.GetMethodID (class_ref, "getGuideLocation", "(I)Ljp/garbevia/mapfan/smartdk/android/map/Location;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideLocation_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideLocation", "(I)Ljp/garbevia/mapfan/smartdk/android/map/Location;"), args);
            return Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuidePointBoardColor(int).
        /// </summary>
        static System.Delegate cb_getGuidePointBoardColor_I;
        static IntPtr id_getGuidePointBoardColor_I;

        static System.Delegate GetGetGuidePointBoardColor_IHandler ()
        {
            if (cb_getGuidePointBoardColor_I == null)
                cb_getGuidePointBoardColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuidePointBoardColor_I);
            return cb_getGuidePointBoardColor_I;
        }

        static IntPtr n_GetGuidePointBoardColor_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuidePointBoardColor (p0));
        }

        /// <summary>
        /// Returns a BoardColor constant wrapper for the given int, such as BoardColor.Blue.
        /// </summary>
        [Register ("getGuidePointBoardColor", "(I)Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;", "GetGetGuidePointBoardColor_IHandler")]
        public virtual unsafe Guide.BoardColor GetGuidePointBoardColor (int p0)
        {
            if (id_getGuidePointBoardColor_I == IntPtr.Zero)
                id_getGuidePointBoardColor_I = JNIEnv.GetMethodID (class_ref, "getGuidePointBoardColor", "(I)Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuidePointBoardColor_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuidePointBoardColor", "(I)Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;"), args);
            return Java.Lang.Object.GetObject<Guide.BoardColor> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideRoad(int).
        /// </summary>
        static System.Delegate cb_getGuideRoad_I;
        static IntPtr id_getGuideRoad_I;

        static System.Delegate GetGetGuideRoad_IHandler ()
        {
            if (cb_getGuideRoad_I == null)
                cb_getGuideRoad_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideRoad_I);
            return cb_getGuideRoad_I;
        }

        static IntPtr n_GetGuideRoad_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuideRoad (p0));
        }

        /// <summary>
        /// Takes an int and returns a GuideRoad wrapper.
        /// </summary>
        [Register ("getGuideRoad", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideRoad;", "GetGetGuideRoad_IHandler")]
        public virtual unsafe GuideRoad GetGuideRoad (int p0)
        {
            if (id_getGuideRoad_I == IntPtr.Zero)
                id_getGuideRoad_I = JNIEnv.GetMethodID (class_ref, "getGuideRoad", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideRoad;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideRoad_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideRoad", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideRoad;"), args);
            return Java.Lang.Object.GetObject<GuideRoad> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getGuideToll(int).
        /// </summary>
        static System.Delegate cb_getGuideToll_I;
        static IntPtr id_getGuideToll_I;

        static System.Delegate GetGetGuideToll_IHandler ()
        {
            if (cb_getGuideToll_I == null)
                cb_getGuideToll_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGuideToll_I);
            return cb_getGuideToll_I;
        }

        static IntPtr n_GetGuideToll_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (instance.GetGuideToll (p0));
        }

        /// <summary>
        /// Takes an int and returns a GuideToll wrapper; its ownership handling matches
        /// GetGuideRoad.
        /// </summary>
        [Register ("getGuideToll", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideToll;", "GetGetGuideToll_IHandler")]
        public virtual unsafe GuideToll GetGuideToll (int p0)
        {
            if (id_getGuideToll_I == IntPtr.Zero)
                id_getGuideToll_I = JNIEnv.GetMethodID (class_ref, "getGuideToll", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideToll;");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            IntPtr result;
            if (GetType () == ThresholdType)
                result = JNIEnv.CallObjectMethod (Handle, id_getGuideToll_I, args);
            else
                result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGuideToll", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideToll;"), args);
            return Java.Lang.Object.GetObject<GuideToll> (result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Callback cache for getRoadDistance(int), with a double result.
        /// </summary>
        static System.Delegate cb_getRoadDistance_I;
        static IntPtr id_getRoadDistance_I;

        static System.Delegate GetGetRoadDistance_IHandler ()
        {
            if (cb_getRoadDistance_I == null)
                cb_getRoadDistance_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetRoadDistance_I);
            return cb_getRoadDistance_I;
        }

        static double n_GetRoadDistance_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.GetRoadDistance (p0);
        }

        /// <summary>
        /// (I)D: one int in, one double out, returned from Java unchanged.
        /// </summary>
        [Register ("getRoadDistance", "(I)D", "GetGetRoadDistance_IHandler")]
        public virtual unsafe double GetRoadDistance (int p0)
        {
            if (id_getRoadDistance_I == IntPtr.Zero)
                id_getRoadDistance_I = JNIEnv.GetMethodID (class_ref, "getRoadDistance", "(I)D");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return JNIEnv.CallDoubleMethod (Handle, id_getRoadDistance_I, args);
            return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRoadDistance", "(I)D"), args);
        }

        /// <summary>
        /// Callback cache for the two-int getSectionRoadDistance.
        /// </summary>
        static System.Delegate cb_getSectionRoadDistance_II;
        static IntPtr id_getSectionRoadDistance_II;

        static System.Delegate GetGetSectionRoadDistance_IIHandler ()
        {
            if (cb_getSectionRoadDistance_II == null)
                cb_getSectionRoadDistance_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double>) n_GetSectionRoadDistance_II);
            return cb_getSectionRoadDistance_II;
        }

        /// <summary>
        /// Both ints pass straight through to the override in the order Java supplied them.
        /// </summary>
        static double n_GetSectionRoadDistance_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.GetSectionRoadDistance (p0, p1);
        }

        /// <summary>
        /// Returns the double that Java computes for the two int arguments; their meaning and
        /// ordering rules belong to the Java method.
        /// </summary>
        [Register ("getSectionRoadDistance", "(II)D", "GetGetSectionRoadDistance_IIHandler")]
        public virtual unsafe double GetSectionRoadDistance (int p0, int p1)
        {
            if (id_getSectionRoadDistance_II == IntPtr.Zero)
                id_getSectionRoadDistance_II = JNIEnv.GetMethodID (class_ref, "getSectionRoadDistance", "(II)D");
            // Two slots, filled in the Java parameter order: args[0] from p0 and args[1] from p1.
            // For p0 = 3 and p1 = 7, Java receives 3 as its first int and 7 as its second.
            JValue* args = stackalloc JValue [2];
            args [0] = new JValue (p0);
            args [1] = new JValue (p1);
            if (GetType () == ThresholdType)
                return JNIEnv.CallDoubleMethod (Handle, id_getSectionRoadDistance_II, args);
            return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionRoadDistance", "(II)D"), args);
        }

        /// <summary>
        /// Callback cache for getTargetToll(int).
        /// </summary>
        static System.Delegate cb_getTargetToll_I;
        static IntPtr id_getTargetToll_I;

        static System.Delegate GetGetTargetToll_IHandler ()
        {
            if (cb_getTargetToll_I == null)
                cb_getTargetToll_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetTargetToll_I);
            return cb_getTargetToll_I;
        }

        static int n_GetTargetToll_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.GetTargetToll (p0);
        }

        /// <summary>
        /// An int in and an int out, with no conversion on either side.
        /// </summary>
        [Register ("getTargetToll", "(I)I", "GetGetTargetToll_IHandler")]
        public virtual unsafe int GetTargetToll (int p0)
        {
            if (id_getTargetToll_I == IntPtr.Zero)
                id_getTargetToll_I = JNIEnv.GetMethodID (class_ref, "getTargetToll", "(I)I");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_getTargetToll_I, args);
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetToll", "(I)I"), args);
        }

        /// <summary>
        /// Callback cache for getToTime(int, int).
        /// </summary>
        static System.Delegate cb_getToTime_II;
        static IntPtr id_getToTime_II;

        static System.Delegate GetGetToTime_IIHandler ()
        {
            if (cb_getToTime_II == null)
                cb_getToTime_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, double>) n_GetToTime_II);
            return cb_getToTime_II;
        }

        static double n_GetToTime_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.GetToTime (p0, p1);
        }

        /// <summary>
        /// (II)D like GetSectionRoadDistance; the two ints are passed in the same positions, and
        /// the double result comes back unchanged.
        /// </summary>
        [Register ("getToTime", "(II)D", "GetGetToTime_IIHandler")]
        public virtual unsafe double GetToTime (int p0, int p1)
        {
            if (id_getToTime_II == IntPtr.Zero)
                id_getToTime_II = JNIEnv.GetMethodID (class_ref, "getToTime", "(II)D");
            JValue* args = stackalloc JValue [2];
            args [0] = new JValue (p0);
            args [1] = new JValue (p1);
            if (GetType () == ThresholdType)
                return JNIEnv.CallDoubleMethod (Handle, id_getToTime_II, args);
            return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getToTime", "(II)D"), args);
        }

        /// <summary>
        /// Callback cache for getTollEnterIndex(int).
        /// </summary>
        static System.Delegate cb_getTollEnterIndex_I;
        static IntPtr id_getTollEnterIndex_I;

        static System.Delegate GetGetTollEnterIndex_IHandler ()
        {
            if (cb_getTollEnterIndex_I == null)
                cb_getTollEnterIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetTollEnterIndex_I);
            return cb_getTollEnterIndex_I;
        }

        static int n_GetTollEnterIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.GetTollEnterIndex (p0);
        }

        /// <summary>
        /// An int in and an int out, forwarded to getTollEnterIndex.
        /// </summary>
        [Register ("getTollEnterIndex", "(I)I", "GetGetTollEnterIndex_IHandler")]
        public virtual unsafe int GetTollEnterIndex (int p0)
        {
            if (id_getTollEnterIndex_I == IntPtr.Zero)
                id_getTollEnterIndex_I = JNIEnv.GetMethodID (class_ref, "getTollEnterIndex", "(I)I");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_getTollEnterIndex_I, args);
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTollEnterIndex", "(I)I"), args);
        }

        /// <summary>
        /// Callback cache for getTollExitIndex(int).
        /// </summary>
        static System.Delegate cb_getTollExitIndex_I;
        static IntPtr id_getTollExitIndex_I;

        static System.Delegate GetGetTollExitIndex_IHandler ()
        {
            if (cb_getTollExitIndex_I == null)
                cb_getTollExitIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetTollExitIndex_I);
            return cb_getTollExitIndex_I;
        }

        static int n_GetTollExitIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.GetTollExitIndex (p0);
        }

        /// <summary>
        /// Same as GetTollEnterIndex, but calling getTollExitIndex.
        /// </summary>
        [Register ("getTollExitIndex", "(I)I", "GetGetTollExitIndex_IHandler")]
        public virtual unsafe int GetTollExitIndex (int p0)
        {
            if (id_getTollExitIndex_I == IntPtr.Zero)
                id_getTollExitIndex_I = JNIEnv.GetMethodID (class_ref, "getTollExitIndex", "(I)I");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod (Handle, id_getTollExitIndex_I, args);
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTollExitIndex", "(I)I"), args);
        }

        /// <summary>
        /// Callback cache for removeListener, which takes the same listener type as addListener.
        /// </summary>
        static System.Delegate cb_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_;
        static IntPtr id_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_;

        static System.Delegate GetRemoveListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_Handler ()
        {
            if (cb_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ == null)
                cb_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_);
            return cb_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_;
        }

        /// <summary>
        /// Wraps the listener Java passed without taking ownership and lets the override decide the
        /// result.
        /// </summary>
        static bool n_RemoveListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGuideListener listener = Java.Lang.Object.GetObject<IGuideListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            return instance.RemoveListener (listener);
        }

        /// <summary>
        /// Removes a listener from the Java object. What counts as the same listener that was added
        /// is decided by the Java removeListener.
        /// </summary>
        [Register ("removeListener", "(Ljp/garbevia/mapfan/smartdk/android/route/GuideListener;)Z", "GetRemoveListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_Handler")]
        public virtual unsafe bool RemoveListener (IGuideListener p0)
        {
            if (id_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ == IntPtr.Zero)
                id_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Ljp/garbevia/mapfan/smartdk/android/route/GuideListener;)Z");
            JValue* args = stackalloc JValue [1];
            // The listener's Java handle is what Java receives, so any wrapper around the same
            // Java object passes the same reference.
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_removeListener_Ljp_garbevia_mapfan_smartdk_android_route_GuideListener_, args);
            return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Ljp/garbevia/mapfan/smartdk/android/route/GuideListener;)Z"), args);
        }

        /// <summary>
        /// Callback cache for resumeGuide.
        /// </summary>
        static System.Delegate cb_resumeGuide;
        static IntPtr id_resumeGuide;

        static System.Delegate GetResumeGuideHandler ()
        {
            if (cb_resumeGuide == null)
                cb_resumeGuide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ResumeGuide);
            return cb_resumeGuide;
        }

        static bool n_ResumeGuide (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.ResumeGuide ();
        }

        /// <summary>
        /// Calls resumeGuide and returns its boolean result; what false means is defined by the
        /// Java method.
        /// </summary>
        [Register ("resumeGuide", "()Z", "GetResumeGuideHandler")]
        public virtual bool ResumeGuide ()
        {
            if (id_resumeGuide == IntPtr.Zero)
                id_resumeGuide = JNIEnv.GetMethodID (class_ref, "resumeGuide", "()Z");
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_resumeGuide);
            return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resumeGuide", "()Z"));
        }

        /// <summary>
        /// Callback cache for setGuideLanguage.
        /// </summary>
        static System.Delegate cb_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_;
        static IntPtr id_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_;

        static System.Delegate GetSetGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_Handler ()
        {
            if (cb_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_ == null)
                cb_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_);
            return cb_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_;
        }

        /// <summary>
        /// Wraps the language constant Java passed without taking ownership and hands it to the
        /// override.
        /// </summary>
        static void n_SetGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Guide.GuideLanguage language = Java.Lang.Object.GetObject<Guide.GuideLanguage> (native_p0, JniHandleOwnership.DoNotTransfer);
            instance.SetGuideLanguage (language);
        }

        /// <summary>
        /// Passes a GuideLanguage constant, such as GuideLanguage.Ja, to the Java setter; the
        /// constant's Java handle is what crosses JNI.
        /// </summary>
        [Register ("setGuideLanguage", "(Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;)V", "GetSetGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_Handler")]
        public virtual unsafe void SetGuideLanguage (Guide.GuideLanguage p0)
        {
            if (id_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_ == IntPtr.Zero)
                id_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_ = JNIEnv.GetMethodID (class_ref, "setGuideLanguage", "(Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;)V");
            JValue* args = stackalloc JValue [1];
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setGuideLanguage_Ljp_garbevia_mapfan_smartdk_android_route_Guide_GuideLanguage_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGuideLanguage", "(Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;)V"), args);
        }

        /// <summary>
        /// Callback cache for setUseOrbis(boolean).
        /// </summary>
        static System.Delegate cb_setUseOrbis_Z;
        static IntPtr id_setUseOrbis_Z;

        static System.Delegate GetSetUseOrbis_ZHandler ()
        {
            if (cb_setUseOrbis_Z == null)
                cb_setUseOrbis_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseOrbis_Z);
            return cb_setUseOrbis_Z;
        }

        /// <summary>
        /// The bool arrives already converted from jboolean and is passed to the override.
        /// </summary>
        static void n_SetUseOrbis_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            instance.SetUseOrbis (p0);
        }

        /// <summary>
        /// Sends a boolean to the Java setUseOrbis; the signature (Z)V takes a boolean and returns
        /// nothing.
        /// </summary>
        [Register ("setUseOrbis", "(Z)V", "GetSetUseOrbis_ZHandler")]
        public virtual unsafe void SetUseOrbis (bool p0)
        {
            if (id_setUseOrbis_Z == IntPtr.Zero)
                id_setUseOrbis_Z = JNIEnv.GetMethodID (class_ref, "setUseOrbis", "(Z)V");
            JValue* args = stackalloc JValue [1];
            // A C# bool is stored as a jboolean in the JValue, matching the Z in the signature.
            args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_setUseOrbis_Z, args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseOrbis", "(Z)V"), args);
        }

        /// <summary>
        /// Callback cache for setVoicePlayTimes(HashMap).
        /// </summary>
        static System.Delegate cb_setVoicePlayTimes_Ljava_util_HashMap_;
        static IntPtr id_setVoicePlayTimes_Ljava_util_HashMap_;

        static System.Delegate GetSetVoicePlayTimes_Ljava_util_HashMap_Handler ()
        {
            if (cb_setVoicePlayTimes_Ljava_util_HashMap_ == null)
                cb_setVoicePlayTimes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetVoicePlayTimes_Ljava_util_HashMap_);
            return cb_setVoicePlayTimes_Ljava_util_HashMap_;
        }

        /// <summary>
        /// Runs when Java calls setVoicePlayTimes on a managed subclass.
        /// </summary>
        static bool n_SetVoicePlayTimes_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java HashMap as an IDictionary keyed by GuideVoiceType with
            // Java.Lang.Double values, without taking ownership of native_p0.
            IDictionary<Guide.GuideVoiceType, Java.Lang.Double> playTimes = JavaDictionary<Guide.GuideVoiceType, Java.Lang.Double>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            return instance.SetVoicePlayTimes (playTimes);
        }

        /// <summary>
        /// Hands Java a map from voice types to boxed doubles and returns the bool Java reports.
        /// Keys and values stay Java objects, so a managed entry looks like GuideVoiceType.Right
        /// mapped to new Java.Lang.Double(3.0).
        /// </summary>
        [Register ("setVoicePlayTimes", "(Ljava/util/HashMap;)Z", "GetSetVoicePlayTimes_Ljava_util_HashMap_Handler")]
        public virtual unsafe bool SetVoicePlayTimes (IDictionary<Guide.GuideVoiceType, Java.Lang.Double> p0)
        {
            if (id_setVoicePlayTimes_Ljava_util_HashMap_ == IntPtr.Zero)
                id_setVoicePlayTimes_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "setVoicePlayTimes", "(Ljava/util/HashMap;)Z");
            // ToLocalJniHandle creates a Java map reference from p0 for this call, and this method
            // owns that local reference.
            IntPtr native_p0 = JavaDictionary<Guide.GuideVoiceType, Java.Lang.Double>.ToLocalJniHandle (p0);
            // try/finally makes sure the local reference is deleted whether Java returns normally
            // or a Java exception surfaces as a managed one.
            try {
                JValue* args = stackalloc JValue [1];
                args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_setVoicePlayTimes_Ljava_util_HashMap_, args);
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVoicePlayTimes", "(Ljava/util/HashMap;)Z"), args);
            } finally {
                // Without this delete, each call would leave a local reference alive until control
                // returns to Java, and a long run of calls could exhaust the local reference
                // table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Callback cache for startGuide.
        /// </summary>
        static System.Delegate cb_startGuide;
        static IntPtr id_startGuide;

        static System.Delegate GetStartGuideHandler ()
        {
            if (cb_startGuide == null)
                cb_startGuide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartGuide);
            return cb_startGuide;
        }

        static bool n_StartGuide (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.StartGuide ();
        }

        /// <summary>
        /// Calls startGuide and returns the boolean Java reports.
        /// </summary>
        [Register ("startGuide", "()Z", "GetStartGuideHandler")]
        public virtual bool StartGuide ()
        {
            if (id_startGuide == IntPtr.Zero)
                id_startGuide = JNIEnv.GetMethodID (class_ref, "startGuide", "()Z");
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_startGuide);
            return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startGuide", "()Z"));
        }

        /// <summary>
        /// Callback cache for stopGuide.
        /// </summary>
        static System.Delegate cb_stopGuide;
        static IntPtr id_stopGuide;

        static System.Delegate GetStopGuideHandler ()
        {
            if (cb_stopGuide == null)
                cb_stopGuide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StopGuide);
            return cb_stopGuide;
        }

        static bool n_StopGuide (IntPtr jnienv, IntPtr native__this)
        {
            Guide instance = Java.Lang.Object.GetObject<Guide> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return instance.StopGuide ();
        }

        /// <summary>
        /// Calls stopGuide and returns the boolean Java reports; like the other state calls, any
        /// rule about calling order is enforced on the Java side.
        /// </summary>
        [Register ("stopGuide", "()Z", "GetStopGuideHandler")]
        public virtual bool StopGuide ()
        {
            if (id_stopGuide == IntPtr.Zero)
                id_stopGuide = JNIEnv.GetMethodID (class_ref, "stopGuide", "()Z");
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_stopGuide);
            return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopGuide", "()Z"));
        }

        /// <summary>
        /// Managed view of the Java enum Guide$BoardColor. It is sealed because Java enums cannot
        /// be extended, and its internal constructor leaves creating wrappers to the runtime.
        /// </summary>
        [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor", DoNotGenerateAcw = true)]
        public sealed class BoardColor : Java.Lang.Enum
        {
            /// <summary>
            /// Field type signature used when reading the constants; every constant is a static
            /// field of this same type.
            /// </summary>
            const string Signature = "Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;";

            /// <summary>
            /// Class reference cache for the nested class. It is separate from Guide's own
            /// java_class_handle because this is a different Java class.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor", ref java_class_handle); }
            }

            /// <summary>
            /// Constants and static calls need no dispatch choice, but the wrapper type still has
            /// to name its Java class here.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof (Guide.BoardColor); }
            }

            internal BoardColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Field ID of BLUE, looked up on the first read of Blue.
            /// </summary>
            static IntPtr BLUE_jfieldId;

            [Register ("BLUE")]
            public static Guide.BoardColor Blue
            {
                get
                {
                    if (BLUE_jfieldId == IntPtr.Zero)
                        BLUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BLUE", Signature);
                    // The static field is read on every access and its local reference is handed
                    // to the wrapper. Each access is therefore a JNI round trip, even though the
                    // field ID is cached.
                    return Java.Lang.Object.GetObject<Guide.BoardColor> (JNIEnv.GetStaticObjectField (class_ref, BLUE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same pattern as Blue, with its own cache field. BoardColor writes this inline, while
            /// the other enum wrappers below route it through a GetField helper.
            /// </summary>
            static IntPtr GREEN_jfieldId;

            [Register ("GREEN")]
            public static Guide.BoardColor Green
            {
                get
                {
                    if (GREEN_jfieldId == IntPtr.Zero)
                        GREEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREEN", Signature);
                    return Java.Lang.Object.GetObject<Guide.BoardColor> (JNIEnv.GetStaticObjectField (class_ref, GREEN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Static method ID for valueOf(String).
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;

            /// <summary>
            /// Looks up a constant by its Java name; for example, ValueOf("GREEN") gives the same
            /// Java constant as Green. Java's Enum.valueOf throws IllegalArgumentException for a
            /// name with no constant, and that reaches managed code as an exception.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;", "")]
            public static unsafe Guide.BoardColor ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;");
                // NewString makes a Java copy of p0 as a local reference owned by this method.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* args = stackalloc JValue [1];
                    args [0] = new JValue (native_p0);
                    return Java.Lang.Object.GetObject<Guide.BoardColor> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Released in finally, so the string reference is freed both on the normal
                    // path and when valueOf throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Static method ID for values().
            /// </summary>
            static IntPtr id_values;

            /// <summary>
            /// Returns every constant in Java declaration order as a managed array. Java's values()
            /// builds a new array on each call, so changing the returned array affects nothing
            /// else.
            /// </summary>
            [Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;", "")]
            public static Guide.BoardColor[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$BoardColor;");
                // GetArray converts the Java array into BoardColor wrappers, using the type
                // argument to pick the element wrapper, and takes over the array's local
                // reference.
                return (Guide.BoardColor[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Guide.BoardColor));
            }
        }

        /// <summary>
        /// Wrapper for the Java enum Guide$GuideEvent. The matching member names in GuideVoiceType
        /// are unrelated Java fields of a different type.
        /// </summary>
        [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent", DoNotGenerateAcw = true)]
        public sealed class GuideEvent : Java.Lang.Enum
        {
            const string Signature = "Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent;";

            internal static IntPtr java_class_handle;
            /// <summary>
            /// Each nested wrapper has its own class_ref because each names a different Java class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof (Guide.GuideEvent); }
            }

            internal GuideEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Shared reader for every constant. fieldId is passed by ref so each constant keeps
            /// its own cached ID in its own static field, while the lookup and wrapping are written
            /// once. For example, the first read of Reroute fills REROUTE_jfieldId, and ReachDest's
            /// field stays zero until ReachDest is read.
            /// </summary>
            static Guide.GuideEvent GetField (ref IntPtr fieldId, string name)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID (class_ref, name, Signature);
                return Java.Lang.Object.GetObject<Guide.GuideEvent> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// One ID field per constant; if two constants shared a field, the second would read
            /// the first one's Java field.
            /// </summary>
            static IntPtr REACH_DEST_jfieldId;
            [Register ("REACH_DEST")]
            public static Guide.GuideEvent ReachDest { get { return GetField (ref REACH_DEST_jfieldId, "REACH_DEST"); } }

            static IntPtr REROUTE_jfieldId;
            [Register ("REROUTE")]
            public static Guide.GuideEvent Reroute { get { return GetField (ref REROUTE_jfieldId, "REROUTE"); } }

            static IntPtr RETURN_ROUTE_jfieldId;
            [Register ("RETURN_ROUTE")]
            public static Guide.GuideEvent ReturnRoute { get { return GetField (ref RETURN_ROUTE_jfieldId, "RETURN_ROUTE"); } }

            /// <summary>
            /// Named StartGuide like the Guide method, but as a static property of GuideEvent it is
            /// reached as Guide.GuideEvent.StartGuide, so the two do not clash.
            /// </summary>
            static IntPtr START_GUIDE_jfieldId;
            [Register ("START_GUIDE")]
            public static Guide.GuideEvent StartGuide { get { return GetField (ref START_GUIDE_jfieldId, "START_GUIDE"); } }

            static IntPtr SUPPRESSION_REROUTE_jfieldId;
            [Register ("SUPPRESSION_REROUTE")]
            public static Guide.GuideEvent SuppressionReroute { get { return GetField (ref SUPPRESSION_REROUTE_jfieldId, "SUPPRESSION_REROUTE"); } }

            static IntPtr UPDATE_GUIDE_INFO_jfieldId;
            [Register ("UPDATE_GUIDE_INFO")]
            public static Guide.GuideEvent UpdateGuideInfo { get { return GetField (ref UPDATE_GUIDE_INFO_jfieldId, "UPDATE_GUIDE_INFO"); } }

            static IntPtr id_valueOf_Ljava_lang_String_;

            [Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent;", "")]
            public static unsafe Guide.GuideEvent ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* args = stackalloc JValue [1];
                    args [0] = new JValue (native_p0);
                    return Java.Lang.Object.GetObject<Guide.GuideEvent> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_values;

            [Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent;", "")]
            public static Guide.GuideEvent[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideEvent;");
                return (Guide.GuideEvent[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Guide.GuideEvent));
            }
        }

        /// <summary>
        /// Wrapper for the Java enum Guide$GuideLanguage; its constants are what SetGuideLanguage
        /// takes and GetGuideLanguage returns.
        /// </summary>
        [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage", DoNotGenerateAcw = true)]
        public sealed class GuideLanguage : Java.Lang.Enum
        {
            const string Signature = "Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;";

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof (Guide.GuideLanguage); }
            }

            internal GuideLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Same GetField pattern as GuideEvent, typed for GuideLanguage.
            /// </summary>
            static Guide.GuideLanguage GetField (ref IntPtr fieldId, string name)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID (class_ref, name, Signature);
                return Java.Lang.Object.GetObject<Guide.GuideLanguage> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Field ID cache for EN; JA below keeps its own cache.
            /// </summary>
            static IntPtr EN_jfieldId;
            [Register ("EN")]
            public static Guide.GuideLanguage En { get { return GetField (ref EN_jfieldId, "EN"); } }

            static IntPtr JA_jfieldId;
            [Register ("JA")]
            public static Guide.GuideLanguage Ja { get { return GetField (ref JA_jfieldId, "JA"); } }

            static IntPtr id_valueOf_Ljava_lang_String_;

            [Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;", "")]
            public static unsafe Guide.GuideLanguage ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* args = stackalloc JValue [1];
                    args [0] = new JValue (native_p0);
                    return Java.Lang.Object.GetObject<Guide.GuideLanguage> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_values;

            [Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;", "")]
            public static Guide.GuideLanguage[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideLanguage;");
                return (Guide.GuideLanguage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Guide.GuideLanguage));
            }
        }

        /// <summary>
        /// Wrapper for the Java enum Guide$GuideStatus; it exposes only its three constants, Off,
        /// On and Pause.
        /// </summary>
        [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideStatus", DoNotGenerateAcw = true)]
        public sealed class GuideStatus : Java.Lang.Enum
        {
            const string Signature = "Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideStatus;";

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideStatus", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof (Guide.GuideStatus); }
            }

            internal GuideStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Reads a GuideStatus constant by name, caching its field ID in the field passed by
            /// ref.
            /// </summary>
            static Guide.GuideStatus GetField (ref IntPtr fieldId, string name)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID (class_ref, name, Signature);
                return Java.Lang.Object.GetObject<Guide.GuideStatus> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// One cache field per status constant.
            /// </summary>
            static IntPtr OFF_jfieldId;
            [Register ("OFF")]
            public static Guide.GuideStatus Off { get { return GetField (ref OFF_jfieldId, "OFF"); } }

            static IntPtr ON_jfieldId;
            [Register ("ON")]
            public static Guide.GuideStatus On { get { return GetField (ref ON_jfieldId, "ON"); } }

            static IntPtr PAUSE_jfieldId;
            [Register ("PAUSE")]
            public static Guide.GuideStatus Pause { get { return GetField (ref PAUSE_jfieldId, "PAUSE"); } }
        }

        /// <summary>
        /// Wraps the Java TimerTask subclass Guide$GuideTimer. Unlike the enum wrappers it is not
        /// sealed and its constructor is protected, so managed code can derive from it and override
        /// Run, which n_Run then reaches.
        /// </summary>
        [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideTimer", DoNotGenerateAcw = true)]
        public class GuideTimer : Java.Util.TimerTask
        {
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideTimer", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof (Guide.GuideTimer); }
            }

            protected GuideTimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Callback cache for run, plus the cached method ID below.
            /// </summary>
            static System.Delegate cb_run;
            static IntPtr id_run;

            static System.Delegate GetRunHandler ()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
                return cb_run;
            }

            /// <summary>
            /// When a java.util.Timer runs the task, it calls run on the timer's own thread. An
            /// override reached through this entry therefore runs on that thread, not the caller's.
            /// </summary>
            static void n_Run (IntPtr jnienv, IntPtr native__this)
            {
                Guide.GuideTimer instance = Java.Lang.Object.GetObject<Guide.GuideTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                instance.Run ();
            }

            /// <summary>
            /// Overrides TimerTask.Run by calling the Java run of Guide$GuideTimer. A managed
            /// subclass that calls base.Run takes the nonvirtual branch and runs the Java body
            /// directly.
            /// </summary>
            [Register ("run", "()V", "GetRunHandler")]
            public override void Run ()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_run);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
            }
        }

        /// <summary>
        /// Wrapper for the Java enum Guide$GuideVoiceType; its constants are the keys of the map
        /// passed to SetVoicePlayTimes.
        /// </summary>
        [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideVoiceType", DoNotGenerateAcw = true)]
        public sealed class GuideVoiceType : Java.Lang.Enum
        {
            const string Signature = "Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideVoiceType;";

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide$GuideVoiceType", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof (Guide.GuideVoiceType); }
            }

            internal GuideVoiceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Typed GetField for GuideVoiceType, with the same by-ref caching as in the other
            /// enums.
            /// </summary>
            static Guide.GuideVoiceType GetField (ref IntPtr fieldId, string name)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID (class_ref, name, Signature);
                return Java.Lang.Object.GetObject<Guide.GuideVoiceType> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each constant below follows the same pattern: its own zeroed ID field and a property
            /// that reads the Java field through GetField by its exact Java name.
            /// </summary>
            static IntPtr AHEAD_jfieldId;
            [Register ("AHEAD")]
            public static Guide.GuideVoiceType Ahead { get { return GetField (ref AHEAD_jfieldId, "AHEAD"); } }

            static IntPtr ALONG_THE_ROAD_jfieldId;
            [Register ("ALONG_THE_ROAD")]
            public static Guide.GuideVoiceType AlongTheRoad { get { return GetField (ref ALONG_THE_ROAD_jfieldId, "ALONG_THE_ROAD"); } }

            static IntPtr BACK_LEFT_jfieldId;
            [Register ("BACK_LEFT")]
            public static Guide.GuideVoiceType BackLeft { get { return GetField (ref BACK_LEFT_jfieldId, "BACK_LEFT"); } }

            static IntPtr BACK_RIGHT_jfieldId;
            [Register ("BACK_RIGHT")]
            public static Guide.GuideVoiceType BackRight { get { return GetField (ref BACK_RIGHT_jfieldId, "BACK_RIGHT"); } }

            static IntPtr CONTINUITY_jfieldId;
            [Register ("CONTINUITY")]
            public static Guide.GuideVoiceType Continuity { get { return GetField (ref CONTINUITY_jfieldId, "CONTINUITY"); } }

            static IntPtr CONTINUITY_SHORTLY_jfieldId;
            [Register ("CONTINUITY_SHORTLY")]
            public static Guide.GuideVoiceType ContinuityShortly { get { return GetField (ref CONTINUITY_SHORTLY_jfieldId, "CONTINUITY_SHORTLY"); } }

            static IntPtr DEDICATED_LEFT_LANE_jfieldId;
            [Register ("DEDICATED_LEFT_LANE")]
            public static Guide.GuideVoiceType DedicatedLeftLane { get { return GetField (ref DEDICATED_LEFT_LANE_jfieldId, "DEDICATED_LEFT_LANE"); } }

            static IntPtr DEDICATED_RIGHT_AND_LEFT_LANE_jfieldId;
            [Register ("DEDICATED_RIGHT_AND_LEFT_LANE")]
            public static Guide.GuideVoiceType DedicatedRightAndLeftLane { get { return GetField (ref DEDICATED_RIGHT_AND_LEFT_LANE_jfieldId, "DEDICATED_RIGHT_AND_LEFT_LANE"); } }

            static IntPtr DEDICATED_RIGHT_LANE_jfieldId;
            [Register ("DEDICATED_RIGHT_LANE")]
            public static Guide.GuideVoiceType DedicatedRightLane { get { return GetField (ref DEDICATED_RIGHT_LANE_jfieldId, "DEDICATED_RIGHT_LANE"); } }

            static IntPtr DIAGONAL_LEFT_jfieldId;
            [Register ("DIAGONAL_LEFT")]
            public static Guide.GuideVoiceType DiagonalLeft { get { return GetField (ref DIAGONAL_LEFT_jfieldId, "DIAGONAL_LEFT"); } }

            static IntPtr DIAGONAL_LEFT_ENTER_jfieldId;
            [Register ("DIAGONAL_LEFT_ENTER")]
            public static Guide.GuideVoiceType DiagonalLeftEnter { get { return GetField (ref DIAGONAL_LEFT_ENTER_jfieldId, "DIAGONAL_LEFT_ENTER"); } }

            static IntPtr DIAGONAL_LEFT_EXIT_jfieldId;
            [Register ("DIAGONAL_LEFT_EXIT")]
            public static Guide.GuideVoiceType DiagonalLeftExit { get { return GetField (ref DIAGONAL_LEFT_EXIT_jfieldId, "DIAGONAL_LEFT_EXIT"); } }

            static IntPtr DIAGONAL_RIGHT_jfieldId;
            [Register ("DIAGONAL_RIGHT")]
            public static Guide.GuideVoiceType DiagonalRight { get { return GetField (ref DIAGONAL_RIGHT_jfieldId, "DIAGONAL_RIGHT"); } }

            static IntPtr DIAGONAL_RIGHT_ENTER_jfieldId;
            [Register ("DIAGONAL_RIGHT_ENTER")]
            public static Guide.GuideVoiceType DiagonalRightEnter { get { return GetField (ref DIAGONAL_RIGHT_ENTER_jfieldId, "DIAGONAL_RIGHT_ENTER"); } }

            static IntPtr DIAGONAL_RIGHT_EXIT_jfieldId;
            [Register ("DIAGONAL_RIGHT_EXIT")]
            public static Guide.GuideVoiceType DiagonalRightExit { get { return GetField (ref DIAGONAL_RIGHT_EXIT_jfieldId, "DIAGONAL_RIGHT_EXIT"); } }

            static IntPtr ENTER_jfieldId;
            [Register ("ENTER")]
            public static Guide.GuideVoiceType Enter { get { return GetField (ref ENTER_jfieldId, "ENTER"); } }

            static IntPtr EXISTS_CROSS_NAME_YOMI_jfieldId;
            [Register ("EXISTS_CROSS_NAME_YOMI")]
            public static Guide.GuideVoiceType ExistsCrossNameYomi { get { return GetField (ref EXISTS_CROSS_NAME_YOMI_jfieldId, "EXISTS_CROSS_NAME_YOMI"); } }

            static IntPtr EXIT_jfieldId;
            [Register ("EXIT")]
            public static Guide.GuideVoiceType Exit { get { return GetField (ref EXIT_jfieldId, "EXIT"); } }

            /// <summary>
            /// EXIT_NUM1 through EXIT_NUM9 are nine separate Java constants, each with its own
            /// cached field ID; none is computed from a number.
            /// </summary>
            static IntPtr EXIT_NUM1_jfieldId;
            [Register ("EXIT_NUM1")]
            public static Guide.GuideVoiceType ExitNum1 { get { return GetField (ref EXIT_NUM1_jfieldId, "EXIT_NUM1"); } }

            static IntPtr EXIT_NUM2_jfieldId;
            [Register ("EXIT_NUM2")]
            public static Guide.GuideVoiceType ExitNum2 { get { return GetField (ref EXIT_NUM2_jfieldId, "EXIT_NUM2"); } }

            static IntPtr EXIT_NUM3_jfieldId;
            [Register ("EXIT_NUM3")]
            public static Guide.GuideVoiceType ExitNum3 { get { return GetField (ref EXIT_NUM3_jfieldId, "EXIT_NUM3"); } }

            static IntPtr EXIT_NUM4_jfieldId;
            [Register ("EXIT_NUM4")]
            public static Guide.GuideVoiceType ExitNum4 { get { return GetField (ref EXIT_NUM4_jfieldId, "EXIT_NUM4"); } }

            static IntPtr EXIT_NUM5_jfieldId;
            [Register ("EXIT_NUM5")]
            public static Guide.GuideVoiceType ExitNum5 { get { return GetField (ref EXIT_NUM5_jfieldId, "EXIT_NUM5"); } }

            static IntPtr EXIT_NUM6_jfieldId;
            [Register ("EXIT_NUM6")]
            public static Guide.GuideVoiceType ExitNum6 { get { return GetField (ref EXIT_NUM6_jfieldId, "EXIT_NUM6"); } }

            static IntPtr EXIT_NUM7_jfieldId;
            [Register ("EXIT_NUM7")]
            public static Guide.GuideVoiceType ExitNum7 { get { return GetField (ref EXIT_NUM7_jfieldId, "EXIT_NUM7"); } }

            static IntPtr EXIT_NUM8_jfieldId;
            [Register ("EXIT_NUM8")]
            public static Guide.GuideVoiceType ExitNum8 { get { return GetField (ref EXIT_NUM8_jfieldId, "EXIT_NUM8"); } }

            static IntPtr EXIT_NUM9_jfieldId;
            [Register ("EXIT_NUM9")]
            public static Guide.GuideVoiceType ExitNum9 { get { return GetField (ref EXIT_NUM9_jfieldId, "EXIT_NUM9"); } }

            static IntPtr JCT_jfieldId;
            [Register ("JCT")]
            public static Guide.GuideVoiceType Jct { get { return GetField (ref JCT_jfieldId, "JCT"); } }

            static IntPtr LEFT_jfieldId;
            [Register ("LEFT")]
            public static Guide.GuideVoiceType Left { get { return GetField (ref LEFT_jfieldId, "LEFT"); } }

            static IntPtr LEFT_ENTER_jfieldId;
            [Register ("LEFT_ENTER")]
            public static Guide.GuideVoiceType LeftEnter { get { return GetField (ref LEFT_ENTER_jfieldId, "LEFT_ENTER"); } }

            static IntPtr LEFT_EXIT_jfieldId;
            [Register ("LEFT_EXIT")]
            public static Guide.GuideVoiceType LeftExit { get { return GetField (ref LEFT_EXIT_jfieldId, "LEFT_EXIT"); } }

            static IntPtr LONG_ALONG_THE_ROAD_jfieldId;
            [Register ("LONG_ALONG_THE_ROAD")]
            public static Guide.GuideVoiceType LongAlongTheRoad { get { return GetField (ref LONG_ALONG_THE_ROAD_jfieldId, "LONG_ALONG_THE_ROAD"); } }

            static IntPtr OFFROUTE_jfieldId;
            [Register ("OFFROUTE")]
            public static Guide.GuideVoiceType Offroute { get { return GetField (ref OFFROUTE_jfieldId, "OFFROUTE"); } }

            static IntPtr POM_jfieldId;
            [Register ("POM")]
            public static Guide.GuideVoiceType Pom { get { return GetField (ref POM_jfieldId, "POM"); } }

            static IntPtr PRELIMINARY_jfieldId;
            [Register ("PRELIMINARY")]
            public static Guide.GuideVoiceType Preliminary { get { return GetField (ref PRELIMINARY_jfieldId, "PRELIMINARY"); } }

            static IntPtr PRELIMINARY_TOLL_jfieldId;
            [Register ("PRELIMINARY_TOLL")]
            public static Guide.GuideVoiceType PreliminaryToll { get { return GetField (ref PRELIMINARY_TOLL_jfieldId, "PRELIMINARY_TOLL"); } }

            static IntPtr PRIOR_jfieldId;
            [Register ("PRIOR")]
            public static Guide.GuideVoiceType Prior { get { return GetField (ref PRIOR_jfieldId, "PRIOR"); } }

            static IntPtr PRIOR_TOLL_jfieldId;
            [Register ("PRIOR_TOLL")]
            public static Guide.GuideVoiceType PriorToll { get { return GetField (ref PRIOR_TOLL_jfieldId, "PRIOR_TOLL"); } }

            /// <summary>
            /// ReachDest, ReturnRoute and StartGuide here are GuideVoiceType values, distinct from
            /// the GuideEvent constants with the same names. Passing one where the other is
            /// expected does not compile.
            /// </summary>
            static IntPtr REACH_DEST_jfieldId;
            [Register ("REACH_DEST")]
            public static Guide.GuideVoiceType ReachDest { get { return GetField (ref REACH_DEST_jfieldId, "REACH_DEST"); } }

            static IntPtr RETURN_ROUTE_jfieldId;
            [Register ("RETURN_ROUTE")]
            public static Guide.GuideVoiceType ReturnRoute { get { return GetField (ref RETURN_ROUTE_jfieldId, "RETURN_ROUTE"); } }

            static IntPtr RIGHT_jfieldId;
            [Register ("RIGHT")]
            public static Guide.GuideVoiceType Right { get { return GetField (ref RIGHT_jfieldId, "RIGHT"); } }

            static IntPtr RIGHT_ENTER_jfieldId;
            [Register ("RIGHT_ENTER")]
            public static Guide.GuideVoiceType RightEnter { get { return GetField (ref RIGHT_ENTER_jfieldId, "RIGHT_ENTER"); } }

            static IntPtr RIGHT_EXIT_jfieldId;
            [Register ("RIGHT_EXIT")]
            public static Guide.GuideVoiceType RightExit { get { return GetField (ref RIGHT_EXIT_jfieldId, "RIGHT_EXIT"); } }

            static IntPtr ROUND_ABOUT_jfieldId;
            [Register ("ROUND_ABOUT")]
            public static Guide.GuideVoiceType RoundAbout { get { return GetField (ref ROUND_ABOUT_jfieldId, "ROUND_ABOUT"); } }

            static IntPtr SHORTLY_jfieldId;
            [Register ("SHORTLY")]
            public static Guide.GuideVoiceType Shortly { get { return GetField (ref SHORTLY_jfieldId, "SHORTLY"); } }

            static IntPtr START_GUIDE_jfieldId;
            [Register ("START_GUIDE")]
            public static Guide.GuideVoiceType StartGuide { get { return GetField (ref START_GUIDE_jfieldId, "START_GUIDE"); } }

            static IntPtr STRAIGHT_jfieldId;
            [Register ("STRAIGHT")]
            public static Guide.GuideVoiceType Straight { get { return GetField (ref STRAIGHT_jfieldId, "STRAIGHT"); } }

            static IntPtr TOLL_jfieldId;
            [Register ("TOLL")]
            public static Guide.GuideVoiceType Toll { get { return GetField (ref TOLL_jfieldId, "TOLL"); } }

            static IntPtr U_TURN_jfieldId;
            [Register ("U_TURN")]
            public static Guide.GuideVoiceType UTurn { get { return GetField (ref U_TURN_jfieldId, "U_TURN"); } }

            static IntPtr VIA_jfieldId;
            [Register ("VIA")]
            public static Guide.GuideVoiceType Via { get { return GetField (ref VIA_jfieldId, "VIA"); } }

            static IntPtr id_valueOf_Ljava_lang_String_;

            [Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideVoiceType;", "")]
            public static unsafe Guide.GuideVoiceType ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideVoiceType;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* args = stackalloc JValue [1];
                    args [0] = new JValue (native_p0);
                    return Java.Lang.Object.GetObject<Guide.GuideVoiceType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_values;

            [Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideVoiceType;", "")]
            public static Guide.GuideVoiceType[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$GuideVoiceType;");
                return (Guide.GuideVoiceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Guide.GuideVoiceType));
            }
        }

        /// <summary>
        /// Wrapper for the Java enum Guide$OrbisVoiceType, with eight constant properties read
        /// through GetField, plus ValueOf and Values as in the other enums.
        /// </summary>
        [Register ("jp/garbevia/mapfan/smartdk/android/route/Guide$OrbisVoiceType", DoNotGenerateAcw = true)]
        public sealed class OrbisVoiceType : Java.Lang.Enum
        {
            const string Signature = "Ljp/garbevia/mapfan/smartdk/android/route/Guide$OrbisVoiceType;";

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/Guide$OrbisVoiceType", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType
            {
                get { return typeof (Guide.OrbisVoiceType); }
            }

            internal OrbisVoiceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Typed GetField for OrbisVoiceType; each constant's ID lives in its own static field.
            /// </summary>
            static Guide.OrbisVoiceType GetField (ref IntPtr fieldId, string name)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID (class_ref, name, Signature);
                return Java.Lang.Object.GetObject<Guide.OrbisVoiceType> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The general and highway constants are separate Java fields, each looked up by its
            /// full name.
            /// </summary>
            static IntPtr ALARM_1_GENERAL_jfieldId;
            [Register ("ALARM_1_GENERAL")]
            public static Guide.OrbisVoiceType Alarm1General { get { return GetField (ref ALARM_1_GENERAL_jfieldId, "ALARM_1_GENERAL"); } }

            static IntPtr ALARM_1_HIGHWAY_jfieldId;
            [Register ("ALARM_1_HIGHWAY")]
            public static Guide.OrbisVoiceType Alarm1Highway { get { return GetField (ref ALARM_1_HIGHWAY_jfieldId, "ALARM_1_HIGHWAY"); } }

            static IntPtr ALARM_2_GENERAL_jfieldId;
            [Register ("ALARM_2_GENERAL")]
            public static Guide.OrbisVoiceType Alarm2General { get { return GetField (ref ALARM_2_GENERAL_jfieldId, "ALARM_2_GENERAL"); } }

            static IntPtr ALARM_2_HIGHWAY_jfieldId;
            [Register ("ALARM_2_HIGHWAY")]
            public static Guide.OrbisVoiceType Alarm2Highway { get { return GetField (ref ALARM_2_HIGHWAY_jfieldId, "ALARM_2_HIGHWAY"); } }

            static IntPtr ALARM_3_GENERAL_jfieldId;
            [Register ("ALARM_3_GENERAL")]
            public static Guide.OrbisVoiceType Alarm3General { get { return GetField (ref ALARM_3_GENERAL_jfieldId, "ALARM_3_GENERAL"); } }

            static IntPtr ALARM_3_HIGHWAY_jfieldId;
            [Register ("ALARM_3_HIGHWAY")]
            public static Guide.OrbisVoiceType Alarm3Highway { get { return GetField (ref ALARM_3_HIGHWAY_jfieldId, "ALARM_3_HIGHWAY"); } }

            static IntPtr ALARM_MOUSETRAP_GENERAL_jfieldId;
            [Register ("ALARM_MOUSETRAP_GENERAL")]
            public static Guide.OrbisVoiceType AlarmMousetrapGeneral { get { return GetField (ref ALARM_MOUSETRAP_GENERAL_jfieldId, "ALARM_MOUSETRAP_GENERAL"); } }

            static IntPtr ALARM_MOUSETRAP_HIGHWAY_jfieldId;
            [Register ("ALARM_MOUSETRAP_HIGHWAY")]
            public static Guide.OrbisVoiceType AlarmMousetrapHighway { get { return GetField (ref ALARM_MOUSETRAP_HIGHWAY_jfieldId, "ALARM_MOUSETRAP_HIGHWAY"); } }

            static IntPtr id_valueOf_Ljava_lang_String_;

            [Register ("valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$OrbisVoiceType;", "")]
            public static unsafe Guide.OrbisVoiceType ValueOf (string p0)
            {
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljp/garbevia/mapfan/smartdk/android/route/Guide$OrbisVoiceType;");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* args = stackalloc JValue [1];
                    args [0] = new JValue (native_p0);
                    return Java.Lang.Object.GetObject<Guide.OrbisVoiceType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            static IntPtr id_values;

            [Register ("values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$OrbisVoiceType;", "")]
            public static Guide.OrbisVoiceType[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljp/garbevia/mapfan/smartdk/android/route/Guide$OrbisVoiceType;");
                return (Guide.OrbisVoiceType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Guide.OrbisVoiceType));
            }
        }
    }
}
