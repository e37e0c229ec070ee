// Stand-in for Android.Content.IntentFilterAttribute (Xamarin.Android): declares an intent filter for the app's
// manifest. Nothing reads it here.
using System;

namespace Android.Content
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; private set; }
		public string[] Categories { get; set; }
		public string DataScheme { get; set; }
		public string DataHost { get; set; }
	}
}
