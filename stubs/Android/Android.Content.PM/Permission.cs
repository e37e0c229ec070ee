// Stand-in for Android.Content.PM.Permission (Xamarin.Android): the result of a permission check.
using System;

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0
	}
}
