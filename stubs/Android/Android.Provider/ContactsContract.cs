// Stand-in for Android.Provider.ContactsContract (Xamarin.Android): the names of the contacts provider's tables and
// columns. The contacts provider behind them is Android.Provider.ContactsProvider.
using System;
using Android.Runtime;

namespace Android.Provider
{
	[Register("android/provider/ContactsContract", DoNotGenerateAcw = true)]
	public class ContactsContract : Java.Lang.Object
	{
		public const string Authority = "com.android.contacts";

		static readonly Android.Net.Uri AuthorityUri = Android.Net.Uri.Parse("content://" + Authority);

		static Android.Net.Uri Under(string path)
		{
			return Android.Net.Uri.Parse(AuthorityUri + "/" + path);
		}

		public sealed class Contacts : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Under("contacts");

			public static class InterfaceConsts
			{
				public const string Id = "_id";
				public const string DisplayName = "display_name";
			}
		}

		public sealed class RawContacts : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Under("raw_contacts");

			public static class InterfaceConsts
			{
				public const string AccountName = "account_name";
				public const string AccountType = "account_type";
			}
		}

		public sealed class Data : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Under("data");

			public static class InterfaceConsts
			{
				public const string RawContactId = "raw_contact_id";
				public const string Mimetype = "mimetype";
				public const string Data1 = "data1";
				public const string Data3 = "data3";
				public const string Data4 = "data4";
			}
		}

		public sealed class CommonDataKinds : Java.Lang.Object
		{
			public sealed class StructuredName : Java.Lang.Object
			{
				public const string ContentItemType = "vnd.android.cursor.item/name";
			}

			public sealed class Phone : Java.Lang.Object
			{
				public const string ContentItemType = "vnd.android.cursor.item/phone_v2";
				public const string Number = "data1";

				public static Android.Net.Uri ContentUri { get; } = Under("data/phones");

				public static class InterfaceConsts
				{
					public const string ContactId = "contact_id";
				}
			}

			public sealed class StructuredPostal : Java.Lang.Object
			{
				public const string ContentItemType = "vnd.android.cursor.item/postal-address_v2";
				public const string FormattedAddress = "data1";

				public static Android.Net.Uri ContentUri { get; } = Under("data/postals");

				public static class InterfaceConsts
				{
					public const string ContactId = "contact_id";
				}
			}
		}
	}
}
