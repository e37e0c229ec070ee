// Stand-in for Java.Lang.JavaSystem (Xamarin.Android): java.lang.System, with the members the parts call.
using System;

namespace Java.Lang
{
	public sealed class JavaSystem
	{
		public static long CurrentTimeMillis()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
