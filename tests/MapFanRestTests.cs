using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Media;
using Android.Widget;
using LanvaRex.Common;
using LanvaRex.Common.Message;
using LanvaRex.Layouts.Billing;
using LanvaRex.Models.Billing;
using LanvaRex.Models.Bookmark;
using LanvaRex.ViewModels.Billing;
using LibBizBookmark;
using LibBizNews;
using LibGoogleAnalytics;
using LibLanvaRexSdk.Download;
using LibMapFanSdk.Common;
using LibMapFanSdk.Download;
using LibUserPreference;
using LibVoiceControl;
using MapFan.Base;
using MapFan.Droid;
using MapFan.Models.Billing;
using MapFan.Models.Bookmark;
using MapFan.Models.DataManager;
using MapFan.Models.Menu;
using MapFan.Models.NaviVoice;
using MapFan.Models.Settings;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Pages;
using MapFan.Pages.Billing;
using MapFan.Pages.Bookmark;
using MapFan.Pages.DataManager;
using MapFan.Pages.News;
using MapFan.Pages.Settings;
using MapFan.Selectors.Settings;
using MapFan.ViewModels.Bookmark;
using MapFan.ViewModels.DataManager;
using MapFan.ViewModels.News;
using MapFan.ViewModels.Settings;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The bookmark, settings, news, account and data manager screens as the menu opens them: each
	/// page stands on a navigation page and is driven through its view model. They share the
	/// member manager (and with it the store manager) with the billing tests.
	/// </summary>
	[Collection("Billing")]
	public class MapFanRestTests
	{
		/// <summary>
		/// The page as the app pushes it, shown: Forms is up, the page stands on a navigation
		/// page, the platform has taken it (so its alerts go out) and it has appeared.
		/// </summary>
		static T Show<T>(Func<T> create) where T : Page
		{
			Forms.Init(new Android.App.Activity(), null);
			// The app's start makes the analytics the screens report to.
			if (MFAnalytics.Instance == null)
			{
				new MFAnalytics(MapFan.Resources.Strings.GoogleAnalyticsTrackingId);
			}
			var page = create();
			new NavigationPage(page);
			Appear(page);
			return page;
		}

		/// <summary>
		/// What the platform does when a page comes to the top: the one it covers disappears.
		/// </summary>
		static void Appear(Page page, Page covered = null)
		{
			covered?.SendDisappearing();
			page.IsPlatformEnabled = true;
			page.SendAppearing();
		}

		static object ViewModelOf(Page page)
		{
			return page.FindByName<MFLayoutBase>("layout").BindingContext;
		}

		static void WaitFor(Func<bool> condition)
		{
			Assert.True(WaitUntil(condition));
		}

		/// <summary>
		/// The bookmark API as the server keeps it: it holds the spots it was given and answers the
		/// summary and lists from them.
		/// </summary>
		internal sealed class BookmarkServer
		{
			readonly Dictionary<string, JObject> spots = new Dictionary<string, JObject>();
			int lastId;
			int lastMinute;

			string Stamp()
			{
				return new DateTime(2024, 5, 1, 10, 0, 0).AddMinutes(++lastMinute).ToString("yyyy-MM-ddTHH:mm:ss.000+00:00");
			}

			public (int, string, byte[]) Answer(TestServer.Received r)
			{
				lock (spots)
				{
					var last = r.PathAndQuery.Split('?')[0].Trim('/').Split('/').Last();
					switch (r.Method)
					{
						case "GET":
							if (last == "summary")
							{
								var updated = spots.Values.Select(s => (string)s["updatedAt"]).OrderBy(s => s).LastOrDefault();
								return TestServer.Text(200, "application/json", "{\"spot\":{\"count\":" + spots.Count + (updated != null ? ",\"updatedAt\":\"" + updated + "\"" : "")
									+ "},\"folder\":{\"count\":0},\"route\":{\"count\":0},\"home\":{\"count\":0},\"work\":{\"count\":0}}");
							}
							return TestServer.Text(200, "application/json", last == "spots" ? new JArray(spots.Values).ToString() : "[]");
						case "POST":
						{
							var item = JObject.Parse(r.Body);
							// Home and work are one each, told by their type.
							if (last == "home" || last == "work")
							{
								item["type"] = last;
								return TestServer.Text(201, "application/json", item.ToString());
							}
							item["id"] = "s" + (++lastId);
							item["createdAt"] = item["updatedAt"] = Stamp();
							spots[(string)item["id"]] = item;
							return TestServer.Text(201, "application/json", item.ToString());
						}
						case "PATCH":
						{
							var item = JObject.Parse(r.Body);
							item["id"] = last;
							item["createdAt"] = spots[last]["createdAt"];
							item["updatedAt"] = Stamp();
							spots[last] = item;
							return TestServer.Text(200, "application/json", item.ToString());
						}
						case "DELETE":
							spots.Remove(last);
							return (204, null, new byte[0]);
					}
					return TestServer.Text(405, "text/plain", "");
				}
			}
		}

		/// <summary>
		/// Answers the page's next alert as the user would.
		/// </summary>
		static List<string> AnswerAlerts(object subscriber, bool accept)
		{
			var messages = new List<string>();
			MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (sender, alert) =>
			{
				lock (messages)
				{
					messages.Add(alert.Message);
				}
				alert.SetResult(accept);
			});
			return messages;
		}

		static MFBookmarkFolderCellModel Uncategorized(MFBookmarkViewModel viewModel)
		{
			return viewModel.SpotList.Single(folder => folder.FolderType == MFBookmarkFolderType.Uncategorized);
		}

		/// <summary>
		/// The spots of the uncategorized folder, which is opened as the user taps it.
		/// </summary>
		static List<MFBookmarkSpotCellModel> OpenedSpots(MFBookmarkViewModel viewModel)
		{
			var folder = Uncategorized(viewModel);
			if (!folder.IsOpenFolder)
			{
				folder.CellTappedCommand.Execute(null);
			}
			return folder.OfType<MFBookmarkSpotCellModel>().Where(spot => !spot.IsDummy).ToList();
		}

		static MFBookmarkEditCellModel EditCell(MFBookmarkEditPageViewModel viewModel, MFBookmarkEditCellModel.MFBookmarkEditContentType type)
		{
			return viewModel.EditList.Single(cell => cell.ContentType == type);
		}

		[Fact]
		public async Task ABookmarkAddedFromASpotIsListedRenamedAndDeleted()
		{
			var api = new BookmarkServer();
			using (var server = new TestServer(api.Answer))
			{
				var manager = await LibBizBookmarkTests.Ready(server);
				Forms.Init(new Android.App.Activity(), null);
				SignedIn("token-1");
				var alerts = AnswerAlerts(this, true);
				try
				{
					// A point tapped on the map is kept as a bookmark.
					var spot = new MFSpotInfoModel(new MFLocation(139.767125, 35.681236), "東京都千代田区丸の内1丁目");
					var spotModel = MFBookmarkSpotModel.Instance;
					Assert.True(await spotModel.InsertSpot(spotModel.ConvertSpotInfoToBookmarkSpotItem(spot), false), spotModel.BookmarkResultErrorMessage);

					var page = Show(() => new MFBookmarkPage());
					var viewModel = (MFBookmarkViewModel)page.ViewModel;
					WaitFor(() => !viewModel.ShowIndicator && viewModel.SpotList.Count > 1);
					Assert.Equal(1, Uncategorized(viewModel).Count);
					var shown = Assert.Single(OpenedSpots(viewModel));
					Assert.Equal("東京都千代田区丸の内1丁目", shown.Title);

					// Renaming: the edit page keeps the new name while the validation refuses a zip
					// code that is not one, and saves it once the zip code is mended.
					shown.EditButtonTappedCommand.Execute(null);
					var editPage = Assert.IsType<MFBookmarkEditPage>(page.Navigation.NavigationStack.Last());
					Appear(editPage, page);
					var editViewModel = (MFBookmarkEditPageViewModel)editPage.FindByName<MapFan.Layouts.Bookmark.MFBookmarkEditLayout>("BookmarkEditLayout").BindingContext;
					EditCell(editViewModel, MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotName).ItemContent = "東京駅";
					var zipCode = EditCell(editViewModel, MFBookmarkEditCellModel.MFBookmarkEditContentType.SpotZipCode);
					zipCode.ItemContent = "100-ABCD";
					editViewModel.OKButtonTappedCommand.Execute(null);
					WaitFor(() => alerts.Count == 1);
					Assert.Same(editPage, page.Navigation.NavigationStack.Last());
					Assert.Equal("東京都千代田区丸の内1丁目", (await manager.GetSpotList()).Single().Name);

					zipCode.ItemContent = "100-0005";
					editViewModel.OKButtonTappedCommand.Execute(null);
					WaitFor(() => page.Navigation.NavigationStack.Last() == page);
					Appear(page, editPage);
					WaitFor(() => !viewModel.ShowIndicator);
					Assert.Equal("東京駅", Assert.Single(OpenedSpots(viewModel)).Title);
					var saved = (await manager.GetSpotList()).Single();
					Assert.Equal("東京駅", saved.Name);
					Assert.Equal("100-0005", saved.ZipCode);

					// Deleting: in edit mode the spot is checked and deleted after the confirmation.
					viewModel.EditButtonInHeaderTappedCommnad.Execute(null);
					Assert.True(viewModel.IsEditMode);
					OpenedSpots(viewModel).Single().CheckButtonTappedCommand.Execute(null);
					viewModel.DeleteButtonTappedCommand.Execute(null);
					WaitFor(() => alerts.Count == 2 && !viewModel.ShowIndicator && Uncategorized(viewModel).Count == 0);
					Assert.Empty(await manager.GetSpotList());
					Assert.Empty(OpenedSpots(viewModel));

					// The user leaves the screen (the first back ends edit mode), so it takes no more of the list's messages.
					OnMainThread(() => viewModel.BackButtonTappedCommand.Execute(null));
					OnMainThread(() => viewModel.BackButtonTappedCommand.Execute(null));
				}
				finally
				{
					MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
					SignedIn(string.Empty);
				}
			}
		}

		/// <summary>
		/// The home cells that the screen's lists show.
		/// </summary>
		static List<ViewCell> HomeCells(Page page)
		{
			return Descendants(page).OfType<Xamarin.Forms.ListView>()
				.SelectMany(list => list.IsGroupingEnabled ? Enumerable.Range(0, list.TemplatedItems.Count).SelectMany(group => ((ITemplatedItemsList<Cell>)list.TemplatedItems).GetGroup(group)) : (IEnumerable<Cell>)list.TemplatedItems)
				.OfType<ViewCell>().Where(cell => cell.BindingContext is MFBookmarkHomeCellModel).ToList();
		}

		static string Address(ViewCell home)
		{
			return Descendants(home.View).OfType<Label>().Last().Text;
		}

		[Fact]
		public async Task HomeClearedOnTheBookmarkScreenIsShownOnceAsNotRegistered()
		{
			using (var server = new TestServer(new BookmarkServer().Answer))
			{
				var manager = await LibBizBookmarkTests.Ready(server);
				Assert.True((await manager.InsertHome("token-1", new MFBookmarkHomeOrWork { Latitude = 35.4658, Longitude = 139.6223, Address = "横浜" })).IsSuccess);
				SignedIn("token-1");
				try
				{
					AsAfterFirstRun();
					var activity = Start(LauncherIntent());
					var map = WaitForMap();
					OnMainThread(() => TapMenu(map, MFMenu.Bookmark));
					var navigation = map.Detail.Navigation;
					WaitFor(() => navigation.NavigationStack.Last() is MFBookmarkPage);
					var page = (MFBookmarkPage)navigation.NavigationStack.Last();
					var viewModel = (MFBookmarkViewModel)page.ViewModel;
					View clear = null;
					WaitFor(() => !viewModel.ShowIndicator && HomeCells(page).Count == 1
						&& (clear = Descendants(HomeCells(page)[0].View).OfType<Xamarin.Forms.Image>().Last()).IsVisible);
					Assert.Equal("横浜", Address(HomeCells(page)[0]));

					// The home cell's clear button clears home; the one home cell follows.
					OnMainThread(() => clear.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(clear));
					WaitFor(() => !viewModel.ShowIndicator && HomeCells(page).Any(home => Address(home) == MapFan.Resources.Strings.BookmarkCellItemNotResistered));
					Assert.Equal(MapFan.Resources.Strings.BookmarkCellItemNotResistered, Address(Assert.Single(HomeCells(page))));
					Assert.Null(await manager.GetHome());

					OnMainThread(() => viewModel.BackButtonTappedCommand.Execute(null));
					WaitFor(() => !(navigation.NavigationStack.Last() is MFBookmarkPage));
					OnMainThread(activity.PerformPause);
				}
				finally
				{
					SignedIn(string.Empty);
				}
			}
		}

		[Fact]
		public async Task TheBookmarkListsReloadedOnTheBookmarkScreenChangeOnTheMainThread()
		{
			using (var server = new TestServer(new BookmarkServer().Answer))
			{
				await LibBizBookmarkTests.Ready(server);
				SignedIn("token-1");
				try
				{
					var page = Show(() => new MFBookmarkPage());
					var viewModel = (MFBookmarkViewModel)page.ViewModel;
					WaitFor(() => (bool)Field(viewModel, "canExecuteCommand") && !viewModel.ShowIndicator);

					// The user taps reload; what the screen binds (the lists, the indicator) changes on the main thread only.
					var offMainThread = new List<string>();
					viewModel.PropertyChanged += (sender, e) =>
					{
						if (Android.OS.Looper.MyLooper() != Android.OS.Looper.MainLooper)
						{
							lock (offMainThread)
							{
								offMainThread.Add(e.PropertyName);
							}
						}
					};
					OnMainThread(() => viewModel.ReloadButtonTappedCommand.Execute(null));
					WaitFor(() => !viewModel.ShowIndicator);
					Assert.Empty(offMainThread);
					OnMainThread(() => viewModel.BackButtonTappedCommand.Execute(null));
				}
				finally
				{
					SignedIn(string.Empty);
				}
			}
		}

		[Fact]
		public void ASwitchTurnedOnTheSettingsPageIsStoredInThePreferences()
		{
			var preference = MFUserPreferenceModel.Instance;
			preference.VICSFineLine = false;
			var page = Show(() => new MFSettingsPage { DisplayType = MFSettingsDisplayType.VICS });
			var viewModel = (MFSettingsViewModel)ViewModelOf(page);
			var row = viewModel.SettingsItemList.SelectMany(group => group).OfType<MFSettingsItemSwitcherModel>()
				.Single(item => item.DisplayItemType == typeof(MFSettingsVICSFineLine));
			Assert.False(row.IsToggled);

			// The row as the list shows it: its switch is bound to the row.
			var cell = (ViewCell)new MapFan.Selectors.Settings.MFSettingsListItemSelector().SelectTemplate(row, null).CreateContent();
			cell.BindingContext = row;
			((StackLayout)cell.View).Children.OfType<Switch>().Single().IsToggled = true;

			Assert.True(preference.VICSFineLine);
			// The page built again reads the stored value.
			var again = (MFSettingsViewModel)ViewModelOf(Show(() => new MFSettingsPage { DisplayType = MFSettingsDisplayType.VICS }));
			Assert.True(again.SettingsItemList.SelectMany(group => group).OfType<MFSettingsItemSwitcherModel>()
				.Single(item => item.DisplayItemType == typeof(MFSettingsVICSFineLine)).IsToggled);
		}

		/// <summary>
		/// The app started as the host starts it, its settings opened from the menu.
		/// </summary>
		static MFSettingsViewModel SettingsFromTheMenu(out MainActivity activity)
		{
			AsAfterFirstRun();
			activity = Start(LauncherIntent());
			var map = WaitForMap();
			TapMenu(map, MFMenu.Settings);
			var navigation = map.Detail.Navigation;
			WaitFor(() => navigation.NavigationStack.Last() is MFSettingsPage);
			return (MFSettingsViewModel)ViewModelOf(navigation.NavigationStack.Last());
		}

		/// <summary>
		/// The settings closed and the app left, so that its handlers leave the MessagingCenter.
		/// </summary>
		static void Leave(MainActivity activity)
		{
			WaitForMap().Detail.Navigation.PopToRootAsync(false);
			activity.PerformPause();
		}

		static MFSettingsItemVoiceGuideSliderModel VoiceGuideRow(MFSettingsViewModel viewModel)
		{
			return viewModel.SettingsItemList.SelectMany(group => group).OfType<MFSettingsItemVoiceGuideSliderModel>().Single();
		}

		[Fact]
		public void EachVoiceTypeChosenInTheSettingsIsStored()
		{
			var viewModel = SettingsFromTheMenu(out var activity);

			// The first voice (the default, which the other tests hear) is chosen last.
			foreach (MFSettingsVoiceType type in Enum.GetValues(typeof(MFSettingsVoiceType)).Cast<MFSettingsVoiceType>().Reverse())
			{
				// The voice guide row offers the voices; the one chosen is stored and the row shows it.
				viewModel.ItemTappedCommand.Execute(VoiceGuideRow(viewModel));
				viewModel.DialogItemTappedCommand.Execute(viewModel.DialogItemList.OfType<MFSettingsDialogItemModel>().Single(choice => type.Equals(choice.EnumTypeValue)));

				Assert.Equal((int)type, MFUserPreferenceModel.Instance.VoiceType);
				Assert.Equal(type, VoiceGuideRow(viewModel).CurrentTypeValue);
			}
			Leave(activity);
		}

		/// <summary>
		/// What the slider's bar reports to its listeners while the user drags it.
		/// </summary>
		static void Report(SeekBar bar, string name, EventArgs args)
		{
			((Delegate)Field(bar, name)).DynamicInvoke(bar, args);
		}

		[Fact]
		public void SlidingTheVoiceGuideVolumeSetsTheMusicVolumeAndQueuesTheSampleVoice()
		{
			var viewModel = SettingsFromTheMenu(out var activity);
			// The row as the list shows it, and its slider as the platform draws it: with the renderer registered for it.
			var cell = (ViewCell)new MFSettingsListItemSelector().SelectTemplate(VoiceGuideRow(viewModel), null).CreateContent();
			cell.BindingContext = VoiceGuideRow(viewModel);
			var slider = Descendants(cell).OfType<VolumeView>().Single();
			var renderer = Registrar.Registered.GetHandlerForObject<VolumeViewRenderer>(slider);
			renderer.SetElement(slider);
			var bar = renderer.Control;
			var audio = (AudioManager)Forms.Context.GetSystemService(Android.Content.Context.AudioService);
			Assert.Equal(audio.GetStreamMaxVolume(Android.Media.Stream.Music), bar.Max);
			// Nothing is being said.
			MFNaviVoiceControl.Instance.Stop(false);

			int volume = bar.Max - 1;
			Report(bar, "StartTrackingTouch", new SeekBar.StartTrackingTouchEventArgs(bar));
			bar.Progress = volume;
			Report(bar, "ProgressChanged", new SeekBar.ProgressChangedEventArgs(bar, volume, true));
			Report(bar, "StopTrackingTouch", new SeekBar.StopTrackingTouchEventArgs(bar));

			Assert.Equal(volume, audio.GetStreamVolume(Android.Media.Stream.Music));
			// The sample voice plays (the audio and speech stand-ins never finish it).
			var queue = (List<object>)Field(MFNaviVoiceControl.Instance, "voiceQueueArray");
			Assert.IsType<MFSampleVoiceList>(Assert.Single(queue));
			MFNaviVoiceControl.Instance.Stop(false);
			Leave(activity);
		}

		[Fact]
		public void TheOrdinaryRoadSpeedSetWithItsSliderIsStoredAndShown()
		{
			var preference = MFUserPreferenceModel.Instance;
			int old = preference.GeneralSpeed;
			preference.GeneralSpeed = (int)MFSettingsGeneralSpeed.Speed40;
			var settings = SettingsFromTheMenu(out var activity);
			// The route search settings, opened from their row.
			OnMainThread(() => settings.ItemTappedCommand.Execute(settings.SettingsItemList.SelectMany(group => group).OfType<MFSettingsItemTransitionModel>()
				.Single(item => item.CurrentTypeValue == MFSettingsGroupHeaderType.RouteSearch)));
			var navigation = WaitForMap().Detail.Navigation;
			WaitFor(() => ((MFSettingsViewModel)ViewModelOf(navigation.NavigationStack.Last())).DisplayType == MFSettingsDisplayType.RouteSearch);

			// The ordinary road's row as the route search settings' list shows it, and its slider moved to the start.
			ViewCell cell = null;
			OnMainThread(() =>
			{
				var rows = ((ITemplatedItemsView<Cell>)Descendants(navigation.NavigationStack.Last()).OfType<Xamarin.Forms.ListView>().First()).TemplatedItems;
				cell = Enumerable.Range(0, rows.Count).SelectMany(i => rows.GetGroup(i)).OfType<ViewCell>()
					.Single(c => (c.BindingContext as MFSettingsItemSliderModel)?.DisplayItemType == typeof(MFSettingsGeneralSpeed));
				Descendants(cell).OfType<Slider>().Single().Value = 0;
			});

			Assert.Equal((int)MFSettingsGeneralSpeed.Speed20, preference.GeneralSpeed);
			Assert.Contains(Descendants(cell).OfType<Label>(), label => label.Text == MapFan.Resources.Strings.SettingsSpeedValue20);
			preference.GeneralSpeed = old;
			Leave(activity);
		}

		/// <summary>
		/// The alert with the given message, once the app shows one that was not there before.
		/// </summary>
		static Android.App.AlertDialog Alert(ICollection<Android.App.Dialog> before, string message)
		{
			Android.App.AlertDialog shown = null;
			WaitFor(() => (shown = Android.App.HostScreen.Dialogs.OfType<Android.App.AlertDialog>()
				.LastOrDefault(d => !before.Contains(d) && d.Message == message)) != null);
			return shown;
		}

		/// <summary>
		/// Pushes the page on the given one's navigation as the app does, and shows it.
		/// </summary>
		static T Push<T>(Page from, T page) where T : Page
		{
			from.Navigation.PushAsync(page);
			Appear(page, from);
			return page;
		}

		[Fact]
		public void TheDataManagerDownloadsTheMapDataListsItAndRemovesIt()
		{
			// The map data goes to the internal storage, where there is none yet.
			Forms.Init(new Android.App.Activity(), null);
			MFLibSdkDownloaderModel.SetupSaveDataFolderType(MFXDownloadSaveFolderType.InternalStorage);
			var root = Forms.Context.GetExternalFilesDir(null).Path;
			Directory.Delete(root, true);
			var list = Show(() => new MFDataManagerListPage());
			var viewModel = (MFDataManagerListViewModel)ViewModelOf(list);
			var shown = viewModel.ItemList;

			// Once the SDK has told what its server holds and what it can do, the download is offered.
			WaitFor(() => viewModel.ItemList != shown);
			var section = Assert.Single(viewModel.ItemList);
			Assert.Equal(new[] { MFDataManagerItemType.Download, MFDataManagerItemType.ClearOnlineCache }, section.Select(item => item.ItemType));

			// The app lets a member who may download confirm it (nobody here is one) and shows its progress: the SDK
			// downloads the data and the app says it is done.
			var before = Android.App.HostScreen.Dialogs.ToList();
			var download = Push(list, new MFDownloadPage());
			var done = Alert(before, MapFan.Resources.Strings.DataManagerFinishDownloadBody);
			Assert.Equal(1.0, ((MFDownloadViewModel)ViewModelOf(download)).Progress);
			done.GetButton((int)Android.Content.DialogButtonType.Positive).PerformClick();
			WaitFor(() => list.Navigation.NavigationStack.Last() == list);
			Appear(list, download);

			// The list shows the local data's version and offers its move and removal.
			var local = viewModel.ItemList.Last();
			Assert.Equal(string.Format(MapFan.Resources.Strings.DataManagerListDataFormat, "2024", "10", "1"), local.Detail);
			Assert.Equal(new[] { MFDataManagerItemType.Move, MFDataManagerItemType.Remove, MFDataManagerItemType.ClearOnlineCache }, local.Select(item => item.ItemType));
			Assert.True(File.Exists(Path.Combine(root, "MAP", "map.dat")));

			viewModel.ItemTappedCommand.Execute(local.Single(item => item.ItemType == MFDataManagerItemType.Remove));
			var confirm = (MFConfirmRemoveDataPage)list.Navigation.NavigationStack.Last();
			Appear(confirm, list);
			((MFConfirmRemoveDataViewModel)ViewModelOf(confirm)).DeleteButtonTappedCommand.Execute(null);
			WaitFor(() => list.Navigation.NavigationStack.Last() is MFRemoveDataPage);
			Appear(list.Navigation.NavigationStack.Last(), confirm);

			WaitFor(() => list.Navigation.NavigationStack.Last() is MFFinishedRemoveDataPage);
			Assert.False(MFLibSdkDownloaderModel.IsExistDownloadData());
			Assert.False(Directory.Exists(Path.Combine(root, "MAP")));
		}

		[Fact]
		public void TheCopyOfACancelledMoveIsRemovedFromTheCardAndTheInternalStorageKept()
		{
			// With the memory card in, the move from the internal storage to it was cancelled; the
			// move page then opens the removal of what it copied.
			Forms.Init(new Android.App.Activity(), null);
			var card = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".sdcard"));
			var preference = MFUserPreferenceModel.Instance;
			MFLibSdkDownloaderModel.SetupSaveDataFolderType(MFXDownloadSaveFolderType.InternalStorage);
			preference.MoveFromSaveFolderType = MFMoveDataSaveFolderType.InternalStorage;
			preference.MoveToSaveFolderType = MFMoveDataSaveFolderType.SdCard;
			var engine = MFXSmartDKManager.Shared();
			var roots = new[] { Forms.Context.GetExternalFilesDir(null).Path, Forms.Context.GetExternalFilesDirs(null).Last().Path };
			foreach (var root in roots)
			{
				Directory.CreateDirectory(Path.Combine(root, "MAP"));
				File.WriteAllText(Path.Combine(root, "datainfo.def"), "2024\n10\n1\n");
			}
			try
			{
				// The engine is asked to remove the data of the folders it is pointed at.
				var page = Show(() => new MFRemoveDataPage { ToPageType = RemoveDataToPageType.ApplicationExitWithDeleteTo });
				Assert.StartsWith(card.FullName, engine.MapFolder);
				Assert.Equal(MFMoveLocalDataStatus.DeleteTo, preference.MoveStatus);

				// Once it has removed the copy, the data is the internal storage's again and the move is over.
				WaitFor(() => page.Navigation.NavigationStack.Last() is MFFinishedRemoveDataPage);
				Assert.False(Directory.Exists(Path.Combine(roots[1], "MAP")));
				Assert.True(Directory.Exists(Path.Combine(roots[0], "MAP")));
				Assert.Equal(Forms.Context.GetExternalFilesDir(null).Path + "/MAP", engine.MapFolder);
				Assert.Equal(MFXDownloadSaveFolderType.InternalStorage, preference.SaveFolderType);
				Assert.Equal(MFMoveLocalDataStatus.Waiting, preference.MoveStatus);
				Assert.Equal(MFMoveDataSaveFolderType.Unset, preference.MoveToSaveFolderType);
			}
			finally
			{
				MFLibSdkDownloaderModel.SetupSaveDataFolderType(MFXDownloadSaveFolderType.InternalStorage);
			}
		}

		/// <summary>
		/// Stores the given news as 011 does when it downloads a newer list.
		/// </summary>
		static async Task StoreNews(params (int id, string title)[] news)
		{
			var version = int.Parse(MFUserPreferenceManager.Preference.GetValue("Setting", "NewsListVersion", "0000000000")) + 1;
			var html = "<html><body><div id=\"mapfannews\">\n<span id=\"list_version\">" + version + "</span>\n";
			foreach (var n in news)
			{
				html += "<div title=\"news\"><span title=\"news_id\">" + n.id + "</span><span title=\"delivery_date\">20240401</span>"
					+ "<span title=\"title\">" + n.title + "</span><span title=\"level\">1</span>"
					+ "<span title=\"url\">http://127.0.0.1/news/" + n.id + "</span></div>\n";
			}
			html += "</div></body></html>";
			Assert.True(await MFNewsManager.Instance.Init());
			using (var server = new TestServer(r => TestServer.Text(200, "text/html", html)))
			{
				await MFNewsManager.Instance.CheckUpdate(server.Url + "news/list.html");
			}
		}

		[Fact]
		public async Task TheNewsPageListsTheStoredNewsAndOpeningOneMarksItRead()
		{
			await StoreNews((701, "Map update"), (702, "Maintenance"));
			var page = Show(() => new MFNewsPage());
			var viewModel = (MFNewsViewModel)ViewModelOf(page);
			WaitFor(() => viewModel.NewsList != null);
			Assert.Equal(new[] { 701, 702 }, viewModel.NewsList.Select(n => n.NewsId).OrderBy(id => id));
			var badges = new List<int>();
			MessagingCenter.Subscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.UpdateNewsBadge.ToString(),
				sender => badges.Add((int)sender.Parameter));
			try
			{
				var news = viewModel.NewsList.Single(n => n.NewsId == 702);
				Assert.Equal((int)NewsStatus.Unread, news.Status);
				viewModel.ItemTappedCommand.Execute(news);

				var detail = Assert.IsType<MFNewsDetailPage>(page.Navigation.NavigationStack.Last());
				Appear(detail, page);
				WaitFor(() => badges.Contains(702));
				Assert.Equal((int)NewsStatus.Read, (await MFNewsManager.Instance.GetNewsWithId(702)).Status);
				Assert.Equal((int)NewsStatus.Unread, (await MFNewsManager.Instance.GetNewsWithId(701)).Status);

				// The app then updates the badge on the list page.
				await page.UpdateNewsPageBadge(702);
				Assert.Equal((int)NewsStatus.Read, viewModel.NewsList.Single(n => n.NewsId == 702).Status);
			}
			finally
			{
				MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.UpdateNewsBadge.ToString());
			}
		}

		[Fact]
		public void SignInIsRefusedAndTheMemberStaysUnpaid()
		{
			var page = Show(() => new MFLoginPage());
			page.DisplayType = MFLoginDisplayType.AccountInfo;
			var viewModel = (MFLoginViewModel)page.FindByName<MFLoginLayout>("loginLayout").BindingContext;
			var alerts = new List<MFDisplayAlertParameter>();
			MessagingCenter.Subscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString(),
				sender => alerts.Add((MFDisplayAlertParameter)sender.Parameter));
			try
			{
				viewModel.LanvaRexId = "user@example.com";
				viewModel.Password = "secret";
				viewModel.LoginButtonTappedCommand.Execute(null);

				WaitFor(() => alerts.Count > 0);
				var member = MFMemberManagerModel.Shared();
				Assert.False(member.IsLogin);
				Assert.Equal(MFMemberStatus.Free, member.MemberStatus);
				Assert.Equal(MFMemberStatus.Free, member.MemberStatusOfMFID);
			}
			finally
			{
				MessagingCenter.Unsubscribe<MFShowCommonViewMessage>(this, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
			}
		}

		static string FreeFunctions(int gasStation, int parking)
		{
			return "<html><body><div id=\"mapfanpayfunction\"><span title=\"search_gasstation\">" + gasStation + "</span>"
				+ "<span title=\"search_parking\">" + parking + "</span></div></body></html>";
		}

		// The server's list opens functions to free members: 1 opens one, any other number keeps it closed.
		[Fact]
		public async Task FreeFunctionsComeFromTheServersList()
		{
			string page = FreeFunctions(1, 2);
			using (var server = new TestServer(r => TestServer.Text(200, "text/html", page)))
			{
				PointUrlsAt(new Dictionary<string, string> { { "UrlGBFunctionFree", server.Url + "function/free" } });
				var member = MFMemberManagerModel.Shared();

				await member.UpdateOpenFunction();
				Assert.Equal("/function/free", server.Next().PathAndQuery);
				Assert.True(member.IsGasStationFree);
				Assert.False(member.IsParkingFree);

				page = FreeFunctions(0, 0);
				await member.UpdateOpenFunction();
				Assert.False(member.IsGasStationFree);
			}
		}
	}
}
