/*
 * Saves a spot's title, phone number and address as a new device contact. AddSpotToContacts checks
 * the WRITE_CONTACTS permission on API 23 and later; when it is missing, it starts a permission
 * request on MainActivity, stores the spot there through SetAddContentInfo and returns without
 * writing anything. Otherwise it calls AddSpotToContactsNoPermissionCheck. That method builds one
 * batch of content provider inserts: a raw contact row, then data rows that point back to it. It
 * applies the batch in a single ApplyBatch call and shows a success or failure toast.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using MapFan.DependencyServices;
using MapFan.Models.SpotInfo;
using Xamarin.Forms;
using LibLog;

[assembly: Dependency (typeof (MapFan.Droid.DependencyServices.Contacts.MFAddContact_Droid))]
namespace MapFan.Droid.DependencyServices.Contacts
{
	public class MFAddContact_Droid : MFIAddContact
	{
		/// <summary>
		/// スポット情報をアドレス帳に保存する
		/// </summary>
		/// <param name="spotInfo">Spot info.</param>
		public void AddSpotToContacts (MFSpotInfoModel spotInfo)
		{
			// Android M以上では、WRITE_CONTACTSの権限が必須なのでチェックする
			if ((int)Build.VERSION.SdkInt >= 23) {
				// Runtime permission grants exist only from API 23, so older versions skip this
				// check and write straight away.
				if (PermissionChecker.CheckSelfPermission (Forms.Context, Android.Manifest.Permission.WriteContacts) != (int)Permission.Granted) {
					// アドレス帳への書き込み許可を要求する
					string[] permissionStrings = { Android.Manifest.Permission.WriteContacts };
					// The request is asynchronous and only opens the system dialog. Its answer
					// reaches MainActivity under the WriteContacts request code, so the method
					// must return without writing. Forms.Context is assumed to be the
					// MainActivity.
					ActivityCompat.RequestPermissions ((Android.App.Activity)Forms.Context as MainActivity, permissionStrings, (int)MainActivity.PermissionRequestCode.WriteContacts);

					// アドレス帳追加情報を保持しておく
					((MainActivity)Forms.Context as MainActivity).SetAddContentInfo (spotInfo);
					// 再度追加処理するためはここでreturnする
					return;
				}
			}
			// Android v6.0未満はそのまま処理継続
			AddSpotToContactsNoPermissionCheck (spotInfo);
		}

		/// <summary>
		/// スポット情報をアドレス帳に保存する(権限チェック無し)
		/// </summary>
		/// <param name="spotInfo">Spot info.</param>
		public void AddSpotToContactsNoPermissionCheck (MFSpotInfoModel spotInfo)
		{
			// 追加するスポットの情報が取得できなかった場合
			// もしくはスポット名が取得できなかった場合
			if (spotInfo == null || string.IsNullOrEmpty (spotInfo.Title)) {
				// アドレス帳への登録に失敗しました
				MFToast_Droid toast = new MFToast_Droid ();
				// A null spot or an empty title fails before any insert is built, because the name
				// row is the one data row always written.
				toast.Show (Forms.Context.GetString (Resource.String.addContactFailed), (int)MFToast_Droid.LengthType.LENGTH_SHORT);
				return;
			}
			List<ContentProviderOperation> contentProviderOperationList = new List<ContentProviderOperation> ();
			// Holds the list count before the raw contact insert is added, which is 0. It is the
			// batch position of the raw contact that the back-references below resolve against.
			int rowIndex = contentProviderOperationList.Count;

			var builder = ContentProviderOperation.NewInsert (ContactsContract.RawContacts.ContentUri);
			// A null account type and name create the raw contact without a sync account.
			builder.WithValue (ContactsContract.RawContacts.InterfaceConsts.AccountType, null);
			builder.WithValue (ContactsContract.RawContacts.InterfaceConsts.AccountName, null);
			contentProviderOperationList.Add (builder.Build ());

			// 名前を追加
			builder = ContentProviderOperation.NewInsert (ContactsContract.Data.ContentUri);
			// The raw contact ID does not exist until the batch runs. The back-reference fills
			// RawContactId at apply time with the ID produced by the operation at rowIndex, so
			// every data row attaches to the contact created in this same batch.
			builder.WithValueBackReference (ContactsContract.Data.InterfaceConsts.RawContactId, rowIndex);
			builder.WithValue (ContactsContract.Data.InterfaceConsts.Mimetype, ContactsContract.CommonDataKinds.StructuredName.ContentItemType);
			// Data3 of a structured name is the family name column, so the spot title is stored
			// there.
			builder.WithValue (ContactsContract.Data.InterfaceConsts.Data3, spotInfo.Title);
			contentProviderOperationList.Add (builder.Build ());

			// 電話番号を追加
			if (!string.IsNullOrEmpty (spotInfo.Tel)) {
				// The phone row (number in Data1) and the address row (street in Data4) are
				// optional. An empty value leaves that row out, and the contact is still created
				// with just its name.
				builder = ContentProviderOperation.NewInsert (ContactsContract.Data.ContentUri);
				builder.WithValueBackReference (ContactsContract.Data.InterfaceConsts.RawContactId, rowIndex);
				builder.WithValue (ContactsContract.Data.InterfaceConsts.Mimetype, ContactsContract.CommonDataKinds.Phone.ContentItemType);
				builder.WithValue (ContactsContract.Data.InterfaceConsts.Data1, spotInfo.Tel);
				contentProviderOperationList.Add (builder.Build ());
			}

			// 住所を追加
			if (!string.IsNullOrEmpty (spotInfo.Address)) {
				builder = ContentProviderOperation.NewInsert (ContactsContract.Data.ContentUri);
				builder.WithValueBackReference (ContactsContract.Data.InterfaceConsts.RawContactId, rowIndex);
				builder.WithValue (ContactsContract.Data.InterfaceConsts.Mimetype, ContactsContract.CommonDataKinds.StructuredPostal.ContentItemType);
				builder.WithValue (ContactsContract.Data.InterfaceConsts.Data4, spotInfo.Address);
				contentProviderOperationList.Add (builder.Build ());
			}

			// All operations are applied together. Any exception from ApplyBatch is caught and
			// shown as the failure toast instead of propagating.
			try {
				// アドレス帳に実際に登録する
				Forms.Context.ContentResolver.ApplyBatch (ContactsContract.Authority, contentProviderOperationList);

				// アドレス帳への登録が成功しました
				MFToast_Droid toast = new MFToast_Droid ();
				toast.Show (Forms.Context.GetString (Resource.String.addContactSucceeded), (int)MFToast_Droid.LengthType.LENGTH_SHORT);
			} catch {
				// 何かしらのエラーが発生した場合
				// アドレス帳への登録に失敗しました
				MFToast_Droid toast = new MFToast_Droid ();
				toast.Show (Forms.Context.GetString (Resource.String.addContactFailed), (int)MFToast_Droid.LengthType.LENGTH_SHORT);
			}
		}
	}
}
