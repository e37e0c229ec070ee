// Stand-in for Android.Views.GravityFlags (Xamarin.Android): how a view places its content.
using System;

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		Left = 3,
		CenterVertical = 16,
		Center = 17
	}
}
