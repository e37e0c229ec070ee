// Stand-in for Java.Interop.JavaObjectExtensions (Xamarin.Android): JavaCast between bound Java types.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
		{
			return Android.Runtime.Extensions.JavaCast<TResult>(instance);
		}
	}
}
