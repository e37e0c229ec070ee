/*
 * Drives route point settings as one shared instance. It keeps an ordered list whose first row is
 * the start, last row the goal, and rows between vias, with dialogs for filling a point and
 * choosing toll or free roads. InitRouteSearchPointSettingsViewModel must run before searching; it
 * wires the model's road-type events and message subscriptions, and RouteSearch stays null until
 * then. A search runs DoRouteSearch, then the model's road-type result event, an optional
 * road-type dialog, and StartRouteSearch, which gives the points to the model and requests the
 * result view. IsSearching spans that chain and blocks taps, dismissal and a second search.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using LanvaRex.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using LanvaRex.ViewModels.RouteSearch;
using LibLog;
using LibMapFanSdk.Common;
using LibMapFanSdk.Map;
using LibMapFanSdk.RouteSearch;
using MapFan.Base;
using MapFan.Models.LocationControl;
using MapFan.Models.Map;
using MapFan.Models.RouteGuide;
using MapFan.Models.RouteSearch;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using Xamarin.Forms;

namespace MapFan.ViewModels.RouteSearch
{
    /// <summary>
    /// ルート探索 地点設定（出発地・経由地・目的地）のViewModel
    /// </summary>
    internal class MFRouteSearchPointSettingsViewModel : MFRouteSearchViewModelBase
    {
        /// <summary>
        /// 角度未設定
        /// </summary>
        private const int NotSetAngle = -1;

        /// <summary>
        /// インスタンス(静的）
        /// </summary>
        static Lazy<MFRouteSearchPointSettingsViewModel> instance = new Lazy<MFRouteSearchPointSettingsViewModel>(() =>
        {
            // The private constructor already makes a blank start and goal row, so bindings work
            // before initialization. Methods that need RouteSearch return early until it is set.
            return new MFRouteSearchPointSettingsViewModel();
        });

        /// <summary>
        /// 地図ビュー
        /// </summary>
        private MFXMapView mapView;

        /// <summary>
        /// ルート探索モデル
        /// </summary>
        private MFRouteSearchModel RouteSearch;

        /// <summary>
        /// 地点設定画面表示フラグ
        /// </summary>
        private bool isRoutePointSettingsVisible = false;

        /// <summary>
        /// 地点設定ダイアログ表示フラグ
        /// </summary>
        private bool isDialogRouteSearchPointSettingsVisible = false;

        /// <summary>
        /// 道路種別選択ダイアログ表示フラグ
        /// </summary>
        private bool isDialogRoadTypeSelectVisible = false;

        /// <summary>
        /// 地点設定ダイアログのタイトルアイコン
        /// </summary>
        private ImageSource dialogRouteSearchPointSettingsTitleIcon;

        /// <summary>
        /// 地点設定ダイアログのタイトル
        /// </summary>
        private string dialogRouteSearchPointSettingsTitle = string.Empty;

        /// <summary>
        /// 探索処理中フラグ
        /// </summary>
        private bool isSearching = false;

        /// <summary>
        /// 設定中の地点種別
        /// </summary>
        private MFRouteSearchModel.MFRouteSearchPointType settingPointType = MFRouteSearchModel.MFRouteSearchPointType.GoalPoint;

        /// <summary>
        /// インスタンスを返します。
        /// </summary>
        public static MFRouteSearchPointSettingsViewModel Instance
        {
            get { return instance.Value; }
        }

        /// <summary>
        /// 地点リスト（先頭が出発地、末尾が目的地）
        /// </summary>
        public ObservableCollection<MFRouteSearchPointViewCellModel> RouteSearchPointList { get; private set; }

        /// <summary>
        /// 地点設定ダイアログのアイテムリスト
        /// </summary>
        public List<MFRouteSearchPointSettingsDialogItemModel> DialogRouteSearchPointSettingsItemList { get; private set; }

        /// <summary>
        /// 道路種別選択ダイアログのアイテムリスト
        /// </summary>
        public ObservableCollection<MFRoadTypeSelectDialogItemModel> DialogRoadTypeSelectItemList { get; private set; }

        /// <summary>
        /// 地点設定画面を表示するか否か
        /// </summary>
        public bool IsRoutePointSettingsVisible
        {
            get { return isRoutePointSettingsVisible; }
            set { SetProperty(ref isRoutePointSettingsVisible, value, nameof(IsRoutePointSettingsVisible)); }
        }

        /// <summary>
        /// 地点設定ダイアログを表示するか否か
        /// </summary>
        public bool IsDialogRouteSearchPointSettingsVisible
        {
            get { return isDialogRouteSearchPointSettingsVisible; }
            set { SetProperty(ref isDialogRouteSearchPointSettingsVisible, value, nameof(IsDialogRouteSearchPointSettingsVisible)); }
        }

        /// <summary>
        /// 道路種別選択ダイアログを表示するか否か
        /// </summary>
        public bool IsDialogRoadTypeSelectVisible
        {
            get { return isDialogRoadTypeSelectVisible; }
            set { SetProperty(ref isDialogRoadTypeSelectVisible, value, nameof(IsDialogRoadTypeSelectVisible)); }
        }

        /// <summary>
        /// 地点設定ダイアログのタイトルアイコン
        /// </summary>
        public ImageSource DialogRouteSearchPointSettingsTitleIcon
        {
            get { return dialogRouteSearchPointSettingsTitleIcon; }
            set { SetProperty(ref dialogRouteSearchPointSettingsTitleIcon, value, nameof(DialogRouteSearchPointSettingsTitleIcon)); }
        }

        /// <summary>
        /// 地点設定ダイアログのタイトル
        /// </summary>
        public string DialogRouteSearchPointSettingsTitle
        {
            get { return dialogRouteSearchPointSettingsTitle; }
            set { SetProperty(ref dialogRouteSearchPointSettingsTitle, value, nameof(DialogRouteSearchPointSettingsTitle)); }
        }

        /// <summary>
        /// 探索処理中か否か
        /// </summary>
        public bool IsSearching
        {
            get { return isSearching; }
            set
            {
                SetProperty(ref isSearching, value, nameof(IsSearching));
                // The search button image depends on IsSearching and must be raised with it; it
                // shows the passive image while a search runs.
                OnPropertyChanged(nameof(DoRouteSearchButton));
            }
        }

        /// <summary>
        /// 経由地を追加できるか否か
        /// </summary>
        public bool CanAddVia
        {
            // The two extra rows are the start and the goal. For example, if MaxViaPointCount were
            // 3, rows could be added while there are fewer than 5, which allows at most 3 vias.
            get { return RouteSearchPointList.Count < MFRouteSearchModel.MaxViaPointCount + 2; }
        }

        /// <summary>
        /// 出発地と目的地が設定されているか否か
        /// </summary>
        public bool CanDoRouteSearch
        {
            get
            {
                foreach (var cell in RouteSearchPointList)
                {
                    // Only start and goal rows must hold a spot. Unset via rows do not block a
                    // search, because DoRouteSearch removes them first.
                    if ((cell.PointType == MFRouteSearchModel.MFRouteSearchPointType.StartPoint
                        || cell.PointType == MFRouteSearchModel.MFRouteSearchPointType.GoalPoint)
                        && cell.SpotInfo == null)
                    {
                        return false;
                    }
                }
                // Fewer than two rows fails even when every row present has a spot. An empty list
                // also fails here.
                return RouteSearchPointList.Count >= 2;
            }
        }

        /// <summary>
        /// 戻るボタン画像
        /// </summary>
        public ImageSource BackButton
        {
            get { return MFUtility.Image(Images.CommonBackWhite); }
        }

        /// <summary>
        /// 経由地追加ボタン画像
        /// </summary>
        public ImageSource AddViaButton
        {
            // Shows the passive image at the via limit; AddViaPoint refuses at the same limit.
            get { return MFUtility.Image(CanAddVia ? Images.RoutePointSettingsAddViaActive : Images.RoutePointSettingsAddViaPassive); }
        }

        /// <summary>
        /// ルート探索ボタン画像
        /// </summary>
        public ImageSource DoRouteSearchButton
        {
            // Active only when start and goal are set and no search is running.
            get { return MFUtility.Image(CanDoRouteSearch && !IsSearching ? Images.RoutePointSettingsDoRouteSearchActive : Images.RoutePointSettingsDoRouteSearchPassive); }
        }

        /// <summary>
        /// 戻るボタンタップ時のコマンド
        /// </summary>
        public ICommand BackClicked { get; private set; }

        /// <summary>
        /// 経由地追加ボタンタップ時のコマンド
        /// </summary>
        public ICommand AddViaClicked { get; private set; }

        /// <summary>
        /// ルート探索ボタンタップ時のコマンド
        /// </summary>
        public ICommand DoRouteSearchClicked { get; private set; }

        /// <summary>
        /// 地点セルタップ時のコマンド
        /// </summary>
        public ICommand PointTappedCommand { get; private set; }

        /// <summary>
        /// 地点設定ダイアログのアイテムタップ時のコマンド
        /// </summary>
        public ICommand DialogRouteSearchPointSettingsItemTappedCommand { get; private set; }

        /// <summary>
        /// 道路種別選択ダイアログのOKボタンタップ時のコマンド
        /// </summary>
        public ICommand DialogRoadTypeSelectOkClicked { get; private set; }

        /// <summary>
        /// 道路種別選択ダイアログのキャンセルボタンタップ時のコマンド
        /// </summary>
        public ICommand DialogRoadTypeSelectCancelClicked { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFRouteSearchPointSettingsViewModel()
        {
            RouteSearchPointList = new ObservableCollection<MFRouteSearchPointViewCellModel>();
            DialogRoadTypeSelectItemList = new ObservableCollection<MFRoadTypeSelectDialogItemModel>();
            // Four fixed dialog choices in display order: search, map center, current location and
            // bookmark. TappedDialogItem handles each Type.
            DialogRouteSearchPointSettingsItemList = new List<MFRouteSearchPointSettingsDialogItemModel>
            {
                new MFRouteSearchPointSettingsDialogItemModel
                {
                    Type = MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.Search,
                    Icon = MFUtility.Image(Images.RoutePointSettingsDialogSearch),
                },
                new MFRouteSearchPointSettingsDialogItemModel
                {
                    Type = MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.MapCenter,
                    Icon = MFUtility.Image(Images.RoutePointSettingsDialogMapCenter),
                },
                new MFRouteSearchPointSettingsDialogItemModel
                {
                    Type = MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.Current,
                    Icon = MFUtility.Image(Images.RoutePointSettingsDialogCurrent),
                },
                new MFRouteSearchPointSettingsDialogItemModel
                {
                    Type = MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.Bookmark,
                    Icon = MFUtility.Image(Images.RoutePointSettingsDialogBookmark),
                },
            };

            BackClicked = new Command(Dismiss);
            AddViaClicked = new Command(AddVia);
            DoRouteSearchClicked = new Command(DoRouteSearch);
            PointTappedCommand = new Command<MFRouteSearchPointViewCellModel>(TappedPoint);
            DialogRouteSearchPointSettingsItemTappedCommand = new Command<MFRouteSearchPointSettingsDialogItemModel>(TappedDialogItem);
            DialogRoadTypeSelectOkClicked = new Command(ClickRoadTypeSelectOk);
            DialogRoadTypeSelectCancelClicked = new Command(ClickRoadTypeSelectCancel);

            // Starts with no specified search conditions and a blank start and goal row.
            ClearUrlSchemeParameter();
            ResetPointList();
        }

        /// <summary>
        /// 地図ビューを設定し、ルート探索モデルを初期化する
        /// </summary>
        /// <param name="map">地図ビュー</param>
        public void InitRouteSearchPointSettingsViewModel(MFXMapView map)
        {
            mapView = map;
            // Keeps the instance returned by GetInstance; every later call on RouteSearch goes to
            // it.
            RouteSearch = MFRouteSearchModel.GetInstance();
            RouteSearch.InitRouteSearchModel(map);

            // Each handler is removed before it is added, so repeat initialization of the shared
            // instance leaves one subscription and a result does not start two searches.
            RouteSearch.RouteSearchNearLinkRoadType -= RouteSearchNearLinkRoadType;
            RouteSearch.RouteSearchNearLinkRoadType += RouteSearchNearLinkRoadType;
            RouteSearch.RouteSearchNearLinkRoadTypeError -= RouteSearchNearLinkRoadTypeError;
            RouteSearch.RouteSearchNearLinkRoadTypeError += RouteSearchNearLinkRoadTypeError;

            // Message subscriptions are wired after the model, because their handlers call
            // SetPoint, which uses RouteSearch.
            SubscribeToMessages();
        }

        /// <summary>
        /// VICSモデルを設定する
        /// </summary>
        /// <param name="vicsModel">VICSモデル</param>
        public void SetVicsModel(MFVicsModel vicsModel)
        {
            // Before initialization RouteSearch is null and nothing happens.
            RouteSearch?.SetVicsModel(vicsModel);
        }

        /// <summary>
        /// 画面表示時の処理
        /// </summary>
        public new void OnAppearing()
        {
            // CanAddVia and CanDoRouteSearch are computed, not stored, so the images are raised
            // again to match the list when the screen shows.
            OnPropertyChanged(nameof(AddViaButton));
            OnPropertyChanged(nameof(DoRouteSearchButton));
        }

        /// <summary>
        /// 地点設定を終了する
        /// </summary>
        public void Dismiss()
        {
            // Leaving is refused while a search is running.
            if (IsSearching)
            {
                return;
            }
            // Clears the model's drawn geometry and navigation target, then resets conditions and
            // rows so the next visit starts blank.
            RouteSearch?.ClearGeometories();
            RouteSearch?.InitNavigationTarget();
            ClearUrlSchemeParameter();
            ResetPointList();

            MessagingCenter.Send(new MFPushPageMessage { Message = MFPushPageMessage.MFMessage.PushBackRoutePointSettings },
                MFPushPageMessage.MFMessage.PushBackRoutePointSettings.ToString());
        }

        /// <summary>
        /// 指定された条件（URLスキーム等）の探索条件を破棄する
        /// </summary>
        public void ClearUrlSchemeParameter()
        {
            specifiedConditionSearchRouteType = MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            specifiedConditionSearchParameter = null;
            specifiedConditionRouteId = null;
        }

        /// <summary>
        /// 地点のピンを打ち直す
        /// </summary>
        public void RebuildRoutePointPin()
        {
            if (RouteSearch == null)
            {
                return;
            }
            // All pins are removed and redrawn from the list, so moves and deletions are reflected
            // without tracking single pins.
            RouteSearch.ClearRoutePointPin();
            int viaIndex = 0;
            foreach (var cell in RouteSearchPointList)
            {
                if (cell.SpotInfo == null)
                {
                    // An unset via still counts. Pin numbers follow row positions: with start, an
                    // unset via, a set via and goal, the set via gets pin 2.
                    if (cell.PointType != MFRouteSearchModel.MFRouteSearchPointType.StartPoint
                        && cell.PointType != MFRouteSearchModel.MFRouteSearchPointType.GoalPoint)
                    {
                        viaIndex++;
                    }
                    continue;
                }
                var location = new MFLocation(cell.SpotInfo.Longitude, cell.SpotInfo.Latitude);
                switch (cell.PointType)
                {
                    case MFRouteSearchModel.MFRouteSearchPointType.StartPoint:
                        RouteSearch.SetStartRoutePointPin(location);
                        break;
                    case MFRouteSearchModel.MFRouteSearchPointType.GoalPoint:
                        RouteSearch.SetGoalRoutePointPin(location);
                        break;
                    default:
                        viaIndex++;
                        RouteSearch.SetViaRoutePointPin(location, viaIndex);
                        break;
                }
            }
            // Redraws the map once after all pins; skipped when no map view has been set.
            mapView?.Refresh(false);
        }

        /// <summary>
        /// 現在地から指定地点へのルートを探索する（ここに行く）
        /// </summary>
        /// <param name="goalSpot">目的地</param>
        public async void GoSpot(MFSpotInfoModel goalSpot)
        {
            // Starts fresh: the current location becomes the start, the given spot the goal, and
            // there are no vias.
            ClearUrlSchemeParameter();
            ResetPointList();
            SetPoint(MFRouteSearchModel.MFRouteSearchPointType.StartPoint, await CreateCurrentLocationSpot());
            SetPoint(MFRouteSearchModel.MFRouteSearchPointType.GoalPoint, goalSpot);
            // DoRouteSearch returns without searching before initialization or while another
            // search runs.
            DoRouteSearch();
        }

        /// <summary>
        /// 指定地点を経由地に追加する（ここを経由）
        /// </summary>
        /// <param name="spotInfo">スポット情報</param>
        /// <returns>追加できたか否か（経由地の上限に達している場合はfalse）</returns>
        public async Task<bool> StopByHere(MFSpotInfoModel spotInfo)
        {
            // While guiding, the list is not used. The limit counts only vias not yet passed, and
            // the road-type lookup goes through the model. Its result comes back through
            // RouteSearchNearLinkRoadType, whose IsStopByHere branch hands the spot to the guide
            // model.
            if (MFGuideModel.GetInstance().IsGuiding)
            {
                // 誘導中は通過していない経由地の数で判定し、近傍リンクの道路種別を取得してからリルートする
                if (MFGuideModel.GetInstance().GetNotPassedViaSpot().Count >= MFRouteSearchModel.MaxViaPointCount)
                {
                    return false;
                }
                RouteSearch.SearchRoadTypeForStopByHere(spotInfo);
                // True here means the lookup was started, not that the via was already added to
                // the guidance.
                await Task.Yield();
                return true;
            }
            // When not guiding, the spot is inserted as a via before the goal, or false is
            // returned at the limit.
            return AddViaPoint(spotInfo);
        }

        /// <summary>
        /// 地図上で選択された地点を経由地に設定する
        /// </summary>
        /// <param name="spotInfo">スポット情報</param>
        /// <returns>設定できたか否か（経由地の上限に達している場合はfalse）</returns>
        public bool SetRoutePointSetting(MFSpotInfoModel spotInfo)
        {
            // Same rule as AddViaPoint: the spot goes in before the goal, and false is returned at
            // the via limit.
            return AddViaPoint(spotInfo);
        }

        /// <summary>
        /// 条件を指定してルート探索する
        /// </summary>
        /// <param name="searchParameter">探索条件（nullの場合はユーザー設定で全ルートを探索）</param>
        /// <param name="routeType">ルートタイプ</param>
        /// <param name="start">出発地</param>
        /// <param name="goal">目的地</param>
        /// <param name="vias">経由地リスト</param>
        /// <param name="routeId">ルートID</param>
        public async void RouteSearchSpecifiedCondition(MFXRouteSearchParameter searchParameter, MFRouteSearchModel.MFRouteSearchRouteType routeType,
            MFXLocation start, MFXLocation goal, List<MFXLocation> vias, string routeId = null)
        {
            // IsSearching stays true while the points are built, so taps and Dismiss are ignored
            // during the address lookups awaited below.
            IsSearching = true;

            specifiedConditionSearchParameter = searchParameter;
            // A route type is kept only together with a search parameter. Without one it is
            // Unknown, and StartRouteSearch builds no navigation target.
            specifiedConditionSearchRouteType = searchParameter != null ? routeType : MFRouteSearchModel.MFRouteSearchRouteType.Unknown;
            specifiedConditionRouteId = routeId;

            ResetPointList();
            // A null start means the current location; the goal is always built from the given
            // location.
            SetPoint(MFRouteSearchModel.MFRouteSearchPointType.StartPoint,
                start != null ? await CreateSpot(start) : await CreateCurrentLocationSpot());
            if (vias != null)
            {
                foreach (var via in vias)
                {
                    // Null entries are skipped, and so are vias beyond the limit, without notice.
                    // Order is kept for those added.
                    if (via != null && CanAddVia)
                    {
                        AddViaPoint(await CreateSpot(via));
                    }
                }
            }
            SetPoint(MFRouteSearchModel.MFRouteSearchPointType.GoalPoint, await CreateSpot(goal));

            // IsSearching is cleared first because DoRouteSearch returns at once while it is true.
            IsSearching = false;
            DoRouteSearch();
        }

        /// <summary>
        /// 並び替え完了時の処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="args">並び替え前後の位置</param>
        public void SortListComplete(object sender, MFSortListView.SortListEventArgs args)
        {
            // Any index outside the list leaves it unchanged.
            if (args.FirstIndex < 0 || args.FirstIndex >= RouteSearchPointList.Count
                || args.SecondIndex < 0 || args.SecondIndex >= RouteSearchPointList.Count)
            {
                return;
            }
            RouteSearchPointList.Move(args.FirstIndex, args.SecondIndex);
            // Renumbering after the move makes the first row the start and the last the goal, so
            // dragging a via to the top turns it into the start.
            RenumberPoints();
            RebuildRoutePointPin();
        }

        /// <summary>
        /// 探索中止
        /// </summary>
        protected override void CancelRouteSearch()
        {
            // Stops the model's search, hides the indicator and makes the screen usable again. The
            // rows are kept.
            RouteSearch?.CancelRouteSearch();
            CloseIndicator();
            IsSearching = false;
        }

        /// <summary>
        /// 地点リストを出発地・目的地の2件に戻す
        /// </summary>
        private void ResetPointList()
        {
            RouteSearchPointList.Clear();
            // Every reset leaves two rows, start then goal, both without a spot.
            var startCell = new MFRouteSearchPointViewCellModel();
            startCell.SetStartPoint();
            RouteSearchPointList.Add(startCell);
            var goalCell = new MFRouteSearchPointViewCellModel();
            goalCell.SetGoalPoint();
            RouteSearchPointList.Add(goalCell);
            UpdateButtons();
        }

        /// <summary>
        /// 先頭を出発地、末尾を目的地、その間を経由地として種別を振り直す
        /// </summary>
        private void RenumberPoints()
        {
            // Types come from position alone. With four rows, row 0 is the start, rows 1 and 2 are
            // vias numbered 1 and 2, and row 3 is the goal.
            for (int i = 0; i < RouteSearchPointList.Count; i++)
            {
                if (i == 0)
                {
                    RouteSearchPointList[i].SetStartPoint();
                }
                else if (i == RouteSearchPointList.Count - 1)
                {
                    RouteSearchPointList[i].SetGoalPoint();
                }
                else
                {
                    RouteSearchPointList[i].SetViaPoint(i);
                }
            }
            // Row count may have changed, so the dependent buttons are raised again.
            UpdateButtons();
        }

        /// <summary>
        /// ボタンの表示を更新する
        /// </summary>
        private void UpdateButtons()
        {
            // These are computed properties, so bindings see changes only when the names are
            // raised.
            OnPropertyChanged(nameof(CanAddVia));
            OnPropertyChanged(nameof(AddViaButton));
            OnPropertyChanged(nameof(CanDoRouteSearch));
            OnPropertyChanged(nameof(DoRouteSearchButton));
        }

        /// <summary>
        /// 指定した種別の地点にスポットを設定する
        /// </summary>
        /// <param name="pointType">地点種別</param>
        /// <param name="spotInfo">スポット情報</param>
        private void SetPoint(MFRouteSearchModel.MFRouteSearchPointType pointType, MFSpotInfoModel spotInfo)
        {
            foreach (var cell in RouteSearchPointList)
            {
                // Only the first row with that type is filled. A null spot clears the row and
                // leaves an empty name.
                if (cell.PointType == pointType)
                {
                    cell.SpotInfo = spotInfo;
                    cell.PointName = spotInfo?.Title ?? string.Empty;
                    break;
                }
            }
            // Pins are redrawn for every change, including when a point is cleared.
            RebuildRoutePointPin();
            UpdateButtons();
        }

        /// <summary>
        /// 目的地の手前に経由地を追加する
        /// </summary>
        /// <param name="spotInfo">スポット情報（nullなら未設定の経由地）</param>
        /// <returns>追加できたか否か</returns>
        private bool AddViaPoint(MFSpotInfoModel spotInfo)
        {
            if (!CanAddVia)
            {
                // At the limit nothing is inserted and the caller gets false.
                return false;
            }
            var cell = new MFRouteSearchPointViewCellModel();
            cell.SpotInfo = spotInfo;
            cell.PointName = spotInfo?.Title ?? string.Empty;
            // Count - 1 is the goal's index, so the new row goes just before the goal. With only
            // start and goal, it becomes row 1.
            RouteSearchPointList.Insert(RouteSearchPointList.Count - 1, cell);
            // The new row has no type until renumbering gives it and the rows after it their via
            // numbers.
            RenumberPoints();
            RebuildRoutePointPin();
            return true;
        }

        /// <summary>
        /// 経由地を追加する（未設定）
        /// </summary>
        private void AddVia()
        {
            // Adds an empty via row that the user fills by tapping it. At the limit nothing
            // happens.
            AddViaPoint(null);
        }

        /// <summary>
        /// 地点セルタップ処理（地点設定ダイアログを表示）
        /// </summary>
        /// <param name="cell">タップされた地点</param>
        private void TappedPoint(MFRouteSearchPointViewCellModel cell)
        {
            // Taps are ignored while a search is running.
            if (cell == null || IsSearching)
            {
                return;
            }
            // Remembers which point the dialog is for. The dialog choice and the search and
            // bookmark replies use it.
            settingPointType = cell.PointType;
            // ダイアログの種別は地点種別の値（0:出発地、1～5:経由地、6:目的地）
            MessagingCenter.Send(new MFShowCommonViewMessage { Message = MFShowCommonViewMessage.MFMessage.DialogRouteSearchPointSettings, Parameter = (int)cell.PointType },
                MFShowCommonViewMessage.MFMessage.DialogRouteSearchPointSettings.ToString());
        }

        /// <summary>
        /// 地点設定ダイアログのアイテムタップ処理
        /// </summary>
        /// <param name="item">タップされたアイテム</param>
        private async void TappedDialogItem(MFRouteSearchPointSettingsDialogItemModel item)
        {
            if (item == null)
            {
                return;
            }
            // The dialog closes before the choice is acted on, including before the awaited
            // address lookups below.
            CloseDialog();
            switch (item.Type)
            {
                case MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.Search:
                    // Search and bookmark only send a message carrying the point type. The chosen
                    // spot comes back later through the RoutePointSettingReturn subscription.
                    MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingSearch, Parameter = settingPointType },
                        MFPropertyChangedMessage.MFMessage.RoutePointSettingSearch.ToString());
                    break;
                case MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.MapCenter:
                    // Map center needs the model; before initialization this choice does nothing.
                    if (RouteSearch != null)
                    {
                        var center = RouteSearch.GetCenterLocation();
                        // The spot's title is the address found for the map center.
                        SetPoint(settingPointType, new MFSpotInfoModel(center, await RouteSearch.AddressName(center)));
                    }
                    break;
                case MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.Current:
                    SetPoint(settingPointType, await CreateCurrentLocationSpot());
                    break;
                case MFRouteSearchPointSettingsDialogItemModel.MFRouteSearchPointSettingsType.Bookmark:
                    MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingBookmark, Parameter = settingPointType },
                        MFPropertyChangedMessage.MFMessage.RoutePointSettingBookmark.ToString());
                    break;
            }
        }

        /// <summary>
        /// ダイアログを閉じる
        /// </summary>
        private void CloseDialog()
        {
            MessagingCenter.Send(new MFShowCommonViewMessage { Message = MFShowCommonViewMessage.MFMessage.DialogClose },
                MFShowCommonViewMessage.MFMessage.DialogClose.ToString());
        }

        /// <summary>
        /// ルート探索を開始する（近傍リンクの道路種別を取得してから探索する）
        /// </summary>
        private void DoRouteSearch()
        {
            // Runs only when no search is active, start and goal are set and the model exists.
            if (IsSearching || !CanDoRouteSearch || RouteSearch == null)
            {
                return;
            }
            // 未設定の経由地は探索に含めない
            for (int i = RouteSearchPointList.Count - 1; i >= 0; i--)
            {
                if (RouteSearchPointList[i].SpotInfo == null)
                {
                    RouteSearchPointList.RemoveAt(i);
                }
            }
            // Renumbering after removal keeps via numbers without gaps for the model.
            RenumberPoints();

            // IsSearching stays true until the result or error handler ends the search. It is
            // reset here only when the model reports that the lookup did not start.
            IsSearching = true;
            if (!RouteSearch.SearchNearLinkRoadType(RouteSearchPointList))
            {
                IsSearching = false;
            }
        }

        /// <summary>
        /// 近傍リンクの道路種別取得完了
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="args">取得結果</param>
        private async void RouteSearchNearLinkRoadType(object sender, MFRouteSearchModel.MFNearLinkRoadTypeResultArgs args)
        {
            // A stop-by-here request from guidance is handled here and never reaches the point
            // list or the dialog. The flag is cleared first, and only the first road entry's spot
            // is used.
            if (RouteSearch.IsStopByHere)
            {
                // 誘導中の立ち寄り
                RouteSearch.IsStopByHere = false;
                if (args.RoadList != null && args.RoadList.Count > 0)
                {
                    await MFGuideModel.GetInstance().StopByHere(args.RoadList[0].SpotInfo);
                }
                return;
            }

            // The dialog list is rebuilt from scratch for each result.
            DialogRoadTypeSelectItemList.Clear();
            if (args.RoadList != null)
            {
                foreach (var roadType in args.RoadList)
                {
                    // 有料・無料のどちらも選べる地点だけを選択させる
                    if (roadType.RoadType == MFRouteSearchModel.MFRoadSelectDialogStatus.Free
                        || roadType.RoadType == MFRouteSearchModel.MFRoadSelectDialogStatus.Toll)
                    {
                        // The road status chosen here is what the dialog shows first: Toll becomes
                        // SpotRoadType.Toll and Free becomes SpotRoadType.Free.
                        var item = new MFRoadTypeSelectDialogItemModel
                        {
                            PointType = roadType.PointType,
                            PointName = roadType.SpotInfo?.Title ?? string.Empty,
                            RoadType = roadType.RoadType == MFRouteSearchModel.MFRoadSelectDialogStatus.Toll ? SpotRoadType.Toll : SpotRoadType.Free,
                        };
                        DialogRoadTypeSelectItemList.Add(item);
                    }
                }
            }

            // With no point offering a road choice, the search goes on without asking.
            if (DialogRoadTypeSelectItemList.Count > 0)
            {
                MessagingCenter.Send(new MFShowCommonViewMessage { Message = MFShowCommonViewMessage.MFMessage.DialogRouteSearchRoadSelect },
                    MFShowCommonViewMessage.MFMessage.DialogRouteSearchRoadSelect.ToString());
            }
            else
            {
                StartRouteSearch();
            }
        }

        /// <summary>
        /// 近傍リンクの道路種別取得エラー
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="args">エラー内容</param>
        private void RouteSearchNearLinkRoadTypeError(object sender, MFRouteSearchModel.MFNearLinkRoadTypeErrorArgs args)
        {
            // Clears everything the search set up, including the stop-by-here flag, indicator,
            // specified conditions and IsSearching, then shows the error in an alert.
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, args.ErrorMessage);
            RouteSearch.IsStopByHere = false;
            CloseIndicator();
            ClearUrlSchemeParameter();
            IsSearching = false;
            var param = new MFDisplayAlertParameter { Title = Strings.DialogRouteResultFailTitle, Message = args.ErrorMessage, Cancel = Strings.CommonPartsOK };
            MessagingCenter.Send(new MFShowCommonViewMessage { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = param },
                MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
        }

        /// <summary>
        /// 道路種別選択ダイアログのOK
        /// </summary>
        private void ClickRoadTypeSelectOk()
        {
            // Each chosen road type goes into the spot of every row with the same point type.
            foreach (var item in DialogRoadTypeSelectItemList)
            {
                foreach (var cell in RouteSearchPointList)
                {
                    if (cell.PointType == item.PointType && cell.SpotInfo != null)
                    {
                        cell.SpotInfo.SelectedRoutePointRoadType = item.RoadType;
                    }
                }
            }
            IsDialogRoadTypeSelectVisible = false;
            CloseDialog();
            // The search starts after the choices are saved, so the model receives them with each
            // point.
            StartRouteSearch();
        }

        /// <summary>
        /// 道路種別選択ダイアログのキャンセル
        /// </summary>
        private void ClickRoadTypeSelectCancel()
        {
            // Cancel drops the specified conditions and ends the search state. The rows are kept,
            // so the user can search again.
            ClearUrlSchemeParameter();
            IsSearching = false;
            IsDialogRoadTypeSelectVisible = false;
            CloseDialog();
        }

        /// <summary>
        /// 地点をルート探索モデルに設定し、ルート探索結果画面へ遷移する
        /// </summary>
        private void StartRouteSearch()
        {
            // The conditions are copied to locals first, because ClearUrlSchemeParameter below
            // resets the fields before the result message is sent.
            var searchParameter = specifiedConditionSearchParameter;
            var routeType = specifiedConditionSearchRouteType;
            var routeId = specifiedConditionRouteId;

            // Saves the map state, then clears old geometry and navigation target before new
            // points are set.
            RouteSearch.SaveMapStatus();
            RouteSearch.ClearGeometories();
            RouteSearch.InitNavigationTarget();
            searchParameter?.ClearPoints();
            // A navigation target is built only when conditions were specified, and it collects
            // the same spots the model gets.
            var target = searchParameter != null ? RouteSearch.GetNavigationTarget(routeType) : null;

            int viaIndex = 0;
            foreach (var cell in RouteSearchPointList)
            {
                var spot = cell.SpotInfo;
                // Every row has a spot here, because DoRouteSearch removed unset rows and required
                // start and goal.
                var location = spot.GetRouteSearchLocations();
                var trueLocation = new MFLocation(spot.Longitude, spot.Latitude);
                switch (cell.PointType)
                {
                    case MFRouteSearchModel.MFRouteSearchPointType.StartPoint:
                        RouteSearch.SetStartPoint(location, trueLocation, NotSetAngle, spot.SelectedRoutePointRoadType, spot, searchParameter);
                        if (target != null)
                        {
                            target.StartSpot = spot;
                        }
                        break;
                    case MFRouteSearchModel.MFRouteSearchPointType.GoalPoint:
                        RouteSearch.SetGoalPoint(location, trueLocation, NotSetAngle, spot.SelectedRoutePointRoadType, spot, searchParameter);
                        if (target != null)
                        {
                            target.GoalSpot = spot;
                        }
                        break;
                    default:
                        // viaIndex counts via rows in list order, starting at 1.
                        viaIndex++;
                        RouteSearch.SetViaPoint(location, trueLocation, NotSetAngle, spot.SelectedRoutePointRoadType, viaIndex, spot, searchParameter);
                        if (target != null)
                        {
                            target.ViaSpotList.Add(spot);
                        }
                        break;
                }
            }

            // Specified conditions are single-use: cleared once handed over.
            ClearUrlSchemeParameter();
            IsSearching = false;

            // The result view receives route type, search parameter and route ID in an object
            // array, in that order.
            MessagingCenter.Send(new MFPushPageMessage
            {
                Message = MFPushPageMessage.MFMessage.PushRouteSearchResultView,
                Parameter = new object[] { routeType, searchParameter, routeId }
            }, MFPushPageMessage.MFMessage.PushRouteSearchResultView.ToString());
        }

        /// <summary>
        /// 現在地のスポット情報を作成する
        /// </summary>
        /// <returns>スポット情報</returns>
        private async Task<MFSpotInfoModel> CreateCurrentLocationSpot()
        {
            // Uses the position the location control model holds now. The title is the looked-up
            // address, or empty when none is found.
            var location = new MFLocation(MFLocationControlModel.Instance.CurrentLongitude, MFLocationControlModel.Instance.CurrentLatitude);
            return new MFSpotInfoModel(location, await GetAddressName(location));
        }

        /// <summary>
        /// 緯度経度からスポット情報を作成する
        /// </summary>
        /// <param name="location">緯度経度</param>
        /// <returns>スポット情報</returns>
        private async Task<MFSpotInfoModel> CreateSpot(MFXLocation location)
        {
            // The result's title comes from the address lookup, or is empty before initialization.
            var mfLocation = new MFLocation(location);
            return new MFSpotInfoModel(mfLocation, await GetAddressName(mfLocation));
        }

        /// <summary>
        /// 住所名称を取得する（取得できない場合は空文字）
        /// </summary>
        /// <param name="location">緯度経度</param>
        /// <returns>住所名称</returns>
        private async Task<string> GetAddressName(MFLocation location)
        {
            if (RouteSearch == null)
            {
                // Before initialization no lookup is possible, so the name is empty.
                return string.Empty;
            }
            // A null address becomes an empty string, so spot titles are never null from here.
            return await RouteSearch.AddressName(location) ?? string.Empty;
        }

        /// <summary>
        /// メッセージ購読
        /// </summary>
        private void SubscribeToMessages()
        {
            // Unsubscribing first keeps one subscription per key when initialization repeats.
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString());
            MessagingCenter.Unsubscribe<MFPropertyChangedMessage>(this, MFPropertyChangedMessage.MFMessage.DeleteViaCell.ToString());

            // 検索・ブックマークで選択された地点を設定する
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.RoutePointSettingReturn.ToString(),
                (sender) =>
                {
                    // Only an MFRoutePointSettingsParameter with a spot is applied; anything else
                    // is ignored.
                    var parameter = sender.Parameter as MFRoutePointSettingsParameter;
                    if (parameter != null && parameter.SpotInfoModel != null)
                    {
                        SetPoint(parameter.PointType, parameter.SpotInfoModel);
                        // After setting the point, asks for the map to center on it. MFXLocation
                        // gets latitude first here, while the MFLocation calls in this class pass
                        // longitude first.
                        MessagingCenter.Send(new MFPropertyChangedMessage
                        {
                            Message = MFPropertyChangedMessage.MFMessage.RoutePointSettingCenterLocation,
                            Parameter = new MFXLocation(parameter.SpotInfoModel.Latitude, parameter.SpotInfoModel.Longitude)
                        }, MFPropertyChangedMessage.MFMessage.RoutePointSettingCenterLocation.ToString());
                    }
                });

            // 経由地セルの削除
            MessagingCenter.Subscribe<MFPropertyChangedMessage>(this,
                MFPropertyChangedMessage.MFMessage.DeleteViaCell.ToString(),
                (sender) =>
                {
                    // The parameter must be a boxed int. It is cast to a point type, and only the
                    // first row with that type is removed; if none matches, the list is only
                    // renumbered.
                    var pointType = (MFRouteSearchModel.MFRouteSearchPointType)(int)sender.Parameter;
                    for (int i = 0; i < RouteSearchPointList.Count; i++)
                    {
                        if (RouteSearchPointList[i].PointType == pointType)
                        {
                            RouteSearchPointList.RemoveAt(i);
                            break;
                        }
                    }
                    // Renumbering closes the gap, so later vias move up one number, and the pins
                    // are redrawn to match.
                    RenumberPoints();
                    RebuildRoutePointPin();
                });
        }
    }
}
