// Stand-in for Android.Runtime.JNIEnv (Xamarin.Android): the JNI calls the bindings make. There is no Java VM here;
// what a Java class would answer comes from its Java side, a plain C# class in a loaded assembly (the SDK's are in
// stubs/SmartDK/Java/, compiled into 001 so that they can name 001's types).
//
// Adding a Java side: write a class named after the Java class, in a namespace spelled as its Java package (class
// jp/garbevia/mapfan/smartdk/android/map/MapManager is jp.garbevia.mapfan.smartdk.android.map.MapManager; a nested
// class Outer$Inner is Outer.Inner). Its public methods carry the Java names: a call on one of its objects, or a
// static call on its class, goes to the method of that name taking as many parameters (constructors alike), the
// arguments read by the JNI signature. A parameter of a Java-side class gets that object; of a C# type derived from
// Java.Lang.Object, the C# object (a listener implemented in C#, whose interface methods the Java side calls
// directly) or 001's wrapper of the Java-side object. A return value goes back as a handle (strings, arrays and lists
// as Java ones); the Java side hands its own objects to C# with Java.Lang.Object.GetObject<T>(ToLocalJniHandle(o), ...).
// A setX, getX or isX that the class doesn't declare keeps its value and reads it back, as do its Java fields: a
// parameter object is a Java-side class with no members.
//
// A handle stands for one object: a Java-side object, a string, an array, a list, a C# object passed to Java, or, for
// a Java class with no Java side, an empty one whose calls answer the defaults (IntPtr.Zero, 0, false, null). A
// static accessor that returns its own class (an SDK singleton's getInstance) hands out that class's one object, and
// a static field of its own class (a Java enum's constant) one object per field. The C# wrapper of a handle keeps its
// object alive (Java.Lang.Object), as the Java side does the objects it holds; a handle just returned stays alive
// until it is wrapped or deleted (a local reference); singletons and constants stay for good.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		static readonly Dictionary<string, IntPtr> classHandles = new Dictionary<string, IntPtr>();
		static readonly Dictionary<IntPtr, string> classNames = new Dictionary<IntPtr, string>();
		static readonly Dictionary<IntPtr, string> staticMethodReturnTypes = new Dictionary<IntPtr, string>();
		static readonly Dictionary<IntPtr, IntPtr> singletons = new Dictionary<IntPtr, IntPtr>();
		static readonly Dictionary<IntPtr, string> staticFields = new Dictionary<IntPtr, string>();
		static readonly Dictionary<string, IntPtr> constants = new Dictionary<string, IntPtr>();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr>();
		static readonly Dictionary<IntPtr, KeyValuePair<string, string>> members = new Dictionary<IntPtr, KeyValuePair<string, string>>();
		static readonly Dictionary<string, Type> javaSides = new Dictionary<string, Type>();
		static readonly Dictionary<IntPtr, WeakReference> objects = new Dictionary<IntPtr, WeakReference>();
		static readonly ConditionalWeakTable<object, object> handlesOf = new ConditionalWeakTable<object, object>();
		static readonly Dictionary<IntPtr, object> localRefs = new Dictionary<IntPtr, object>();
		static readonly Dictionary<IntPtr, object> staticRefs = new Dictionary<IntPtr, object>();
		static readonly ConditionalWeakTable<object, Dictionary<string, object>> keptValues = new ConditionalWeakTable<object, Dictionary<string, object>>();
		static readonly Dictionary<KeyValuePair<Type, IntPtr>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, IntPtr>, MethodInfo>();
		static long lastHandle;
		static int sweepAt = 4096;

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

		/// <summary>
		/// The Java side of a Java class (see the top of this file), or null.
		/// </summary>
		static Type JavaSideOf(string className)
		{
			if (className == null)
			{
				return null;
			}
			lock (javaSides)
			{
				Type type;
				if (!javaSides.TryGetValue(className, out type))
				{
					string name = className.Replace('/', '.').Replace('$', '+');
					type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(name)).FirstOrDefault(t => t != null);
					javaSides[className] = type;
				}
				return type;
			}
		}

		/// <summary>
		/// A new handle for an object, held in the given references (local or static ones) or by its holders alone; the
		/// handles of objects gone are dropped now and then.
		/// </summary>
		static IntPtr NewObjectHandle(object value, Dictionary<IntPtr, object> references)
		{
			lock (classHandles)
			{
				if (objects.Count >= sweepAt)
				{
					foreach (var gone in objects.Where(pair => !pair.Value.IsAlive).Select(pair => pair.Key).ToList())
					{
						objects.Remove(gone);
					}
					sweepAt = Math.Max(4096, 2 * objects.Count);
				}
				var handle = NewHandle();
				objects[handle] = new WeakReference(value);
				if (!(value is string))
				{
					handlesOf.AddOrUpdate(value, handle);
				}
				if (references != null)
				{
					references[handle] = value;
				}
				return handle;
			}
		}

		/// <summary>
		/// A new object of a Java class: of its Java side, made by the constructor taking the arguments, or an empty one.
		/// </summary>
		static unsafe object NewJavaObject(string className, string signature, JValue* parameters)
		{
			var type = JavaSideOf(className);
			if (type == null)
			{
				return new object();
			}
			var types = ParameterTypes(signature);
			var constructor = type.GetConstructors().FirstOrDefault(c => Matches(c.GetParameters(), types));
			return constructor == null ? Activator.CreateInstance(type) : constructor.Invoke(Arguments(constructor.GetParameters(), types, parameters));
		}

		/// <summary>
		/// The object a handle stands for, or null.
		/// </summary>
		public static object GetJavaObject(IntPtr handle)
		{
			lock (classHandles)
			{
				WeakReference reference;
				return handle != IntPtr.Zero && objects.TryGetValue(handle, out reference) ? reference.Target : null;
			}
		}

		/// <summary>
		/// The handle of a value as a local reference: a string or an array as a new Java one; a list as a Java list; a
		/// C# Java object by its own handle; any other object (a Java-side one) by the handle it has or a new one.
		/// </summary>
		public static IntPtr ToLocalJniHandle(object value)
		{
			if (value == null)
			{
				return IntPtr.Zero;
			}
			var javaObject = value as IJavaObject;
			if (javaObject != null)
			{
				var handle = ToLocalJniHandle(javaObject);
				lock (classHandles)
				{
					localRefs[handle] = value;
				}
				return handle;
			}
			if (value is string || value is IList)
			{
				return NewObjectHandle(value, localRefs);
			}
			lock (classHandles)
			{
				object handle;
				if (handlesOf.TryGetValue(value, out handle))
				{
					localRefs[(IntPtr)handle] = value;
					return (IntPtr)handle;
				}
			}
			return NewObjectHandle(value, localRefs);
		}

		/// <summary>
		/// The handle of a C# Java object; one that has none (made in C#, e.g. a listener) gets one standing for itself.
		/// </summary>
		public static IntPtr ToLocalJniHandle(IJavaObject value)
		{
			var javaObject = value as Java.Lang.Object;
			return javaObject == null ? (value == null ? IntPtr.Zero : value.Handle) : javaObject.ToJniHandle();
		}

		internal static IntPtr NewPeerHandle(Java.Lang.Object peer)
		{
			return NewObjectHandle(peer, null);
		}

		/// <summary>
		/// The JNI types of a signature's parameters.
		/// </summary>
		static List<string> ParameterTypes(string signature)
		{
			var types = new List<string>();
			int i = signature.IndexOf('(') + 1;
			while (i > 0 && i < signature.Length && signature[i] != ')')
			{
				int start = i;
				while (signature[i] == '[')
				{
					i++;
				}
				i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
				types.Add(signature.Substring(start, i - start));
			}
			return types;
		}

		static readonly Dictionary<char, Type> primitives = new Dictionary<char, Type> {
			{ 'Z', typeof(bool) }, { 'B', typeof(sbyte) }, { 'C', typeof(char) }, { 'S', typeof(short) },
			{ 'I', typeof(int) }, { 'J', typeof(long) }, { 'F', typeof(float) }, { 'D', typeof(double) },
		};

		static bool Matches(ParameterInfo[] parameters, List<string> types)
		{
			if (parameters.Length != types.Count)
			{
				return false;
			}
			for (int i = 0; i < parameters.Length; i++)
			{
				Type primitive;
				if (primitives.TryGetValue(types[i][0], out primitive) != (parameters[i].ParameterType.IsPrimitive)
					|| (primitive != null && primitive != parameters[i].ParameterType))
				{
					return false;
				}
			}
			return true;
		}

		static unsafe object Argument(JValue value, string type, Type parameterType)
		{
			switch (type[0])
			{
			case 'Z': return value.z;
			case 'B': return value.b;
			case 'C': return value.c;
			case 'S': return value.s;
			case 'I': return value.i;
			case 'J': return value.j;
			case 'F': return value.f;
			case 'D': return value.d;
			}
			var target = GetJavaObject(value.l);
			if (parameterType == typeof(string) && target is Java.Lang.String)
			{
				return target.ToString();
			}
			if (target == null || parameterType.IsInstanceOfType(target))
			{
				return target;
			}
			if (typeof(IJavaObject).IsAssignableFrom(parameterType))
			{
				return Java.Lang.Object.GetObject(value.l, JniHandleOwnership.DoNotTransfer, parameterType);
			}
			return null;
		}

		static unsafe object[] Arguments(ParameterInfo[] parameters, List<string> types, JValue* values)
		{
			var arguments = new object[types.Count];
			for (int i = 0; i < arguments.Length; i++)
			{
				arguments[i] = Argument(values[i], types[i], parameters == null ? typeof(object) : parameters[i].ParameterType);
			}
			return arguments;
		}

		/// <summary>
		/// Runs a method of a Java-side object or class; a setX, getX, isX it doesn't declare keeps or reads a value (a
		/// setter answers that it took it).
		/// </summary>
		static unsafe object Invoke(object target, Type type, IntPtr jmethod, JValue* parms)
		{
			KeyValuePair<string, string> member;
			lock (classHandles)
			{
				if (type == null || type == typeof(object) || !members.TryGetValue(jmethod, out member))
				{
					return null;
				}
			}
			string name = member.Key;
			var types = ParameterTypes(member.Value);
			MethodInfo method;
			var key = new KeyValuePair<Type, IntPtr>(type, jmethod);
			lock (methods)
			{
				if (!methods.TryGetValue(key, out method))
				{
					method = methods[key] = type.GetMethods(BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance))
						.FirstOrDefault(m => m.Name == name && Matches(m.GetParameters(), types));
				}
			}
			if (method != null)
			{
				return method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, Arguments(method.GetParameters(), types, parms), null);
			}
			if (target == null)
			{
				return null;
			}
			if (name.StartsWith("set", StringComparison.Ordinal) && types.Count == 1)
			{
				Keep(target, name.Substring(3), Arguments(null, types, parms)[0]);
				return true;
			}
			int prefix = name.StartsWith("get", StringComparison.Ordinal) ? 3 : name.StartsWith("is", StringComparison.OrdinalIgnoreCase) ? 2 : 0;
			return prefix > 0 && types.Count == 0 ? Kept(target, name.Substring(prefix)) : null;
		}

		static void Keep(object target, string name, object value)
		{
			var values = keptValues.GetOrCreateValue(target);
			lock (values)
			{
				values[name] = value;
			}
		}

		static object Kept(object target, string name)
		{
			var values = keptValues.GetOrCreateValue(target);
			lock (values)
			{
				object value;
				return values.TryGetValue(name, out value) ? value : null;
			}
		}

		static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var target = GetJavaObject(jobject);
			return target == null || target is IJavaObject ? null : Invoke(target, target.GetType(), jmethod, parms);
		}

		static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue[] parms)
		{
			fixed (JValue* p = parms)
			{
				return Call(jobject, jmethod, p);
			}
		}

		static unsafe object CallStatic(IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			string className;
			lock (classHandles)
			{
				classNames.TryGetValue(jclass, out className);
			}
			return Invoke(null, JavaSideOf(className), jmethod, parms);
		}

		static unsafe object CallStatic(IntPtr jclass, IntPtr jmethod, JValue[] parms)
		{
			fixed (JValue* p = parms)
			{
				return CallStatic(jclass, jmethod, p);
			}
		}

		/// <summary>
		/// What a static method answers as a handle; with no Java side to answer, a singleton's accessor its one object.
		/// </summary>
		static IntPtr StaticObject(IntPtr jclass, IntPtr jmethod, object value)
		{
			var handle = ToLocalJniHandle(value);
			return handle != IntPtr.Zero ? handle : SingletonOf(jclass, jmethod);
		}

		static T Answer<T>(object value)
		{
			return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T));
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
		static unsafe IntPtr SingletonOf(IntPtr jclass, IntPtr jmethod)
		{
			string className;
			lock (classHandles)
			{
				string returnType;
				if (!classNames.TryGetValue(jclass, out className) || !staticMethodReturnTypes.TryGetValue(jmethod, out returnType)
					|| returnType != "L" + className + ";")
				{
					return IntPtr.Zero;
				}
				IntPtr handle;
				if (singletons.TryGetValue(jclass, out handle))
				{
					return handle;
				}
			}
			var singleton = NewJavaObject(className, "()V", (JValue*)null);
			lock (classHandles)
			{
				IntPtr handle;
				if (!singletons.TryGetValue(jclass, out handle))
				{
					handle = singletons[jclass] = NewObjectHandle(singleton, staticRefs);
				}
				return handle;
			}
		}

		/// <summary>
		/// One id per member name and signature.
		/// </summary>
		static IntPtr MemberId(string name, string signature)
		{
			lock (classHandles)
			{
				var id = OneHandle(memberIds, name + signature);
				members[id] = new KeyValuePair<string, string>(name, signature);
				return id;
			}
		}

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { return MemberId(name, signature); }
		public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature)
		{
			var id = MemberId(name, signature);
			lock (classHandles)
			{
				staticMethodReturnTypes[id] = signature.Substring(signature.IndexOf(')') + 1);
			}
			return id;
		}
		public static IntPtr GetFieldID(IntPtr kls, string name, string signature) { return MemberId(name, signature); }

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

		static unsafe IntPtr CreateInstance(string className, string signature, JValue* parameters)
		{
			return NewObjectHandle(NewJavaObject(className, signature, parameters), localRefs);
		}

		static unsafe IntPtr CreateInstance(string className, string signature, JValue[] parameters)
		{
			fixed (JValue* p = parameters)
			{
				return CreateInstance(className, signature, p);
			}
		}

		/// <summary>
		/// The Java class of a C# type: the nearest one its type or a base type registers.
		/// </summary>
		static string ClassOf(Type type)
		{
			for (; type != null; type = type.BaseType)
			{
				var register = type.GetCustomAttribute<RegisterAttribute>(false);
				if (register != null)
				{
					return register.Name;
				}
			}
			return null;
		}

		static string ClassOf(IntPtr jclass)
		{
			lock (classHandles)
			{
				string className;
				return classNames.TryGetValue(jclass, out className) ? className : null;
			}
		}

		static string SignatureOf(IntPtr constructorId)
		{
			lock (classHandles)
			{
				KeyValuePair<string, string> member;
				return members.TryGetValue(constructorId, out member) ? member.Value : "()V";
			}
		}

		public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters) { return CreateInstance(jniClassName, signature, constructorParameters); }
		public static unsafe IntPtr StartCreateInstance(string jniClassName, string signature, JValue* constructorParameters) { return CreateInstance(jniClassName, signature, constructorParameters); }
		public static IntPtr StartCreateInstance(Type type, string signature, params JValue[] constructorParameters) { return CreateInstance(ClassOf(type), signature, constructorParameters); }
		public static unsafe IntPtr StartCreateInstance(Type type, string signature, JValue* constructorParameters) { return CreateInstance(ClassOf(type), signature, constructorParameters); }
		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { return CreateInstance(ClassOf(jclass), SignatureOf(constructorId), constructorParameters); }
		public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { return CreateInstance(ClassOf(jclass), SignatureOf(constructorId), constructorParameters); }
		public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance(IntPtr instance, string signature, JValue* constructorParameters) { }
		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }

		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { Call(jobject, jmethod, (JValue*)null); }
		public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); }
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Call(jobject, jmethod, parms); }
		public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Call(jobject, jmethod, (JValue*)null); }
		public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); }
		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Call(jobject, jmethod, parms); }
		public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) { CallStatic(jclass, jmethod, (JValue*)null); }
		public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { CallStatic(jclass, jmethod, parms); }
		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { CallStatic(jclass, jmethod, parms); }
		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return ToLocalJniHandle(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToLocalJniHandle(Call(jobject, jmethod, parms)); }
		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToLocalJniHandle(Call(jobject, jmethod, parms)); }
		public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return ToLocalJniHandle(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToLocalJniHandle(Call(jobject, jmethod, parms)); }
		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToLocalJniHandle(Call(jobject, jmethod, parms)); }
		public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) { return StaticObject(jclass, jmethod, CallStatic(jclass, jmethod, (JValue*)null)); }
		public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return StaticObject(jclass, jmethod, CallStatic(jclass, jmethod, parms)); }
		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return StaticObject(jclass, jmethod, CallStatic(jclass, jmethod, parms)); }
		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return Answer<bool>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Answer<bool>(Call(jobject, jmethod, parms)); }
		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Answer<bool>(Call(jobject, jmethod, parms)); }
		public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Answer<bool>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Answer<bool>(Call(jobject, jmethod, parms)); }
		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Answer<bool>(Call(jobject, jmethod, parms)); }
		public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) { return Answer<bool>(CallStatic(jclass, jmethod, (JValue*)null)); }
		public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return Answer<bool>(CallStatic(jclass, jmethod, parms)); }
		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Answer<bool>(CallStatic(jclass, jmethod, parms)); }
		public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod) { return Answer<short>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Answer<short>(Call(jobject, jmethod, parms)); }
		public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Answer<short>(Call(jobject, jmethod, parms)); }
		public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Answer<short>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Answer<short>(Call(jobject, jmethod, parms)); }
		public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Answer<short>(Call(jobject, jmethod, parms)); }
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return Answer<int>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Answer<int>(Call(jobject, jmethod, parms)); }
		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Answer<int>(Call(jobject, jmethod, parms)); }
		public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Answer<int>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Answer<int>(Call(jobject, jmethod, parms)); }
		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Answer<int>(Call(jobject, jmethod, parms)); }
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) { return Answer<long>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Answer<long>(Call(jobject, jmethod, parms)); }
		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Answer<long>(Call(jobject, jmethod, parms)); }
		public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Answer<long>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Answer<long>(Call(jobject, jmethod, parms)); }
		public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Answer<long>(Call(jobject, jmethod, parms)); }
		public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod) { return Answer<float>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Answer<float>(Call(jobject, jmethod, parms)); }
		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Answer<float>(Call(jobject, jmethod, parms)); }
		public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Answer<float>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Answer<float>(Call(jobject, jmethod, parms)); }
		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Answer<float>(Call(jobject, jmethod, parms)); }
		public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) { return Answer<double>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return Answer<double>(Call(jobject, jmethod, parms)); }
		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Answer<double>(Call(jobject, jmethod, parms)); }
		public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Answer<double>(Call(jobject, jmethod, (JValue*)null)); }
		public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return Answer<double>(Call(jobject, jmethod, parms)); }
		public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Answer<double>(Call(jobject, jmethod, parms)); }

		/// <summary>
		/// A Java field of a Java-side object: its C# field of that name, else the value kept under that name.
		/// </summary>
		static object GetField(IntPtr jobject, IntPtr jfieldID)
		{
			var target = GetJavaObject(jobject);
			KeyValuePair<string, string> member;
			lock (classHandles)
			{
				if (target == null || target is IJavaObject || !members.TryGetValue(jfieldID, out member))
				{
					return null;
				}
			}
			var field = target.GetType().GetField(member.Key);
			return field != null ? field.GetValue(target) : Kept(target, member.Key);
		}

		static unsafe void SetField(IntPtr jobject, IntPtr jfieldID, JValue value)
		{
			var target = GetJavaObject(jobject);
			KeyValuePair<string, string> member;
			lock (classHandles)
			{
				if (target == null || target is IJavaObject || !members.TryGetValue(jfieldID, out member))
				{
					return;
				}
			}
			var field = target.GetType().GetField(member.Key);
			var argument = Argument(value, member.Value, field == null ? typeof(object) : field.FieldType);
			if (field != null)
			{
				field.SetValue(target, argument);
			}
			else
			{
				Keep(target, member.Key, argument);
			}
		}

		public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { return ToLocalJniHandle(GetField(jobject, jfieldID)); }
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
				IntPtr handle;
				if (!constants.TryGetValue(field, out handle))
				{
					handle = constants[field] = NewObjectHandle(new object(), staticRefs);
				}
				return handle;
			}
		}
		public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { SetField(jobject, jfieldID, new JValue(val)); }
		public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) { return Answer<bool>(GetField(jobject, jfieldID)); }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) { SetField(jobject, jfieldID, new JValue(val)); }
		public static int GetIntField(IntPtr jobject, IntPtr jfieldID) { return Answer<int>(GetField(jobject, jfieldID)); }
		public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) { SetField(jobject, jfieldID, new JValue(val)); }

		public static string GetString(IntPtr value, JniHandleOwnership transfer)
		{
			var text = GetJavaObject(value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
			{
				DeleteLocalRef(value);
			}
			return text is string || text is Java.Lang.String ? text.ToString() : null;
		}
		public static IntPtr NewString(string text) { return ToLocalJniHandle((object)text); }

		public static void DeleteLocalRef(IntPtr jobject)
		{
			lock (classHandles)
			{
				object value;
				if (localRefs.Remove(jobject, out value) && value is string)
				{
					objects.Remove(jobject);
				}
			}
		}
		public static void DeleteGlobalRef(IntPtr jobject) { }
		public static IntPtr NewGlobalRef(IntPtr jobject) { return IntPtr.Zero; }

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) { return false; }
		public static IntPtr GetObjectClass(IntPtr jobject) { return IntPtr.Zero; }
		public static string GetClassNameFromInstance(IntPtr jobject) { return null; }

		/// <summary>
		/// The items of a Java array or list as the given type (Java-side objects by their wrappers).
		/// </summary>
		internal static IList ToManaged(IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var items = GetJavaObject(handle) as IList;
			if (transfer == JniHandleOwnership.TransferLocalRef)
			{
				DeleteLocalRef(handle);
			}
			if (items == null)
			{
				return null;
			}
			var list = Array.CreateInstance(elementType, items.Count);
			for (int i = 0; i < items.Count; i++)
			{
				var item = items[i];
				list.SetValue(item == null || elementType.IsInstanceOfType(item) ? item
					: typeof(IJavaObject).IsAssignableFrom(elementType) ? Java.Lang.Object.GetObject(ToLocalJniHandle(item), JniHandleOwnership.TransferLocalRef, elementType)
					: Convert.ChangeType(item, elementType), i);
			}
			return list;
		}

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return (Array)ToManaged(array_ptr, transfer, element_type); }
		public static IntPtr NewArray<T>(T[] array) { return array == null ? IntPtr.Zero : ToLocalJniHandle((object)array.Clone()); }
		public static void CopyArray<T>(IntPtr src, T[] dest)
		{
			var source = GetJavaObject(src) as T[];
			if (source != null && dest != null)
			{
				Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
			}
		}
		public static void CopyArray<T>(T[] src, IntPtr dest)
		{
			var destination = GetJavaObject(dest) as T[];
			if (src != null && destination != null)
			{
				Array.Copy(src, destination, Math.Min(src.Length, destination.Length));
			}
		}
	}
}
