/*
 * Exposes two Java classes from the map SDK's search package to .NET through JNI. SearchResult
 * wraps a Java object, and each of its getters looks up a Java method ID once, caches it in a
 * static field, and calls that method on the wrapped handle. Each SearchResult getter also has an
 * n_ callback and a handler getter, which let Java call a managed subclass's override. A getter
 * takes a virtual or a nonvirtual call depending on whether GetType() equals ThresholdType.
 * StationSearcher is a sealed subclass of Searcher with level constants, a constructor and one int
 * query.
 */
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Search
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/search/SearchResult", DoNotGenerateAcw=true)]
	public class SearchResult : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI field ID for the Java field dataCode; zero until the DataCode property first
		/// needs it, then shared by its getter and setter.
		/// </summary>
		static IntPtr dataCode_jfieldId;

		/// <summary>
		/// Reads and writes the Java field dataCode directly, whose signature [J means a Java long
		/// array, instead of going through the getDataCode method; being protected, it is reachable
		/// only from subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("dataCode")]
		protected System.Collections.Generic.IList<long> DataCode {
			get {
				// Either accessor may run first, so both resolve the field ID lazily against
				// class_ref.
				if (dataCode_jfieldId == IntPtr.Zero)
					dataCode_jfieldId = JNIEnv.GetFieldID (class_ref, "dataCode", "[J");
				// GetObjectField yields a new local reference to the Java array; TransferLocalRef
				// hands that reference to the JavaArray wrapper, which then owns it.
				return global::Android.Runtime.JavaArray<long>.FromJniHandle (JNIEnv.GetObjectField (Handle, dataCode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (dataCode_jfieldId == IntPtr.Zero)
					dataCode_jfieldId = JNIEnv.GetFieldID (class_ref, "dataCode", "[J");
				// Converts the managed list into a Java long array held by a local reference that
				// this setter owns and must release.
				IntPtr native_value = global::Android.Runtime.JavaArray<long>.ToLocalJniHandle (value);
				try {
					// After SetField the Java object's field refers to the array, which keeps the
					// array alive independently of the local reference.
					JNIEnv.SetField (Handle, dataCode_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally releases it even if SetField throws;
					// once the field is set, deleting the local reference does not remove the
					// stored array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class reference for SearchResult, filled on first use; new hides the base field so
		/// each bound class caches its own reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up by its JNI name and stores the result through the
				// ref argument, so later reads reuse the cached reference instead of searching
				// again.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/search/SearchResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns the Java class this wrapper binds; the getters pass it to the nonvirtual calls
		/// so that SearchResult's own Java implementation is invoked.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every getter compares GetType() with this value: equal means a plain SearchResult,
		/// unequal means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SearchResult); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer states whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected SearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved once and shared by every
		/// instance built through the default constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/constructor[@name='SearchResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SearchResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java instance is already attached to this wrapper, so
			// creating another would give one managed peer two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must get a Java object of its own Java type, found from
			// GetType(), so that Java calls reach its overrides; the cached SearchResult
			// constructor ID would create a plain SearchResult instead.
			if (GetType () != typeof (SearchResult)) {
				// SetHandle runs between the start and finish calls, so the wrapper already holds
				// the new handle when the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only an exact SearchResult reaches this point, and it uses the cached constructor ID
			// on class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for the callback Java uses when a managed subclass overrides Address; it is
		/// built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getAddress;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Address's Register attribute; the runtime calls it to get
		/// the delegate it binds to getAddress for a managed subclass.
		/// </summary>
		static Delegate GetGetAddressHandler ()
		{
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
			return cb_getAddress;
		}

		/// <summary>
		/// Runs when Java calls getAddress on an object whose managed type overrides Address. It
		/// finds the managed peer for the Java this without taking over that reference, reads the
		/// override, and returns a new Java string.
		/// </summary>
		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Address);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAddress, resolved lazily and reused on the virtual path.
		/// </summary>
		static IntPtr id_getAddress;
		public virtual unsafe string Address {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getAddress' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
			get {
				// The ID is resolved against class_ref rather than the runtime class, so it names
				// SearchResult's method even when the object belongs to a subclass.
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Ljava/lang/String;");
				// An exact SearchResult needs only a virtual call. For a subclass, the call is
				// nonvirtual on ThresholdClass so that base.Address inside a managed override
				// reaches the Java implementation instead of dispatching back into the override;
				// this branch looks the method ID up on every call instead of using the cached
				// field.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAddressYomi;
#pragma warning disable 0169
		/// <summary>
		/// Handler for AddressYomi, built in the same way as the Address handler and created only
		/// once.
		/// </summary>
		static Delegate GetGetAddressYomiHandler ()
		{
			if (cb_getAddressYomi == null)
				cb_getAddressYomi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddressYomi);
			return cb_getAddressYomi;
		}

		static IntPtr n_GetAddressYomi (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string is returned to Java as a newly created Java string reference.
			return JNIEnv.NewString (__this.AddressYomi);
		}
#pragma warning restore 0169

		static IntPtr id_getAddressYomi;
		public virtual unsafe string AddressYomi {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getAddressYomi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAddressYomi", "()Ljava/lang/String;", "GetGetAddressYomiHandler")]
			get {
				if (id_getAddressYomi == IntPtr.Zero)
					id_getAddressYomi = JNIEnv.GetMethodID (class_ref, "getAddressYomi", "()Ljava/lang/String;");
				// Dispatches the same way as Address; GetString takes over the returned local
				// reference and converts it into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAddressYomi), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddressYomi", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isLowerLevelExisting;
#pragma warning disable 0169
		static Delegate GetIsLowerLevelExistingHandler ()
		{
			if (cb_isLowerLevelExisting == null)
				cb_isLowerLevelExisting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLowerLevelExisting);
			return cb_isLowerLevelExisting;
		}

		static bool n_IsLowerLevelExisting (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A boolean goes straight back to Java, so no reference has to be created for the
			// result.
			return __this.IsLowerLevelExisting;
		}
#pragma warning restore 0169

		static IntPtr id_isLowerLevelExisting;
		public virtual unsafe bool IsLowerLevelExisting {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='isLowerLevelExisting' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLowerLevelExisting", "()Z", "GetIsLowerLevelExistingHandler")]
			get {
				if (id_isLowerLevelExisting == IntPtr.Zero)
					id_isLowerLevelExisting = JNIEnv.GetMethodID (class_ref, "isLowerLevelExisting", "()Z");
				// CallBooleanMethod returns a plain value, so unlike the string getters there is
				// no local reference to take over or release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isLowerLevelExisting);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLowerLevelExisting", "()Z"));
			}
		}

		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// The short passes through unchanged because Java short and C# short are both signed
		/// 16-bit; for example, -1 or 32767 arrives in Java as the same value.
		/// </summary>
		static short n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level;
		}
#pragma warning restore 0169

		static IntPtr id_getLevel;
		public virtual unsafe short Level {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getLevel' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLevel", "()S", "GetGetLevelHandler")]
			get {
				if (id_getLevel == IntPtr.Zero)
					id_getLevel = JNIEnv.GetMethodID (class_ref, "getLevel", "()S");
				// Uses the short-returning call forms that match the ()S signature.
				if (GetType () == ThresholdType)
					return JNIEnv.CallShortMethod (Handle, id_getLevel);
				else
					return JNIEnv.CallNonvirtualShortMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLevel", "()S"));
			}
		}

		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// Location, which becomes the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		static IntPtr id_getLocation;
		public virtual unsafe global::JP.Garbevia.Mapfan.Smartdk.Android.Map.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getLocation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;");
				// The Java call returns a local Location reference; GetObject with
				// TransferLocalRef finds or creates the managed wrapper and takes over that
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Ljp/garbevia/mapfan/smartdk/android/map/Location;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMajorClassCode;
#pragma warning disable 0169
		static Delegate GetGetMajorClassCodeHandler ()
		{
			if (cb_getMajorClassCode == null)
				cb_getMajorClassCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMajorClassCode);
			return cb_getMajorClassCode;
		}

		/// <summary>
		/// The int result crosses directly because Java int and C# int are both signed 32-bit.
		/// </summary>
		static int n_GetMajorClassCode (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MajorClassCode;
		}
#pragma warning restore 0169

		static IntPtr id_getMajorClassCode;
		public virtual unsafe int MajorClassCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getMajorClassCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMajorClassCode", "()I", "GetGetMajorClassCodeHandler")]
			get {
				if (id_getMajorClassCode == IntPtr.Zero)
					id_getMajorClassCode = JNIEnv.GetMethodID (class_ref, "getMajorClassCode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMajorClassCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMajorClassCode", "()I"));
			}
		}

		static Delegate cb_getMinorClassCode;
#pragma warning disable 0169
		static Delegate GetGetMinorClassCodeHandler ()
		{
			if (cb_getMinorClassCode == null)
				cb_getMinorClassCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinorClassCode);
			return cb_getMinorClassCode;
		}

		static int n_GetMinorClassCode (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinorClassCode;
		}
#pragma warning restore 0169

		static IntPtr id_getMinorClassCode;
		public virtual unsafe int MinorClassCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getMinorClassCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMinorClassCode", "()I", "GetGetMinorClassCodeHandler")]
			get {
				if (id_getMinorClassCode == IntPtr.Zero)
					id_getMinorClassCode = JNIEnv.GetMethodID (class_ref, "getMinorClassCode", "()I");
				// Identical to MajorClassCode apart from its own cached method ID and Java method
				// name.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinorClassCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinorClassCode", "()I"));
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each getter keeps its own static ID field; if two getters shared one field, whichever
		/// resolved first would make the other call the wrong Java method.
		/// </summary>
		static IntPtr id_getName;
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// The same string pattern as Address: a virtual call for an exact SearchResult,
				// otherwise a nonvirtual call on ThresholdClass, then GetString takes over the
				// local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTelNo;
#pragma warning disable 0169
		static Delegate GetGetTelNoHandler ()
		{
			if (cb_getTelNo == null)
				cb_getTelNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTelNo);
			return cb_getTelNo;
		}

		static IntPtr n_GetTelNo (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed TelNo override is handed to Java as a new Java string.
			return JNIEnv.NewString (__this.TelNo);
		}
#pragma warning restore 0169

		static IntPtr id_getTelNo;
		public virtual unsafe string TelNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getTelNo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTelNo", "()Ljava/lang/String;", "GetGetTelNoHandler")]
			get {
				if (id_getTelNo == IntPtr.Zero)
					id_getTelNo = JNIEnv.GetMethodID (class_ref, "getTelNo", "()Ljava/lang/String;");
				// The string dispatch is the same as for Name, with getTelNo's own cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTelNo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTelNo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getYomi;
#pragma warning disable 0169
		static Delegate GetGetYomiHandler ()
		{
			if (cb_getYomi == null)
				cb_getYomi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYomi);
			return cb_getYomi;
		}

		static IntPtr n_GetYomi (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Yomi value to Java as a new Java string.
			return JNIEnv.NewString (__this.Yomi);
		}
#pragma warning restore 0169

		static IntPtr id_getYomi;
		public virtual unsafe string Yomi {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getYomi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getYomi", "()Ljava/lang/String;", "GetGetYomiHandler")]
			get {
				if (id_getYomi == IntPtr.Zero)
					id_getYomi = JNIEnv.GetMethodID (class_ref, "getYomi", "()Ljava/lang/String;");
				// The string dispatch matches the other string getters, keyed on getYomi's cached
				// method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getYomi), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYomi", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getZipCode;
#pragma warning disable 0169
		static Delegate GetGetZipCodeHandler ()
		{
			if (cb_getZipCode == null)
				cb_getZipCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZipCode);
			return cb_getZipCode;
		}

		static IntPtr n_GetZipCode (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's ZipCode string goes back to Java as a new string reference.
			return JNIEnv.NewString (__this.ZipCode);
		}
#pragma warning restore 0169

		static IntPtr id_getZipCode;
		public virtual unsafe string ZipCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getZipCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getZipCode", "()Ljava/lang/String;", "GetGetZipCodeHandler")]
			get {
				if (id_getZipCode == IntPtr.Zero)
					id_getZipCode = JNIEnv.GetMethodID (class_ref, "getZipCode", "()Ljava/lang/String;");
				// The string dispatch matches the other string getters, using getZipCode's own ID.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getZipCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZipCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAddressDivide;
#pragma warning disable 0169
		static Delegate GetGetAddressDivideHandler ()
		{
			if (cb_getAddressDivide == null)
				cb_getAddressDivide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddressDivide);
			return cb_getAddressDivide;
		}

		static IntPtr n_GetAddressDivide (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String array from the managed override's result and returns
			// it to Java.
			return JNIEnv.NewArray (__this.GetAddressDivide ());
		}
#pragma warning restore 0169

		static IntPtr id_getAddressDivide;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getAddressDivide' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAddressDivide", "()[Ljava/lang/String;", "GetGetAddressDivideHandler")]
		public virtual unsafe string[] GetAddressDivide ()
		{
			if (id_getAddressDivide == IntPtr.Zero)
				id_getAddressDivide = JNIEnv.GetMethodID (class_ref, "getAddressDivide", "()[Ljava/lang/String;");
			// GetArray converts the returned Java String array into managed strings, with
			// typeof(string) as the element type, and TransferLocalRef lets it take over the local
			// reference; the cast to string[] relies on that element type.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAddressDivide), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddressDivide", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getAddressYomiDivide;
#pragma warning disable 0169
		static Delegate GetGetAddressYomiDivideHandler ()
		{
			if (cb_getAddressYomiDivide == null)
				cb_getAddressYomiDivide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddressYomiDivide);
			return cb_getAddressYomiDivide;
		}

		static IntPtr n_GetAddressYomiDivide (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string array is converted into a new Java String array for the Java
			// caller.
			return JNIEnv.NewArray (__this.GetAddressYomiDivide ());
		}
#pragma warning restore 0169

		static IntPtr id_getAddressYomiDivide;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getAddressYomiDivide' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAddressYomiDivide", "()[Ljava/lang/String;", "GetGetAddressYomiDivideHandler")]
		public virtual unsafe string[] GetAddressYomiDivide ()
		{
			if (id_getAddressYomiDivide == IntPtr.Zero)
				id_getAddressYomiDivide = JNIEnv.GetMethodID (class_ref, "getAddressYomiDivide", "()[Ljava/lang/String;");
			// This method is dispatched the same way as GetAddressDivide, and its own cached
			// method ID selects getAddressYomiDivide.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAddressYomiDivide), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAddressYomiDivide", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getDataCode;
#pragma warning disable 0169
		static Delegate GetGetDataCodeHandler ()
		{
			if (cb_getDataCode == null)
				cb_getDataCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataCode);
			return cb_getDataCode;
		}

		static IntPtr n_GetDataCode (IntPtr jnienv, IntPtr native__this)
		{
			SearchResult __this = global::Java.Lang.Object.GetObject<JP.Garbevia.Mapfan.Smartdk.Android.Search.SearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's long[] becomes a new Java long array for the caller.
			return JNIEnv.NewArray (__this.GetDataCode ());
		}
#pragma warning restore 0169

		static IntPtr id_getDataCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='SearchResult']/method[@name='getDataCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDataCode", "()[J", "GetGetDataCodeHandler")]
		public virtual unsafe long[] GetDataCode ()
		{
			if (id_getDataCode == IntPtr.Zero)
				id_getDataCode = JNIEnv.GetMethodID (class_ref, "getDataCode", "()[J");
			// This calls the Java method getDataCode, while the DataCode property reads the field
			// directly, so the two agree only if that Java method returns the field's array.
			if (GetType () == ThresholdType)
				return (long[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getDataCode), JniHandleOwnership.TransferLocalRef, typeof (long));
			else
				return (long[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataCode", "()[J")), JniHandleOwnership.TransferLocalRef, typeof (long));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='StationSearcher']"
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/search/StationSearcher", DoNotGenerateAcw=true)]
	public sealed class StationSearcher : global::JP.Garbevia.Mapfan.Smartdk.Android.Search.Searcher
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='StationSearcher']/field[@name='LEVEL_ALL']"
		[global::Android.Runtime.Register ("LEVEL_ALL")]
		public const short LevelAll = (short)(0);
		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='StationSearcher']/field[@name='LEVEL_LINE']"
		[global::Android.Runtime.Register ("LEVEL_LINE")]
		public const short LevelLine = (short)(1);
		// Metadata.xml XPath field reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='StationSearcher']/field[@name='LEVEL_STATION']"
		[global::Android.Runtime.Register ("LEVEL_STATION")]
		public const short LevelStation = (short)(2);

		/// <summary>
		/// Hides Searcher's class handle so that StationSearcher caches its own Java class
		/// reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Resolved and cached by FindClass through the ref argument, in the same way as
				// SearchResult's class_ref.
				return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/search/StationSearcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports StationSearcher's Java class to the base type for members that dispatch on it.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because the class is sealed, GetType() always equals this type for any StationSearcher
		/// instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StationSearcher); }
		}

		/// <summary>
		/// Being internal, this handle-wrapping constructor is reachable only from within this
		/// assembly.
		/// </summary>
		internal StationSearcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='StationSearcher']/constructor[@name='StationSearcher' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public StationSearcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means a Java instance is attached, so the constructor stops
			// without creating another.
			if (Handle != IntPtr.Zero)
				return;

			// Because the class is sealed, GetType() is always StationSearcher, so this branch
			// does not run.
			if (GetType () != typeof (StationSearcher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Resolves the no-argument constructor ID once and shares it across instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is set before FinishCreateInstance, as in SearchResult's constructor, so
			// the wrapper holds the Java object while its constructor runs.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for checkSearchResultExistence, resolved on the first call and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_checkSearchResultExistence;
		// Metadata.xml XPath method reference: path="/api/package[@name='jp.garbevia.mapfan.smartdk.android.search']/class[@name='StationSearcher']/method[@name='checkSearchResultExistence' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkSearchResultExistence", "()I", "")]
		public unsafe int CheckSearchResultExistence ()
		{
			if (id_checkSearchResultExistence == IntPtr.Zero)
				id_checkSearchResultExistence = JNIEnv.GetMethodID (class_ref, "checkSearchResultExistence", "()I");
			try {
				// Because the type is sealed there is no nonvirtual branch; the int from Java is
				// returned unchanged, and what its values mean is defined on the Java side.
				return JNIEnv.CallIntMethod (Handle, id_checkSearchResultExistence);
			} finally {
			}
		}

	}
}
