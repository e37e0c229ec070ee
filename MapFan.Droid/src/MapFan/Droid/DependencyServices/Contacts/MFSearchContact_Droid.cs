/*
 * Lets the user pick a device contact and reports the chosen contact's data through an event.
 * ShowContact first checks the contacts permission on API 23 and later. If the permission is
 * missing, it requests it and returns, and the permission result handled elsewhere is expected to
 * call ShowContactNoPermissionCheck. That method loads every contact's id and display name and
 * shows them in a list dialog. Picking an entry looks up that contact's phone numbers and postal
 * addresses and raises ClosingContactSelection.
 */
using System.Collections.Generic;
using Android.App;
using Android.Database;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using MapFan.DependencyServices;
using MapFan.Droid.DependencyServices.Contacts;
using Xamarin.Forms;

[assembly: Dependency (typeof (MFSearchContact_Droid))]
namespace MapFan.Droid.DependencyServices.Contacts
{
	/// <summary>
	/// 連絡先の検索（Android用）
	/// The address book's contacts are listed in a dialog; picking one reports its name, phone
	/// numbers and addresses, and cancelling reports no selection.
	/// </summary>
	public class MFSearchContact_Droid : MFISearchContact
	{
		/// <summary>
		/// 連絡先検索の終了イベント
		/// </summary>
		public event ContactSelectionClosingEventHandler ClosingContactSelection;

		/// <summary>
		/// 連絡先の検索ダイアログを表示する
		/// </summary>
		public void ShowContact ()
		{
			// Android M以上では、READ_CONTACTSの権限が必須なのでチェックする
			if ((int)Build.VERSION.SdkInt >= 23) {
				// Below API 23 this check is skipped, because those versions grant permissions at
				// install time.
				if (PermissionChecker.CheckSelfPermission (Forms.Context, Android.Manifest.Permission.ReadContacts) != PermissionChecker.PermissionGranted) {
					// 許諾の結果はMainActivityで受け、許可されたらShowContactNoPermissionCheckが呼ばれる
					string[] permissionStrings = { Android.Manifest.Permission.ReadContacts };
					ActivityCompat.RequestPermissions ((Activity)Forms.Context, permissionStrings, (int)MainActivity.PermissionRequestCode.ReadContacts);
					// The dialog is not shown here; showing it waits for the asynchronous
					// permission answer.
					return;
				}
			}
			ShowContactNoPermissionCheck ();
		}

		/// <summary>
		/// 連絡先の検索ダイアログを表示する(権限チェック無し)
		/// </summary>
		public void ShowContactNoPermissionCheck ()
		{
			// アドレス帳の連絡先一覧を取得する
			List<string> contactIds = new List<string> ();
			List<string> names = new List<string> ();
			// The rows come back sorted by display name, so the dialog lists contacts
			// alphabetically by that column.
			ICursor cursor = Forms.Context.ContentResolver.Query (ContactsContract.Contacts.ContentUri,
				new[] { ContactsContract.Contacts.InterfaceConsts.Id, ContactsContract.Contacts.InterfaceConsts.DisplayName },
				null, null, ContactsContract.Contacts.InterfaceConsts.DisplayName);
			if (cursor != null) {
				while (cursor.MoveToNext ()) {
					// contactIds and names are filled in step, so index i in both lists refers to
					// the same contact.
					contactIds.Add (cursor.GetString (cursor.GetColumnIndex (ContactsContract.Contacts.InterfaceConsts.Id)));
					names.Add (cursor.GetString (cursor.GetColumnIndex (ContactsContract.Contacts.InterfaceConsts.DisplayName)));
				}
				// The cursor is closed once every row has been read; a null cursor leaves both
				// lists empty and shows an empty dialog.
				cursor.Close ();
			}

			AlertDialog.Builder builder = new AlertDialog.Builder (Forms.Context);
			builder.SetTitle (Forms.Context.GetString (Resource.String.search_contact_title));
			// Back and outside taps do not close the dialog, so it ends only through an item or
			// Cancel, and each path raises the event once.
			builder.SetCancelable (false);
			builder.SetItems (names.ToArray (), (sender, e) => {
				// 選択された連絡先の電話番号と住所を取得する
				MFSearchContactSelectionClosingEventArgs args = new MFSearchContactSelectionClosingEventArgs ();
				args.IsSelected = true;
				// e.Which is the index of the tapped item in the array built from names, so it
				// also indexes contactIds.
				args.Name = names [e.Which];
				args.TelNumberList = QueryContactData (ContactsContract.CommonDataKinds.Phone.ContentUri,
					ContactsContract.CommonDataKinds.Phone.InterfaceConsts.ContactId,
					ContactsContract.CommonDataKinds.Phone.Number, contactIds [e.Which]);
				args.AddressList = QueryContactData (ContactsContract.CommonDataKinds.StructuredPostal.ContentUri,
					ContactsContract.CommonDataKinds.StructuredPostal.InterfaceConsts.ContactId,
					ContactsContract.CommonDataKinds.StructuredPostal.FormattedAddress, contactIds [e.Which]);
				// With no subscriber the selection is silently dropped.
				ClosingContactSelection?.Invoke (this, args);
			});
			builder.SetNegativeButton (Forms.Context.GetString (Resource.String.cancel), (sender, e) => {
				// 選択されずに閉じた
				ClosingContactSelection?.Invoke (this, new MFSearchContactSelectionClosingEventArgs { IsSelected = false });
			});
			builder.Show ();
		}

		/// <summary>
		/// 連絡先の1項目の値を全て取得する
		/// </summary>
		/// <param name="uri">データのURI</param>
		/// <param name="contactIdColumn">連絡先IDの列名</param>
		/// <param name="column">取得する列名</param>
		/// <param name="contactId">連絡先ID</param>
		/// <returns>空でない値の一覧</returns>
		private List<string> QueryContactData (Android.Net.Uri uri, string contactIdColumn, string column, string contactId)
		{
			List<string> result = new List<string> ();
			// The contact id is passed as a bound argument to the "?" placeholder rather than
			// being joined into the selection text.
			ICursor cursor = Forms.Context.ContentResolver.Query (uri, new[] { column }, contactIdColumn + " = ?", new[] { contactId }, null);
			if (cursor != null) {
				while (cursor.MoveToNext ()) {
					string value = cursor.GetString (cursor.GetColumnIndex (column));
					// Null or empty values are skipped, so the result may be empty but is never
					// null.
					if (!string.IsNullOrEmpty (value)) {
						result.Add (value);
					}
				}
				cursor.Close ();
			}
			return result;
		}
	}
}
