/*
 * A bookmark screen's view model: it loads the home and work entries, spot folders and saved
 * routes from MFBookmarkManager and exposes them as bindable lists, and it drives the header and
 * footer buttons, edit mode, multi-select, moving and deleting. User actions arrive either as
 * bound commands or as MFBookmarkListMessage messages through MessagingCenter, which are
 * subscribed in the constructor. Leaving the screen goes through Dismiss, which sends a result
 * message, pops the page and unsubscribes. A closed folder keeps its spots in SaveSpotList while
 * one hidden placeholder stands in the visible folder, so every walk over a folder's spots checks
 * both places. After each rebuild, ChangeVisibleParts derives button visibility and selection
 * state again from the current mode and tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;


using LibBizBookmark;

using MapFan.Models.Billing;
using MapFan.Pages.Bookmark;
using MapFan.Utility;
using LanvaRex.Common.Message;
using MapFan.Models.Bookmark;
using MapFan.Base;
using MapFan.Models.SpotInfo;
using MapFan.Models.Interface;
using LanvaRex.Common.Message.Parameter;
using MapFan.Pages;
using MapFan.Models.RouteSearch;
using LibBizSearchOnline;
using MapFan.Views;
using LibGoogleAnalytics;
using MapFan.Resources;
using MapFan.Views.Bookmark;
using LanvaRex.Models.Bookmark;

namespace MapFan.ViewModels.Bookmark
{
	/// <summary>
	/// Derives from MFViewModelBase, which supplies SetProperty, ShowIndicator,
	/// EnablePopoutViewByBackTapped and the OnAppearing and DisabledTappedBack hooks used below.
	/// </summary>
	public class MFBookmarkViewModel : MFViewModelBase
	{
		/// <summary>
		/// A non-null value switches the screen into route-point-setting mode on appearing. The
		/// ToMap handler casts it to MFRouteSearchModel.MFRouteSearchPointType, so it must hold
		/// that type. Dismiss resets it to null.
		/// </summary>
		public object RouteSearchPointType { set; get; } = null;

		/// <summary>
		/// Private, so callers must use the constructor that takes the navigation object needed for
		/// push, pop and alerts.
		/// </summary>
		private MFBookmarkViewModel()
		{
		}

		public MFBookmarkViewModel(INavigation navigation)
		{			
			// Clears any subscriptions keyed to this instance before adding the six handlers, so
			// no handler is registered twice for the same message.
			UnsubscribeFromMessages();
			SubscribeToMessages();

			// The edit icon starts as the transparent variant to match IsEnableEditButton's
			// default of false; that setter swaps the icon only when the value actually changes.
			this.BackButtonImage = MFUtility.Image(Resources.Images.CommonBackWhite);
			this.ReloadButtonImage = MFUtility.Image(Resources.Images.BookmarkReload);
			this.EditButtonImage = MFUtility.Image(Resources.Images.CommonEditWhiteTransparent);
			this.CompleteButtonImage = MFUtility.Image(Resources.Images.BookmarkEditDoneActive);
			this.CheckButtonImage = MFUtility.Image(Resources.Images.CommonCheckPassive);
			this.MoveButtonImage = MFUtility.Image(Resources.Images.BookmarkMove);
			this.DeleteButtonImage = MFUtility.Image(Resources.Images.BookmarkDelete);
			this.FolderButtonImage = MFUtility.Image(Resources.Images.BookmarkAddFolder);

			// SpotList is still null at this point, so the IsEditMode setter skips the home/work
			// folder rebuild and only stores the value.
			this.IsEditMode = false;
			this.listType = BookmarkListType.Spot;
			// IsSpotType is the bindable mirror of listType; ChangeVisibleParts keeps the two in
			// step after each tab switch.
			IsSpotType = (this.listType == BookmarkListType.Spot);
			// HideDialog sets this back to true and ShowDialog sets it to false again.
			EnablePopoutViewByBackTapped = false;

			this.navigation = navigation;
			this.BackButtonTappedCommand = new Command(OnBackButtonTapped);
			this.ReloadButtonTappedCommand = new Command(OnReloadButtonTapped);
			this.EditButtonInHeaderTappedCommnad = new Command(OnEditButtonInHeaderTapped);
			this.CompleteButtonTappedCommand = new Command(OnCompleteButtonTapped);
			this.SpotTypeButtonTappedCommand = new Command(OnSpotTypeButtonTapped);
			this.RouteTypeButtonTappedCommand = new Command(OnRouteTypeButtonTapped);
			this.CheckButtonTappedCommand = new Command(OnCheckButtonTapped);
			this.MoveButtonTappedCommand = new Command(OnMoveButtonTapped);
			this.DeleteButtonTappedCommand = new Command(OnDeleteButtonTapped);
			this.FolderButtonTappedCommand = new Command(OnFolderButtonTapped);

			// Filled by GetSpotList with home cell, spacer, work cell, spacer; the HomeWork folder
			// shows these entries except in edit mode.
			this.HomeWorkList = new List<object>();
			this.SpotList = new MFBookmarkObservableCollectionModel<MFBookmarkFolderCellModel>();
			this.SaveSpotList = new List<MFBookmarkFolderCellModel>();
			this.RouteList = new List<MFBookmarkRouteCellModel>();
			// Each route row is rendered with MFBookmarkRouteListView.
			this.RouteListDataTemplate = new DataTemplate(typeof(MFBookmarkRouteListView));
			// Creates the move-to-folder dialog commands, which the other command setup above does
			// not cover.
			InitializeDialog();
		}

		/// <summary>
		/// Unsubscribes again as a fallback; the normal path unsubscribes in Dismiss right after
		/// the page is popped.
		/// </summary>
		~MFBookmarkViewModel()
		{
			UnsubscribeFromMessages();
		}

		/// <summary>
		/// Used to push the edit page, to pop this screen, and to find the MFBookmarkPage in
		/// NavigationStack that shows alerts.
		/// </summary>
		private Xamarin.Forms.INavigation navigation;
		private Xamarin.Forms.ImageSource backButtonImage;
		public Xamarin.Forms.ImageSource BackButtonImage
		{
			get { return backButtonImage; }
			set { SetProperty(ref backButtonImage, value, "BackButtonImage"); }
		}
		private bool isVisibleBackButton;
		public bool IsVisibleBackButton
		{
			get { return isVisibleBackButton; }
			set { SetProperty(ref isVisibleBackButton, value, "IsVisibleBackButton"); }
		}
		private Xamarin.Forms.ImageSource reloadButtonImage;
		public Xamarin.Forms.ImageSource ReloadButtonImage
		{
			get { return reloadButtonImage; }
			set { SetProperty(ref reloadButtonImage, value, "ReloadButtonImage"); }
		}
		private bool isVisibleReloadButton;
		public bool IsVisibleReloadButton
		{
			get { return isVisibleReloadButton; }
			set { SetProperty(ref isVisibleReloadButton, value, "IsVisibleReloadButton"); }
		}
		private Xamarin.Forms.ImageSource editButtonImage;
		public Xamarin.Forms.ImageSource EditButtonImage
		{
			get { return editButtonImage; }
			set { SetProperty(ref editButtonImage, value, "EditButtonImage"); }
		}
		private bool isVisibleEditButton;
		public bool IsVisibleEditButton
		{
			get { return isVisibleEditButton; }
			set { SetProperty(ref isVisibleEditButton, value, "IsVisibleEditButton"); }
		}
		private bool isEnableEditButton;
		public bool IsEnableEditButton
		{
			get { return isEnableEditButton; }
			set
			{
				// Acting only on a real change means assigning the same value never reloads the
				// icon; true shows the opaque edit icon, false the transparent one.
				if (isEnableEditButton != value)
				{
					SetProperty(ref isEnableEditButton, value, "IsEnableEditButton");
					if (isEnableEditButton)
					{
						EditButtonImage = MFUtility.Image(Resources.Images.CommonEditWhite);
					}
					else
					{
						EditButtonImage = MFUtility.Image(Resources.Images.CommonEditWhiteTransparent);
					}
				}
			}
		}
		private bool isEditMode;
		public bool IsEditMode
		{
			get { return isEditMode; }
			set
			{
				// On a change, and once both lists exist, the HomeWork folder's contents are
				// replaced: entering edit mode leaves a single Hide placeholder, and leaving it
				// puts the HomeWorkList entries back. SetProperty below still runs in every case.
				if ((isEditMode != value) && (SpotList != null && HomeWorkList != null))
				{
					var list = SpotList.Where(folder => folder.FolderType == MFBookmarkFolderType.HomeWork).FirstOrDefault();
					if (list != null)
					{
						list.Clear();
						if (value)
						{
							list.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Hide));
						}
						else
						{
							list.AddRange(HomeWorkList);
						}

						// iOS refreshes the whole grouped list; other platforms only write the
						// HomeWork folder back into its slot through RedrawFolderItem.
						if (Device.OS == TargetPlatform.iOS)
						{
							SpotList.Refresh();
						}
						else
						{
							RedrawFolderItem(list);
						}
					}
				}
				SetProperty(ref isEditMode, value, "IsEditMode");
			}
		}

		private Xamarin.Forms.ImageSource completeButtonImage;
		public Xamarin.Forms.ImageSource CompleteButtonImage
		{
			get { return completeButtonImage; }
			set { SetProperty(ref completeButtonImage, value, "CompleteButtonImage"); }
		}
		private bool isVisibleCompleteButton;
		public bool IsVisibleCompleteButton
		{
			get { return isVisibleCompleteButton; }
			set { SetProperty(ref isVisibleCompleteButton, value, "IsVisibleCompleteButton"); }
		}
		/// <summary>
		/// ChangeVisibleParts sets this to true exactly when the manager is in Reference mode.
		/// </summary>
		private bool isVisibleMessageLatestNotAvailable;
		public bool IsVisibleMessageLatestNotAvailable
		{
			get { return isVisibleMessageLatestNotAvailable; }
			set { SetProperty(ref isVisibleMessageLatestNotAvailable, value, "IsVisibleMessageLatestNotAvailable"); }
		}
		public string Title
		{
			get { return title; }
			set { SetProperty(ref title, value, "Title"); }
		}
		/// <summary>
		/// When true, OnAppearing downloads from the server before redrawing; when false, it only
		/// rebuilds the lists from MFBookmarkManager's current data.
		/// </summary>
		public bool IsReload { set; get; } = true;

		/// <summary>
		/// The active tab. Only OnSpotTypeButtonTapped and OnRouteTypeButtonTapped change it after
		/// construction.
		/// </summary>
		BookmarkListType listType = BookmarkListType.Spot;
		private bool isSpotType;
		public bool IsSpotType
		{
			get { return isSpotType; }
			set { SetProperty(ref isSpotType, value, "IsSpotType"); }
		}
		
		private Xamarin.Forms.ImageSource checkButtonImage;
		public Xamarin.Forms.ImageSource CheckButtonImage
		{
			get { return checkButtonImage; }
			set { SetProperty(ref checkButtonImage, value, "CheckButtonImage"); }
		}
		private bool isSelectAll;
		public bool IsSelectAll
		{
			get { return isSelectAll; }
			set
			{
				// The icon is updated on a change, or when no icon exists yet; for example, going
				// from false to true shows CommonCheckActive. SetProperty runs afterwards either
				// way.
				if ((isSelectAll != value) || CheckButtonImage == null)
				{
					if (value)
					{
						CheckButtonImage = MFUtility.Image(Resources.Images.CommonCheckActive);
					}
					else
					{
						CheckButtonImage = MFUtility.Image(Resources.Images.CommonCheckPassive);
					}
				}
				SetProperty(ref isSelectAll, value, "IsSelectAll");
			}
		}
		private bool isVisibleCheckButton;
		public bool IsVisibleCheckButton
		{
			get { return isVisibleCheckButton; }
			set { SetProperty(ref isVisibleCheckButton, value, "IsVisibleCheckButton"); }
		}
		private Xamarin.Forms.ImageSource moveButtonImage;
		public Xamarin.Forms.ImageSource MoveButtonImage
		{
			get { return moveButtonImage; }
			set { SetProperty(ref moveButtonImage, value, "MoveButtonImage"); }
		}
		private Xamarin.Forms.ImageSource deleteButtonImage;
		public Xamarin.Forms.ImageSource DeleteButtonImage
		{
			get { return deleteButtonImage; }
			set { SetProperty(ref deleteButtonImage, value, "DeleteButtonImage"); }
		}
		private Xamarin.Forms.ImageSource folderButtonImage;
		public Xamarin.Forms.ImageSource FolderButtonImage
		{
			get { return folderButtonImage; }
			set { SetProperty(ref folderButtonImage, value, "FolderButtonImage"); }
		}
		private bool isVisibleFooter;
		public bool IsVisibleFooter
		{
			get { return isVisibleFooter; }
			set { SetProperty(ref isVisibleFooter, value, "IsVisibleFooter"); }
		}

		/// <summary>
		/// Typed as object because it mixes the home and work cells with spacer spot cells.
		/// </summary>
		public List<System.Object> HomeWorkList { set; get; }
		/// <summary>
		/// Built by GetSpotList in a fixed order: the HomeWork folder, then the Uncategorized
		/// folder, then one Categorized folder per stored folder.
		/// </summary>
		private MFBookmarkObservableCollectionModel<MFBookmarkFolderCellModel> spotList;
		public MFBookmarkObservableCollectionModel<MFBookmarkFolderCellModel> SpotList
		{
			get { return spotList; }
			set { SetProperty(ref spotList, value, "SpotList"); }
		}
		/// <summary>
		/// Holds folder models for closed folders, carrying their real spot cells;
		/// GetSaveFolderItem finds them by FolderId. The IsOpenFolder handler moves entries between
		/// here and the visible folder.
		/// </summary>
		public List<MFBookmarkFolderCellModel> SaveSpotList { set; get; }
		private List<MFBookmarkRouteCellModel> routeList;
		public List<MFBookmarkRouteCellModel> RouteList
		{
			get { return routeList; }
			set { SetProperty(ref routeList, value, "RouteList"); }
		}
		public DataTemplate RouteListDataTemplate { private set; get; }

		private bool isShowDialog;
		public bool IsShowDialog
		{
			get { return isShowDialog; }
			set { SetProperty(ref isShowDialog, value, "IsShowDialog"); }
		}
		private int dialogHeightRequest;
		public int DialogHeightRequest
		{
			get { return dialogHeightRequest; }
			set { SetProperty(ref dialogHeightRequest, value, "DialogHeightRequest"); }
		}
		private bool isVisibleDialogMoveToFolder;
		public bool IsVisibleDialogMoveToFolder
		{
			get { return isVisibleDialogMoveToFolder; }
			set { SetProperty(ref isVisibleDialogMoveToFolder, value, "IsVisibleDialogMoveToFolder"); }
		}
		/// <summary>
		/// Move targets for the dialog; ShowDialog fills it from SpotList and HideDialog sets it to
		/// null.
		/// </summary>
		private List<MFBookmarkFolderCellModel> dialogItemListMoveToFolder = new List<MFBookmarkFolderCellModel>();
		public List<MFBookmarkFolderCellModel> DialogItemListMoveToFolder
		{
			get { return dialogItemListMoveToFolder; }
			set { SetProperty(ref dialogItemListMoveToFolder, value, "DialogItemListMoveToFolder"); }
		}

		/// <summary>
		/// Set by the RouteSearch handler so that the next Dismiss sends RouteSearchByBookmark;
		/// Dismiss clears it after sending.
		/// </summary>
		private bool isRouteSearch;
		private bool isRoutePointSettingMode;
		public bool IsRoutePointSettingMode
		{
			get { return isRoutePointSettingMode; }
			set { SetProperty(ref isRoutePointSettingMode, value, "IsRoutePointSettingMode"); }
		}

		private string title = string.Empty;

		public ICommand BackButtonTappedCommand { private set; get; }
		public ICommand ReloadButtonTappedCommand { private set; get; }
		public ICommand EditButtonInHeaderTappedCommnad { private set; get; }
		public ICommand CompleteButtonTappedCommand { private set; get; }
		public ICommand SpotTypeButtonTappedCommand { private set; get; }
		public ICommand RouteTypeButtonTappedCommand { private set; get; }
		public ICommand CheckButtonTappedCommand { private set; get; }
		public ICommand MoveButtonTappedCommand { private set; get; }
		public ICommand DeleteButtonTappedCommand { private set; get; }
		public ICommand FolderButtonTappedCommand { private set; get; }
		public ICommand DialogMoveToFolderItemTappedCommand { private set; get; }
		public ICommand DialogMoveToFolderCancelTappedCommand { private set; get; }

		/// <summary>
		/// Blocks taps until OnAppearing has run, since it starts as false. Pushing a page, opening
		/// the move dialog, leaving the screen or waiting on the delete confirmation clears it;
		/// OnAppearing, closing the dialog and answering the confirmation set it back to true.
		/// </summary>
		private bool canExecuteCommand;

		protected override async void OnAppearing()
		{
			// Route-point-setting mode is decided by whoever sets RouteSearchPointType before the
			// page appears.
			if (RouteSearchPointType != null)
			{
				IsRoutePointSettingMode = true;
			}

			// ReloadBookmark is async void and not awaited here, so canExecuteCommand below
			// becomes true while the download is still running.
			if (IsReload)
			{
				ReloadBookmark();
			}
			else
			{
				ShowIndicator = true;
				// The continuation may run off the UI thread, so the indicator is hidden through
				// BeginInvokeOnMainThread.
				await ViewBookmarkList().ContinueWith(task =>
			   {
				   Device.BeginInvokeOnMainThread(() => ShowIndicator = false);
			   });
			}

			canExecuteCommand = true;
		}
		
		/// <summary>
		/// Back taps handled by the base class go through the same layered Dismiss logic as the
		/// header back button.
		/// </summary>
		protected override void DisabledTappedBack()
		{
			Dismiss(null);
		}

		public async void Dismiss(object parameter = null)
		{
			// Each back press undoes one layer, in this order: dialog, indicator, edit mode, then
			// the screen itself. For example, with the dialog open in edit mode, the first press
			// closes the dialog, the second leaves edit mode and the third pops the page.
			if (IsShowDialog)
			{
				HideDialog();
				canExecuteCommand = true;
			}
			else if (ShowIndicator)
			{
				ShowIndicator = false;
			}
			else if (IsEditMode)
			{
				FinishEditMode();
			}
			else
			{
				// In route-point-setting mode, the chosen point (or null on a plain back press) is
				// returned with RoutePointSettingReturn and nothing is plotted.
				if (IsRoutePointSettingMode)
				{
					// Clearing the flag before the awaited pop stops a second tap from popping
					// twice.
					if (!canExecuteCommand)
					{
						return;
					}
					canExecuteCommand = false;

					IsRoutePointSettingMode = false;
					RouteSearchPointType = null;
					MessagingCenter.Send(new MFPropertyChangedMessage()
					{
						Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn,
						Parameter = parameter,
					}, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());
					
					await navigation.PopAsync();
					// Unsubscribing only after the pop completes keeps the handlers active until
					// the screen is gone.
					UnsubscribeFromMessages();
				}
				else
				{
					if (!canExecuteCommand)
					{
						return;
					}
					canExecuteCommand = false;

					// The map is always plotted, even when parameter is null; in that case nothing
					// is highlighted and only the displayed bookmarks are sent.
					DisplaySpot(parameter);
					// Only a route-search tap sets the flag, and the message needs a parameter to
					// carry the RouteId.
					if (isRouteSearch && parameter != null)
					{
						MessagingCenter.Send(new MFPropertyChangedMessage()
						{
							Message = MFPropertyChangedMessage.MFMessage.RouteSearchByBookmark,
							Parameter = parameter,
						}, MFPropertyChangedMessage.MFMessage.RouteSearchByBookmark.ToString());
						isRouteSearch = false;
					}
					
					await navigation.PopAsync();
					UnsubscribeFromMessages();
				}
			}
		}

		private void SubscribeToMessages()
		{
			// Treats model.IsOpenFolder as the folder's new state. Opening restores the saved
			// spots and drops the saved entry, so a folder never has its spots in both places.
			// Closing stores a new folder model built from the current one and leaves a single
			// Hide cell; for example, closing a folder with three spots moves those three into
			// SaveSpotList.
			MessagingCenter.Subscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.IsOpenFolder.ToString(), sender =>
			{
				var model = sender.Parameter as MFBookmarkFolderCellModel;
				if (model != null && model.IsBookmarkFolder)
				{
					if (model.IsOpenFolder)
					{
						var list = GetSaveFolderItem(model.FolderId);
						if (list != null)
						{
							model.Clear();
							model.AddRange(list);
							SaveSpotList.Remove(list);
						}
					}
					else
					{
						SaveSpotList.Add(new MFBookmarkFolderCellModel(model));
						model.Clear();
						model.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Hide));
					}

					// Writing the folder back into its slot makes the list redraw that group with
					// its new contents.
					RedrawFolderItem(model);
				}
			});

			MessagingCenter.Subscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect.ToString(), sender =>
			{
				// Any change to a single spot unchecks select-all and the spot's containing
				// folder, whether the spot was checked or unchecked.
				if (sender.Parameter is MFBookmarkSpotCellModel)
				{
					IsSelectAll = false;
					var spotModel = (MFBookmarkSpotCellModel)sender.Parameter;
					// A spot with no FolderId belongs to the Uncategorized folder; any other spot
					// is matched to its Categorized folder by id.
					if (string.IsNullOrEmpty(spotModel.FolderId))
					{
						SpotList.Where(folder => folder.FolderType == MFBookmarkFolderType.Uncategorized).FirstOrDefault().IsSelect = false;
					}
					else
					{
						SpotList.Where(folder => (folder.FolderType == MFBookmarkFolderType.Categorized) && spotModel.FolderId.Equals(folder.FolderId)).FirstOrDefault().IsSelect = false;
					}
				}
				else if (sender.Parameter is MFBookmarkRouteCellModel)
				{
					IsSelectAll = false;
				}
				else if (sender.Parameter is MFBookmarkFolderCellModel)
				{
					// A folder's check state is copied to every real spot in it, read from the
					// visible folder when open or from SaveSpotList when closed; dummy cells are
					// skipped.
					var model = sender.Parameter as MFBookmarkFolderCellModel;
					if (model.IsBookmarkFolder)
					{
						IsSelectAll = false;
						var list = model.IsOpenFolder ? model : GetSaveFolderItem(model.FolderId);
						if (list != null)
						{
							foreach (MFBookmarkSpotCellModel item in list)
							{
								if (!(item.IsDummy))
								{
									item.IsSelect = model.IsSelect;
								}
							}
						}
					}
				}
			});

			MessagingCenter.Subscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.ToMap.ToString(), sender =>
			{
				MFBookmarkListMessage.MFBookmarkListActionMessage actionMessage = sender.Message;
				// In route-point-setting mode, the tapped entry becomes the route point. An
				// unregistered home or work leaves SpotInfoModel null and brings up the matching
				// "not set" alert; any other parameter type also leaves it null and reaches the
				// alert with an empty body.
				if (IsRoutePointSettingMode)
				{
					MFRoutePointSettingsParameter parameter = new MFRoutePointSettingsParameter();
					parameter.PointType = (MFRouteSearchModel.MFRouteSearchPointType)RouteSearchPointType;
					parameter.SpotInfoModel = null;

					string errorDialogBody = string.Empty;
					if (sender.Parameter is MFBookmarkHomeCellModel)
					{
						errorDialogBody = Strings.RouteSearchNoSettingHome;
						MFBookmarkHomeCellModel homeCell = (MFBookmarkHomeCellModel)sender.Parameter;
						if (homeCell.IsResistered)
						{
							parameter.SpotInfoModel = new MFSpotInfoModel((MFISpotHome)homeCell);
						}
					}
					else if (sender.Parameter is MFBookmarkWorkCellModel)
					{
						errorDialogBody = Strings.RouteSearchNoSettingWork;
						MFBookmarkWorkCellModel workCell = (MFBookmarkWorkCellModel)sender.Parameter;
						if (workCell.IsResistered)
						{
							parameter.SpotInfoModel = new MFSpotInfoModel((MFISpotWork)workCell);
						}
					}
					else if (sender.Parameter is MFBookmarkSpotCellModel)
					{
						parameter.SpotInfoModel = new MFSpotInfoModel((MFISpotBookmark)(sender.Parameter as MFBookmarkSpotCellModel));
					}

					if (parameter.SpotInfoModel == null)
					{
						// The alert is shown from each MFBookmarkPage found in the stack, on the
						// UI thread.
						foreach (var page in navigation.NavigationStack)
						{
							if (page is MFBookmarkPage)
							{
								Device.BeginInvokeOnMainThread(async () =>
								{
									await page.DisplayAlert(string.Empty, errorDialogBody, Strings.CommonPartsOK);
								});
							}
						}
					}
					else
					{
						this.Dismiss(parameter);
					}
				}
				else
				{
					// In normal mode, an unregistered home or work, or any other parameter type,
					// is ignored; otherwise Dismiss plots the entry highlighted and pops the
					// screen.
					MFSpotInfoModel spotInfoModel = null;
					if (sender.Parameter is MFBookmarkHomeCellModel)
					{
						MFBookmarkHomeCellModel homeCell = (MFBookmarkHomeCellModel)sender.Parameter;
						if (!homeCell.IsResistered)
						{
							return;
						}
						spotInfoModel = new MFSpotInfoModel((MFISpotHome)homeCell);
					}
					else if (sender.Parameter is MFBookmarkWorkCellModel)
					{
						MFBookmarkWorkCellModel workCell = (MFBookmarkWorkCellModel)sender.Parameter;
						if (!workCell.IsResistered)
						{
							return;
						}
						spotInfoModel = new MFSpotInfoModel((MFISpotWork)workCell);
					}
					else if (sender.Parameter is MFBookmarkSpotCellModel)
					{
						spotInfoModel = new MFSpotInfoModel((MFISpotBookmark)(sender.Parameter as MFBookmarkSpotCellModel));
					}
					else
					{
						return;
					}
					this.Dismiss(spotInfoModel);
				}
			});

			// The payload is cast to the common home/work base; DeleteHomeWork then works out from
			// the concrete type which entry to delete.
			MessagingCenter.Subscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.HomeWorkClear.ToString(), async sender =>
			{
				await DeleteHomeWork((MFBookmarkHomeWorkBaseModel)sender.Parameter);
			});

			MessagingCenter.Subscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.RouteSearch.ToString(), sender =>
			{
				// Only route cells start a route search; Dismiss then sends the RouteId, because
				// isRouteSearch is set first.
				if (sender.Parameter is MFBookmarkRouteCellModel)
				{
					MFBookmarkRouteCellModel routeCellModel = sender.Parameter as MFBookmarkRouteCellModel;
					MFRouteSearchByBookmarkParameter searchParameter = new MFRouteSearchByBookmarkParameter();
					searchParameter.RouteId = routeCellModel.RouteId;
					isRouteSearch = true;
					Dismiss(searchParameter);
				}
			});

			MessagingCenter.Subscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.EditPage.ToString(), async sender =>
			{
				// Folders can be edited only when Categorized; Uncategorized and HomeWork are
				// refused. Spots, routes and other payloads pass on to the edit page.
				if (sender.Parameter is MFBookmarkFolderCellModel && (sender.Parameter as MFBookmarkFolderCellModel).FolderType != MFBookmarkFolderType.Categorized)
				{
					return;
				}

				if (!canExecuteCommand)
				{
					return;
				}
				canExecuteCommand = false;

				await navigation.PushAsync(new MFBookmarkEditPage()
				{
					EditItem = sender.Parameter,
				});
			});
		}

		/// <summary>
		/// Must list the same six action keys as SubscribeToMessages, or a handler would outlive
		/// the screen.
		/// </summary>
		private void UnsubscribeFromMessages()
		{
			MessagingCenter.Unsubscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.IsOpenFolder.ToString());
			MessagingCenter.Unsubscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.IsSelect.ToString());
			MessagingCenter.Unsubscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.ToMap.ToString());
			MessagingCenter.Unsubscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.HomeWorkClear.ToString());
			MessagingCenter.Unsubscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.RouteSearch.ToString());
			MessagingCenter.Unsubscribe<MFBookmarkListMessage>(this, MFBookmarkListMessage.MFBookmarkListActionMessage.EditPage.ToString());
		}

		private void OnBackButtonTapped(object sender)
		{
			Dismiss();
		}

		private void OnReloadButtonTapped(object sender)
		{
			if (!canExecuteCommand)
			{
				return;
			}

			ReloadBookmark();
		}
		
		private void OnEditButtonInHeaderTapped(object sender)
		{
			// Editing is not allowed in Reference mode or while a route point is being chosen.
			if (MFBookmarkManager.Instance.Mode == LibBizBookmark.MFBookmarkCommon.BookmarkMode.Reference || IsRoutePointSettingMode)
			{
				return;
			}

			if (!canExecuteCommand)
			{
				return;
			}

			// IsEditMode is set first because ChangeVisibleParts reads it to decide every button's
			// visibility; changeType false also clears all selections.
			IsEditMode = true;
			ChangeVisibleParts(false, false);
		}

		private void OnCompleteButtonTapped(object sender)
		{
			if (!canExecuteCommand)
			{
				return;
			}

			FinishEditMode();
		}

		private void OnSpotTypeButtonTapped(object sender)
		{
			// Tapping the current tab does nothing. A real switch passes changeType true, which
			// keeps selections and derives select-all from them.
			if (listType == BookmarkListType.Spot)
			{
				return;
			}

			if (!canExecuteCommand)
			{
				return;
			}

			listType = BookmarkListType.Spot;
			ChangeVisibleParts(false, true);

			MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenBookmarkSpot);
		}

		private void OnRouteTypeButtonTapped(object sender)
		{
			if (listType == BookmarkListType.Route)
			{
				return;
			}

			if (!canExecuteCommand)
			{
				return;
			}
			
			// The route tab stays unavailable while a route point is being chosen, since only
			// spots can be returned as points.
			if (!IsRoutePointSettingMode)
			{
				listType = BookmarkListType.Route;
				ChangeVisibleParts(false, true);
				MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenBookmarkRoute);
			}
		}

		private void OnCheckButtonTapped(object sender)
		{
			if (!canExecuteCommand)
			{
				return;
			}

			// Select-all is toggled first, and the new value is pushed to every bookmark folder
			// and its real spots, including spots held in SaveSpotList for closed folders. On the
			// route tab it goes to every route.
			IsSelectAll = !(IsSelectAll);
			if (IsSpotType)
			{
				if (SpotList != null)
				{
					var bookmarkFolders = SpotList.Where(folder => folder.IsBookmarkFolder);
					foreach (var item in bookmarkFolders)
					{
						item.IsSelect = IsSelectAll;
						foreach (MFBookmarkSpotCellModel spot in item)
						{
							if (!(spot.IsDummy))
							{
								spot.IsSelect = IsSelectAll;
							}
						}
					}
				}
				if (SaveSpotList != null)
				{
					foreach (var folder in SaveSpotList.Where(folder => folder.IsBookmarkFolder))
					{
						foreach (MFBookmarkSpotCellModel spot in folder)
						{
							spot.IsSelect = IsSelectAll;
						}
					}
				}
			}
			else
			{
				if (RouteList != null)
				{
					foreach (MFBookmarkRouteCellModel route in RouteList)
					{
						route.IsSelect = IsSelectAll;
					}
				}
			}
		}

		private void OnMoveButtonTapped(object sender)
		{
			// Moving applies only to spots, because the dialog lists spot folders.
			if (!IsSpotType)
			{
				return;
			}

			// The selection check comes before the canExecuteCommand guard, so the "nothing
			// selected" toast can appear even while taps are blocked.
			if (!HasSelectedItem())
			{
				MFToast.Show(Strings.BookmarkMessageNoSelectedItem, MFToast.LENGTH_SHORT);
				return;
			}

			if (!canExecuteCommand)
			{
				return;
			}
			canExecuteCommand = false;

			ShowDialog();
		}

		private void OnDeleteButtonTapped(object sender)
		{
			if (!canExecuteCommand)
			{
				return;
			}

			if (!HasSelectedItem())
			{
				MFToast.Show(Strings.BookmarkMessageNoSelectedItem, MFToast.LENGTH_SHORT);
				return;
			}

			// Opens the confirmation from the MFBookmarkPage in the stack and blocks other taps
			// until it is answered.
			foreach (var page in navigation.NavigationStack)
			{
				if (page is MFBookmarkPage)
				{
					canExecuteCommand = false;
					Device.BeginInvokeOnMainThread(async () =>
					{
						if (await page.DisplayAlert(string.Empty, Strings.BookmarkDeleteConfirmMessage, Strings.CommonPartsOK, Strings.CommonPartsCancel))
						{
							// The flag is restored as soon as the user confirms; the indicator
							// covers the server calls that follow.
							canExecuteCommand = true;
							ShowIndicator = true;
							if (IsSpotType)
							{
								// With select-all on the spot tab, all folders are deleted first,
								// and local folder info is cleared, before all spots are deleted.
								// A failure at either step goes to ProcessAfterError and stops.
								if (IsSelectAll)
								{
									var result = await MFBookmarkManager.Instance.DeleteAllFolders(MFMemberManagerModel.Shared().AccessToken);
									if (result.IsSuccess)
									{
										MFBookmarkManagerModel.Instance.SpotFolderInfoList.Clear();
										result = await MFBookmarkManager.Instance.DeleteAllSpots(MFMemberManagerModel.Shared().AccessToken);
										if (!(result.IsSuccess))
										{
											ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Delete);
											return;
										}
									}
									else
									{
										ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Delete);
										return;
									}
								}
								else
								{
									// list1 holds the checked Categorized folders, each deleted as
									// a whole. list2 holds the Uncategorized folder and the
									// unchecked Categorized folders, whose checked spots are
									// deleted one at a time. For example, folder A checked and
									// folder B unchecked with 2 of its 5 spots checked gives one
									// DeleteFolder and two DeleteSpot calls.
									var list1 = SpotList.Where(folder => folder.FolderType == MFBookmarkFolderType.Categorized && folder.IsSelect);
									var list2 = SpotList.Where(folder => folder.FolderType == MFBookmarkFolderType.Uncategorized || (folder.FolderType == MFBookmarkFolderType.Categorized && !folder.IsSelect));
									if (list1 != null)
									{
										foreach (var folder in list1)
										{
											LibBizBookmark.MFBookmarkFolderItem item = new LibBizBookmark.MFBookmarkFolderItem();
											item.Id = folder.FolderId;
											var result = await MFBookmarkManager.Instance.DeleteFolder(MFMemberManagerModel.Shared().AccessToken, item);
											if (!(result.IsSuccess))
											{
												ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Delete);
												return;
											}
											else
											{
												// ToList takes a snapshot, so entries can be removed
												// from SpotFolderInfoList while iterating over the
												// matches.
												foreach (var itemInfo in MFBookmarkManagerModel.Instance.SpotFolderInfoList.Where(m => folder.FolderId.Equals(m.FolderId)).ToList<MFBookmarkManagerModel.MFSpotFolderInfo>())
												{
													MFBookmarkManagerModel.Instance.SpotFolderInfoList.Remove(itemInfo);
												}
											}
										}
									}
									if (list2 != null)
									{
										foreach (var folder in list2)
										{
											// Spots of a closed folder are read from SaveSpotList;
											// a folder with nothing saved is skipped.
											var spotList = folder.IsOpenFolder ? folder : GetSaveFolderItem(folder.FolderId);
											if (spotList == null)
											{
												continue;
											}
											// Checked spots are collected first and deleted
											// afterwards. At the first failed delete,
											// ProcessAfterError runs and the loop stops, leaving
											// earlier deletions in place.
											List<MFBookmarkSpotCellModel> deleteSpotCellModelList = new List<MFBookmarkSpotCellModel>();
											foreach (MFBookmarkSpotCellModel spotBM in spotList)
											{
												if (!(spotBM.IsDummy))
												{
													if (spotBM.IsSelect)
													{
														deleteSpotCellModelList.Add(spotBM);
													}
												}
											}
											foreach (MFBookmarkSpotCellModel spotBM in deleteSpotCellModelList)
											{
												LibBizBookmark.MFBookmarkSpotItem item = new LibBizBookmark.MFBookmarkSpotItem();
												item.Id = spotBM.SpotId;
												var result = await MFBookmarkManager.Instance.DeleteSpot(MFMemberManagerModel.Shared().AccessToken, item);
												if (!(result.IsSuccess))
												{
													ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Delete);
													return;
												}
											}
										}
									}
								}
							}
							else
							{
								// Routes follow the same pattern: one call to delete all when
								// select-all is on, otherwise one DeleteRoute per checked route.
								if (IsSelectAll)
								{
									var result = await MFBookmarkManager.Instance.DeleteAllRoutes(MFMemberManagerModel.Shared().AccessToken);
									if (!(result.IsSuccess))
									{
										ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Delete);
										return;
									}
								}
								else
								{
									var list = RouteList.Where(route => route.IsSelect);
									if (list != null)
									{
										foreach (var route in list)
										{
											LibBizBookmark.MFBookmarkRouteItem item = new LibBizBookmark.MFBookmarkRouteItem();
											item.Id = route.RouteId;
											var result = await MFBookmarkManager.Instance.DeleteRoute(MFMemberManagerModel.Shared().AccessToken, item);
											if (!(result.IsSuccess))
											{
												ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Delete);
												return;
											}
										}
									}
								}
							}
							// A download and a full rebuild follow only when every delete
							// succeeded; the error path redraws through ProcessAfterError instead.
							this.ReloadBookmark();
						}
						else
						{
							canExecuteCommand = true;
						}
					});
				}
			}
		}

		private async void OnFolderButtonTapped(object sender)
		{
			if (!canExecuteCommand)
			{
				return;
			}
			canExecuteCommand = false;

			// Opens the edit page with no EditItem; taps stay blocked until this screen appears
			// again.
			await navigation.PushAsync(new MFBookmarkEditPage()
			{
				EditItem = null,
			});
		}

		
		private void FinishEditMode()
		{
			IsEditMode = false;
			ChangeVisibleParts(false, false);
		}
		
		private void ChangeVisibleParts(bool reload, bool changeType)
		{
			// Header buttons are hidden in edit mode. Edit is enabled only in Normal mode outside
			// route-point-setting mode, and the "latest not available" message shows in Reference
			// mode.
			this.Title = Strings.MenuBookmark;
			this.IsVisibleBackButton = !(this.IsEditMode);
			this.IsVisibleReloadButton = !(this.IsEditMode);
			this.IsVisibleEditButton = !(this.IsEditMode);
			if (IsRoutePointSettingMode)
			{
				this.IsEnableEditButton = false;
			}
			else
			{
				this.IsEnableEditButton = MFBookmarkManager.Instance.Mode == LibBizBookmark.MFBookmarkCommon.BookmarkMode.Normal ? true : false;
			}
			this.IsVisibleCompleteButton = this.IsEditMode;
			this.IsVisibleMessageLatestNotAvailable = MFBookmarkManager.Instance.Mode == LibBizBookmark.MFBookmarkCommon.BookmarkMode.Reference ? true : false;
			this.IsVisibleCheckButton = this.IsEditMode;
			this.IsSpotType = (this.listType == BookmarkListType.Spot);
			// With changeType false, every selection is cleared below. With true, selections are
			// kept and select-all is derived from them: for example, two of three bookmark folders
			// checked gives false, and with no bookmark folders both counts are 0, so the result
			// is true.
			if (!changeType)
			{
				this.IsSelectAll = false;
			}
			else if (listType == BookmarkListType.Spot)
			{
				var list = SpotList.Where(folder => folder.IsBookmarkFolder);
				if (list != null)
				{
					this.IsSelectAll = (list.Where(folder => folder.IsSelect).Count() == list.Count()) ? true : false;
				}
				else
				{
					this.IsSelectAll = false;
				}
			}
			else
			{
				// Routes are guarded by Count, so an empty route list leaves select-all false.
				if (RouteList.Count() > 0)
				{
					this.IsSelectAll = (RouteList.Where(route => route.IsSelect).Count() == RouteList.Count()) ? true : false;
				}
				else
				{
					this.IsSelectAll = false;
				}
			}

			if (HomeWorkList != null)
			{
				foreach (var item in HomeWorkList)
				{
					if (item is MFBookmarkHomeWorkBaseModel)
					{
						var temp = item as MFBookmarkHomeWorkBaseModel;
						// A home or work entry shows its clear button only in Normal mode, outside
						// route-point-setting mode, and only when it is registered.
						if (IsRoutePointSettingMode || MFBookmarkManager.Instance.Mode != LibBizBookmark.MFBookmarkCommon.BookmarkMode.Normal)
						{
							temp.IsVisibleClearButton = false;
						}
						else
						{
							temp.IsVisibleClearButton = temp.IsResistered;
						}
					}
				}
			}
			if (SpotList != null)
			{
				foreach (var folder in SpotList.Where(folder => folder.IsBookmarkFolder))
				{
					foreach (MFBookmarkSpotCellModel spot in folder)
					{
						if (!(spot.IsDummy))
						{
							// Outside changeType, spot checks are reset here along with the
							// check-button visibility. Per-spot edit buttons are hidden in
							// Reference mode, in route-point-setting mode and during edit mode.
							spot.IsVisibleCheckButton = this.IsEditMode;
							if (!changeType)
							{
								spot.IsSelect = false;
							}
							if (MFBookmarkManager.Instance.Mode == LibBizBookmark.MFBookmarkCommon.BookmarkMode.Reference || IsRoutePointSettingMode)
							{
								spot.IsVisibleEditButton = false;
							}
							else
							{
								spot.IsVisibleEditButton = !(this.IsEditMode);
							}
						}
					}
					folder.IsVisibleCheckButton = this.IsEditMode;
					if (!changeType)
					{
						folder.IsSelect = false;
					}

					// In edit or route-point-setting mode the folder shows a plain folder icon;
					// otherwise the icon shows whether the folder's spots are displayed on the
					// map.
					if (this.IsEditMode || IsRoutePointSettingMode)
					{
						folder.FolderImage = MFUtility.Image(Resources.Images.BookmarkListFolder);
					}
					else
					{
						if (folder.IsDisplay)
						{
							folder.FolderImage = MFUtility.Image(Resources.Images.BookmarkDisplayActive);
						}
						else
						{
							folder.FolderImage = MFUtility.Image(Resources.Images.BookmarkDisplayPassive);
						}
					}

					if (MFBookmarkManager.Instance.Mode == LibBizBookmark.MFBookmarkCommon.BookmarkMode.Reference || IsRoutePointSettingMode)
					{
						folder.IsVisibleEditButton = false;
					}
					else
					{
						// A folder without an id, such as the Uncategorized folder, never gets an
						// edit button, which matches the EditPage handler refusing non-Categorized
						// folders.
						if (string.IsNullOrEmpty(folder.FolderId))
						{
							folder.IsVisibleEditButton = false;
						}
						else
						{
							folder.IsVisibleEditButton = !(this.IsEditMode);
						}
					}
				}
			}
			// Saved spots get the same flags so they are already correct when their folder is
			// reopened.
			if (SaveSpotList != null)
			{
				foreach (MFBookmarkFolderCellModel folder in SaveSpotList.Where(folder => folder.IsBookmarkFolder))
				{
					foreach (MFBookmarkSpotCellModel spot in folder)
					{
						spot.IsVisibleCheckButton = this.IsEditMode;
						if (!changeType)
						{
							spot.IsSelect = false;
						}
						if (MFBookmarkManager.Instance.Mode == LibBizBookmark.MFBookmarkCommon.BookmarkMode.Reference || IsRoutePointSettingMode)
						{
							spot.IsVisibleEditButton = false;
						}
						else
						{
							spot.IsVisibleEditButton = !(this.IsEditMode);
						}
					}
				}
			}
			if (RouteList != null)
			{
				foreach (var route in RouteList)
				{
					route.IsVisibleCheckButton = this.IsEditMode;
					if (!changeType)
					{
						route.IsSelect = false;
					}
					if (MFBookmarkManager.Instance.Mode == LibBizBookmark.MFBookmarkCommon.BookmarkMode.Reference || IsRoutePointSettingMode)
					{
						route.IsVisibleEditButton = false;
					}
					else
					{
						route.IsVisibleEditButton = !(this.IsEditMode);
					}
				}
			}
			// The footer with move, delete and new-folder buttons is shown only in edit mode.
			this.IsVisibleFooter = this.IsEditMode;
		}
		
		private async Task<MFBookmarkHomeCellModel> GetHomeCell()
		{
			// With no home record, an empty cell is returned, so the list always has a home row;
			// an empty cell counts as unregistered.
			var result = await MFBookmarkManager.Instance.GetHome();
			if (result == null)
			{
				return new MFBookmarkHomeCellModel();
			}
			else
			{
				return new MFBookmarkHomeCellModel(result);
			}
		}
		
		private async Task<MFBookmarkWorkCellModel> GetWorkCell()
		{
			var result = await MFBookmarkManager.Instance.GetWork();
			if (result == null)
			{
				return new MFBookmarkWorkCellModel();
			}
			else
			{
				return new MFBookmarkWorkCellModel(result);
			}
		}
		
		private async Task<MFBookmarkObservableCollectionModel<MFBookmarkFolderCellModel>> GetSpotList()
		{
			var dataSource = new MFBookmarkObservableCollectionModel<MFBookmarkFolderCellModel>();

			// Both shared lists are emptied before the new source is built, so closed-folder spots
			// and home/work entries from the previous load do not survive.
			SaveSpotList.Clear();

			HomeWorkList.Clear();
			HomeWorkList.Add(await this.GetHomeCell());
			// The spacer cells sit between and after the home and work rows inside the HomeWork
			// folder.
			HomeWorkList.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Spacer));
			HomeWorkList.Add(await this.GetWorkCell());
			HomeWorkList.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Spacer));

			var homeWorkFolder = new MFBookmarkFolderCellModel(MFBookmarkFolderType.HomeWork);
			// In edit mode the HomeWork folder starts with only its Hide placeholder, matching
			// what the IsEditMode setter would produce.
			if (this.IsEditMode)
			{
				homeWorkFolder.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Hide));
			}
			else
			{
				homeWorkFolder.AddRange(this.HomeWorkList);
			}
			dataSource.Add(homeWorkFolder);

			IEnumerable<LibBizBookmark.MFBookmarkFolderItem> dbFolderList = await MFBookmarkManager.Instance.GetFolderList();
			IEnumerable<LibBizBookmark.MFBookmarkSpotItem> dbSpotList = await MFBookmarkManager.Instance.GetSpotList();
			var uncategorizedFolder = new MFBookmarkFolderCellModel(MFBookmarkFolderType.Uncategorized);
			// Spots with no FolderId go into the Uncategorized folder.
			var uncategorizedFolderspotList = dbSpotList.Where(m => string.IsNullOrEmpty(m.FolderId));
			if (uncategorizedFolderspotList.Count() > 0)
			{
				foreach (var spot in uncategorizedFolderspotList)
				{
					uncategorizedFolder.Add(new MFBookmarkSpotCellModel(spot, true));
					// Count is the folder's own settable counter, which keeps the spot total even
					// after the folder is emptied down to a Hide cell; four spots give Count 4.
					uncategorizedFolder.Count++;
				}
				// A folder that starts closed moves its spots into SaveSpotList and shows one Hide
				// placeholder, the same state the IsOpenFolder handler leaves.
				if (uncategorizedFolder.IsOpenFolder == false)
				{
					SaveSpotList.Add(new MFBookmarkFolderCellModel(uncategorizedFolder));
					uncategorizedFolder.Clear();
					uncategorizedFolder.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Hide));
				}
			}
			else
			{
				// An empty folder still gets one Hide cell, so the group has a row.
				uncategorizedFolder.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Hide));
			}
			dataSource.Add(uncategorizedFolder);
			
			foreach (var folder in dbFolderList)
			{
				MFBookmarkFolderCellModel categorizedFolder = new MFBookmarkFolderCellModel(MFBookmarkFolderType.Categorized, folder);
				// Spots are matched to stored folders by equality of folder.Id and the spot's
				// FolderId.
				var list = dbSpotList.Where(m => folder.Id.Equals(m.FolderId));
				if (list.Count() > 0)
				{
					foreach (var spot in list)
					{
						categorizedFolder.Add(new MFBookmarkSpotCellModel(spot, true));
						categorizedFolder.Count++;
					}
					if (categorizedFolder.IsOpenFolder == false)
					{
						SaveSpotList.Add(new MFBookmarkFolderCellModel(categorizedFolder));
						categorizedFolder.Clear();
						categorizedFolder.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Hide));
					}
				}
				else
				{
					categorizedFolder.Add(new MFBookmarkSpotCellModel(MFBookmarkSpotCellType.Hide));
				}
				dataSource.Add(categorizedFolder);
			}

			// SpotFolderInfo entries whose FolderId no longer matches a stored folder are
			// collected first and then removed, so the list is never changed while it is being
			// iterated. Entries without a FolderId are kept.
			List<MFBookmarkManagerModel.MFSpotFolderInfo> deleteFolderIdInfos = new List<MFBookmarkManagerModel.MFSpotFolderInfo>();
			foreach (MFBookmarkManagerModel.MFSpotFolderInfo folderInfo in MFBookmarkManagerModel.Instance.SpotFolderInfoList)
			{
				if (!(string.IsNullOrEmpty(folderInfo.FolderId)))
				{
					bool isOwn = false;
					foreach (var folder in dbFolderList)
					{
						if (folderInfo.FolderId == folder.Id)
						{
							isOwn = true;
							break;
						}
					}
					if (!isOwn)
					{
						deleteFolderIdInfos.Add(folderInfo);
					}
				}
			}
			foreach (MFBookmarkManagerModel.MFSpotFolderInfo item in deleteFolderIdInfos)
			{
				MFBookmarkManagerModel.Instance.SpotFolderInfoList.Remove(item);
			}

			return dataSource;
		}

		private async Task<List<MFBookmarkRouteCellModel>> GetRouteList(bool reload)
		{
			// With reload, routes and then each route's points are fetched one after another.
			// Without it, the current list is handed back and the property is set to null; every
			// call here passes true.
			if (reload)
			{
				List<MFBookmarkRouteCellModel> dataSource = new List<MFBookmarkRouteCellModel>();
				var dbRouteList = await MFBookmarkManager.Instance.GetRouteList();
				foreach (var route in dbRouteList)
				{
					var routePointList = await MFBookmarkManager.Instance.GetRoutePoints(route);
					route.RoutePoints = new LibBizBookmark.MFBookmarkRoutePointList();
					route.RoutePoints.AddRange(routePointList);
					dataSource.Add(new MFBookmarkRouteCellModel(route));
				}
				return dataSource;
			}
			else
			{
				var dataList = RouteList;
				RouteList = null;
				return dataList;
			}
		}
		
		private async void ReloadBookmark()
		{
			ShowIndicator = true;

			// The server download uses the member access token. On failure, ProcessAfterError with
			// Download still redraws the current data and hides the indicator, without an alert.
			var result = await MFBookmarkManager.Instance.DownloadList(MFMemberManagerModel.Shared().AccessToken);
			if (result.IsSuccess)
			{
				await ViewBookmarkList().ContinueWith(taskView =>
				{
					Device.BeginInvokeOnMainThread(() => ShowIndicator = false);
				});
			}
			else
			{
				ProcessAfterError(result, MFBookmarkMethod.Download);
			}
		}

		private async Task<bool> ViewBookmarkList()
		{
			// Spot and route lists are built concurrently. Each continuation assigns its result on
			// the UI thread, and a task that did not complete reports a View error.
			var taskSpot = GetSpotList().ContinueWith(x =>
			{
				if (x.IsCompleted)
				{
					var resultSpotList = x.Result;
					Device.BeginInvokeOnMainThread(() => SpotList = resultSpotList);
				}
				else
				{
					ProcessAfterError(null, MFBookmarkViewModel.MFBookmarkMethod.View);
				}
			});

			var taskRoute = GetRouteList(true).ContinueWith(y =>
			{
				if (y.IsCompleted)
				{
					var resultRouteList = y.Result;
					Device.BeginInvokeOnMainThread(() => RouteList = resultRouteList);
				}
				else
				{
					ProcessAfterError(null, MFBookmarkViewModel.MFBookmarkMethod.View);
				}
			});

			// After both lists are assigned, ChangeVisibleParts runs with changeType false, so
			// every selection is cleared after a rebuild. The method then returns true.
			await Task.WhenAll(taskSpot, taskRoute).ContinueWith(taskAll =>
			{
				Device.BeginInvokeOnMainThread(() => this.ChangeVisibleParts(true, false));
			});

			return true;
		}

		private async Task DeleteHomeWork(MFBookmarkHomeWorkBaseModel item)
		{
			ShowIndicator = true;

			// The home or work record is read back from the manager, because the delete call takes
			// that record rather than the cell. If there is no record, a delete error is reported.
			MFBookmarkHomeOrWork hw = null;
			if (item is MFBookmarkHomeCellModel)
			{
				hw = await MFBookmarkManager.Instance.GetHome();
			}
			else if (item is MFBookmarkWorkCellModel)
			{
				hw = await MFBookmarkManager.Instance.GetWork();
			}
			if (hw == null)
			{
				ProcessAfterError(null, MFBookmarkViewModel.MFBookmarkMethod.Delete);
				return;
			}

			var result = await MFBookmarkManager.Instance.DeleteHomeOrWork(MFMemberManagerModel.Shared().AccessToken, hw);
			if (result.IsSuccess)
			{
				// A successful delete is followed by a full download and rebuild.
				ReloadBookmark();
			}
			else
			{
				ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Delete);
			}
		}

		public enum BookmarkListType
		{
			/// <summary>
			/// Only Spot and Route are used, as the two tabs.
			/// </summary>
			Spot = 1,
			Route = 2
		}

		/// <summary>
		/// Chooses the alert title in ProcessAfterError; Download also skips the alert.
		/// </summary>
		public enum MFBookmarkMethod
		{
			Download,
			Insert,
			Update,
			Delete,
			View
		}

		private void ProcessAfterError(MFBookmarkResult result, MFBookmarkViewModel.MFBookmarkMethod method, string message = null)
		{
			// A length-check validation error only hides the indicator: no alert, no redraw.
			if (result != null && (result.Code == MFBookmarkCommon.ErrorCode.ValidationError) && (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckError))
			{
				this.ShowIndicator = false;
				return;
			}

			if (string.IsNullOrEmpty(message))
			{
				// The message comes from MFUtility.GetMessageBookmarkError when none is passed,
				// including when result is null, as for the View and home/work errors.
				message = MFUtility.GetMessageBookmarkError(result);
			}

			var title = Strings.BookmarkErrorAlertTitleOther;
			switch (method)
			{
				case MFBookmarkMethod.Download:
				{
					// A failed download shows no alert; it only rebuilds from the current data and
					// hides the indicator.
					ViewBookmarkList().ContinueWith(taskDelete =>
					{
						Device.BeginInvokeOnMainThread(() => ShowIndicator = false);
					});
				}
				return;
				case MFBookmarkMethod.Insert:
				{
					title = Strings.BookmarkErrorAlertTitleInsert;
				}
				break;
				case MFBookmarkMethod.Update:
				{
					title = Strings.BookmarkErrorAlertTitleUpdate;
				}
				break;
				case MFBookmarkMethod.Delete:
				{
					title = Strings.BookmarkErrorAlertTitleDelete;
				}
				break;
				case MFBookmarkMethod.View:
				{
					title = Strings.BookmarkErrorAlertTitleView;
				}
				break;
			}
			// After the alert is dismissed, a public-API error switches the manager to Reference
			// mode, and the redraw then disables editing through ChangeVisibleParts. For example,
			// a failed DeleteSpot of that kind shows the delete-titled alert, then the list comes
			// back read-only.
			foreach (var page in navigation.NavigationStack)
			{
				if (page is MFBookmarkPage)
				{
					Device.BeginInvokeOnMainThread(async () =>
					{
						await page.DisplayAlert(title, message, Strings.CommonPartsOK);
						if ((result != null) && (result.Code == MFBookmarkCommon.ErrorCode.MFPublicApiError))
						{
							MFBookmarkManager.Instance.Mode = LibBizBookmark.MFBookmarkCommon.BookmarkMode.Reference;
						}
						await ViewBookmarkList().ContinueWith(taskDelete =>
						{
							Device.BeginInvokeOnMainThread(() => ShowIndicator = false);
						});
					});
				}
			}
		}

		private void DisplaySpot(object parameter)
		{
			// Builds the list of points to plot. The tapped spot comes first and is highlighted,
			// then each registered home and work unless it is the same type as the tapped spot,
			// then real spots of folders with IsDisplay set, skipping the tapped spot's id. For
			// example, tapping S in a displayed folder holding S and T, with home and work
			// registered, gives S, home, work, T.
			MFSpotInfoModel spotInfo = null;
			bool isHighlight = false;
			List<MFSpotInfoModel> bookmarkSpotInfoList = new List<MFSpotInfoModel>();
			if (parameter is MFSpotInfoModel)
			{
				spotInfo = (MFSpotInfoModel)parameter;
				isHighlight = true;
				bookmarkSpotInfoList.Add(spotInfo);
			}

			if (HomeWorkList != null)
			{
				foreach (var item in HomeWorkList)
				{
					if (item is MFBookmarkHomeCellModel)
					{
						MFBookmarkHomeCellModel homeCell = item as MFBookmarkHomeCellModel;
						if (homeCell.IsResistered)
						{
							if (spotInfo == null || spotInfo.Type != SpotType.Home)
							{
								bookmarkSpotInfoList.Add(new MFSpotInfoModel((MFISpotHome)homeCell));
							}
						}
					}
					else if (item is MFBookmarkWorkCellModel)
					{
						MFBookmarkWorkCellModel workCell = item as MFBookmarkWorkCellModel;
						if (workCell.IsResistered)
						{
							if (spotInfo == null || spotInfo.Type != SpotType.Work)
							{
								bookmarkSpotInfoList.Add(new MFSpotInfoModel((MFISpotWork)workCell));
							}
						}
					}
				}
			}
			if (SpotList != null)
			{
				var displayFolders = SpotList.Where(folder => folder.IsBookmarkFolder && folder.IsDisplay);
				if (displayFolders != null)
				{
					foreach (var folder in displayFolders)
					{
						// Spots of a closed folder are read from SaveSpotList.
						var list = folder.IsOpenFolder ? folder : GetSaveFolderItem(folder.FolderId);
						if (list != null)
						{
							foreach (MFBookmarkSpotCellModel spot in list)
							{
								if (!(spot.IsDummy))
								{
									if ((spotInfo == null || spot.SpotId != spotInfo.SpotId))
									{
										bookmarkSpotInfoList.Add(new MFSpotInfoModel((MFISpotBookmark)spot));
									}
								}
							}
						}
					}
				}
			}

			MFPlotBookmarkParameter plotParameter = new MFPlotBookmarkParameter();
			plotParameter.IsHighlight = isHighlight;
			plotParameter.BookmarkSpotInfoList = bookmarkSpotInfoList;

			MessagingCenter.Send(new MFPropertyChangedMessage()
			{
				Message = MFPropertyChangedMessage.MFMessage.PlotBookmark,
				Parameter = plotParameter,
			}, MFPropertyChangedMessage.MFMessage.PlotBookmark.ToString());
		}

		private void InitializeDialog()
		{
			this.IsShowDialog = false;
			this.IsVisibleDialogMoveToFolder = false;
			// The item command takes the tapped folder model directly as its parameter.
			this.DialogMoveToFolderItemTappedCommand = new Command<MFBookmarkFolderCellModel>(OnFolderCellTapped);
			this.DialogMoveToFolderCancelTappedCommand = new Command(OnCancelCellTapped);
		}

		private void ShowDialog()
		{
			this.IsShowDialog = true;

			// Move targets are the bookmark folders from SpotList.
			this.DialogItemListMoveToFolder = SpotList.Where(folder => folder.IsBookmarkFolder).ToList();
			int listHeight = 0;
			if (this.DialogItemListMoveToFolder != null)
			{
				// The height is folder count times CellHeight54. On Android one footer margin is
				// added, and a second one at four or more folders, so five folders give 5 cell
				// heights plus 2 margins.
				listHeight = ((this.DialogItemListMoveToFolder.Count) * Convert.ToInt32(Dimensions.CellHeight54));
				if (Device.OS == TargetPlatform.Android)
				{
					listHeight += Convert.ToInt32(Dimensions.ListViewFooterMargin);
					if (this.DialogItemListMoveToFolder.Count >= 4)
					{
						listHeight += Convert.ToInt32(Dimensions.ListViewFooterMargin);
					}
				}
			}
			this.DialogHeightRequest = listHeight;

			this.IsVisibleDialogMoveToFolder = true;
			this.EnablePopoutViewByBackTapped = false;
		}

		private void HideDialog()
		{
			// Re-enables the popout back behaviour that ShowDialog turned off and drops the target
			// list.
			this.IsVisibleDialogMoveToFolder = false;
			this.IsShowDialog = false;
			this.EnablePopoutViewByBackTapped = true;
			this.DialogItemListMoveToFolder = null;
		}

		private async void OnFolderCellTapped(MFBookmarkFolderCellModel destinationFolder)
		{
			// A null tap, or a tap on a non-bookmark folder, does nothing.
			if ((destinationFolder == null) || !(destinationFolder.IsBookmarkFolder))
			{
				return;
			}

			this.ShowIndicator = true;
			var folderItemList = SpotList.Where(folder => folder.IsBookmarkFolder);
			foreach (MFBookmarkFolderCellModel folder in folderItemList)
			{
				// Every folder except the destination is scanned. When the destination has no id,
				// the sources are folders that have one; otherwise they are folders whose id
				// differs, so spots already in the destination are not updated.
				if (string.IsNullOrEmpty(destinationFolder.FolderId) ? (string.IsNullOrEmpty(folder.FolderId) == false) : !destinationFolder.FolderId.Equals(folder.FolderId))
				{
					var spotList = folder.IsOpenFolder ? folder : GetSaveFolderItem(folder.FolderId);
					if (spotList != null)
					{
						foreach (MFBookmarkSpotCellModel spot in spotList)
						{
							if (!spot.IsDummy)
							{
								if (spot.IsSelect)
								{
									var spotItem = spot.ConvertToDbSpotItem();
									// A destination with no id means Uncategorized, so the spot's
									// FolderId is set to null.
									spotItem.FolderId = string.IsNullOrEmpty(destinationFolder.FolderId) ? null : destinationFolder.FolderId;

									var result = await MFBookmarkManager.Instance.UpdateSpot(MFMemberManagerModel.Shared().AccessToken, spotItem);
									// At the first failed update, ProcessAfterError runs and the
									// method returns with the dialog still shown; a back press
									// then closes it through Dismiss, which also restores
									// canExecuteCommand.
									if (result == null || !result.IsSuccess)
									{
										ProcessAfterError(result, MFBookmarkViewModel.MFBookmarkMethod.Update);
										return;
									}
								}
							}
						}
					}
				}
			}

			ReloadBookmark();
			this.ShowIndicator = false;
			HideDialog();
			canExecuteCommand = true;
		}

		private void OnCancelCellTapped(object sender)
		{
			HideDialog();
			canExecuteCommand = true;
		}

		private bool HasSelectedItem()
		{
			// Returns true when select-all is on, when any bookmark folder is checked, or when any
			// real spot in an unchecked folder is checked (visible or saved). On the route tab,
			// any checked route counts.
			if (IsSelectAll)
			{
				return true;
			}
			else
			{
				if (IsSpotType)
				{
					var selectCategorized = SpotList.Where(folder => folder.IsBookmarkFolder && folder.IsSelect);
					if (selectCategorized != null && selectCategorized.Count() > 0)
					{
						return true;
					}
					var select = SpotList.Where(folder => folder.IsBookmarkFolder && !folder.IsSelect);
					if (select != null)
					{
						foreach (var folder in select)
						{
							var spotList = folder.IsOpenFolder ? folder : GetSaveFolderItem(folder.FolderId);
							if (spotList != null)
							{
								foreach (MFBookmarkSpotCellModel spot in spotList)
								{
									if (!(spot.IsDummy))
									{
										if (spot.IsSelect)
										{
											return true;
										}
									}
								}
							}
						}
					}
				}
				else
				{
					var select = RouteList.Where(route => route.IsSelect);
					if (select != null)
					{
						if (select.Count() > 0)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		private MFBookmarkFolderCellModel GetSaveFolderItem(string folderId)
		{
			// A null id returns null; otherwise the first saved bookmark folder with an equal
			// FolderId is returned, or null if none matches.
			if (folderId != null)
			{
				return SaveSpotList.Where(folder => folder.IsBookmarkFolder && folderId.Equals(folder.FolderId)).FirstOrDefault();
			}
			return null;
		}

		private void RedrawFolderItem(MFBookmarkFolderCellModel folderItem)
		{
			if (SpotList != null)
			{
				// Writes the folder back into its own index so the collection can report that slot
				// as changed and the list redraws the group; a folder that is not in SpotList is
				// ignored.
				int index = SpotList.IndexOf(folderItem);
				if (index >= 0)
				{
					SpotList[index] = folderItem;
				}
			}
		}
	}
}
