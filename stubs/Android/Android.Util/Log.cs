// Stand-in for Android.Util.Log (Xamarin.Android): logcat. Lines go to the debug output.
using System;
using Android.Runtime;

namespace Android.Util
{
	[Register("android/util/Log", DoNotGenerateAcw = true)]
	public sealed class Log : Java.Lang.Object
	{
		static int Write(string level, string tag, string msg)
		{
			System.Diagnostics.Debug.WriteLine(level + "/" + tag + ": " + msg);
			return 0;
		}

		public static int Verbose(string tag, string msg) { return Write("V", tag, msg); }
		public static int Debug(string tag, string msg) { return Write("D", tag, msg); }
		public static int Info(string tag, string msg) { return Write("I", tag, msg); }
		public static int Warn(string tag, string msg) { return Write("W", tag, msg); }
		public static int Error(string tag, string msg) { return Write("E", tag, msg); }
		public static int Wtf(string tag, string msg) { return Write("A", tag, msg); }
		public static int Verbose(string tag, string format, params object[] args) { return Write("V", tag, string.Format(format, args)); }
		public static int Debug(string tag, string format, params object[] args) { return Write("D", tag, string.Format(format, args)); }
		public static int Info(string tag, string format, params object[] args) { return Write("I", tag, string.Format(format, args)); }
		public static int Warn(string tag, string format, params object[] args) { return Write("W", tag, string.Format(format, args)); }
		public static int Error(string tag, string format, params object[] args) { return Write("E", tag, string.Format(format, args)); }
	}
}
