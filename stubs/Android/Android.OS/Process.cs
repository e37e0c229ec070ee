// Stand-in for Android.OS.Process (Xamarin.Android): the app's process. The process is the host program's, so
// KillProcess does not end it; the host sees the activity finishing.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Process", DoNotGenerateAcw = true)]
	public class Process : Java.Lang.Object
	{
		public static int MyPid()
		{
			return System.Environment.ProcessId;
		}

		public static void KillProcess(int pid)
		{
		}
	}
}
