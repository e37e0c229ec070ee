// Stand-in for Android.Content.ContentResolver (Xamarin.Android): the app's access to content providers and settings.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public abstract class ContentResolver : Java.Lang.Object
	{
		// The only content provider installed here is the contacts provider (Android.Provider.ContactsProvider): a query
		// of another finds no provider (null, as Android answers for an unknown authority) and a batch to another fails as
		// Android fails it.
		public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			if (!uri.ToString().StartsWith("content://" + Android.Provider.ContactsContract.Authority + "/"))
				return null;
			return Android.Provider.ContactsProvider.Query(uri, projection, selection, selectionArgs, sortOrder);
		}

		public ContentProviderResult[] ApplyBatch(string authority, System.Collections.Generic.IList<ContentProviderOperation> operations)
		{
			if (authority != Android.Provider.ContactsContract.Authority)
				throw new Java.Lang.IllegalArgumentException("Unknown authority " + authority);
			return Android.Provider.ContactsProvider.ApplyBatch(operations);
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
