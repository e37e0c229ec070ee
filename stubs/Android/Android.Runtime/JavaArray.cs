// Stand-in for Android.Runtime.JavaArray<T> (Xamarin.Android): a Java array as a managed list.
// A zero JNI handle (the only kind there is here) gives null, as on Android.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public sealed class JavaArray<T> : Java.Lang.Object
	{
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return null;
		}

		public static IntPtr ToLocalJniHandle(IList<T> value)
		{
			return IntPtr.Zero;
		}
	}
}
