// Stand-in for Android.App.ServiceAttribute (Xamarin.Android): declares a service for the app's manifest. Nothing
// reads it here.
using System;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ServiceAttribute : Attribute
	{
		public ServiceAttribute()
		{
		}
	}
}
