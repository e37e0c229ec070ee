// Stand-in for Android.Runtime.JNIEnv (Xamarin.Android): the JNI calls the bindings make. There is no Java VM here,
// so every call answers with the default (IntPtr.Zero, 0, false, null) and nothing is created on the Java side, but
// for one thing: a static accessor that returns its own class (an SDK singleton's getInstance) hands out that class's
// one object, and a static field of its own class (a Java enum's constant) one object per field: empty objects whose
// calls answer the defaults in turn.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		static readonly Dictionary<string, IntPtr> classHandles = new Dictionary<string, IntPtr>();
		static readonly Dictionary<IntPtr, string> classNames = new Dictionary<IntPtr, string>();
		static readonly Dictionary<IntPtr, string> staticMethodReturnTypes = new Dictionary<IntPtr, string>();
		static readonly Dictionary<IntPtr, IntPtr> singletons = new Dictionary<IntPtr, IntPtr>();
		static long lastHandle;

		static IntPtr NewHandle()
		{
			return new IntPtr(System.Threading.Interlocked.Increment(ref lastHandle));
		}

		/// <summary>
		/// The handle kept for a key, made on first use (callers hold the lock).
		/// </summary>
		static IntPtr OneHandle<TKey>(Dictionary<TKey, IntPtr> handles, TKey key)
		{
			IntPtr handle;
			if (!handles.TryGetValue(key, out handle))
			{
				handle = NewHandle();
				handles[key] = handle;
			}
			return handle;
		}

		public static IntPtr FindClass(string classname)
		{
			lock (classHandles)
			{
				var handle = OneHandle(classHandles, classname);
				classNames[handle] = classname;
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
				return OneHandle(singletons, jclass);
			}
		}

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
		static readonly Dictionary<IntPtr, string> staticFields = new Dictionary<IntPtr, string>();
		static readonly Dictionary<string, IntPtr> constants = new Dictionary<string, IntPtr>();

		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature)
		{
			var id = NewHandle();
			lock (classHandles)
			{
				string className;
				if (classNames.TryGetValue(kls, out className) && signature == "L" + className + ";")
				{
					staticFields[id] = className + "." + name;
				}
			}
			return id;
		}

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
		public static short CallShortMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) { return default; }
		public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return default; }
		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return default; }
		public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return default; }
		public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return default; }
		public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return default; }
		public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { return IntPtr.Zero; }
		/// <summary>
		/// A static field of its own class (a Java enum's constant) is one object per field name.
		/// </summary>
		public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
		{
			lock (classHandles)
			{
				string field;
				if (!staticFields.TryGetValue(jfieldID, out field))
				{
					return IntPtr.Zero;
				}
				return OneHandle(constants, field);
			}
		}
		public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { }
		public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { }
		public static int GetIntField(IntPtr jobject, IntPtr jfieldID) { return default; }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { }

		public static string GetString(IntPtr value, JniHandleOwnership transfer) { return null; }
		public static IntPtr NewString(string text) { return IntPtr.Zero; }
		public static IntPtr ToLocalJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }

		public static void DeleteLocalRef(IntPtr jobject) { }
		public static void DeleteGlobalRef(IntPtr jobject) { }
		public static IntPtr NewGlobalRef(IntPtr jobject) { return IntPtr.Zero; }

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) { return false; }
		public static IntPtr GetObjectClass(IntPtr jobject) { return IntPtr.Zero; }
		public static string GetClassNameFromInstance(IntPtr jobject) { return null; }

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return null; }
		public static IntPtr NewArray<T>(T[] array) { return IntPtr.Zero; }
		public static void CopyArray<T>(IntPtr src, T[] dest) { }
		public static void CopyArray<T>(T[] src, IntPtr dest) { }
	}
}
