// Stand-in for Android.Content.FileCreationMode (Xamarin.Android): modes of Context.GetDir and friends.
using System;

namespace Android.Content
{
	[Flags]
	public enum FileCreationMode
	{
		Private = 0,
		WorldReadable = 1,
		WorldWriteable = 2,
		Append = 32768,
		MultiProcess = 4,
	}
}
