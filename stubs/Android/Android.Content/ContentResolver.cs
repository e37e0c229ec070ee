// Stand-in for Android.Content.ContentResolver (Xamarin.Android): the app's access to content providers and settings.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract class ContentResolver : Java.Lang.Object
	{
	}

	/// <summary>
	/// The resolver answered for Context.ContentResolver (android.app.ContextImpl$ApplicationContentResolver on a
	/// device).
	/// </summary>
	internal sealed class ApplicationContentResolver : ContentResolver
	{
	}
}
