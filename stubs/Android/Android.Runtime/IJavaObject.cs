// Stand-in for Android.Runtime.IJavaObject (Xamarin.Android): a managed object that wraps a Java object.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
