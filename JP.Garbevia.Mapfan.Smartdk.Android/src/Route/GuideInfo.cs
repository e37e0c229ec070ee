/*
 * Wraps a Java GuideInfo object so .NET code can read its guidance data. The protected M-prefixed
 * properties read and write the Java instance fields directly through field IDs that FieldId looks
 * up lazily. The public virtual getters call the Java getter methods through InvokeObjectGetter.
 * Each getter is paired with a static n_ callback and a Get...Handler factory, which let Java code
 * reach a .NET override of that getter. All IDs and delegates live in static fields that start at
 * zero or null and are filled on first use, and every lookup goes through class_ref.
 */
using System;
using Android;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Route
{
	[global::Android.Runtime.Register ("jp/garbevia/mapfan/smartdk/android/route/GuideInfo", DoNotGenerateAcw=true)]
	public partial class GuideInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Instance field IDs, one per Java field; each stays zero until FieldId first resolves it,
		/// after which all instances share it.
		/// </summary>
		static IntPtr mCurrent_jfieldId;
		static IntPtr mDestination_jfieldId;
		static IntPtr mGuideAppendix_jfieldId;
		static IntPtr mGuideCross_jfieldId;
		static IntPtr mGuideCrossYomi_jfieldId;
		static IntPtr mGuideDirection_jfieldId;
		static IntPtr mGuideDirectionSign_jfieldId;
		static IntPtr mGuideFacility_jfieldId;
		static IntPtr mGuideLane_jfieldId;
		static IntPtr mGuideRoad_jfieldId;
		static IntPtr mGuideToll_jfieldId;
		static IntPtr mNext_jfieldId;
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the exact type GuideInfo
		/// is constructed.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Each cb_ field holds the callback delegate built once by its handler factory, and the
		/// matching id_ field holds the Java method ID used when .NET calls that getter.
		/// </summary>
		static Delegate cb_getCurrent;
		static IntPtr id_getCurrent;
		static Delegate cb_getDestinationInfo;
		static IntPtr id_getDestinationInfo;
		static Delegate cb_getGuideAppendix;
		static IntPtr id_getGuideAppendix;
		static Delegate cb_getGuideCross;
		static IntPtr id_getGuideCross;
		static Delegate cb_getGuideCrossYomi;
		static IntPtr id_getGuideCrossYomi;
		static Delegate cb_getGuideDirectionSign;
		static IntPtr id_getGuideDirectionSign;
		static Delegate cb_getGuideFacility;
		static IntPtr id_getGuideFacility;
		static Delegate cb_getGuideLane;
		static IntPtr id_getGuideLane;
		static Delegate cb_getGuideRoad;
		static IntPtr id_getGuideRoad;
		static Delegate cb_getGuideToll;
		static IntPtr id_getGuideToll;
		static Delegate cb_getNext;
		static IntPtr id_getNext;
		/// <summary>
		/// Convert method ID; no cb_ delegate goes with it because the static method has no handler
		/// for Java to call back into.
		/// </summary>
		static IntPtr id_convertGuideDirection_I;
		static Delegate cb_getGuideDirection;
		static IntPtr id_getGuideDirection;

		/// <summary>
		/// Returns the cached ID, resolving it against class_ref only while it is zero; the name
		/// and signature must match the Java field, or GetFieldID finds nothing.
		/// </summary>
		static IntPtr FieldId (ref IntPtr fieldId, string name, string signature)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetFieldID (class_ref, name, signature);
			return fieldId;
		}

		/// <summary>
		/// Stores a reference into the Java field and then deletes the local reference in a finally
		/// block. Callers pass a fresh local handle from ToLocalJniHandle, NewString or
		/// JavaList.ToLocalJniHandle, so this block is what releases it, even when SetField throws.
		/// </summary>
		void SetObjectField (IntPtr fieldId, IntPtr value)
		{
			try {
				JNIEnv.SetField (Handle, fieldId, value);
			} finally {
				JNIEnv.DeleteLocalRef (value);
			}
		}

		/// <summary>
		/// Resolves the method ID once. If the runtime type is exactly GuideInfo, a normal virtual
		/// call is made. For a .NET subclass, the method is called nonvirtually on ThresholdClass,
		/// so the Java implementation runs instead of dispatching back through the n_ callback into
		/// the subclass override. On that path the method ID is looked up on every call rather than
		/// cached.
		/// </summary>
		IntPtr InvokeObjectGetter (ref IntPtr methodId, string name, string signature)
		{
			if (methodId == IntPtr.Zero)
				methodId = JNIEnv.GetMethodID (class_ref, name, signature);
			if (GetType () == ThresholdType)
				return JNIEnv.CallObjectMethod (Handle, methodId);
			return JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, signature));
		}

		/// <summary>
		/// DoNotTransfer leaves native__this owned by the Java caller, since the callback must not
		/// release a reference it received.
		/// </summary>
		static GuideInfo GetThis (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<GuideInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>
		/// The getter wraps the object in the Java field mCurrent, and the setter converts the
		/// value to a local handle that SetObjectField stores and then releases; the other
		/// object-typed M properties follow the same pattern.
		/// </summary>
		[global::Android.Runtime.Register ("mCurrent")]
		protected CurrentPointInfo MCurrent {
			get {
				IntPtr id = FieldId (ref mCurrent_jfieldId, "mCurrent", "Ljp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo;");
				return global::Java.Lang.Object.GetObject<CurrentPointInfo> (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mCurrent_jfieldId, "mCurrent", "Ljp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo;");
				SetObjectField (id, JNIEnv.ToLocalJniHandle (value));
			}
		}

		[global::Android.Runtime.Register ("mDestination")]
		protected DestinationInfo MDestination {
			get {
				IntPtr id = FieldId (ref mDestination_jfieldId, "mDestination", "Ljp/garbevia/mapfan/smartdk/android/route/DestinationInfo;");
				return global::Java.Lang.Object.GetObject<DestinationInfo> (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mDestination_jfieldId, "mDestination", "Ljp/garbevia/mapfan/smartdk/android/route/DestinationInfo;");
				SetObjectField (id, JNIEnv.ToLocalJniHandle (value));
			}
		}

		[global::Android.Runtime.Register ("mGuideAppendix")]
		protected string MGuideAppendix {
			get {
				IntPtr id = FieldId (ref mGuideAppendix_jfieldId, "mGuideAppendix", "Ljava/lang/String;");
				// GetString builds a .NET string from the Java string and releases the local
				// reference returned by GetObjectField.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideAppendix_jfieldId, "mGuideAppendix", "Ljava/lang/String;");
				// NewString makes a new Java string for the value, and SetObjectField deletes that
				// local reference after storing it.
				SetObjectField (id, JNIEnv.NewString (value));
			}
		}

		[global::Android.Runtime.Register ("mGuideCross")]
		protected string MGuideCross {
			get {
				IntPtr id = FieldId (ref mGuideCross_jfieldId, "mGuideCross", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideCross_jfieldId, "mGuideCross", "Ljava/lang/String;");
				SetObjectField (id, JNIEnv.NewString (value));
			}
		}

		[global::Android.Runtime.Register ("mGuideCrossYomi")]
		protected string MGuideCrossYomi {
			get {
				IntPtr id = FieldId (ref mGuideCrossYomi_jfieldId, "mGuideCrossYomi", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideCrossYomi_jfieldId, "mGuideCrossYomi", "Ljava/lang/String;");
				SetObjectField (id, JNIEnv.NewString (value));
			}
		}

		/// <summary>
		/// Primitive int field, so it is read and written by value and needs no reference cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("mGuideDirection")]
		protected int MGuideDirection {
			get {
				IntPtr id = FieldId (ref mGuideDirection_jfieldId, "mGuideDirection", "I");
				return JNIEnv.GetIntField (Handle, id);
			}
			set {
				IntPtr id = FieldId (ref mGuideDirection_jfieldId, "mGuideDirection", "I");
				JNIEnv.SetField (Handle, id, value);
			}
		}

		[global::Android.Runtime.Register ("mGuideDirectionSign")]
		protected GuideDirectionSign MGuideDirectionSign {
			get {
				IntPtr id = FieldId (ref mGuideDirectionSign_jfieldId, "mGuideDirectionSign", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign;");
				return global::Java.Lang.Object.GetObject<GuideDirectionSign> (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideDirectionSign_jfieldId, "mGuideDirectionSign", "Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign;");
				SetObjectField (id, JNIEnv.ToLocalJniHandle (value));
			}
		}

		/// <summary>
		/// The Java field is declared as ArrayList, so it is exposed as a non-generic IList; the
		/// public GuideFacility property instead returns a typed list of GuideFacility.
		/// </summary>
		[global::Android.Runtime.Register ("mGuideFacility")]
		protected System.Collections.IList MGuideFacility {
			get {
				IntPtr id = FieldId (ref mGuideFacility_jfieldId, "mGuideFacility", "Ljava/util/ArrayList;");
				return JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideFacility_jfieldId, "mGuideFacility", "Ljava/util/ArrayList;");
				// JavaList.ToLocalJniHandle turns the .NET list into a Java list handle that
				// SetObjectField stores and then releases.
				SetObjectField (id, JavaList.ToLocalJniHandle (value));
			}
		}

		[global::Android.Runtime.Register ("mGuideLane")]
		protected GuideLane MGuideLane {
			get {
				IntPtr id = FieldId (ref mGuideLane_jfieldId, "mGuideLane", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane;");
				return global::Java.Lang.Object.GetObject<GuideLane> (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideLane_jfieldId, "mGuideLane", "Ljp/garbevia/mapfan/smartdk/android/route/GuideLane;");
				SetObjectField (id, JNIEnv.ToLocalJniHandle (value));
			}
		}

		[global::Android.Runtime.Register ("mGuideRoad")]
		protected GuideRoad MGuideRoad {
			get {
				IntPtr id = FieldId (ref mGuideRoad_jfieldId, "mGuideRoad", "Ljp/garbevia/mapfan/smartdk/android/route/GuideRoad;");
				return global::Java.Lang.Object.GetObject<GuideRoad> (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideRoad_jfieldId, "mGuideRoad", "Ljp/garbevia/mapfan/smartdk/android/route/GuideRoad;");
				SetObjectField (id, JNIEnv.ToLocalJniHandle (value));
			}
		}

		[global::Android.Runtime.Register ("mGuideToll")]
		protected GuideToll MGuideToll {
			get {
				IntPtr id = FieldId (ref mGuideToll_jfieldId, "mGuideToll", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll;");
				return global::Java.Lang.Object.GetObject<GuideToll> (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mGuideToll_jfieldId, "mGuideToll", "Ljp/garbevia/mapfan/smartdk/android/route/GuideToll;");
				SetObjectField (id, JNIEnv.ToLocalJniHandle (value));
			}
		}

		[global::Android.Runtime.Register ("mNext")]
		protected NextPointInfo MNext {
			get {
				IntPtr id = FieldId (ref mNext_jfieldId, "mNext", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo;");
				return global::Java.Lang.Object.GetObject<NextPointInfo> (JNIEnv.GetObjectField (Handle, id), JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr id = FieldId (ref mNext_jfieldId, "mNext", "Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo;");
				SetObjectField (id, JNIEnv.ToLocalJniHandle (value));
			}
		}

		/// <summary>
		/// FindClass caches the class handle in java_class_handle, so only the first access
		/// performs the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("jp/garbevia/mapfan/smartdk/android/route/GuideInfo", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (GuideInfo); }
		}

		/// <summary>
		/// Wraps an existing Java GuideInfo reference without creating a new Java object.
		/// </summary>
		protected GuideInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a matching Java object, since the base constructor is given no handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public GuideInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object exists and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, the instance is created from the subclass type so its own Java
			// peer class is used rather than the plain GuideInfo constructor.
			if (GetType () != typeof (GuideInfo)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the GuideInfo no-argument constructor ID is resolved once and
			// used to create the instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Builds the callback delegate on first request and keeps it in cb_getCurrent so the same
		/// delegate is returned each time; the getter's Register attribute names this factory. The
		/// other Get...Handler methods do the same for their getters.
		/// </summary>
		static Delegate GetGetCurrentHandler ()
		{
			if (cb_getCurrent == null)
				cb_getCurrent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrent);
			return cb_getCurrent;
		}

		/// <summary>
		/// Runs when Java calls getCurrent on an object backed by .NET. It finds the wrapper, reads
		/// the Current property, which may be a .NET override, and returns a new local reference
		/// for Java to receive.
		/// </summary>
		static IntPtr n_GetCurrent (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).Current);
		}

		/// <summary>
		/// Virtual so subclasses can override it; an override is what n_GetCurrent reaches when
		/// Java calls getCurrent.
		/// </summary>
		public virtual CurrentPointInfo Current {
			[global::Android.Runtime.Register ("getCurrent", "()Ljp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo;", "GetGetCurrentHandler")]
			get {
				// Returns a local reference that GetObject takes over through TransferLocalRef.
				IntPtr result = InvokeObjectGetter (ref id_getCurrent, "getCurrent", "()Ljp/garbevia/mapfan/smartdk/android/route/CurrentPointInfo;");
				return global::Java.Lang.Object.GetObject<CurrentPointInfo> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDestinationInfoHandler ()
		{
			if (cb_getDestinationInfo == null)
				cb_getDestinationInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationInfo);
			return cb_getDestinationInfo;
		}

		static IntPtr n_GetDestinationInfo (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).DestinationInfo);
		}

		public virtual DestinationInfo DestinationInfo {
			[global::Android.Runtime.Register ("getDestinationInfo", "()Ljp/garbevia/mapfan/smartdk/android/route/DestinationInfo;", "GetGetDestinationInfoHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getDestinationInfo, "getDestinationInfo", "()Ljp/garbevia/mapfan/smartdk/android/route/DestinationInfo;");
				return global::Java.Lang.Object.GetObject<DestinationInfo> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideAppendixHandler ()
		{
			if (cb_getGuideAppendix == null)
				cb_getGuideAppendix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideAppendix);
			return cb_getGuideAppendix;
		}

		static IntPtr n_GetGuideAppendix (IntPtr jnienv, IntPtr native__this)
		{
			// String getters hand their result back to Java as a new Java string made by
			// NewString, not through ToLocalJniHandle.
			return JNIEnv.NewString (GetThis (jnienv, native__this).GuideAppendix);
		}

		public virtual string GuideAppendix {
			[global::Android.Runtime.RegisterAttribute ("getGuideAppendix", "()Ljava/lang/String;", "GetGetGuideAppendixHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideAppendix, "getGuideAppendix", "()Ljava/lang/String;");
				// GetString converts the Java string and releases the local reference returned by
				// the call.
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideCrossHandler ()
		{
			if (cb_getGuideCross == null)
				cb_getGuideCross = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideCross);
			return cb_getGuideCross;
		}

		static IntPtr n_GetGuideCross (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetThis (jnienv, native__this).GuideCross);
		}

		public virtual string GuideCross {
			[global::Android.Runtime.RegisterAttribute ("getGuideCross", "()Ljava/lang/String;", "GetGetGuideCrossHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideCross, "getGuideCross", "()Ljava/lang/String;");
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideCrossYomiHandler ()
		{
			if (cb_getGuideCrossYomi == null)
				cb_getGuideCrossYomi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideCrossYomi);
			return cb_getGuideCrossYomi;
		}

		static IntPtr n_GetGuideCrossYomi (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetThis (jnienv, native__this).GuideCrossYomi);
		}

		public virtual string GuideCrossYomi {
			[global::Android.Runtime.RegisterAttribute ("getGuideCrossYomi", "()Ljava/lang/String;", "GetGetGuideCrossYomiHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideCrossYomi, "getGuideCrossYomi", "()Ljava/lang/String;");
				return JNIEnv.GetString (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideDirectionSignHandler ()
		{
			if (cb_getGuideDirectionSign == null)
				cb_getGuideDirectionSign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideDirectionSign);
			return cb_getGuideDirectionSign;
		}

		static IntPtr n_GetGuideDirectionSign (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).GuideDirectionSign);
		}

		public virtual GuideDirectionSign GuideDirectionSign {
			[global::Android.Runtime.Register ("getGuideDirectionSign", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign;", "GetGetGuideDirectionSignHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideDirectionSign, "getGuideDirectionSign", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideDirectionSign;");
				return global::Java.Lang.Object.GetObject<GuideDirectionSign> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideFacilityHandler ()
		{
			if (cb_getGuideFacility == null)
				cb_getGuideFacility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideFacility);
			return cb_getGuideFacility;
		}

		static IntPtr n_GetGuideFacility (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the .NET list returned by the property into a Java list handle for the Java
			// caller.
			return JavaList<GuideFacility>.ToLocalJniHandle (GetThis (jnienv, native__this).GuideFacility);
		}

		public virtual System.Collections.Generic.IList<GuideFacility> GuideFacility {
			[global::Android.Runtime.Register ("getGuideFacility", "()Ljava/util/ArrayList;", "GetGetGuideFacilityHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideFacility, "getGuideFacility", "()Ljava/util/ArrayList;");
				// Wraps the returned Java ArrayList as a typed list of GuideFacility and takes
				// over its local reference.
				return JavaList<GuideFacility>.FromJniHandle (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideLaneHandler ()
		{
			if (cb_getGuideLane == null)
				cb_getGuideLane = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideLane);
			return cb_getGuideLane;
		}

		static IntPtr n_GetGuideLane (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).GuideLane);
		}

		public virtual GuideLane GuideLane {
			[global::Android.Runtime.Register ("getGuideLane", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideLane;", "GetGetGuideLaneHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideLane, "getGuideLane", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideLane;");
				return global::Java.Lang.Object.GetObject<GuideLane> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideRoadHandler ()
		{
			if (cb_getGuideRoad == null)
				cb_getGuideRoad = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideRoad);
			return cb_getGuideRoad;
		}

		static IntPtr n_GetGuideRoad (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).GuideRoad);
		}

		public virtual GuideRoad GuideRoad {
			[global::Android.Runtime.Register ("getGuideRoad", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideRoad;", "GetGetGuideRoadHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideRoad, "getGuideRoad", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideRoad;");
				return global::Java.Lang.Object.GetObject<GuideRoad> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetGuideTollHandler ()
		{
			if (cb_getGuideToll == null)
				cb_getGuideToll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideToll);
			return cb_getGuideToll;
		}

		static IntPtr n_GetGuideToll (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).GuideToll);
		}

		public virtual GuideToll GuideToll {
			[global::Android.Runtime.Register ("getGuideToll", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideToll;", "GetGetGuideTollHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getGuideToll, "getGuideToll", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideToll;");
				return global::Java.Lang.Object.GetObject<GuideToll> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNextHandler ()
		{
			if (cb_getNext == null)
				cb_getNext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNext);
			return cb_getNext;
		}

		static IntPtr n_GetNext (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).Next);
		}

		public virtual NextPointInfo Next {
			[global::Android.Runtime.Register ("getNext", "()Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo;", "GetGetNextHandler")]
			get {
				IntPtr result = InvokeObjectGetter (ref id_getNext, "getNext", "()Ljp/garbevia/mapfan/smartdk/android/route/NextPointInfo;");
				return global::Java.Lang.Object.GetObject<NextPointInfo> (result, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static and registered with an empty handler name, so it has no callback and .NET code
		/// cannot override it. The int argument is passed as a single JValue to the Java static
		/// method, and the returned constant is wrapped as a GuideDirection.
		/// </summary>
		[global::Android.Runtime.Register ("convertGuideDirection", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;", "")]
		protected static GuideInfo.GuideDirection ConvertGuideDirection (int p0)
		{
			if (id_convertGuideDirection_I == IntPtr.Zero)
				id_convertGuideDirection_I = JNIEnv.GetStaticMethodID (class_ref, "convertGuideDirection", "(I)Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;");
			return global::Java.Lang.Object.GetObject<GuideInfo.GuideDirection> (JNIEnv.CallStaticObjectMethod (class_ref, id_convertGuideDirection_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetGuideDirectionHandler ()
		{
			if (cb_getGuideDirection == null)
				cb_getGuideDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGuideDirection);
			return cb_getGuideDirection;
		}

		/// <summary>
		/// Unlike the other callbacks, this one calls a method rather than reading a property,
		/// because the direction is exposed as GetGuideDirection().
		/// </summary>
		static IntPtr n_GetGuideDirection (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (GetThis (jnienv, native__this).GetGuideDirection ());
		}

		/// <summary>
		/// Returns the wrapped GuideDirection constant from the Java getter; like the getter
		/// properties, it is virtual and is reached from Java through n_GetGuideDirection.
		/// </summary>
		[global::Android.Runtime.Register ("getGuideDirection", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;", "GetGetGuideDirectionHandler")]
		public virtual GuideInfo.GuideDirection GetGuideDirection ()
		{
			IntPtr result = InvokeObjectGetter (ref id_getGuideDirection, "getGuideDirection", "()Ljp/garbevia/mapfan/smartdk/android/route/GuideInfo$GuideDirection;");
			return global::Java.Lang.Object.GetObject<GuideInfo.GuideDirection> (result, JniHandleOwnership.TransferLocalRef);
		}
	}
}
