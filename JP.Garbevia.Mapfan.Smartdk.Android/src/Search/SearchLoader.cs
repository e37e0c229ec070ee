/*
 * Exposes a Java search loader object to C# through JNI. Each public method looks up its Java
 * method ID once, caches it in a static field, and calls that method on the wrapped Java object,
 * returning the Java result unchanged. Instance gets the object from the Java static getInstance,
 * and every other public method runs against such an object's Handle. Strings, lists and byte
 * arrays are turned into temporary Java local references before a call and released in finally
 * blocks. The only state kept here is the cached class handle and method IDs, shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search {
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java wrapper class, so this type binds to
    /// the existing Java class named in the registration and cannot be subclassed from Java through
    /// it.
    /// </summary>
    [Register("jp/garbevia/mapfan/smartdk/android/search/SearchLoader",
        DoNotGenerateAcw = true)]
    public sealed class SearchLoader : Java.Lang.Object {
        /// <summary>
        /// Holds the Java class reference once class_ref has found it; while it is zero, the next
        /// class_ref read performs the lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each id_ field caches one Java method ID. It stays zero until the wrapping method first
        /// runs, and from then on that lookup is skipped because JNI method IDs stay valid as long
        /// as the class is loaded.
        /// </summary>
        static IntPtr id_getInstance;
        static IntPtr id_NativeCancelSearchAddress;
        static IntPtr id_NativeCancelSearchAround;
        static IntPtr id_NativeCancelSearchSpot;
        static IntPtr id_NativeCancelSearchStation;
        static IntPtr id_NativeCancelSearchTel;
        static IntPtr id_NativeCancelSearchZipCode;
        static IntPtr id_NativeCheckResultExistenceAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_;
        static IntPtr id_NativeCheckResultExistenceStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_;
        static IntPtr id_NativeCheckResultExistenceZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_;
        static IntPtr id_NativeEnableSearch_Ljava_lang_String_;
        static IntPtr id_NativeGetAddressSearchResult_Ljava_util_ArrayList_;
        static IntPtr id_NativeGetStationSearchResult_Ljava_util_ArrayList_;
        static IntPtr id_NativeGetZipCodeSearchResult_Ljava_util_ArrayList_;
        static IntPtr id_NativeSearchAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_;
        static IntPtr id_NativeSearchStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_;
        static IntPtr id_NativeSearchZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_;
        static IntPtr id_NativeSetLogPath_arrayB;
        static IntPtr id_NativeSetOfflineDataBasePath_arrayB;
        static IntPtr id_load_Ljp_garbevia_mapfan_smartdk_android_SmartDKManager_;

        internal static IntPtr class_ref {
            get {
                // The handle is passed by ref so that the result of the lookup is stored in
                // java_class_handle for later reads.
                return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/search/SearchLoader", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType {
            get { return typeof (SearchLoader); }
        }

        /// <summary>
        /// Called when an existing Java object must be wrapped, for example the result of
        /// getInstance; transfer says whether the wrapper takes over the incoming reference.
        /// </summary>
        internal SearchLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// A static property rather than a constructor, because the object comes from the Java
        /// side's getInstance and is never created here.
        /// </summary>
        public static SearchLoader Instance {
            [Register ("getInstance", "()Ljp/garbevia/mapfan/smartdk/android/search/SearchLoader;", "GetGetInstanceHandler")]
            get {
                if (id_getInstance == IntPtr.Zero)
                    id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Ljp/garbevia/mapfan/smartdk/android/search/SearchLoader;");
                // TransferLocalRef hands the local reference returned by the static call to the
                // wrapper, so no separate DeleteLocalRef is needed.
                return Java.Lang.Object.GetObject<SearchLoader> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Each of the six cancel methods follows the same pattern: take no arguments, look up the
        /// ID lazily, call the Java void method. Nothing is returned, so the caller gets no sign of
        /// whether anything was cancelled.
        /// </summary>
        [Register ("NativeCancelSearchAddress", "()V", "")]
        public void NativeCancelSearchAddress ()
        {
            if (id_NativeCancelSearchAddress == IntPtr.Zero)
                id_NativeCancelSearchAddress = JNIEnv.GetMethodID (class_ref, "NativeCancelSearchAddress", "()V");
            // Handle is this wrapper's reference to the Java instance, so the call reaches the
            // object behind Instance and not the class.
            JNIEnv.CallVoidMethod (Handle, id_NativeCancelSearchAddress);
        }

        [Register ("NativeCancelSearchAround", "()V", "")]
        public void NativeCancelSearchAround ()
        {
            if (id_NativeCancelSearchAround == IntPtr.Zero)
                id_NativeCancelSearchAround = JNIEnv.GetMethodID (class_ref, "NativeCancelSearchAround", "()V");
            JNIEnv.CallVoidMethod (Handle, id_NativeCancelSearchAround);
        }

        [Register ("NativeCancelSearchSpot", "()V", "")]
        public void NativeCancelSearchSpot ()
        {
            if (id_NativeCancelSearchSpot == IntPtr.Zero)
                id_NativeCancelSearchSpot = JNIEnv.GetMethodID (class_ref, "NativeCancelSearchSpot", "()V");
            JNIEnv.CallVoidMethod (Handle, id_NativeCancelSearchSpot);
        }

        [Register ("NativeCancelSearchStation", "()V", "")]
        public void NativeCancelSearchStation ()
        {
            if (id_NativeCancelSearchStation == IntPtr.Zero)
                id_NativeCancelSearchStation = JNIEnv.GetMethodID (class_ref, "NativeCancelSearchStation", "()V");
            JNIEnv.CallVoidMethod (Handle, id_NativeCancelSearchStation);
        }

        [Register ("NativeCancelSearchTel", "()V", "")]
        public void NativeCancelSearchTel ()
        {
            if (id_NativeCancelSearchTel == IntPtr.Zero)
                id_NativeCancelSearchTel = JNIEnv.GetMethodID (class_ref, "NativeCancelSearchTel", "()V");
            JNIEnv.CallVoidMethod (Handle, id_NativeCancelSearchTel);
        }

        [Register ("NativeCancelSearchZipCode", "()V", "")]
        public void NativeCancelSearchZipCode ()
        {
            if (id_NativeCancelSearchZipCode == IntPtr.Zero)
                id_NativeCancelSearchZipCode = JNIEnv.GetMethodID (class_ref, "NativeCancelSearchZipCode", "()V");
            JNIEnv.CallVoidMethod (Handle, id_NativeCancelSearchZipCode);
        }

        /// <summary>
        /// Passes the searcher object through to Java and returns the Java int as is; this code
        /// gives its values no meaning.
        /// </summary>
        [Register ("NativeCheckResultExistenceAddress", "(Ljp/garbevia/mapfan/smartdk/android/search/AddressSearcher;)I", "")]
        public unsafe int NativeCheckResultExistenceAddress (AddressSearcher  p0)
        {
            if (id_NativeCheckResultExistenceAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_ == IntPtr.Zero)
                id_NativeCheckResultExistenceAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_ = JNIEnv.GetMethodID (class_ref, "NativeCheckResultExistenceAddress", "(Ljp/garbevia/mapfan/smartdk/android/search/AddressSearcher;)I");
            // One-slot argument array on the stack. It needs no heap allocation and only has to
            // live for the duration of the JNI call below.
            JValue* __args = stackalloc JValue [1];
            // The JValue wraps the searcher's Java reference, so Java receives the same object and
            // not a copy.
            __args [0] = new JValue (p0);
            int __ret = JNIEnv.CallIntMethod  (Handle, id_NativeCheckResultExistenceAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_, __args);
            return __ret;
        }

        [Register ("NativeCheckResultExistenceStation", "(Ljp/garbevia/mapfan/smartdk/android/search/StationSearcher;)I", "")]
        public unsafe int NativeCheckResultExistenceStation (StationSearcher  p0)
        {
            if (id_NativeCheckResultExistenceStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_ == IntPtr.Zero)
                id_NativeCheckResultExistenceStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_ = JNIEnv.GetMethodID (class_ref, "NativeCheckResultExistenceStation", "(Ljp/garbevia/mapfan/smartdk/android/search/StationSearcher;)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            int __ret = JNIEnv.CallIntMethod  (Handle, id_NativeCheckResultExistenceStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_, __args);
            return __ret;
        }

        [Register ("NativeCheckResultExistenceZipCode", "(Ljp/garbevia/mapfan/smartdk/android/search/ZipCodeSearcher;)I", "")]
        public unsafe int NativeCheckResultExistenceZipCode (ZipCodeSearcher  p0)
        {
            if (id_NativeCheckResultExistenceZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_ == IntPtr.Zero)
                id_NativeCheckResultExistenceZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_ = JNIEnv.GetMethodID (class_ref, "NativeCheckResultExistenceZipCode", "(Ljp/garbevia/mapfan/smartdk/android/search/ZipCodeSearcher;)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            int __ret = JNIEnv.CallIntMethod  (Handle, id_NativeCheckResultExistenceZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_, __args);
            return __ret;
        }

        /// <summary>
        /// The managed string has to be copied into a new Java string before the call, because JNI
        /// cannot pass a .NET string directly.
        /// </summary>
        [Register ("NativeEnableSearch", "(Ljava/lang/String;)I", "")]
        public unsafe int NativeEnableSearch (string  p0)
        {
            if (id_NativeEnableSearch_Ljava_lang_String_ == IntPtr.Zero)
                id_NativeEnableSearch_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "NativeEnableSearch", "(Ljava/lang/String;)I");
            // NewString creates a local reference that nothing else frees.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // The finally block deletes the local reference even when the Java call throws.
            // Without it, repeated calls could fill the JNI local reference table.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                int __ret = JNIEnv.CallIntMethod  (Handle, id_NativeEnableSearch_Ljava_lang_String_, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Unlike the station and zip code result getters, this one returns a Java String,
        /// converted to a managed string. The list argument is passed as a Java ArrayList.
        /// </summary>
        [Register ("NativeGetAddressSearchResult", "(Ljava/util/ArrayList;)Ljava/lang/String;", "")]
        public unsafe string NativeGetAddressSearchResult (IList<AddressSearchResult> p0)
        {
            if (id_NativeGetAddressSearchResult_Ljava_util_ArrayList_ == IntPtr.Zero)
                id_NativeGetAddressSearchResult_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "NativeGetAddressSearchResult", "(Ljava/util/ArrayList;)Ljava/lang/String;");
            // Produces a Java list handle for p0 that is a local reference and must be released
            // after the call.
            IntPtr native_p0 = JavaList<AddressSearchResult>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // GetString turns the returned Java string into a managed string. TransferLocalRef
                // lets it release the returned local reference, so only native_p0 is left for the
                // finally block.
                var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_NativeGetAddressSearchResult_Ljava_util_ArrayList_, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Same list handling as the address result getter, but the Java method returns an int,
        /// which is passed back unchanged.
        /// </summary>
        [Register ("NativeGetStationSearchResult", "(Ljava/util/ArrayList;)I", "")]
        public unsafe int NativeGetStationSearchResult (IList<StationSearchResult> p0)
        {
            if (id_NativeGetStationSearchResult_Ljava_util_ArrayList_ == IntPtr.Zero)
                id_NativeGetStationSearchResult_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "NativeGetStationSearchResult", "(Ljava/util/ArrayList;)I");
            IntPtr native_p0 = JavaList<StationSearchResult>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                int __ret = JNIEnv.CallIntMethod (Handle, id_NativeGetStationSearchResult_Ljava_util_ArrayList_, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Mirrors the station result getter for zip code results: the list is converted to a Java
        /// ArrayList, the handle is freed in finally, and the int result is returned as is.
        /// </summary>
        [Register ("NativeGetZipCodeSearchResult", "(Ljava/util/ArrayList;)I", "")]
        public unsafe int NativeGetZipCodeSearchResult (IList<ZipCodeSearchResult> p0)
        {
            if (id_NativeGetZipCodeSearchResult_Ljava_util_ArrayList_ == IntPtr.Zero)
                id_NativeGetZipCodeSearchResult_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "NativeGetZipCodeSearchResult", "(Ljava/util/ArrayList;)I");
            IntPtr native_p0 = JavaList<ZipCodeSearchResult>.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                int __ret = JNIEnv.CallIntMethod (Handle, id_NativeGetZipCodeSearchResult_Ljava_util_ArrayList_, __args);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// The search methods for address, station and zip code share one shape: the searcher goes
        /// to Java as a single argument and the Java int result is returned unchanged.
        /// </summary>
        [Register ("NativeSearchAddress", "(Ljp/garbevia/mapfan/smartdk/android/search/AddressSearcher;)I", "")]
        public unsafe int NativeSearchAddress (AddressSearcher  p0)
        {
            if (id_NativeSearchAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_ == IntPtr.Zero)
                id_NativeSearchAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_ = JNIEnv.GetMethodID (class_ref, "NativeSearchAddress", "(Ljp/garbevia/mapfan/smartdk/android/search/AddressSearcher;)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            int __ret = JNIEnv.CallIntMethod  (Handle, id_NativeSearchAddress_Ljp_garbevia_mapfan_smartdk_android_search_AddressSearcher_, __args);
            return __ret;
        }

        [Register ("NativeSearchStation", "(Ljp/garbevia/mapfan/smartdk/android/search/StationSearcher;)I", "")]
        public unsafe int NativeSearchStation (StationSearcher  p0)
        {
            if (id_NativeSearchStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_ == IntPtr.Zero)
                id_NativeSearchStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_ = JNIEnv.GetMethodID (class_ref, "NativeSearchStation", "(Ljp/garbevia/mapfan/smartdk/android/search/StationSearcher;)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            int __ret = JNIEnv.CallIntMethod  (Handle, id_NativeSearchStation_Ljp_garbevia_mapfan_smartdk_android_search_StationSearcher_, __args);
            return __ret;
        }

        [Register ("NativeSearchZipCode", "(Ljp/garbevia/mapfan/smartdk/android/search/ZipCodeSearcher;)I", "")]
        public unsafe int NativeSearchZipCode (ZipCodeSearcher  p0)
        {
            if (id_NativeSearchZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_ == IntPtr.Zero)
                id_NativeSearchZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_ = JNIEnv.GetMethodID (class_ref, "NativeSearchZipCode", "(Ljp/garbevia/mapfan/smartdk/android/search/ZipCodeSearcher;)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            int __ret = JNIEnv.CallIntMethod  (Handle, id_NativeSearchZipCode_Ljp_garbevia_mapfan_smartdk_android_search_ZipCodeSearcher_, __args);
            return __ret;
        }

        /// <summary>
        /// The path is taken as a byte array rather than a string, so the caller picks the
        /// encoding. The bytes are copied into a new Java byte[] for the call.
        /// </summary>
        [Register ("NativeSetLogPath", "([B)V", "")]
        public unsafe void NativeSetLogPath (byte[] p0)
        {
            if (id_NativeSetLogPath_arrayB == IntPtr.Zero)
                id_NativeSetLogPath_arrayB = JNIEnv.GetMethodID (class_ref, "NativeSetLogPath", "([B)V");
            // NewArray copies the managed bytes into a fresh Java array, so Java works on that
            // copy during the call.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_NativeSetLogPath_arrayB, __args);
            } finally {
                // When p0 is not null, any bytes Java wrote into its array are copied back into p0
                // before the local reference is deleted. A caller's buffer can therefore change
                // after the call.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Same byte-array marshalling as NativeSetLogPath, including the copy back into p0 in the
        /// finally block.
        /// </summary>
        [Register ("NativeSetOfflineDataBasePath", "([B)V", "")]
        public unsafe void NativeSetOfflineDataBasePath (byte[] p0)
        {
            if (id_NativeSetOfflineDataBasePath_arrayB == IntPtr.Zero)
                id_NativeSetOfflineDataBasePath_arrayB = JNIEnv.GetMethodID (class_ref, "NativeSetOfflineDataBasePath", "([B)V");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                JNIEnv.CallVoidMethod (Handle, id_NativeSetOfflineDataBasePath_arrayB, __args);
            } finally {
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        /// <summary>
        /// Passes the manager object to the Java method named load (lowercase on the Java side,
        /// renamed Load here) and returns nothing.
        /// </summary>
        [Register ("load", "(Ljp/garbevia/mapfan/smartdk/android/SmartDKManager;)V", "")]
        public unsafe void Load (SmartDKManager  p0)
        {
            if (id_load_Ljp_garbevia_mapfan_smartdk_android_SmartDKManager_ == IntPtr.Zero)
                id_load_Ljp_garbevia_mapfan_smartdk_android_SmartDKManager_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljp/garbevia/mapfan/smartdk/android/SmartDKManager;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_load_Ljp_garbevia_mapfan_smartdk_android_SmartDKManager_, __args);
        }
    }
}
