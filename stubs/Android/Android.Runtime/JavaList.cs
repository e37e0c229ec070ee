// Stand-in for Android.Runtime.JavaList and JavaList<T> (Xamarin.Android): java.util.List as a managed list. A list
// goes to Java as a copy (a List<T>) and comes back as a copy of the Java side's list, its Java-side objects by their
// wrappers (see JNIEnv); a zero handle gives null, as on Android. The untyped list isn't read back: null.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	[Register("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object
	{
		public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return null;
		}

		public static IntPtr ToLocalJniHandle(IList items)
		{
			return IntPtr.Zero;
		}
	}

	[Register("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList
	{
		public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			var items = (T[])JNIEnv.ToManaged(handle, transfer, typeof(T));
			return items == null ? null : new List<T>(items);
		}

		public static IntPtr ToLocalJniHandle(IList<T> items)
		{
			return items == null ? IntPtr.Zero : JNIEnv.ToLocalJniHandle((object)new List<T>(items));
		}
	}
}
