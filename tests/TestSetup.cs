using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Tests
{
	/// <summary>
	/// The app keeps its files in its data folder (the user's Personal folder, as on Android).
	/// The tests give it a fresh one of their own before any test runs.
	/// </summary>
	static class TestSetup
	{
		public static string DataFolder { get; private set; }

		[ModuleInitializer]
		internal static void Init()
		{
			DataFolder = Path.Combine(Path.GetTempPath(), "mapfan-tests-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("HOME", DataFolder);
			// The Personal folder is HOME/Documents here, as the data folder is on Android.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create));
		}
	}
}
