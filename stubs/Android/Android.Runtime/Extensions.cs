// Stand-in for Android.Runtime.Extensions (Xamarin.Android): JavaCast between bound Java types.
using System;

namespace Android.Runtime
{
	public static class Extensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
		{
			return instance as TResult;
		}
	}
}
