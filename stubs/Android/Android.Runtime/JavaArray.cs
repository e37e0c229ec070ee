// Stand-in for Android.Runtime.JavaArray<T> (Xamarin.Android): a Java array as a managed list. An array goes to Java
// as a copy and comes back as one (see JNIEnv); a zero handle gives null, as on Android.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public sealed class JavaArray<T> : Java.Lang.Object
	{
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return (T[])JNIEnv.ToManaged(handle, transfer, typeof(T));
		}

		public static IntPtr ToLocalJniHandle(IList<T> value)
		{
			return value == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle((object)value.ToArray());
		}
	}
}
