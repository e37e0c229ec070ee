// Stand-in for Android.Views.SurfaceOrientation (Xamarin.Android): the Surface.ROTATION_* values.
using System;

namespace Android.Views
{
	public enum SurfaceOrientation
	{
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3,
	}
}
