// Stand-in for Android.Runtime.JNINativeWrapper (Xamarin.Android): wraps the delegates Java calls back into.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate(Delegate dlg)
		{
			return dlg;
		}
	}
}
