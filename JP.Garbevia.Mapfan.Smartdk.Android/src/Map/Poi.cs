/*
 * Exposes a Java Poi object to managed code as a Geometry subclass with seven properties, each
 * forwarding to a Java getter and setter over JNI. Each accessor lazily looks up and caches a
 * method ID in a static field. It then calls the Java method virtually when the instance is
 * exactly Poi, or non-virtually against the Java Poi class when it is a managed subclass. In the
 * other direction, each accessor's Register attribute names a static handler factory, which lazily
 * wraps an n_ method that Java can call; that method finds the managed peer and reads or writes
 * the virtual property, so managed overrides take effect. The class handle, method IDs and
 * delegates are static and shared by all instances.
 */
namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
    using System;
    using JavaObject = global::Java.Lang.Object;

    /// <summary>
    /// Ties this managed type to the Java class of the same name; DoNotGenerateAcw means no Java
    /// callable wrapper is produced for this class itself, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("jp/garbevia/mapfan/smartdk/android/map/Poi", DoNotGenerateAcw = true)]
    public class Poi : Geometry
    {
        /// <summary>
        /// Global class reference filled in by FindClass on the first read of class_ref and reused
        /// afterwards; zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor, looked up only the first time an instance
        /// of exactly Poi is constructed.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Each cb_ field holds the delegate built by its handler factory; the static reference
        /// keeps that delegate reachable after it has been handed to JNI for registration.
        /// </summary>
        static Delegate cb_getImage;
        static Delegate cb_setImage_Ljava_lang_String_;
        /// <summary>
        /// Each id_ field caches a method ID for the virtual-call branch of its accessor and stays
        /// zero until that accessor first runs.
        /// </summary>
        static IntPtr id_getImage;
        static IntPtr id_setImage_Ljava_lang_String_;

        static Delegate cb_getImageID;
        static Delegate cb_setImageID_I;
        static IntPtr id_getImageID;
        static IntPtr id_setImageID_I;

        static Delegate cb_getImageOffset;
        static Delegate cb_setImageOffset_I;
        static IntPtr id_getImageOffset;
        static IntPtr id_setImageOffset_I;

        static Delegate cb_getImageOpacity;
        static Delegate cb_setImageOpacity_I;
        static IntPtr id_getImageOpacity;
        static IntPtr id_setImageOpacity_I;

        static Delegate cb_getImageRotate;
        static Delegate cb_setImageRotate_I;
        static IntPtr id_getImageRotate;
        static IntPtr id_setImageRotate_I;

        static Delegate cb_getSearchResult;
        static Delegate cb_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_;
        static IntPtr id_getSearchResult;
        static IntPtr id_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_;

        static Delegate cb_getSize;
        static Delegate cb_setSize_I;
        static IntPtr id_getSize;
        static IntPtr id_setSize_I;

        internal static IntPtr class_ref
        {
            // Passing java_class_handle by ref lets FindClass do the class lookup only while the
            // field is zero and return the stored handle on every later read.
            get { return global::Android.Runtime.JNIEnv.FindClass("jp/garbevia/mapfan/smartdk/android/map/Poi", ref java_class_handle); }
        }

        /// <summary>
        /// Java class whose own implementation the non-virtual branches call when the instance is a
        /// managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Each accessor compares GetType() against this: equal means the object is exactly Poi and
        /// a virtual JNI call is used; a subclass gets the non-virtual path instead.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(Poi); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer tells the base class
        /// whether to take ownership of that reference or leave it to the caller.
        /// </summary>
        protected Poi(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base is given a zero handle, so the body must create the Java object and attach it.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public Poi() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached to this peer, so the body
            // returns instead of creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the instance is created from GetType(), so the Java type
            // registered for the subclass is instantiated rather than plain Poi, and Java calls
            // can reach the subclass overrides through the n_ handlers.
            if (GetType() != typeof(Poi))
            {
                SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Caches the constructor ID so later constructions of Poi skip the lookup.
            if (id_ctor == IntPtr.Zero)
                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // StartCreateInstance returns a local reference that SetHandle takes over
            // (TransferLocalRef). FinishCreateInstance then runs the Java constructor, so the peer
            // is already bound to the handle when that constructor runs.
            SetHandle(global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        // Image

        static Delegate GetGetImageHandler()
        {
            // The delegate is built once, on the first request. JNINativeWrapper.CreateDelegate
            // wraps n_GetImage so it can be invoked from native code.
            if (cb_getImage == null)
                cb_getImage = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetImage));
            return cb_getImage;
        }

        /// <summary>
        /// Called from Java when getImage dispatches to managed code. The this reference belongs to
        /// the caller, hence DoNotTransfer when finding the managed peer.
        /// </summary>
        static IntPtr n_GetImage(IntPtr jnienv, IntPtr native__this)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a managed override supplies the value.
            // NewString hands Java a new local reference holding a copy of the string.
            return global::Android.Runtime.JNIEnv.NewString(__this.Image);
        }

        /// <summary>
        /// Handler factory named in the setter's Register attribute; like the getter's factory, it
        /// creates the delegate only while the cached field is null.
        /// </summary>
        static Delegate GetSetImage_Ljava_lang_String_Handler()
        {
            if (cb_setImage_Ljava_lang_String_ == null)
                cb_setImage_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetImage_Ljava_lang_String_));
            return cb_setImage_Ljava_lang_String_;
        }

        /// <summary>
        /// The string argument reference belongs to the JNI call frame, so it is converted with
        /// DoNotTransfer and left for the caller to release.
        /// </summary>
        static void n_SetImage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Image = p0;
        }

        /// <summary>
        /// Unsafe is needed because the setter builds its JNI argument array with stackalloc.
        /// </summary>
        public virtual unsafe string Image
        {
            [global::Android.Runtime.Register("getImage", "()Ljava/lang/String;", "GetGetImageHandler")]
            get
            {
                if (id_getImage == IntPtr.Zero)
                    id_getImage = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getImage", "()Ljava/lang/String;");
                // GetString with TransferLocalRef converts the returned Java string and releases
                // the local reference that CallObjectMethod produced.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getImage), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // In the non-virtual branch, a subclass that overrides Image and calls base.Image
                // reaches Java Poi's getImage instead of dispatching back into its own override
                // through n_GetImage. The ID is looked up on every call here, not cached.
                return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getImage", "()Ljava/lang/String;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setImage", "(Ljava/lang/String;)V", "GetSetImage_Ljava_lang_String_Handler")]
            set
            {
                if (id_setImage_Ljava_lang_String_ == IntPtr.Zero)
                    id_setImage_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setImage", "(Ljava/lang/String;)V");
                // The Java string is created before the try block, so the finally block can always
                // delete it once the call returns or throws.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    // A one-element JValue array on the stack carries the single argument and
                    // lasts only for this call.
                    global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                    __args[0] = new global::Android.Runtime.JValue(native_value);
                    if (GetType() == ThresholdType)
                    {
                        global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setImage_Ljava_lang_String_, __args);
                        return;
                    }
                    global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setImage", "(Ljava/lang/String;)V"), __args);
                }
                finally
                {
                    // Deletes the local reference from NewString; without this, each assignment
                    // would leave one local reference alive until the JNI frame unwinds.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // ImageID

        static Delegate GetGetImageIDHandler()
        {
            // Same lazy pattern: the delegate around n_GetImageID is created on the first request
            // and cached.
            if (cb_getImageID == null)
                cb_getImageID = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetImageID));
            return cb_getImageID;
        }

        /// <summary>
        /// A Java int and a C# int are both 32-bit signed, so the value passes back with no
        /// conversion or reference handling.
        /// </summary>
        static int n_GetImageID(IntPtr jnienv, IntPtr native__this)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.ImageID;
        }

        /// <summary>
        /// Factory for the setImageID callback, referenced by name from the setter's Register
        /// attribute.
        /// </summary>
        static Delegate GetSetImageID_IHandler()
        {
            if (cb_setImageID_I == null)
                cb_setImageID_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetImageID_I));
            return cb_setImageID_I;
        }

        /// <summary>
        /// Forwards through the virtual setter, so a managed override sees the value Java passed
        /// in.
        /// </summary>
        static void n_SetImageID_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ImageID = p0;
        }

        /// <summary>
        /// Every int property in this class uses this accessor shape; only the Java method names
        /// change.
        /// </summary>
        public virtual unsafe int ImageID
        {
            [global::Android.Runtime.Register("getImageID", "()I", "GetGetImageIDHandler")]
            get
            {
                // The ID is cached once and reused for each later virtual call.
                if (id_getImageID == IntPtr.Zero)
                    id_getImageID = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getImageID", "()I");
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getImageID);
                // A managed subclass calls Java Poi's getImageID directly, so a base call inside
                // an override does not recurse.
                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getImageID", "()I"));
            }
            [global::Android.Runtime.Register("setImageID", "(I)V", "GetSetImageID_IHandler")]
            set
            {
                // Looks up setImageID only while the cached ID is still zero.
                if (id_setImageID_I == IntPtr.Zero)
                    id_setImageID_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setImageID", "(I)V");
                // JValue holds the int directly, so no JNI reference is created and no try/finally
                // cleanup is needed, unlike the string setter.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);
                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setImageID_I, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setImageID", "(I)V"), __args);
            }
        }

        // ImageOffset

        static Delegate GetGetImageOffsetHandler()
        {
            // Creates and caches the delegate that Java uses to reach n_GetImageOffset.
            if (cb_getImageOffset == null)
                cb_getImageOffset = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetImageOffset));
            return cb_getImageOffset;
        }

        /// <summary>
        /// Returns whatever the virtual ImageOffset property yields; no check or scaling is applied
        /// here.
        /// </summary>
        static int n_GetImageOffset(IntPtr jnienv, IntPtr native__this)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.ImageOffset;
        }

        /// <summary>
        /// Factory for the setImageOffset callback, named in the setter's Register attribute.
        /// </summary>
        static Delegate GetSetImageOffset_IHandler()
        {
            if (cb_setImageOffset_I == null)
                cb_setImageOffset_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetImageOffset_I));
            return cb_setImageOffset_I;
        }

        /// <summary>
        /// Resolves the peer without taking ownership of the this reference, then assigns through
        /// the virtual setter.
        /// </summary>
        static void n_SetImageOffset_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ImageOffset = p0;
        }

        /// <summary>
        /// Int property wrapping getImageOffset and setImageOffset.
        /// </summary>
        public virtual unsafe int ImageOffset
        {
            [global::Android.Runtime.Register("getImageOffset", "()I", "GetGetImageOffsetHandler")]
            get
            {
                if (id_getImageOffset == IntPtr.Zero)
                    id_getImageOffset = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getImageOffset", "()I");
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getImageOffset);
                // Each call on a subclass instance repeats the GetMethodID lookup on
                // ThresholdClass, because only the virtual-branch ID is cached.
                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getImageOffset", "()I"));
            }
            [global::Android.Runtime.Register("setImageOffset", "(I)V", "GetSetImageOffset_IHandler")]
            set
            {
                // Caches the setter ID on first use.
                if (id_setImageOffset_I == IntPtr.Zero)
                    id_setImageOffset_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setImageOffset", "(I)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);
                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setImageOffset_I, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setImageOffset", "(I)V"), __args);
            }
        }

        // ImageOpacity

        static Delegate GetGetImageOpacityHandler()
        {
            // Builds the callback delegate for getImageOpacity on first request and caches it.
            if (cb_getImageOpacity == null)
                cb_getImageOpacity = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetImageOpacity));
            return cb_getImageOpacity;
        }

        /// <summary>
        /// Passes the property value straight back to Java; no range check is made here.
        /// </summary>
        static int n_GetImageOpacity(IntPtr jnienv, IntPtr native__this)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.ImageOpacity;
        }

        static Delegate GetSetImageOpacity_IHandler()
        {
            // Factory for the setImageOpacity callback, named in the setter's Register attribute.
            if (cb_setImageOpacity_I == null)
                cb_setImageOpacity_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetImageOpacity_I));
            return cb_setImageOpacity_I;
        }

        /// <summary>
        /// Any int Java supplies is assigned unchanged to the virtual property.
        /// </summary>
        static void n_SetImageOpacity_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ImageOpacity = p0;
        }

        /// <summary>
        /// Int property wrapping getImageOpacity and setImageOpacity.
        /// </summary>
        public virtual unsafe int ImageOpacity
        {
            [global::Android.Runtime.Register("getImageOpacity", "()I", "GetGetImageOpacityHandler")]
            get
            {
                if (id_getImageOpacity == IntPtr.Zero)
                    id_getImageOpacity = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getImageOpacity", "()I");
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getImageOpacity);
                // Non-virtual call for managed subclasses, using a fresh ID from ThresholdClass.
                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getImageOpacity", "()I"));
            }
            [global::Android.Runtime.Register("setImageOpacity", "(I)V", "GetSetImageOpacity_IHandler")]
            set
            {
                // Caches the setter ID on first use.
                if (id_setImageOpacity_I == IntPtr.Zero)
                    id_setImageOpacity_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setImageOpacity", "(I)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);
                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setImageOpacity_I, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setImageOpacity", "(I)V"), __args);
            }
        }

        // ImageRotate

        static Delegate GetGetImageRotateHandler()
        {
            // Builds the callback delegate for getImageRotate on first request and caches it.
            if (cb_getImageRotate == null)
                cb_getImageRotate = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetImageRotate));
            return cb_getImageRotate;
        }

        /// <summary>
        /// Returns the virtual property's value to Java unchanged.
        /// </summary>
        static int n_GetImageRotate(IntPtr jnienv, IntPtr native__this)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.ImageRotate;
        }

        static Delegate GetSetImageRotate_IHandler()
        {
            if (cb_setImageRotate_I == null)
                cb_setImageRotate_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetImageRotate_I));
            return cb_setImageRotate_I;
        }

        /// <summary>
        /// Assigns the Java-supplied int through the virtual setter, so overrides see it.
        /// </summary>
        static void n_SetImageRotate_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ImageRotate = p0;
        }

        /// <summary>
        /// Int property wrapping getImageRotate and setImageRotate.
        /// </summary>
        public virtual unsafe int ImageRotate
        {
            [global::Android.Runtime.Register("getImageRotate", "()I", "GetGetImageRotateHandler")]
            get
            {
                if (id_getImageRotate == IntPtr.Zero)
                    id_getImageRotate = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getImageRotate", "()I");
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getImageRotate);
                // A subclass instance reaches Java Poi's getImageRotate directly, so base calls
                // from an override do not loop back into managed code.
                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getImageRotate", "()I"));
            }
            [global::Android.Runtime.Register("setImageRotate", "(I)V", "GetSetImageRotate_IHandler")]
            set
            {
                // Caches the setter ID on first use.
                if (id_setImageRotate_I == IntPtr.Zero)
                    id_setImageRotate_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setImageRotate", "(I)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);
                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setImageRotate_I, __args);
                    return;
                }
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setImageRotate", "(I)V"), __args);
            }
        }

        // SearchResult

        static Delegate GetGetSearchResultHandler()
        {
            // Builds the callback delegate for getSearchResult on first request and caches it.
            if (cb_getSearchResult == null)
                cb_getSearchResult = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetSearchResult));
            return cb_getSearchResult;
        }

        /// <summary>
        /// Unlike the int callbacks, this one must turn a managed wrapper back into a JNI reference
        /// for Java.
        /// </summary>
        static IntPtr n_GetSearchResult(IntPtr jnienv, IntPtr native__this)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the Java object behind the
            // managed SearchResult.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SearchResult);
        }

        static Delegate GetSetSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_Handler()
        {
            if (cb_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_ == null)
                cb_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_));
            return cb_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_;
        }

        /// <summary>
        /// Receives the Java SearchResult argument and forwards it to the virtual setter.
        /// </summary>
        static void n_SetSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // GetObject with DoNotTransfer wraps the argument without taking ownership, since the
            // reference belongs to the JNI call frame.
            global::JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult p0 = JavaObject.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.SearchResult = p0;
        }

        /// <summary>
        /// Object-valued property whose getter and setter move SearchResult wrappers across JNI.
        /// </summary>
        public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult SearchResult
        {
            [global::Android.Runtime.Register("getSearchResult", "()Ljp/garbevia/mapfan/smartdk/android/search/SearchResult;", "GetGetSearchResultHandler")]
            get
            {
                if (id_getSearchResult == IntPtr.Zero)
                    id_getSearchResult = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getSearchResult", "()Ljp/garbevia/mapfan/smartdk/android/search/SearchResult;");
                // GetObject with TransferLocalRef takes ownership of the returned local reference
                // and yields a managed SearchResult wrapper for it.
                if (GetType() == ThresholdType)
                    return JavaObject.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_getSearchResult), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Non-virtual variant for managed subclasses, with the same ownership transfer of
                // the returned reference.
                return JavaObject.GetObject<global::JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult>(global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getSearchResult", "()Ljp/garbevia/mapfan/smartdk/android/search/SearchResult;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setSearchResult", "(Ljp/garbevia/mapfan/smartdk/android/search/SearchResult;)V", "GetSetSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_Handler")]
            set
            {
                // Caches the setter ID on first use.
                if (id_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_ == IntPtr.Zero)
                    id_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setSearchResult", "(Ljp/garbevia/mapfan/smartdk/android/search/SearchResult;)V");
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                // JValue is built from the managed object's existing handle, so no new reference
                // is created and nothing needs deleting afterward.
                __args[0] = new global::Android.Runtime.JValue(value);
                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setSearchResult_Ljp_garbevia_mapfan_smartdk_android_search_SearchResult_, __args);
                    return;
                }
                // A subclass instance calls Java Poi's setSearchResult directly, with the ID
                // looked up on each call.
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setSearchResult", "(Ljp/garbevia/mapfan/smartdk/android/search/SearchResult;)V"), __args);
            }
        }

        // Size

        static Delegate GetGetSizeHandler()
        {
            // Builds the callback delegate for getSize on first request and caches it.
            if (cb_getSize == null)
                cb_getSize = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetSize));
            return cb_getSize;
        }

        /// <summary>
        /// Called from Java; reads the virtual Size, so a managed override decides the value
        /// returned.
        /// </summary>
        static int n_GetSize(IntPtr jnienv, IntPtr native__this)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.Size;
        }

        /// <summary>
        /// Factory for the setSize callback, named in the setter's Register attribute.
        /// </summary>
        static Delegate GetSetSize_IHandler()
        {
            if (cb_setSize_I == null)
                cb_setSize_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetSize_I));
            return cb_setSize_I;
        }

        /// <summary>
        /// Assigns the Java-supplied int through the virtual setter.
        /// </summary>
        static void n_SetSize_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Poi __this = JavaObject.GetObject<Poi>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Size = p0;
        }

        /// <summary>
        /// Int property wrapping getSize and setSize.
        /// </summary>
        public virtual unsafe int Size
        {
            [global::Android.Runtime.Register("getSize", "()I", "GetGetSizeHandler")]
            get
            {
                if (id_getSize == IntPtr.Zero)
                    id_getSize = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "getSize", "()I");
                // An instance of exactly Poi uses the cached ID and a normal virtual Java call.
                if (GetType() == ThresholdType)
                    return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_getSize);
                return global::Android.Runtime.JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "getSize", "()I"));
            }
            [global::Android.Runtime.Register("setSize", "(I)V", "GetSetSize_IHandler")]
            set
            {
                if (id_setSize_I == IntPtr.Zero)
                    id_setSize_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "setSize", "(I)V");
                // Only one argument is passed, so the stack array has one slot.
                global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
                __args[0] = new global::Android.Runtime.JValue(value);
                if (GetType() == ThresholdType)
                {
                    global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_setSize_I, __args);
                    return;
                }
                // A managed subclass calls Java Poi's setSize non-virtually, so an override that
                // calls base.Size does not recurse through n_SetSize_I.
                global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID(ThresholdClass, "setSize", "(I)V"), __args);
            }
        }
    }
}
