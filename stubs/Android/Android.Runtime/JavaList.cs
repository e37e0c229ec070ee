// Stand-in for Android.Runtime.JavaList and JavaList<T> (Xamarin.Android): java.util.List as a managed list.
// A zero JNI handle (the only kind there is here) gives null, as on Android.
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
			return null;
		}

		public static IntPtr ToLocalJniHandle(IList<T> items)
		{
			return IntPtr.Zero;
		}
	}
}
