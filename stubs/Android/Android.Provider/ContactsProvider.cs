// Stand-in for the device's contacts provider (com.android.providers.contacts, reached through
// ContentResolver under ContactsContract.Authority): a small working store in the data folder, .contacts.xml.
// A batch inserts raw contacts and their data rows; a query answers the contacts (one per raw contact, named by
// its structured name), their phones and their postal addresses. As the provider does, a name row without a
// display name gets one made of its given and family names, and a postal row without a formatted address gets
// its street.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Database;
using Android.OS;

namespace Android.Provider
{
	internal static class ContactsProvider
	{
		static readonly object store = new object();

		static string StorePath {
			get { return Path.Combine(DataFolders.Personal, ".contacts.xml"); }
		}

		static XElement Load()
		{
			return File.Exists(StorePath) ? XElement.Load(StorePath) : new XElement("contacts");
		}

		// The table of a content URI: raw_contacts or data.
		static string Table(Android.Net.Uri uri)
		{
			return uri.ToString().Substring(("content://" + ContactsContract.Authority + "/").Length);
		}

		public static ContentProviderResult[] ApplyBatch(IList<ContentProviderOperation> operations)
		{
			lock (store)
			{
				XElement contacts = Load();
				var ids = new long[operations.Count];
				var results = new ContentProviderResult[operations.Count];
				for (int i = 0; i < operations.Count; i++)
				{
					ContentProviderOperation operation = operations[i];
					string table = Table(operation.Uri);
					var row = new XElement(table);
					ids[i] = contacts.Elements(table).Select(other => (long)other.Attribute("_id")).DefaultIfEmpty().Max() + 1;
					row.SetAttributeValue("_id", ids[i]);
					foreach (var value in operation.Values)
						row.SetAttributeValue(value.Key, (string)value.Value);
					foreach (var reference in operation.BackReferences)
						row.SetAttributeValue(reference.Key, ids[reference.Value]);

					string mimetype = (string)row.Attribute(ContactsContract.Data.InterfaceConsts.Mimetype);
					if (mimetype == ContactsContract.CommonDataKinds.StructuredName.ContentItemType)
					{
						// Made of the given name (data2) and the family name (data3).
						string displayName = (string)row.Attribute(ContactsContract.Data.InterfaceConsts.Data1)
							?? string.Join(" ", new[] { "data2", ContactsContract.Data.InterfaceConsts.Data3 }.Select(column => (string)row.Attribute(column)).Where(name => !string.IsNullOrEmpty(name)));
						row.SetAttributeValue(ContactsContract.Data.InterfaceConsts.Data1, displayName);
						contacts.Elements("raw_contacts")
							.Single(rawContact => (string)rawContact.Attribute("_id") == (string)row.Attribute(ContactsContract.Data.InterfaceConsts.RawContactId))
							.SetAttributeValue(ContactsContract.Contacts.InterfaceConsts.DisplayName, displayName);
					}
					if (mimetype == ContactsContract.CommonDataKinds.StructuredPostal.ContentItemType && row.Attribute(ContactsContract.Data.InterfaceConsts.Data1) == null)
						row.SetAttributeValue(ContactsContract.Data.InterfaceConsts.Data1, (string)row.Attribute(ContactsContract.Data.InterfaceConsts.Data4));

					contacts.Add(row);
					results[i] = new ContentProviderResult(Android.Net.Uri.Parse(operation.Uri + "/" + ids[i]));
				}
				contacts.Save(StorePath);
				return results;
			}
		}

		// The selection is none or one "column = ?"; a data row's contact is its raw contact.
		public static ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			IEnumerable<XElement> rows;
			lock (store)
			{
				XElement contacts = Load();
				switch (Table(uri))
				{
					case "contacts":
						rows = contacts.Elements("raw_contacts");
						break;
					case "data/phones":
						rows = DataOf(contacts, ContactsContract.CommonDataKinds.Phone.ContentItemType);
						break;
					case "data/postals":
						rows = DataOf(contacts, ContactsContract.CommonDataKinds.StructuredPostal.ContentItemType);
						break;
					default:
						throw new Java.Lang.IllegalArgumentException("Unknown URL " + uri);
				}
			}
			if (selection != null)
			{
				string column = selection.Split('=')[0].Trim();
				rows = rows.Where(row => Column(row, column) == selectionArgs[0]);
			}
			if (sortOrder != null)
				rows = rows.OrderBy(row => Column(row, sortOrder), StringComparer.Ordinal);

			var cursor = new MatrixCursor(projection);
			foreach (XElement row in rows)
				cursor.AddRow(projection.Select(column => (Java.Lang.Object)Column(row, column)).ToArray());
			return cursor;
		}

		static IEnumerable<XElement> DataOf(XElement contacts, string mimetype)
		{
			return contacts.Elements("data").Where(row => (string)row.Attribute(ContactsContract.Data.InterfaceConsts.Mimetype) == mimetype);
		}

		static string Column(XElement row, string column)
		{
			if (column == ContactsContract.CommonDataKinds.Phone.InterfaceConsts.ContactId)
				column = ContactsContract.Data.InterfaceConsts.RawContactId;
			return (string)row.Attribute(column);
		}
	}
}
