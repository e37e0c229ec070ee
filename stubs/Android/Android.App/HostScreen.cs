// Helper of the Android stand-in (no Android type): the screen of this machine. It holds the dialogs now showing,
// oldest first, so that the host program can print them and a test can tap their buttons as a user would.
using System;
using System.Collections.Generic;

namespace Android.App
{
	public static class HostScreen
	{
		static readonly List<Dialog> dialogs = new List<Dialog>();

		public static IReadOnlyList<Dialog> Dialogs {
			get {
				lock (dialogs)
					return dialogs.ToArray();
			}
		}

		internal static void Add(Dialog dialog)
		{
			lock (dialogs)
				dialogs.Add(dialog);
		}

		internal static void Remove(Dialog dialog)
		{
			lock (dialogs)
				dialogs.Remove(dialog);
		}
	}
}
