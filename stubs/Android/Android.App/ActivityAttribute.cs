// Stand-in for Android.App.ActivityAttribute (Xamarin.Android): declares an activity for the app's manifest. Nothing
// reads it here.
using System;
using Android.Content.PM;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public ActivityAttribute()
		{
		}

		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public bool Immersive { get; set; }
	}
}
