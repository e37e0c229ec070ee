// Stand-in for Android.Content.ContentResolver (Xamarin.Android): the app's access to content providers and settings.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract class ContentResolver : Java.Lang.Object
	{
		// No content provider is installed here: a query finds no provider (null, as Android answers for an unknown
		// authority) and a batch fails as Android fails it.
		public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			return null;
		}

		public ContentProviderResult[] ApplyBatch(string authority, System.Collections.Generic.IList<ContentProviderOperation> operations)
		{
			throw new Java.Lang.IllegalArgumentException("Unknown authority " + authority);
		}
	}

	/// <summary>
	/// The resolver answered for Context.ContentResolver (android.app.ContextImpl$ApplicationContentResolver on a
	/// device).
	/// </summary>
	internal sealed class ApplicationContentResolver : ContentResolver
	{
	}
}
