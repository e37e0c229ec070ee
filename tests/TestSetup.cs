using System;
using System.IO;
using System.Runtime.CompilerServices;

// The app's singletons (bookmark manager, news database, preferences, the current Forms app)
// are shared by the tests of several parts, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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
			TestHelpers.PointUrlsAt(new System.Collections.Generic.Dictionary<string, string>());
		}
	}
}
