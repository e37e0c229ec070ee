// Stand-in for Android.Manifest (Xamarin.Android): the names of the platform permissions.
using System;

namespace Android
{
	public sealed class Manifest
	{
		public static class Permission
		{
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string WriteContacts = "android.permission.WRITE_CONTACTS";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
