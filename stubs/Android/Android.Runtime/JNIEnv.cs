// Stand-in for Android.Runtime.JNIEnv (Xamarin.Android): the JNI calls the bindings make. There is no Java VM here,
// so every call answers with the default (IntPtr.Zero, 0, false, null) and nothing is created on the Java side, but
// for one thing: a static accessor that returns its own class (an SDK singleton's getInstance) hands out that class's
// one object, an empty one whose calls answer the defaults in turn.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		public static IntPtr Handle { get { return IntPtr.Zero; } }

		static readonly Dictionary<string, IntPtr> classHandles = new Dictionary<string, IntPtr>();
		static readonly Dictionary<IntPtr, string> classNames = new Dictionary<IntPtr, string>();
		static readonly Dictionary<IntPtr, string> staticMethodReturnTypes = new Dictionary<IntPtr, string>();
		static readonly Dictionary<IntPtr, IntPtr> singletons = new Dictionary<IntPtr, IntPtr>();
		static long lastHandle;

		static IntPtr NewHandle()
		{
			return new IntPtr(System.Threading.Interlocked.Increment(ref lastHandle));
		}

		public static IntPtr FindClass(string classname)
		{
			lock (classHandles)
			{
				IntPtr handle;
				if (!classHandles.TryGetValue(classname, out handle))
				{
					handle = NewHandle();
					classHandles[classname] = handle;
					classNames[handle] = classname;
				}
				return handle;
			}
		}

		public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
			{
				cachedJniClassHandle = FindClass(className);
			}
			return cachedJniClassHandle;
		}

		/// <summary>
		/// The one object of a class whose static method returns that class itself, else IntPtr.Zero.
		/// </summary>
		static IntPtr SingletonOf(IntPtr jclass, IntPtr jmethod)
		{
			lock (classHandles)
			{
				string className, returnType;
				if (!classNames.TryGetValue(jclass, out className) || !staticMethodReturnTypes.TryGetValue(jmethod, out returnType)
					|| returnType != "L" + className + ";")
				{
					return IntPtr.Zero;
				}
				IntPtr instance;
				if (!singletons.TryGetValue(jclass, out instance))
				{
					instance = NewHandle();
					singletons[jclass] = instance;
				}
				return instance;
			}
		}
		public static IntPtr FindClass(Type type) { return IntPtr.Zero; }

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }
		public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature)
		{
			var id = NewHandle();
			lock (classHandles)
			{
				staticMethodReturnTypes[id] = signature.Substring(signature.IndexOf(')') + 1);
			}
			return id;
		}
		public static IntPtr GetFieldID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }
		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) { return IntPtr.Zero; }

		public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters) { return IntPtr.Zero; }
		public static unsafe IntPtr StartCreateInstance(string jniClassName, string signature, JValue* constructorParameters) { return IntPtr.Zero; }
		public static IntPtr StartCreateInstance(Type type, string signature, params JValue[] constructorParameters) { return IntPtr.Zero; }
		public static unsafe IntPtr StartCreateInstance(Type type, string signature, JValue* constructorParameters) { return IntPtr.Zero; }
		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { return IntPtr.Zero; }
		public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { return IntPtr.Zero; }
		public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance(IntPtr instance, string signature, JValue* constructorParameters) { }
		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

		public static IntPtr NewObject(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }
		public static unsafe IntPtr NewObject(IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) {  }
		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) {  }
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) {  }
		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) {  }
		public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) {  }
		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) {  }
		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) {  }
		public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) {  }
		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) {  }
		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return IntPtr.Zero; }
		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }
		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return IntPtr.Zero; }
		public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return IntPtr.Zero; }
		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return IntPtr.Zero; }
		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) { return SingletonOf(jclass, jmethod); }
		public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return SingletonOf(jclass, jmethod); }
		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return SingletonOf(jclass, jmethod); }
		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static char CallCharMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static char CallCharMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static short CallShortMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { return IntPtr.Zero; }
		public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) { return IntPtr.Zero; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) { }
		public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) { }
		public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static sbyte GetStaticByteField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, sbyte val) { }
		public static char GetCharField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static char GetStaticCharField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, char val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, char val) { }
		public static short GetShortField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static short GetStaticShortField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, short val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, short val) { }
		public static int GetIntField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) { }
		public static long GetLongField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static long GetStaticLongField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long val) { }
		public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static float GetStaticFloatField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, float val) { }
		public static double GetDoubleField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static double GetStaticDoubleField(IntPtr jclass, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, double val) { }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, double val) { }

		public static string GetString(IntPtr value, JniHandleOwnership transfer) { return null; }
		public static IntPtr NewString(string text) { return IntPtr.Zero; }
		public static IntPtr NewString(Java.Lang.String text) { return IntPtr.Zero; }
		public static IntPtr ToJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }
		public static IntPtr ToLocalJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }

		public static void DeleteLocalRef(IntPtr jobject) { }
		public static void DeleteGlobalRef(IntPtr jobject) { }
		public static void DeleteWeakGlobalRef(IntPtr jobject) { }
		public static IntPtr NewGlobalRef(IntPtr jobject) { return IntPtr.Zero; }
		public static IntPtr NewLocalRef(IntPtr jobject) { return IntPtr.Zero; }

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) { return false; }
		public static bool IsSameObject(IntPtr ref1, IntPtr ref2) { return ref1 == ref2; }
		public static IntPtr GetObjectClass(IntPtr jobject) { return IntPtr.Zero; }
		public static string GetClassNameFromInstance(IntPtr jobject) { return null; }

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return null; }
		public static T[] GetArray<T>(IntPtr array_ptr) { return null; }
		public static IntPtr NewArray<T>(T[] array) { return IntPtr.Zero; }
		public static IntPtr NewArray(Array value, Type elementType = null) { return IntPtr.Zero; }
		public static void CopyArray<T>(IntPtr src, T[] dest) { }
		public static void CopyArray<T>(T[] src, IntPtr dest) { }
		public static int GetArrayLength(IntPtr array_ptr) { return 0; }
	}
}
