/*
 * Backs a list of stored spot history entries, loading them into DataSource when constructed,
 * opening a spot when a row is tapped, and offering an edit mode in which rows are checked and
 * deleted. Edit mode reshapes the same collection: entering it inserts a select-all row at index 0
 * and switches every row's TappedAction, and leaving it removes index 0 and restores the rows.
 * Toggling, TogglingAll and Delete therefore depend on that header row sitting at index 0 while
 * IsEdit is true. The canExecuteCommand flag is what the row-tap command reports as executable; it
 * is cleared when leaving the page and set again in OnAppearing. Storage failures during deletion
 * raise an alert whose OK button closes the application.
 */
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.DependencyServices;
using MapFan.Models.History;
using MapFan.Models.RouteSearch;
using MapFan.Models.Search;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using LanvaRex.Common;
using LanvaRex.ViewModels.Search;

namespace MapFan.ViewModels.Search
{
    /// <summary>
    /// The class 'MFSearchHistoryListViewModel'.<BR />
    /// 'MFSearchHistoryListViewModel' is ViewModel of 'MFSearchHistoryList'.
    /// </summary>
    public class MFSearchHistoryListViewModel : MFSearchViewModelBase
    {
        // 編集モードフラグ
        private bool isEdit;

        // 編集モードフラグ取得変更分岐処理
        public bool IsEdit
        {
            get
            {
                return isEdit;
            }
            set
            {
                // Acting only on a real change matters because ChangeLayout inserts or removes the
                // header row: setting true twice would add a second header, and setting false
                // while already false would remove a real history row.
                if (isEdit != value)
                {
                    SetProperty(ref isEdit, value);
                    // Runs after the field is stored because ChangeLayout reads IsEdit to choose
                    // which layout to build.
                    ChangeLayout();
                }
            }
        }

        // 編集ボタン
        public ImageSource EditButtonImage
        {
            get
            {
                return editButtonImage;
            }
            set
            {
                SetProperty(ref editButtonImage, value);
            }
        }

        // 完了ボタン
        public ImageSource CompletionButtonImage
        {
            get
            {
                return completionButtonImage;
            }
            set
            {
                SetProperty(ref completionButtonImage, value);
            }
        }

        // 削除ボタン
        public ImageSource DeleteButtonImage
        {
            get
            {
                return deleteButtonImage;
            }
            set
            {
                SetProperty(ref deleteButtonImage, value);
            }
        }

        // リストのデータソース
        public ObservableCollection<MFSearchListItemHistoryListModel> DataSource
        { get; set; }

        // 編集ボタン
        private ImageSource editButtonImage = MFUtility.Image(Images.CommonEditWhite);
        // 完了ボタン
        private ImageSource completionButtonImage = MFUtility.Image(Images.BookmarkEditDoneActive);
        // 削除ボタン
        private ImageSource deleteButtonImage = MFUtility.Image(Images.BookmarkDelete);

        /// <summary>
        /// Initialize a new instance of the MFSearchHistoryListViewModel class.
        /// </summary>
        /// <param name='navigation'>
        /// INavigation for page transitions.
        /// </param>
        public MFSearchHistoryListViewModel(INavigation navigation)
            : base(navigation)
        {
            // Initialize is async void, so the constructor returns before the history is loaded;
            // DataSource is created before the first await, so the bound list starts empty and
            // fills as rows are added.
            Initialize();

            // ボタンタップイベント定義
            OnButtonClickCommand = new Command<MFSearchButtonType>(OnButtonClickAction);
            // リストタップイベント定義
            ItemTappedCommand = new Command<object>(ItemTappedAction, CanExecute);
        }

        /// <summary>
        /// ページ開始動作
        /// </summary>
        protected override void OnAppearing()
        {
            // 画面遷移を禁止を解除する。
            canExecuteCommand = true;
        }

        /// <summary>
        /// 戻る画面遷移を無効にした場合の動作
        /// </summary>
        protected override void DisabledTappedBack()
        {
            // 選択状態を初期状態に変更
            OnButtonClickAction(MFSearchButtonType.Back);
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private async void Initialize()
        {
            // アイドーカー表示メッセージ
            Message = Strings.HistoryDeleteIndicatorMessage;

            // Title
            Title = Strings.SearchPartsHistory;
            // 戻るボタン
            BackButtonImage = MFUtility.Image(Images.CommonBackWhite);

            // グループリスト構築処理
            DataSource = new ObservableCollection<MFSearchListItemHistoryListModel>();

            // データを検索
            IEnumerable<LibBizHistory.MFHistorySpotItem> spots = await MFHistoryModel.Instance.GetSpotList();

            // データを編集
            foreach (LibBizHistory.MFHistorySpotItem spot in spots)
            {
                // Model作成
                MFSearchListItemHistoryListModel itemModel = new MFSearchListItemHistoryListModel
                {
                    UniqueId = spot.Id
                };
                // The spot name is the row title, and the address replaces it when the name is
                // null or empty.
                itemModel.Title = spot.Name;

                // 名称がない場合、住所
                if (string.IsNullOrEmpty(itemModel.Title))
                {
                    itemModel.Title = spot.Address;
                }

                // リストに追加
                DataSource.Add(itemModel);
            }
        }

        /// <summary>
        /// ボタンタップイベント
        /// </summary>
        /// <param name="type">ボタンタイプ</param>
        private void OnButtonClickAction(MFSearchButtonType type)
        {
            // Back clears canExecuteCommand before starting the pop, so the row-tap command
            // reports itself disabled from then until OnAppearing runs again.
            switch (type)
            {
                // 戻る
                case MFSearchButtonType.Back:

                    // 画面遷移を禁止する。
                    canExecuteCommand = false;
                    // ポップする
                    navigation.PopAsync();
                    break;

                // 編集
                case MFSearchButtonType.Edit:
                    // 履歴リスト編集
                    IsEdit = true;
                    break;

                // 完了
                case MFSearchButtonType.Completion:
                    // 履歴リスト通常状態
                    IsEdit = false;
                    break;

                // 削除
                case MFSearchButtonType.Delete:
                    // Delete is async void, so this returns at its first await while the deletion
                    // continues in the background.
                    Delete();
                    break;
            }
        }

        /// <summary>
        /// リストタップイベント
        /// </summary>
        /// <param name="item">Element of the Tapped List</param>
        private void ItemTappedAction(object item)
        {
            // Null tap arguments and anything that is not a history row model are ignored.
            if (item == null)
            {
                return;
            }

            // 行のタップ
            if (item is MFSearchListItemHistoryListModel)
            {
                // Dispatch follows the TappedAction that ChangeLayout assigned: MoveToMapWithSpot
                // in normal mode, Toggling for rows in edit mode, and TogglingAll only for the
                // header. For the header, Toggling flips its own state first and TogglingAll then
                // copies that state to every entry; for example, an unchecked header becomes
                // checked and every row is checked with it.
                MFSearchListItemHistoryListModel model = item as MFSearchListItemHistoryListModel;

                // スポットへ移動
                if (model.TappedAction == MFSearchListItemTappedAction.MoveToMapWithSpot)
                {
                    MoveToMapWithSpot(model);
                }

                // トグルする
                else if (model.TappedAction == MFSearchListItemTappedAction.Toggling)
                {
                    Toggling(model);
                }

                // タイトル行ボタン
                else if (model.TappedAction == MFSearchListItemTappedAction.TogglingAll)
                {
                    // トグルする
                    Toggling(model);
                    // 全選択状態を更新
                    TogglingAll(model.IsToggled);
                }
            }
        }

        /// <summary>
        /// レイアウトの変更
        /// </summary>
        private void ChangeLayout()
        {
            // 編集中のレイアウト
            if (IsEdit)
            {
                // 全リストのリストタップアクションを更新
                foreach (MFSearchListItemHistoryListModel model in DataSource)
                {
                    // Rows keep their IsToggled value here; leaving edit mode is what resets the
                    // selection.
                    model.TappedAction = MFSearchListItemTappedAction.Toggling;
                    model.IsCheckMarkIconVisible = true;
                }

                // 「すべて選択」固定ボタン
                DataSource.Insert(0, new MFSearchListItemHistoryListModel
                {
                    TappedAction = MFSearchListItemTappedAction.TogglingAll,
                    Title = Strings.CommonListSelectAll,
                    CheckMarkIcon = MFUtility.Image(Images.CommonCheckPassive),
                    IsCheckMarkIconVisible = true,
                    IsIconVisible = false
                });
            }
            // 通常のレイアウト
            else
            {
                // 「全て選択」固定ボタン
                DataSource.RemoveAt(0);

                // 全リストのリストタップアクションを更新
                foreach (MFSearchListItemHistoryListModel model in DataSource)
                {
                    // By this point the header has already been removed from index 0, so this loop
                    // touches only spot rows. It clears every check, which means the next edit
                    // session starts with nothing selected.
                    model.TappedAction = MFSearchListItemTappedAction.MoveToMapWithSpot;
                    model.IsToggled = false;
                    model.CheckMarkIcon = MFUtility.Image(Images.CommonCheckPassive);
                    model.IsCheckMarkIconVisible = false;
                }
            }
        }

        /// <summary>
        /// トグル
        /// </summary>
        /// <param name="item"></param>
        private void Toggling(MFSearchListItemHistoryListModel item)
        {
            // Unchecking any row also unchecks the select-all header at index 0, while checking a
            // row never checks the header, even when all rows end up checked. When the header
            // itself is being unchecked, DataSource[0] is that same item and is already false, so
            // the inner branch is skipped.
            if (item.IsToggled)
            {
                // OFF
                item.IsToggled = false;
                item.CheckMarkIcon = MFUtility.Image(Images.CommonCheckPassive);

                // 全選択ボタンもOFF
                if (DataSource[0].IsToggled)
                {
                    DataSource[0].IsToggled = false;
                    DataSource[0].CheckMarkIcon = MFUtility.Image(Images.CommonCheckPassive);
                }
            }
            else
            {
                // ON
                item.IsToggled = true;
                item.CheckMarkIcon = MFUtility.Image(Images.CommonCheckActive);
            }
        }

        /// <summary>
        /// 全選択
        /// </summary>
        /// <param name="isToggling">選択されているかどうか</param>
        private void TogglingAll(bool isToggling)
        {
            // The header row at index 0 is included in both loops, so its check state matches the
            // value it was toggled to.
            if (isToggling)
            {
                // 全選択状態に
                foreach (MFSearchListItemHistoryListModel model in DataSource)
                {
                    model.IsToggled = true;
                    model.CheckMarkIcon = MFUtility.Image(Images.CommonCheckActive);
                }
            }
            else
            {
                // 非選択状態に
                foreach (MFSearchListItemHistoryListModel model in DataSource)
                {
                    model.IsToggled = false;
                    model.CheckMarkIcon = MFUtility.Image(Images.CommonCheckPassive);
                }
            }
        }

        /// <summary>
        /// データを削除
        /// </summary>
        private async void Delete()
        {
            // 削除対象リスト
            List<MFSearchListItemHistoryListModel> removeList = new List<MFSearchListItemHistoryListModel>();
            // Index 0 holds the select-all header in edit mode, so the scan starts at 1 and only
            // checked spot rows are collected.
            for (int i = 1; i < DataSource.Count; i++)
            {
                // 削除対象リストアップ
                if (DataSource[i].IsToggled)
                {
                    removeList.Add(DataSource[i]);
                }
            }

            // 削除対象はないため、何もしない
            if (removeList.Count <= 0)
            {
                return;
            }

            // 削除処理開始
            ShowIndicator = true;
            // The indicator is turned on before the try block, and the finally block turns it off
            // on every exit path, including the early returns after an alert.
            try
            {
                // DBのデータ取得
                IEnumerable<LibBizHistory.MFHistorySpotItem> getSpots = await MFHistoryModel.Instance.GetSpotList();
                // The spots are reloaded from storage so that the items passed to DeleteSpot are
                // the stored objects rather than the list models; a null result is treated as a
                // failure.
                if (getSpots == null)
                {
                    ShowExceptionAlert();
                    return;
                }

                // 削除対象取得（MFHistorySpotItem)
                List<LibBizHistory.MFHistorySpotItem> deleteTargetSpots = new List<LibBizHistory.MFHistorySpotItem>();
                // Each selected row is matched to a stored spot by Id equal to UniqueId, and rows
                // without a match are skipped. For example, three checked rows with two matches
                // give two deletions. The alert is raised only when nothing at all matches.
                foreach (MFSearchListItemHistoryListModel model in removeList)
                {
                    foreach (LibBizHistory.MFHistorySpotItem spot in getSpots)
                    {
                        if (spot.Id == model.UniqueId)
                        {
                            deleteTargetSpots.Add(spot);
                            break;
                        }
                    }
                }
                if (deleteTargetSpots.Count <= 0)
                {
                    ShowExceptionAlert();
                    return;
                }

                // 削除
                foreach (LibBizHistory.MFHistorySpotItem spot in deleteTargetSpots)
                {
                    // Spots are deleted one at a time. The first failed delete raises the alert
                    // and returns before any row is removed from DataSource, so the list keeps
                    // every selected row even though spots deleted before the failure are already
                    // gone from storage.
                    bool result = await MFHistoryModel.Instance.DeleteSpot(spot);
                    if (!result)
                    {
                        ShowExceptionAlert();
                        return;
                    }
                }

                // 一覧画面から削除
                foreach (MFSearchListItemHistoryListModel removeTarget in removeList)
                {
                    // 一覧から削除
                    DataSource.Remove(removeTarget);
                }
            }
            catch (Exception e)
            {
                // ログ出力
                LibLog.MFLibLog.Instance.LogWrite(LibLog.MFLibLog.LogLevel.Warn,
                        string.Format("{0},{1}", e.Message, e.StackTrace));

                // 削除失敗後、ダイアログ表示する
                ShowExceptionAlert();
            }
            finally
            {
                // 削除処理終了
                ShowIndicator = false;
            }
        }

        /// <summary>
        /// スポットへの移動
        /// </summary>
        /// <param name="item">Element of the Tapped List</param>
        private async void MoveToMapWithSpot(MFSearchListItemHistoryListModel item)
        {
            // リストのUniqueIdからSpotInfoを作成
            LibBizHistory.MFHistorySpotItem targetSpot = await MFHistoryModel.Instance.GetSpotItem(item.UniqueId);
            // If no stored spot has this id, the tap does nothing and canExecuteCommand stays
            // unchanged.
            if (targetSpot == null)
            {
                return;
            }

            // 画面遷移を禁止する。
            canExecuteCommand = false;

            // スポット情報
            MFSpotInfoModel spotInfo = new MFSpotInfoModel(new MFSpotHistoryModel(targetSpot));

            // 遷移元がルート地点設定の場合、スポットを返してポップする
            if (MFSearchManagerModel.Instance.TransitionSourceInfo.TransitionSource == MFSearchManagerModel.MFTransitionSource.RoutePointSetting)
            {
                // 経由地マーカー
                MFRoutePointSettingsParameter parameter = new MFRoutePointSettingsParameter()
                {
                    PointType = (MFRouteSearchModel.MFRouteSearchPointType)MFSearchManagerModel.Instance.TransitionSourceInfo.GenericObject,
                    SpotInfoModel = spotInfo
                };
                // The point type comes from casting GenericObject in the transition info, and the
                // message is keyed by the RoutePointSettingReturn name. It is sent before the
                // modal pop is awaited.
                MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage
                {
                    Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn,
                    Parameter = parameter
                }, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());

                // ポップアップ遷移
                await PopModalAsync();
            }
            // スポットに移動
            else
            {
                // For every other transition source, the row title is carried as the search word.
                // The PlotHistory message is handed to PopModalAsync as a callback instead of
                // being sent first, as the route-setting branch does.
                MFPlotHistoryParameter plotHistoryParameter = new MFPlotHistoryParameter()
                {
                    SearchWord = item.Title,
                    HistorySpotInfo = spotInfo
                };

                // ポップアップ遷移
                await PopModalAsync(() =>
                {
                    MessagingCenter.Send<MFPropertyChangedMessage>(new MFPropertyChangedMessage
                    {
                        Message = MFPropertyChangedMessage.MFMessage.PlotHistory,
                        Parameter = plotHistoryParameter
                    }, MFPropertyChangedMessage.MFMessage.PlotHistory.ToString());
                });
            }
        }

        /// <summary>
        /// データアクセスの際例外が発生したら、表示ダイアログ表示
        /// </summary>
        private void ShowExceptionAlert()
        {
            // 確認ダイアログパラメタ作成
            MFDialogParameter dialogParameter = new MFDialogParameter
            {
                Message = Strings.HistoryDeleteExceptionAlertMessage,
                PositiveButtonTitle = Strings.CommonPartsOK,
                PositiveEvent = () => CloseApp()
            };

            // 確認ダイアログ処理
            DependencyService.Get<MFISimpleAlertDialog>().Show(dialogParameter);
        }

        /// <summary>
        /// アプリケーション終了
        /// </summary>
        private void CloseApp()
        {
            // This is reached only from the OK button of the deletion error alert, so
            // acknowledging that alert ends the application through the platform service.
            DependencyService.Get<MFIMethods>().CloseApp();
        }

        /// <summary>
        /// コマンド実行可否
        /// </summary>
        /// <param name="arg">引数</param>
        /// <returns>実行可能かどうか</returns>
        private bool CanExecute(object arg)
        {
            // This returns false after Back or after a spot tap that found its spot, and true
            // again once OnAppearing runs.
            return canExecuteCommand;
        }
    }
}
