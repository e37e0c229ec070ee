/*
 * View model for a bookmark edit page that either creates a new folder (when EditItem is null) or
 * edits an existing folder, spot or route. OnAppearing picks the header title by EditItem's
 * runtime type and builds EditList, one cell per editable field. OnOKButtonTapped reads those
 * cells back, calls the matching MFBookmarkManager insert or update method with the member access
 * token, and on success leaves through Dismiss with a reload flag. The canExecuteCommand field is
 * set true in OnAppearing and false in Dismiss, so OK and back stay inert before the page appears
 * and the page pops at most once. The complete button's enabled state arrives only through
 * MessagingCenter messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

using Xamarin.Forms;

using MapFan.Base;
using MapFan.Models.Bookmark;
using MapFan.Models.Billing;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views.Bookmark;
using MapFan.Pages.Bookmark;
using LibBizBookmark;
using LanvaRex.Models.Bookmark;

namespace MapFan.ViewModels.Bookmark
{
	class MFBookmarkEditPageViewModel : MFViewModelBase
	{
		private INavigation navigation;
		private ImageSource backButtonImage;
		private ImageSource completeButtonImage;
		private string headerTitle;
		private List<MFBookmarkEditCellModel> editList;
		private DataTemplate editListDataTemplate;
		/// <summary>
		/// False until OnAppearing runs and again once Dismiss starts; OK and back taps are ignored
		/// while it is false.
		/// </summary>
		private bool canExecuteCommand;

		/// <summary>
		/// Must be set before OnAppearing. Null means "create folder"; an object of any type other
		/// than the three cell models leaves the title unset, an empty EditList, and OK doing
		/// nothing but dismissing.
		/// </summary>
		public object EditItem
		{
			get;
			set;
		}

		public ImageSource BackButtonImage
		{
			get
			{
				return backButtonImage;
			}
			set
			{
				SetProperty (ref backButtonImage, value, "BackButtonImage");
			}
		}

		private bool isCompleteButtonEnabled;
		public bool IsCompleteButtonEnabled
		{
			get
			{
				return isCompleteButtonEnabled;
			}
			set
			{
				// The null-image check matters on the first message: the field starts false, so a
				// first value of false would otherwise never load the passive image and the button
				// would have no image at all.
				if( isCompleteButtonEnabled != value || CompleteButtonImage == null )
 				{
					if( value )
					{
						CompleteButtonImage = MFUtility.Image (Resources.Images.BookmarkEditDoneActive);
					}
					else
					{
						CompleteButtonImage = MFUtility.Image (Resources.Images.BookmarkEditDonePassive);
					}
					isCompleteButtonEnabled = value;
				}
			}
		}

		public ImageSource CompleteButtonImage
		{
			get
			{
				return completeButtonImage;
			}
			set
			{
				SetProperty (ref completeButtonImage, value, "CompleteButtonImage");
			}
		}

		public ICommand BackButtonTappedCommand
		{
			get;
			private set;
		}

		public string HeaderTitle
		{
			get
			{
				return headerTitle;
			}
			set
			{
				SetProperty (ref headerTitle, value, "HeaderTitle");
			}
		}

		public List<MFBookmarkEditCellModel> EditList
		{
			get
			{
				return editList;
			}
			set
			{
				SetProperty (ref editList, value, "EditList");
			}
		}

		public DataTemplate EditListDataTemplate
		{
			get
			{
				return editListDataTemplate;
			}
			set
			{
				SetProperty (ref editListDataTemplate, value, "EditListDataTemplate");
			}
		}
		public ICommand EditListItemTappedCommand
		{
			get;
			private set;
		}

		public ICommand CancelButtonTappedCommand
		{
			get;
			private set;
		}

		public ICommand OKButtonTappedCommand
		{
			get;
			private set;
		}

		/// <summary>
		/// Hidden so the view model cannot be built without the navigation it needs for Dismiss and
		/// for finding pages in the stack.
		/// </summary>
		private MFBookmarkEditPageViewModel ()
		{
		}

		public MFBookmarkEditPageViewModel (INavigation navigation)
		{
			// Subscriptions are keyed by this instance, so unsubscribing first leaves exactly one
			// handler registered.
			UnsubscribeFromMessages ();
			SubscribeToMessages ();

			this.navigation = navigation;

			BackButtonImage = MFUtility.Image (Resources.Images.CommonBackWhite);

			EditListDataTemplate = new DataTemplate (typeof (MFBookmarkEditListView));

			EditListItemTappedCommand = new Command<MFBookmarkEditCellModel> (OnEditListItemTapped);

			BackButtonTappedCommand = new Command (OnBackButtonTapped);
			// Cancel shares the back handler, so it never saves and asks the list for no reload.
			CancelButtonTappedCommand = new Command (OnBackButtonTapped);
			OKButtonTappedCommand = new Command (OnOKButtonTapped);
		}

		~MFBookmarkEditPageViewModel ()
		{
			UnsubscribeFromMessages ();
		}

		protected override void OnAppearing ()
		{
			// The same type chain is repeated in CreateEditList and OnOKButtonTapped; all three
			// must agree on which EditItem types are handled.
			if (EditItem == null) 
			{
				HeaderTitle = MapFan.Resources.Strings.BookmarkEditPageTitleFolderCreate;
			} 
			else if (EditItem is MFBookmarkFolderCellModel) 
			{
				HeaderTitle = MapFan.Resources.Strings.BookmarkEditPageTitleFolderEdit;
			} 
			else if (EditItem is MFBookmarkSpotCellModel) 
			{
				HeaderTitle = MapFan.Resources.Strings.BookmarkEditPageTitleSpotEdit;
			} 
			else if (EditItem is MFBookmarkRouteCellModel) 
			{
				HeaderTitle = MapFan.Resources.Strings.BookmarkEditPageTitleRouteEdit;
			}
			// Rebuilt from EditItem on every appearance, so text typed into the cells but not
			// saved is replaced by the stored values.
			EditList = CreateEditList();
			canExecuteCommand = true;
		}

		/// <summary>
		/// Marks every MFBookmarkPage in the stack with IsReload so the list knows whether to
		/// refresh, then pops this page. The guard makes a second call, such as a back tap during
		/// an error dismissal, a no-op.
		/// </summary>
		private async void Dismiss(bool isReload)
		{
			if (!canExecuteCommand) 
			{
				return;
			}
			canExecuteCommand = false;

			// ブックマーク一覧へ戻る
			foreach (Page page in navigation.NavigationStack) 
			{
				if (page is MFBookmarkPage) 
				{
					MFBookmarkViewModel viewModel = (MFBookmarkViewModel)((MFBookmarkPage)page).ViewModel;
					viewModel.IsReload = isReload;
				}
			}

			await navigation.PopAsync ();
		}

		private void OnEditListItemTapped (MFBookmarkEditCellModel selectedItem)
		{
		}

		private void OnBackButtonTapped (object sender)
		{
			// ブックマークへ戻る
			Dismiss (false);
		}

		/// <summary>
		/// A non-null result with ErrorCode.None and validation Success counts as no error and only
		/// hides the indicator. Otherwise the message falls back to one built from the result, and
		/// the title is chosen by method, with the generic title for unknown methods.
		/// </summary>
		private void ProcessAfterError(MFBookmarkResult result, MFBookmarkViewModel.MFBookmarkMethod method, string message)
		{
			if( result != null &&
				result.Code == MFBookmarkCommon.ErrorCode.None &&
				result.ValidationResultStatus == MFBookmarkValidationResult.Status.Success)
			{
				ShowIndicator = false;
				return;
			}
			if( String.IsNullOrEmpty( message ) ) 
			{
				message = MFUtility.GetMessageBookmarkError (result);
			}
			string title = MapFan.Resources.Strings.BookmarkErrorAlertTitleOther;

			switch (method) 
			{
				case MFBookmarkViewModel.MFBookmarkMethod.Download:
					title = MapFan.Resources.Strings.BookmarkErrorAlertTitleDownload;
					break;
				case MFBookmarkViewModel.MFBookmarkMethod.Insert:
					title = MapFan.Resources.Strings.BookmarkErrorAlertTitleInsert;
					break;
				case MFBookmarkViewModel.MFBookmarkMethod.Update:
					title = MapFan.Resources.Strings.BookmarkErrorAlertTitleUpdate;
					break;
				case MFBookmarkViewModel.MFBookmarkMethod.Delete:
					title = MapFan.Resources.Strings.BookmarkErrorAlertTitleDelete;
					break;
				case MFBookmarkViewModel.MFBookmarkMethod.View:
					title = MapFan.Resources.Strings.BookmarkErrorAlertTitleView;
					break;
				default:
					break;
			}

			// The alert is shown on each MFBookmarkEditPage found in the navigation stack; UI work
			// is posted to the main thread.
			foreach (Page page in navigation.NavigationStack) 
			{
				if (page is MFBookmarkEditPage) 
				{
					Device.BeginInvokeOnMainThread (async () => {
						ShowIndicator = false;
						await page.DisplayAlert(title, message, MapFan.Resources.Strings.CommonPartsOK);

						// Only an HttpError resets the manager mode and leaves the page. Other
						// failures, including a null result, keep the page open with
						// canExecuteCommand still true, so OK can be tapped again.
						if(result != null && 
								 result.Code == MFBookmarkCommon.ErrorCode.HttpError)
						{
							MFBookmarkManager.Instance.Mode = MFBookmarkCommon.BookmarkMode.Normal;
							Dismiss(false);
						}
					});
				}
			}
		}

		private async void OnOKButtonTapped(object sender)
		{
			// Checked first, so a tap on the passive button has no effect even if the page is
			// otherwise ready.
			if (!IsCompleteButtonEnabled) 
			{
				return;
			}
			if( IsShowDialogIndicator || !canExecuteCommand )
			{
				return;
			}

			// Stays on until the success path below clears it or ProcessAfterError does.
			ShowIndicator = true;

			if (EditItem == null) 
			{
				// フォルダー作成
				bool canInsert = await MFBookmarkManager.Instance.CanInsertFolder();
				if (!canInsert) 
				{
					// Folder limit reached: passing a null result skips the success test in
					// ProcessAfterError, so this preformatted message is shown and the page stays
					// open.
					ProcessAfterError (
						null,
						MFBookmarkViewModel.MFBookmarkMethod.Insert,
						string.Format (MapFan.Resources.Strings.BookmarkErrorAlertTitleUpperLimitFormat,
							"",
							MapFan.Resources.Strings.BookmarkImportFolder));
					return;
				}
				MFBookmarkFolderItem item = new MFBookmarkFolderItem ();
				item.Type = 1.ToString();
				// Creating or editing a folder yields exactly one FolderName cell from
				// CreateEditList, so First() reads the folder name.
				item.Name = this.EditList.First().ItemContent;
				MFBookmarkResult result = await MFBookmarkManager.Instance.InsertFolder (MFMemberManagerModel.Shared ().AccessToken, item);
				if (!result.IsSuccess) 
				{
					ProcessAfterError (result, MFBookmarkViewModel.MFBookmarkMethod.Insert, null);
					return;
				}
			} 
			else if (EditItem is MFBookmarkFolderCellModel) 
			{
				// フォルダー更新
				MFBookmarkFolderItem item = new MFBookmarkFolderItem ();
				item.Id = ((MFBookmarkFolderCellModel)EditItem).FolderId;
				item.Type = 1.ToString();
				item.Name = this.EditList.First().ItemContent;
				MFBookmarkResult result = await MFBookmarkManager.Instance.UpdateFolder (MFMemberManagerModel.Shared ().AccessToken, item);
				if (!result.IsSuccess) 
				{
					ProcessAfterError (result, MFBookmarkViewModel.MFBookmarkMethod.Update, null);
					return;
				}
			} 
			else if (EditItem is MFBookmarkSpotCellModel) 
			{
				// スポット更新
				MFBookmarkSpotItem item = ((MFBookmarkSpotCellModel)EditItem).ConvertToDbSpotItem ();
				foreach (MFBookmarkEditCellModel cell in EditList) 
				{
					// A cleared field is sent as null rather than an empty string; for example, a
					// memo cell emptied to "" sets item.Memo to null.
					string strValue = String.IsNullOrEmpty(cell.ItemContent) ? null : cell.ItemContent;
					switch (cell.ContentType) 
					{
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotName:
							item.Name = strValue;
							break;
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotNameYomi:
							item.Yomi = strValue;
							break;
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotZipCode:
							item.ZipCode = strValue;
							break;
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotAddress:
							item.Address = strValue;
							break;
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotTel:
							item.TelephoneNumber = strValue;
							break;
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotMemo:
							item.Memo = strValue;
							break;
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotUrl:
							item.URL = strValue;
							break;
						default:
							break;
					}
				}
				MFBookmarkResult result = await MFBookmarkManager.Instance.UpdateSpot (MFMemberManagerModel.Shared ().AccessToken, item);
				if (!result.IsSuccess) 
				{
					ProcessAfterError (result, MFBookmarkViewModel.MFBookmarkMethod.Update, null);
					return;
				}
			} 
			else if (EditItem is MFBookmarkRouteCellModel) 
			{
				// ルート更新
				MFBookmarkRouteItem item = ((MFBookmarkRouteCellModel)EditItem).ConvertToDbRouteItem ();
				foreach (MFBookmarkEditCellModel cell in EditList) 
				{
					string strValue = String.IsNullOrEmpty(cell.ItemContent) ? null : cell.ItemContent;
					switch (cell.ContentType) 
					{
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.RouteName:
							item.Name = strValue;
							break;
						case MFBookmarkEditCellModel.MFBookmarkEditContentType.RouteMemo:
							item.Memo = strValue;
							break;
						default:
							break;
					}
				}
				MFBookmarkResult result = await MFBookmarkManager.Instance.UpdateRoute (MFMemberManagerModel.Shared ().AccessToken, item);
				if (!result.IsSuccess) 
				{
					ProcessAfterError (result, MFBookmarkViewModel.MFBookmarkMethod.Update, null);
					return;
				}
			}

			// Success path only; every failure branch returned earlier, so reaching here means the
			// write succeeded and the list is told to reload.
			ShowIndicator = false;

			Dismiss(true);
		}

		/// <summary>
		/// Cell order here is the order shown on the page and the order OnOKButtonTapped walks;
		/// each cell starts with the item's current value, or an empty string for a new folder.
		/// </summary>
		private List<MFBookmarkEditCellModel> CreateEditList()
		{
			List<MFBookmarkEditCellModel> list = new List<MFBookmarkEditCellModel> ();
			if (EditItem == null) 
			{
				// フォルダー作成
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.FolderName, string.Empty));
			} 
			else if (EditItem is MFBookmarkFolderCellModel) 
			{
				// フォルダー編集
				MFBookmarkFolderCellModel param = (MFBookmarkFolderCellModel)EditItem;
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.FolderName, param.Title));
			} 
			else if (EditItem is MFBookmarkSpotCellModel) 
			{
				// スポット編集
				MFBookmarkSpotCellModel param = (MFBookmarkSpotCellModel)EditItem;
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotName, param.Title));
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotNameYomi, param.TitleYomi));
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotZipCode, param.ZipCode));
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotAddress, param.Address));
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotTel, param.Tel));
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotMemo, param.Memo));
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotUrl, param.Url));
			} 
			else if (EditItem is MFBookmarkRouteCellModel) 
			{
				// ルート編集
				MFBookmarkRouteCellModel param = (MFBookmarkRouteCellModel)EditItem;
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.RouteName, param.Title));
				list.Add (new MFBookmarkEditCellModel (MFBookmarkEditCellModel.MFBookmarkEditContentType.RouteMemo, param.Memo));
			}
			return list;
		}

		#region Bookmark.MFBookmarkListMessage
		/// <summary>
		/// The handler unboxes Parameter as bool, so a message carrying any other parameter type
		/// throws InvalidCastException.
		/// </summary>
		private void SubscribeToMessages ()
		{
			MessagingCenter.Subscribe<MFBookmarkListMessage> (this, 
				MFBookmarkListMessage.MFBookmarkListActionMessage.ChangeCompleteButtonEnabled.ToString (),
				sender => {
					IsCompleteButtonEnabled = (bool)sender.Parameter;
				});
		}

		private void UnsubscribeFromMessages ()
		{
			MessagingCenter.Unsubscribe<MFBookmarkListMessage> (
				this, 
				MFBookmarkListMessage.MFBookmarkListActionMessage.ChangeCompleteButtonEnabled.ToString ());
		}
		#endregion
	}
}
