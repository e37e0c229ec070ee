// Stand-in for Android.Runtime.JavaDictionary<K,V> (Xamarin.Android): java.util.Map as a managed dictionary.
// A zero JNI handle (the only kind there is here) gives null, as on Android.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	[Register("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : Java.Lang.Object
	{
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return null;
		}

		public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
		{
			return IntPtr.Zero;
		}
	}
}
