/*
 * Runs route searches on one shared engine and shows the results, pins and line styles on a map
 * view. It keeps a separate navigation target for each of the normal, highway, toll-priority and
 * walking route types. A list search walks RouteTagTable one entry at a time: DoRouteSearch sets
 * RouteNumber to 0, SearchNextRoute fills the parameter with SetParameter and asks the engine, and
 * each completion or error callback stores or reports the result, advances RouteNumber and raises
 * an event. Nothing in this class starts the next entry, so a caller calls SearchNextRoute again.
 * Single-route views, guide preparation and re-routes share the same engine, and
 * MFRouteSearchComplete tells them apart only by the flags isReRoute, isPreparingRouteGuide,
 * isOneRouteSearch and isPreparingRouteGuideWaiting. A chained nearby-link lookup first fixes each
 * spot's free or toll type, and a saved map status lets callers restore angle, center and scale;
 * InitRouteSearchModel must run before any pin or route method.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using LibLog;
using MapFan.Common;
using LanvaRex.Common.Message;
using MapFan.Models.LocationControl;
using MapFan.Models.Map;
using MapFan.Models.RouteGuide;
using MapFan.Models.Settings;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Utility;
using Xamarin.Forms;
using LanvaRex.Common;
using MFXLocation = LibMapFanSdk.Common.MFXLocation;
using MFXMarker = LibMapFanSdk.Map.MFXMarker;
using MFXCarType = LibLanvaRexSdk.RouteSearch.MFXCarType;
using MFXGeometryCollection = LibMapFanSdk.Map.MFXGeometryCollection;
using MFXGeometryImageOffset = LibLanvaRexSdk.Map.MFXGeometryImageOffset;
using MFXMapView = LibMapFanSdk.Map.MFXMapView;
using MFXRouteLayer = LibMapFanSdk.Map.MFXRouteLayer;
using MFXRouteLayerZOrder = LibLanvaRexSdk.Map.MFXRouteLayerZOrder;
using MFXRouteLine = LibMapFanSdk.Map.MFXRouteLine;
using MFXRouteLineRoadType = LibLanvaRexSdk.Map.MFXRouteLineRoadType;
using MFXPointRoadType = LibLanvaRexSdk.RouteSearch.MFXPointRoadType;
using MFXRegulationCarType = LibLanvaRexSdk.RouteSearch.MFXRegulationCarType;
using MFXRoadTypeResult = LibLanvaRexSdk.RouteSearch.MFXRoadTypeResult;
using MFXRouteResult = LibMapFanSdk.RouteSearch.MFXRouteResult;
using MFXRouteSection = LibMapFanSdk.RouteSearch.MFXRouteSection;
using MFXRouteSearch = LibMapFanSdk.RouteSearch.MFXRouteSearch;
using MFXRouteSearchCompleteArgs = LibMapFanSdk.RouteSearch.MFXRouteSearchCompleteArgs;
using MFXRouteSearchParameter = LibMapFanSdk.RouteSearch.MFXRouteSearchParameter;
using MFXRouteSearchStatus = LibLanvaRexSdk.RouteSearch.MFXRouteSearchStatus;
using MFXRouteSearchType = LibLanvaRexSdk.RouteSearch.MFXRouteSearchType;
using MFXSearchPriority = LibLanvaRexSdk.RouteSearch.MFXSearchPriority;
using MFXUseLevel = LibLanvaRexSdk.RouteSearch.MFXUseLevel;
using Color = Xamarin.Forms.Color;
using MFXAddressName = LibMapFanSdk.Search.MFXAddressName;

namespace MapFan.Models.RouteSearch
{
    /// <summary>
    /// ルート探索を行うクラス
    /// </summary>
    public class MFRouteSearchModel
    {
        #region ステートイベント思想を実装
        /// <summary>
        /// ルート探索完了イベント
        /// </summary>
        public event MFRouteSearchCompleteEventHandler RouteSearchComplete;

        /// <summary>
        /// 再検索完了イベント
        /// </summary>
        public event MFReRouteCompleteEventHandler ReRouteComplete;

        /// <summary>
        /// 案内準備完了イベント
        /// </summary>
        public event MFPreparingRouteGuideCompleteEventHandler PreparingRouteGuideComplete;

        /// <summary>
        /// 再検索キャンセル完了イベント
        /// </summary>
        public event MFReRouteCancelCompleteEventHandler ReRouteCancelComplete;

        /// <summary>
        /// 近傍リンク道路種別取得完了イベント
        /// </summary>
        public event MFRouteSearchNearLinkRoadTypeEventHandler RouteSearchNearLinkRoadType;

        /// <summary>
        /// 近傍リンク道路種別取得エラーイベント
        /// </summary>
        public event MFRouteSearchNearLinkRoadTypeErrorEventHandler RouteSearchNearLinkRoadTypeError;

        /// <summary>
        /// ルート探索エラーイベント
        /// </summary>
        public event MFRouteSearchErrorEventHandler RouteSearchError;

        /// <summary>
        /// 再検索エラーイベント
        /// </summary>
        public event MFRouteSearchErrorEventHandler ReRouteSearchError;
        #endregion

        #region イベント引数・デリゲート
        /// <summary>
        /// 近傍リンク道路種別取得完了イベントの引数
        /// </summary>
        public class MFNearLinkRoadTypeResultArgs : EventArgs
        {
            /// <summary>
            /// 取得結果リスト
            /// </summary>
            public List<MFNearLinkRoadType> RoadList { get; set; }
        }

        /// <summary>
        /// 近傍リンク道路種別取得エラーイベントの引数
        /// </summary>
        public class MFNearLinkRoadTypeErrorArgs : EventArgs
        {
            /// <summary>
            /// エラーメッセージ
            /// </summary>
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// ルート探索完了イベントの引数
        /// </summary>
        public class MFRouteSearchCompleteArgs : EventArgs
        {
            /// <summary>
            /// 道路タイプ
            /// </summary>
            public MFRouteSearchRouteType RouteTag { get; set; }

            /// <summary>
            /// スケールを合わせるか
            /// </summary>
            public bool IsFitScale { get; set; }
        }

        /// <summary>
        /// ルート探索エラーイベントの引数
        /// </summary>
        public class MFRouteSearchErrorArgs : EventArgs
        {
            /// <summary>
            /// 道路タイプ
            /// </summary>
            public MFRouteSearchRouteType RouteTag { get; set; }

            /// <summary>
            /// エラーメッセージ
            /// </summary>
            public string ErrorMessage { get; set; }
        }

        /// <summary>
        /// Delegates for the events above. The guide-ready, cancel-complete and re-route-complete
        /// handlers get a plain EventArgs, while the others get the nested argument classes, so
        /// handlers learn which route type or message applies.
        /// </summary>
        public delegate void MFPreparingRouteGuideCompleteEventHandler(object sender, EventArgs args);

        public delegate void MFReRouteCancelCompleteEventHandler(object sender, EventArgs args);

        public delegate void MFReRouteCompleteEventHandler(object sender, EventArgs args);

        public delegate void MFRouteSearchCompleteEventHandler(object sender, MFRouteSearchCompleteArgs args);

        public delegate void MFRouteSearchErrorEventHandler(object sender, MFRouteSearchErrorArgs args);

        public delegate void MFRouteSearchNearLinkRoadTypeErrorEventHandler(object sender, MFNearLinkRoadTypeErrorArgs args);

        public delegate void MFRouteSearchNearLinkRoadTypeEventHandler(object sender, MFNearLinkRoadTypeResultArgs args);
        #endregion

        #region メンバー変数
        /// <summary>
        /// 道路タイプ
        /// </summary>
        public enum MFRouteSearchRouteType
        {
            /// <summary>
            /// The numeric values matter. RouteNumber indexes RouteTagTable in this same order, and
            /// SetParameter and NotifyRouteSearchComplete find the normal route by comparing
            /// (int)route with SearchingNormalRoute, which is 0. Renumbering NormalRouteTag would
            /// therefore change both tollway avoidance and scale fitting.
            /// </summary>
            NormalRouteTag = 0,                       // 一般道優先
            HighwayRouteTag = 1,                      // 高速道路優先
            GeneralRouteTag = 2,                      // 有料道路優先
            WalkRouteTag = 3,                         // 歩行者道路優先
            /// <summary>
            /// Unknown is reported when no search type is tracked, for example by
            /// MFSetLocationError outside a list search, and it is the reset value of
            /// oneRouteSearchRouteType. It has no entry in RouteTypeTarget, so it must not be used
            /// as a key there.
            /// </summary>
            Unknown = 4                               // 不明
        };

        /// <summary>
        /// 始点、経由地、目的地
        /// </summary>
        public enum MFRouteSearchPointType
        {
            StartPoint,                               // 始点
            /// <summary>
            /// ViaPoint1 has the implicit value 1 and the later via points follow up to 5.
            /// DeleteRoutePointPin relies on this to build the pin key ViaPointTag +
            /// (int)pointType; for example, ViaPoint3 gives "ViaPoint3", the same key
            /// SetViaRoutePointPin uses for index 3.
            /// </summary>
            ViaPoint1,                                // 経由地1
            ViaPoint2,                                // 経由地2
            ViaPoint3,                                // 経由地3
            ViaPoint4,                                // 経由地4
            ViaPoint5,                                // 経由地5
            GoalPoint                                 // 目的地
        };

        /// <summary>
        /// ルートカラー
        /// </summary>
        public enum MFRouteColor
        {
            /// <summary>
            /// None is the state of a freshly built MFRouteCollection. ShowRouteLine compares only
            /// against the other two values when deciding whether to restyle, so a visible line in
            /// state None is always restyled on its first show, whether it is the chosen route or
            /// not.
            /// </summary>
            None,
            SelectedRouteColor,                       // 選択中
            NotSelectedRouteColor                     // 非選択中
        };

        /// <summary>
        /// 近傍リンク道路種別選択ダイアログの表示ステータス
        /// </summary>
        public enum MFRoadSelectDialogStatus
        {
            /// <summary>
            /// MFNearLinkRoadTypeResult sets these values as follows. Free or Toll: the engine
            /// reports road type All, or it reports a type and the spot has both link kinds.
            /// NoDialogFree or NoDialogToll: the engine reports a type and the spot has neither
            /// link kind. NoDialog: exactly one link kind exists alongside an engine type, or
            /// nothing was found within the radius.
            /// </summary>
            Free,                                     // 無料選択中
            Toll,                                     // 有料選択中
            NoDialogFree,                             // 無料選択肢（ダイアログなし）
            NoDialogToll,                             // 有料選択肢（ダイアログなし）
            NoDialog                                  // 未確定（ダイアログなし）
        };

        /// <summary>
        /// 始点、経由地、目的地地点取得クラス
        /// </summary>
        public class MFNearLinkRoadType
        {
            /// <summary>
            /// 始点、経由地、目的地
            /// </summary>
            public MFRouteSearchPointType PointType;

            /// <summary>
            /// スポット情報
            /// </summary>
            public MFSpotInfoModel SpotInfo;

            /// <summary>
            /// 取得の結果
            /// </summary>
            public bool IsGet;

            /// <summary>
            /// ダイアログの表示ステータス
            /// </summary>
            public MFRoadSelectDialogStatus RoadType;

            /// <summary>
            /// Starts as NoDialog with IsGet false, so SearchNextNearLinkRoadType will pick this
            /// entry for a lookup as long as SpotInfo is not null. An entry built with a null spot
            /// is never looked up and stays unfetched.
            /// </summary>
            public MFNearLinkRoadType(MFRouteSearchPointType pointType, MFSpotInfoModel spotInfo)
            {
                PointType = pointType;
                SpotInfo = spotInfo;
                RoadType = MFRoadSelectDialogStatus.NoDialog;
                IsGet = false;
            }
        }

        /// <summary>
        /// 地図情報格納クラス
        /// </summary>
        public class MFMapStaus
        {
            /// <summary>
            /// 地図角度（rad）
            /// </summary>
            public ulong mapAngle;

            /// <summary>
            /// 表示地図中心緯度経度
            /// </summary>
            public MFXLocation centerLocation;

            /// <summary>
            /// 狭域側スケール（倍率[1.0 - 6.0]）
            /// </summary>
            public double scaleLevel;

            /// <summary>
            /// 追跡中フラグ
            /// </summary>
            public bool isTrace;

            /// <summary>
            /// 鳥瞰図の傾き角度
            /// </summary>
            public ulong cameraAngle;

            /// <summary>
            /// isTrace and cameraAngle start cleared and are filled in later by SaveTraceStatus and
            /// SaveBirdViewStatus. LoadMapStatus re-applies the camera angle only when it is not 0.
            /// </summary>
            public MFMapStaus(ulong mapAngle, MFXLocation centerLocation, double scaleLevel)
            {
                this.mapAngle = mapAngle;
                this.centerLocation = centerLocation;
                this.scaleLevel = scaleLevel;
                this.isTrace = false;
                this.cameraAngle = 0;
            }
        }

        /// <summary>
        /// ルート格納管理構造体
        /// </summary>
        public struct MFRouteCollection
        {
            /// <summary>
            /// 道路線
            /// </summary>
            public MFXRouteLine routeLine;

            /// <summary>
            /// ルート線色
            /// </summary>
            public MFRouteColor routeColor;

            /// <summary>
            /// 探索結果
            /// </summary>
            public MFXRouteResult routeResult;

            /// <summary>
            /// routeColor starts as None, which ShowRouteLine treats as not yet styled. Because
            /// this is a struct, a copy read from RouteCollectionDictionary must be written back
            /// after its routeColor changes, as ShowRouteLine and HideRouteLine do.
            /// </summary>
            public MFRouteCollection(MFXRouteLine routeLine, MFXRouteResult routeResult)
            {
                this.routeLine = routeLine;
                this.routeResult = routeResult;
                this.routeColor = MFRouteColor.None;
            }
        }

        /// <summary>
        /// 経由地の最大値
        /// </summary>
        public const int MaxViaPointCount = 5;

        /// <summary>
        /// 始点の地点名
        /// </summary>
        private const string StartPointTag = "StartPoint";
        /// <summary>
        /// 経由地の地点名
        /// </summary>
        private const string ViaPointTag = "ViaPoint";
        /// <summary>
        /// 目的地の地点名
        /// </summary>
        private const string GoalPointTag = "GoalPoint";
        /// <summary>
        /// 近傍リンク道路種別取得半径
        /// </summary>
        private const int NearLinkSearchRadius = 100;
        /// <summary>
        /// 角度未設定
        /// </summary>
        private const int NotSetSearchAngle = -1;
        /// <summary>
        /// ルート探索中でない場合の RouteNumber の値
        /// </summary>
        private const int NotRouteSearch = -1;
        /// <summary>
        /// 一般道優先ルート探索中の RouteNumber の値
        /// </summary>
        private const int SearchingNormalRoute = 0;

        /// <summary>
        /// 基準車速
        /// </summary>
        private static readonly double BaseCarSpeed = 10;
        /// <summary>
        /// 歩行者探索最小車速
        /// </summary>
        private static readonly double MinWalkSpeed = 3;
        /// <summary>
        /// 一般道探索最小車速
        /// </summary>
        private static readonly double MinNormalRoadSpeed = 20;
        /// <summary>
        /// 有料道路探索最小車速
        /// </summary>
        private static readonly double MinTollwaySpeed = 40;
        /// <summary>
        /// 高速道探索最小車速
        /// </summary>
        private static readonly double MinHighwaySpeed = 60;

        /// <summary>
        /// 車両最大高値[cm]のインデックス（なし）
        /// </summary>
        private static readonly int CarHeightNone = 0;
        /// <summary>
        /// 車両最大高値[cm]のインデックス（最大値）
        /// </summary>
        private static readonly int CarHeightMaxIndex = 23;
        /// <summary>
        /// 車両最大高値[cm]の最大値
        /// </summary>
        private static readonly int CarHeightMaxValue = 1000;
        /// <summary>
        /// 車両最大高値[cm]の基準値
        /// </summary>
        private static readonly int CarHeightBaseValue = 190;
        /// <summary>
        /// 車両最大高値[cm]の変更値
        /// </summary>
        private static readonly int CarHeightChangeValue = 10;

        /// <summary>
        /// 車両最大重量[kg]のインデックス（なし）
        /// </summary>
        private static readonly int CarWeightNone = 0;
        /// <summary>
        /// 車両最大重量[kg]のインデックス（前半の最大値）
        /// </summary>
        private static readonly int CarWeightFirstHalfMaxIndex = 31;
        /// <summary>
        /// 車両最大重量[kg]のインデックス（後半の最大値）
        /// </summary>
        private static readonly int CarWeightLatterHalfMaxIndex = 57;
        /// <summary>
        /// 車両最大重量[kg]の最大値
        /// </summary>
        private static readonly int CarWeightMaxValue = 65000;
        /// <summary>
        /// 車両最大重量[kg]の基準値（前半）
        /// </summary>
        private static readonly int CarWeightFirstHalfBaseValue = 4800;
        /// <summary>
        /// 車両最大重量[kg]の変更値（前半）
        /// </summary>
        private static readonly int CarWeightFirstHalfChangeValue = 200;
        /// <summary>
        /// 車両最大重量[kg]の基準値（後半）
        /// </summary>
        private static readonly int CarWeightLatterHalfBaseValue = 11000;
        /// <summary>
        /// 車両最大重量[kg]の変更値（後半）
        /// </summary>
        private static readonly int CarWeightLatterHalfChangeValue = 1000;

        /// <summary>
        /// 大型向け交通規制の車両の区分（なし）
        /// </summary>
        private const int RegulationCarTypeNone = 0;
        /// <summary>
        /// 大型向け交通規制の車両の区分（大型車）
        /// </summary>
        private const int RegulationCarTypeCarOfLarge = 1;
        /// <summary>
        /// 大型向け交通規制の車両の区分（大型貨物自動車）
        /// </summary>
        private const int RegulationCarTypeFreightOfLarge = 2;
        /// <summary>
        /// 大型向け交通規制の車両の区分（大型特殊自動車）
        /// </summary>
        private const int RegulationCarTypeSpecialparticularOfLarge = 3;

        /// <summary>
        /// 車両の最大幅[cm]のインデックス（なし）
        /// </summary>
        private static readonly int CarWidthNone = 0;
        /// <summary>
        /// 車両の最大幅[cm]のインデックス（最大値）
        /// </summary>
        private static readonly int CarWidthMaxIndex = 12;
        /// <summary>
        /// 車両の最大幅[cm]の最大値
        /// </summary>
        private static readonly int CarWidthMaxValue = 500;
        /// <summary>
        /// 車両の最大幅[cm]の基準値
        /// </summary>
        private static readonly int CarWidthBaseValue = 140;
        /// <summary>
        /// 車両の最大幅[cm]の変更値
        /// </summary>
        private static readonly int CarWidthChangeValue = 10;


        /// <summary>
        /// ルート線太さ
        /// </summary>
        private const float RouteLineWidth = 16;

        /// <summary>
        /// 鳥瞰図とスケールを変える時に待つ時間
        /// </summary>
        /// <remarks>
        /// 鳥瞰図を直ぐにスケール変更するとずれるので少し待つ
        /// </remarks>
        private const int ViewChangeWaitingTime = 100;

        /// <summary>
        /// 探索するルートの順番
        /// </summary>
        private static readonly MFRouteSearchRouteType[] RouteTagTable =
        {
            MFRouteSearchRouteType.NormalRouteTag,
            MFRouteSearchRouteType.HighwayRouteTag,
            MFRouteSearchRouteType.GeneralRouteTag,
            MFRouteSearchRouteType.WalkRouteTag
        };

        /// <summary>
        /// ルート探索後の表示設定
        /// </summary>
        private static readonly Dictionary<MFRouteSearchRouteType, bool[]> RouteVisibleSetting =
            new Dictionary<MFRouteSearchRouteType, bool[]>()
            {
                { MFRouteSearchRouteType.NormalRouteTag, new [] { true, true, true, false } },
                { MFRouteSearchRouteType.HighwayRouteTag, new [] { true, true, true, false } },
                { MFRouteSearchRouteType.GeneralRouteTag, new [] { true, true, true, false } },
                { MFRouteSearchRouteType.WalkRouteTag, new [] { false, false, false, true } }
            };

        /// <summary>
        /// One navigation target per route type, holding that type's search parameter, its start,
        /// via and goal spots, its result and its route id. The constructor replaces this initial
        /// dictionary and adds exactly the four searchable types, so Unknown is never a key.
        /// </summary>
        private Dictionary<MFRouteSearchRouteType, MFNavigationTarget> RouteTypeTarget =
            new Dictionary<MFRouteSearchRouteType, MFNavigationTarget>();

        /// <summary>
        /// Pending nearby-link lookups in request order. SearchNextNearLinkRoadType and
        /// MFNearLinkRoadTypeResult both take the first entry with IsGet false and a non-null
        /// SpotInfo, which is how an engine answer is matched to the request that produced it.
        /// </summary>
        private List<MFNearLinkRoadType> NearLinkRoadList = new List<MFNearLinkRoadType>();

        /// <summary>
        /// The single instance, created when the type is first used and returned by GetInstance.
        /// The constructor is private, so every caller shares the engine, the state flags and the
        /// stored routes.
        /// </summary>
        private static MFRouteSearchModel instance = new MFRouteSearchModel();

        /// <summary>
        /// Null until InitRouteSearchModel runs; every pin, route-line and map-status method
        /// dereferences it.
        /// </summary>
        private MFXMapView Map;

        /// <summary>
        /// Optional. When it is null, SetParameter and PreparingRouteGuide treat IsUseVics as
        /// false.
        /// </summary>
        private MFVicsModel VicsModel;

        /// <summary>
        /// The map's "geometry_collections_third" collection, looked up once in
        /// InitRouteSearchModel. Start, via and goal pins live in it under StartPointTag,
        /// ViaPointTag plus a number, and GoalPointTag.
        /// </summary>
        private MFXGeometryCollection GeometryCollections3rd;

        /// <summary>
        /// The single engine that serves list searches, single-route views, guide preparation,
        /// re-routes and nearby-link lookups. Its three events are routed to the private handlers
        /// further down.
        /// </summary>
        private MFXRouteSearch RouteSearch;

        /// <summary>
        /// Drawn route lines and their results, keyed by the route type's enum name, for example
        /// "HighwayRouteTag". The same string is the key in the map's route layer, which keeps the
        /// two paired per route type.
        /// </summary>
        private Dictionary<string, MFRouteCollection> RouteCollectionDictionary;

        /// <summary>
        /// ルート探索中のルート番号
        /// </summary>
        /// <remarks>
        /// NotRouteSearchの場合はルート探索中でない
        /// 0 > 一般道、 1 > 高速優先、2 >有料優先、3>歩行者
        /// </remarks>
        private int RouteNumber = -1;
        /// <summary>
        /// CancelRouteSearch sets this to false, and any search completion callback sets it back to
        /// true. In between, SearchNearLinkRoadType refuses new lookups.
        /// </summary>
        private bool IsPossibleRouteSearch = true;

        /// <summary>
        /// 再検索中かどうか
        /// </summary>
        private bool isReRoute;

        /// <summary>
        /// 案内準備中かどうか
        /// </summary>
        private bool isPreparingRouteGuide;

        /// <summary>
        /// 案内準備待ち中かどうか
        /// （案内準備中に中止が要求された場合）
        /// </summary>
        private bool isPreparingRouteGuideWaiting;

        /// <summary>
        /// 指定ルート表示かどうか
        /// </summary>
        private bool isOneRouteSearch;

        /// <summary>
        /// 指定ルート表示の道路タイプ
        /// </summary>
        private MFRouteSearchRouteType oneRouteSearchRouteType = MFRouteSearchRouteType.Unknown;

        /// <summary>
        /// 再検索結果
        /// </summary>
        private MFXRouteResult reRouteResult;

        /// <summary>
        /// 地図表示情報
        /// </summary>
        /// <remarks>
        /// ルート探索前と、終了後に表示される地図に引継ぐ情報（地図角度・地図の中心位置・スケールレベル）
        /// </remarks>
        private MFMapStaus mapStatus;

        /// <summary>
        /// 徒歩探索か
        /// </summary>
        private bool isWalkRoute;

        /// <summary>
        /// 立ち寄り探索か
        /// </summary>
        private bool isStopByHere;
        #endregion

        #region プロパティ
        /// <summary>
        /// 徒歩探索か
        /// </summary>
        public bool IsWalkRoute
        {
            // Read by SearchNextNearLinkRoadType and MFNearLinkRoadTypeResult to use raw spot
            // coordinates and to force Free. SearchRoadTypeForStopByHere also overwrites it from
            // the guide's route tag.
            get { return isWalkRoute; }
            set { isWalkRoute = value; }
        }

        /// <summary>
        /// 立ち寄り探索か
        /// </summary>
        public bool IsStopByHere
        {
            // Set to true by SearchRoadTypeForStopByHere and cleared by MFSetLocationError.
            get { return isStopByHere; }
            set { isStopByHere = value; }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private MFRouteSearchModel()
        {
            // ルート探索エンジンインスタンスを取得
            RouteSearch = new MFXRouteSearch();

            // 検索エンジンにオンライン接続状態を設定する
            RouteSearch.SetIsOnline(MFUserPreferenceModel.Instance.UseOnlineData);

            // Both dictionaries are rebuilt here, replacing the field initializer. RouteTypeTarget
            // gets one fresh target for each of the four searchable types, and every lookup by
            // route type below relies on these four keys.
            RouteCollectionDictionary = new Dictionary<string, MFRouteCollection>();
            RouteTypeTarget = new Dictionary<MFRouteSearchRouteType, MFNavigationTarget>();

            RouteTypeTarget.Add(MFRouteSearchRouteType.NormalRouteTag, new MFNavigationTarget());
            RouteTypeTarget.Add(MFRouteSearchRouteType.HighwayRouteTag, new MFNavigationTarget());
            RouteTypeTarget.Add(MFRouteSearchRouteType.GeneralRouteTag, new MFNavigationTarget());
            RouteTypeTarget.Add(MFRouteSearchRouteType.WalkRouteTag, new MFNavigationTarget());

            NearLinkRoadList = new List<MFNearLinkRoadType>();

            //ルート探索完了状態通知
            RouteSearch.RouteSearchComplete -= MFRouteSearchComplete;
            // Removing each handler before adding it keeps exactly one subscription per handler,
            // so each engine callback reaches this model once even if these lines run again.
            RouteSearch.RouteSearchComplete += MFRouteSearchComplete;

            //ルート探索エラー発生通知
            RouteSearch.RouteSearchError -= MFSetLocationError;
            RouteSearch.RouteSearchError += MFSetLocationError;

            //近傍リンク道路種別取得結果通知
            RouteSearch.RouteSearchNearLinkRoadType -= MFNearLinkRoadTypeResult;
            RouteSearch.RouteSearchNearLinkRoadType += MFNearLinkRoadTypeResult;
        }

        /// <summary>
        /// ディストラクタ
        /// </summary>
        ~MFRouteSearchModel()
        {
            //ルート探索完了状態通知
            RouteSearch.RouteSearchComplete -= MFRouteSearchComplete;

            //ルート探索エラー発生通知
            RouteSearch.RouteSearchError -= MFSetLocationError;

            //近傍リンク道路種別取得結果通知
            RouteSearch.RouteSearchNearLinkRoadType -= MFNearLinkRoadTypeResult;

            // The static instance field keeps the singleton reachable, so this finalizer does not
            // run while the type is in use. When it does run, it detaches the handlers and then
            // releases the engine.
            RouteSearch.DestroyInstance();
        }

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        /// <returns>インスタンス</returns>
        public static MFRouteSearchModel GetInstance()
        {
            // Returns the object built at type initialization; it is never null and is never
            // replaced.
            return instance;
        }

        /// <summary>
        /// RouteSearchModelの初期化
        /// </summary>
        /// <param name="map">地図エンジンへのアクセスインスタンス</param>
        public void InitRouteSearchModel(MFXMapView map)
        {
            // Must be called before any pin, route-line or map-status method. It stores the map
            // and caches its third geometry collection, replacing any earlier map.
            Map = map;

            MFXGeometryCollection geometryCollecton = Map.GeometryCollection;
            // The explicit cast throws InvalidCastException if the object stored under this key is
            // not a geometry collection.
            GeometryCollections3rd =
                (MFXGeometryCollection) geometryCollecton.ObjectAtKey("geometry_collections_third");
        }

        /// <summary>
        /// 始点を設定する
        /// </summary>
        /// <param name="location">座標（変更値）</param>
        /// <param name="trueLocation">座標（実値）</param>
        /// <param name="angle">ガイド座標の角度</param>
        /// <param name="roadType">スポットの有料/無料</param>
        /// <param name="spotInfo">スポット情報</param>
        /// <param name="searchParameter">ルート探索パラメータ</param>
        public void SetStartPoint(MFLocation location, MFLocation trueLocation, int angle, SpotRoadType roadType,
            MFSpotInfoModel spotInfo, MFXRouteSearchParameter searchParameter = null)
        {
            // 地図上にピンを打つ
            SetStartRoutePointPin(location);

            // ルート探索の自分の現在位置として設定する
            MFXPointRoadType searchRoadType = ConvertRoadType(roadType);
            // loc is the adjusted route-search coordinate used by the car routes, and trueLoc is
            // the spot's real position used only by walking searches. MFXLocation takes latitude
            // first.
            MFXLocation loc = new MFXLocation(location.latitude, location.longitude);
            MFXLocation trueLoc = new MFXLocation(trueLocation.latitude, trueLocation.longitude);

            // With no parameter given, the point goes into all four targets at once. The three car
            // routes get loc with the spot's converted road type (for example, SpotRoadType.Toll
            // becomes TollWay). The walking route gets trueLoc with Normal, so walking ignores the
            // free/toll choice.
            if (null == searchParameter)
            {
                RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].RouteSearchParameter
                    .SetStartingPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].StartSpot = spotInfo;

                RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].RouteSearchParameter
                    .SetStartingPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].StartSpot = spotInfo;

                RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].RouteSearchParameter
                    .SetStartingPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].StartSpot = spotInfo;

                RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].RouteSearchParameter
                    .SetStartingPoint(trueLoc, angle, MFXPointRoadType.Normal);
                RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].StartSpot = spotInfo;
            }
            else
            {
                // With an explicit parameter, only that parameter changes and no target's
                // StartSpot is touched. The walking-or-car choice comes from the priority already
                // set on it, so SetSearchPriority must have run first for walking to get the real
                // coordinate.
                if (searchParameter.GetSearchPriority() == MFXSearchPriority.Walk)
                {
                    searchParameter.SetStartingPoint(trueLoc, angle, MFXPointRoadType.Normal);
                }
                else
                {
                    searchParameter.SetStartingPoint(loc, angle, searchRoadType);
                }
            }
        }

        /// <summary>
        /// 目的地を設定する
        /// </summary>
        /// <param name="location">座標（変更値）</param>
        /// <param name="trueLocation">座標（実値）</param>
        /// <param name="angle">ガイド座標の角度</param>
        /// <param name="roadType">スポットの有料/無料</param>
        /// <param name="spotInfo">スポット情報</param>
        /// <param name="searchParameter">ルート探索パラメータ</param>
        public void SetGoalPoint(MFLocation location, MFLocation trueLocation, int angle, SpotRoadType roadType,
            MFSpotInfoModel spotInfo, MFXRouteSearchParameter searchParameter = null)
        {
            // 地図上にピンを打つ
            SetGoalRoutePointPin(location);

            // ルート探索の目的地として設定する
            MFXPointRoadType searchRoadType = ConvertRoadType(roadType);
            MFXLocation loc = new MFXLocation(location.latitude, location.longitude);
            MFXLocation trueLoc = new MFXLocation(trueLocation.latitude, trueLocation.longitude);

            // Same split as SetStartPoint: without a parameter all four targets change and each
            // gets GoalSpot; with one, only that parameter changes, using the coordinate chosen by
            // its search priority.
            if (null == searchParameter)
            {
                RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].RouteSearchParameter
                    .SetDestinationPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].GoalSpot = spotInfo;

                RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].RouteSearchParameter
                    .SetDestinationPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].GoalSpot = spotInfo;

                RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].RouteSearchParameter
                    .SetDestinationPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].GoalSpot = spotInfo;

                RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].RouteSearchParameter
                    .SetDestinationPoint(trueLoc, angle, MFXPointRoadType.Normal);
                RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].GoalSpot = spotInfo;
            }
            else
            {
                if (searchParameter.GetSearchPriority() == MFXSearchPriority.Walk)
                {
                    searchParameter.SetDestinationPoint(trueLoc, angle, MFXPointRoadType.Normal);
                }
                else
                {
                    searchParameter.SetDestinationPoint(loc, angle, searchRoadType);
                }
            }
        }

        /// <summary>
        /// 経由地を設定する
        /// </summary>
        /// <param name="location">座標（変更値）</param>
        /// <param name="trueLocation">座標（実値）</param>
        /// <param name="angle">ガイド座標の角度</param>
        /// <param name="roadType">スポットの有料/無料</param>
        /// <param name="index">用途などの数値添字</param>
        /// <param name="spotInfo">スポット情報</param>
        /// <param name="searchParameter">ルート探索パラメータ</param>
        public void SetViaPoint(MFLocation location, MFLocation trueLocation, int angle, SpotRoadType roadType, int index,
            MFSpotInfoModel spotInfo, MFXRouteSearchParameter searchParameter = null)
        {
            // 地図上にピンを打つ
            SetViaRoutePointPin(location, index);

            // ルート探索の経由地として設定する
            MFXPointRoadType searchRoadType = ConvertRoadType(roadType);
            MFXLocation loc = new MFXLocation(location.latitude, location.longitude);
            MFXLocation trueLoc = new MFXLocation(trueLocation.latitude, trueLocation.longitude);

            // Via spots are added rather than replaced, so each call grows every target's
            // ViaSpotList by one. index only selects the pin key and image, not a list position,
            // so SetRoutePointPin pairs ViaSpotList[i] with pin i+1 correctly only when calls
            // arrive in index order.
            if (null == searchParameter)
            {
                RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].RouteSearchParameter
                    .SetViaPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].ViaSpotList.Add(spotInfo);

                RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].RouteSearchParameter
                    .SetViaPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].ViaSpotList.Add(spotInfo);

                RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].RouteSearchParameter
                    .SetViaPoint(loc, angle, searchRoadType);
                RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].ViaSpotList.Add(spotInfo);

                RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].RouteSearchParameter
                    .SetViaPoint(trueLoc, angle, MFXPointRoadType.Normal);
                RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].ViaSpotList.Add(spotInfo);
            }
            else
            {
                if (searchParameter.GetSearchPriority() == MFXSearchPriority.Walk)
                {
                    searchParameter.SetViaPoint(trueLoc, angle, MFXPointRoadType.Normal);
                }
                else
                {
                    searchParameter.SetViaPoint(loc, angle, searchRoadType);
                }
            }
        }

        /// <summary>
        /// 始点にピンを設定する
        /// </summary>
        /// <param name="location">緯度経度</param>
        public void SetStartRoutePointPin(MFLocation location)
        {
            // 存在する場合は消す
            if (GeometryCollections3rd.IsObject(StartPointTag))
            {
                // Removing first keeps at most one start pin in the collection, so AddObject below
                // is always called with a free key.
                GeometryCollections3rd.RemoveObjectAtKey(StartPointTag);
            }

            var loc = new MFXLocation(location.latitude, location.longitude);
            MFXMarker marker = CreateRoutePointPin(loc, Resources.Images.MapPinRoutePointStart);
            GeometryCollections3rd.AddObject(marker, StartPointTag);
        }

        /// <summary>
        /// 目的位置にピンを設定する
        /// </summary>
        /// <param name="location">緯度経度</param>
        public void SetGoalRoutePointPin(MFLocation location)
        {
            // 存在する場合は消す
            if (GeometryCollections3rd.IsObject(GoalPointTag))
            {
                GeometryCollections3rd.RemoveObjectAtKey(GoalPointTag);
            }

            var loc = new MFXLocation(location.latitude, location.longitude);
            MFXMarker marker = CreateRoutePointPin(loc, Resources.Images.MapPinRoutePointGoal);

            GeometryCollections3rd.AddObject(marker, GoalPointTag);
        }

        /// <summary>
        /// 経由位置にピンを設定する
        /// </summary>
        /// <param name="location">緯度経度</param>
        /// <param name="index">位置の順番</param>
        public void SetViaRoutePointPin(MFLocation location, int index)
        {
            // 存在する場合は消す
            if (GeometryCollections3rd.IsObject(ViaPointTag + index))
            {
                // The key is ViaPointTag plus the index, for example "ViaPoint2" for index 2. The
                // same key is removed here, in DeleteViaPointPin and in DeleteRoutePointPin.
                GeometryCollections3rd.RemoveObjectAtKey(ViaPointTag + index);
            }

            var loc = new MFXLocation(location.latitude, location.longitude);
            // GetViaPointImagePath accepts only 1 to 5. Any other index throws
            // ArgumentOutOfRangeException here, after a pin stored under that key has already been
            // removed.
            MFXMarker marker = CreateRoutePointPin(loc, GetViaPointImagePath(index));
            GeometryCollections3rd.AddObject(marker, ViaPointTag + index);
        }

        /// <summary>
        /// 始点、経由地、目的地ピンを削除する
        /// </summary>
        public void ClearRoutePointPin()
        {
            // 始点ピン削除
            if (GeometryCollections3rd.IsObject(StartPointTag))
            {
                GeometryCollections3rd.RemoveObjectAtKey(StartPointTag);
            }

            // 経由地ピン削除
            for (int i = 1; i <= MaxViaPointCount; i++)
            {
                // Via pins are keyed 1 through MaxViaPointCount, not from 0, matching the keys
                // SetViaRoutePointPin creates.
                if (GeometryCollections3rd.IsObject(ViaPointTag + i))
                {
                    GeometryCollections3rd.RemoveObjectAtKey(ViaPointTag + i);
                }
            }

            // 目的地ピン削除
            if (GeometryCollections3rd.IsObject(GoalPointTag))
            {
                GeometryCollections3rd.RemoveObjectAtKey(GoalPointTag);
            }
        }

        /// <summary>
        /// すべての地物（ルート探索地点，ルート線，マーカー）を削除する
        /// </summary>
        public void ClearGeometories()
        {
            // Resets everything a search built: pins, all route lines, the points in the four
            // targets' parameters, pending nearby-link lookups, stored results and every
            // search-state flag. It is also the cleanup used after a cancelled list search and
            // after a cancelled guide preparation or single-route view.
            ClearRoutePointPin();
            // A failed removal is only logged, and the rest of the reset still runs.
            if (!Map.getRouteLayer().RemoveAllRoutes())
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "RemoveAllRoutes() Error");
            }

            // Only the points of each parameter are cleared here. The target objects are not
            // reinitialized, so their other settings, spots and results remain.
            RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].RouteSearchParameter.ClearPoints();
            RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].RouteSearchParameter.ClearPoints();
            RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].RouteSearchParameter.ClearPoints();
            RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].RouteSearchParameter.ClearPoints();

            NearLinkRoadList.Clear();
            RouteCollectionDictionary.Clear();

            // With RouteNumber at NotRouteSearch and isOneRouteSearch false, IsRouteExist reports
            // false once the dictionary is empty. Clearing isPreparingRouteGuideWaiting drops any
            // pending guide start.
            RouteNumber = NotRouteSearch;
            isPreparingRouteGuide = false;
            isReRoute = false;
            isPreparingRouteGuideWaiting = false;
            isOneRouteSearch = false;
            oneRouteSearchRouteType = MFRouteSearchRouteType.Unknown;

            Map.Refresh(false);
        }

        /// <summary>
        /// 地図のセンターの座標を返す
        /// </summary>
        /// <returns>緯度経度</returns>
        public MFLocation GetCenterLocation()
        {
            // Wraps Map.CenterLocation in the app's own location type; the map must already be set
            // by InitRouteSearchModel.
            return new MFLocation(Map.CenterLocation);
        }

        /// <summary>
        /// ルート探索を開始する
        /// </summary>
        public void DoRouteSearch()
        {
            // ルート探索結果を削除する
            MFXGeometryCollection geometryCollecton = Map.GeometryCollection;
            // Objects keyed by route-type names are removed from the map's main geometry
            // collection. The stored results are then dropped, so ShowRouteLine and
            // FitRouteScaleToDisplay only see results from the new run.
            for (int i = 0; i < RouteTagTable.Length; ++i)
            {
                if (geometryCollecton.IsObject(RouteTagTable[i].ToString()))
                {
                    geometryCollecton.RemoveObjectAtKey(RouteTagTable[i].ToString());
                }
            }
            RouteCollectionDictionary.Clear();

            // Starting at 0 selects RouteTagTable[0], the normal route. Each completion or error
            // then advances RouteNumber by one until SearchNextRoute finds it past the last entry.
            // For example, after the fourth answer it is 4, and SearchNextRoute resets it to
            // NotRouteSearch.
            RouteNumber = 0;
            SearchNextRoute();
        }

        /// <summary>
        /// ルートを一つだけ探索する
        /// </summary>
        /// <param name="searchparameter">ルート探索パラメータ</param>
        /// <param name="routeType">ルート探索結果を表示する道路タイプ</param>
        /// <param name="routeId">ルートID／プローブ詳細情報（ルートID単位で一意に管理される）</param>
        public void DoOneRouteSearch(MFXRouteSearchParameter searchparameter, MFRouteSearchRouteType routeType, string routeId)
        {
            // ルート探索結果を削除する
            MFXGeometryCollection geometryCollecton = Map.GeometryCollection;
            for (int i = 0; i < RouteTagTable.Length; ++i)
            {
                if (geometryCollecton.IsObject(RouteTagTable[i].ToString()))
                {
                    geometryCollecton.RemoveObjectAtKey(RouteTagTable[i].ToString());
                }
            }
            RouteCollectionDictionary.Clear();

            // The caller's parameter object replaces the target's own and is sent without
            // SetParameter, so its settings must already be filled in. routeId is kept on the
            // target here, whereas list searches set it to null.
            RouteTypeTarget[routeType].RouteTag = routeType;
            RouteTypeTarget[routeType].RouteSearchParameter = searchparameter;
            RouteTypeTarget[routeType].RouteId = routeId;

            // This flag sends the engine's answer to the single-route handlers, unless a flag that
            // MFRouteSearchComplete checks earlier, such as isReRoute, is also set.
            isOneRouteSearch = true;
            oneRouteSearchRouteType = routeType;
            RouteSearch.GetRouteSimple(searchparameter, MFXRouteSearchType.Route);
        }

        /// <summary>
        /// 次のルート探索を開始する
        /// </summary>
        public void SearchNextRoute()
        {
            // When RouteNumber is NotRouteSearch or past the last table entry, this only marks the
            // run finished. Otherwise it searches the route at that position; for example,
            // RouteNumber 2 searches GeneralRouteTag.
            if (NotRouteSearch != RouteNumber && RouteNumber < RouteTagTable.Length)
            {
                MFRouteSearchRouteType keyTag = RouteTagTable[RouteNumber];
                RouteTypeTarget[keyTag].RouteTag = keyTag;
                // The current large-car preference and a null route id are stored on the target at
                // search time, so a list result never carries a route id left over from
                // DoOneRouteSearch.
                RouteTypeTarget[keyTag].IsUseLargeCarRegulation = MFUserPreferenceModel.Instance.UseLargeCarRegulation;
                RouteTypeTarget[keyTag].RouteId = null;

                // SetParameter rewrites the route-specific and preference-driven settings on the
                // target's own parameter each time, so preference changes between runs take effect
                // while the points set earlier stay.
                SetParameter(keyTag, RouteTypeTarget[keyTag].RouteSearchParameter);
                // ルート探索をする
                RouteSearch.GetRouteSimple(RouteTypeTarget[keyTag].RouteSearchParameter, MFXRouteSearchType.Route);
            }
            else
            {
                RouteNumber = NotRouteSearch;	// ルート探索結束
            }
        }

        /// <summary>
        /// ルート探索キャンセルを行う
        /// </summary>
        public void CancelRouteSearch()
        {
            // Cancels when a list search, a single-route view or a guide preparation is running.
            // RouteNumber is reset at once, so a late OK or error answer for a list search takes
            // the cancelled path in NotifyRouteSearchComplete or NotifyError.
            // IsPossibleRouteSearch stays false until the engine answers.
            if (NotRouteSearch != RouteNumber
                || isOneRouteSearch || isPreparingRouteGuide) // ルート探索かルート案内計算中
            {
                IsPossibleRouteSearch = false;
                RouteSearch.Cancel();
                RouteNumber = NotRouteSearch;
            }
            else if (isPreparingRouteGuideWaiting)
            {
                // When nothing is running, a guide start requested earlier is simply dropped.
                isPreparingRouteGuideWaiting = false;
            }
        }

        /// <summary>
        /// 案内開始のためのルート探索キャンセルを行う
        /// </summary>
        /// <returns>キャンセルした場合は true 。ルート探索検索ではない場合は false。</returns>
        public bool CancelRouteSearchForGuide()
        {
            // The waiting flag is set before cancelling, so the cancel answer or a late result of
            // a list search restarts guide preparation through PreparingRouteGuide. If guide
            // preparation itself was running, the cancel branch checks isPreparingRouteGuide first
            // and ClearGeometories clears this flag instead. Returns false when neither is
            // running.
            if (NotRouteSearch != RouteNumber || isPreparingRouteGuide) // ルート探索かルート案内計算中
            {
                isPreparingRouteGuideWaiting = true;
                CancelRouteSearch();
                return true;
            }

            return false;
        }

        /// <summary>
        /// ガイド情報の取得
        /// </summary>
        /// <param name="routeType">ルートタイプ</param>
        /// <returns>ガイド情報</returns>
        public MFNavigationTarget GetNavigationTarget(MFRouteSearchRouteType routeType)
        {
            // Throws KeyNotFoundException for Unknown, the only route type without a target.
            return RouteTypeTarget[routeType];
        }

        /// <summary>
        /// ガイド情報の初期化
        /// </summary>
        public void InitNavigationTarget()
        {
            RouteTypeTarget[MFRouteSearchRouteType.NormalRouteTag].Initialize();
            RouteTypeTarget[MFRouteSearchRouteType.HighwayRouteTag].Initialize();
            RouteTypeTarget[MFRouteSearchRouteType.GeneralRouteTag].Initialize();
            RouteTypeTarget[MFRouteSearchRouteType.WalkRouteTag].Initialize();
        }

        /// <summary>
        /// ルートピンを打つ
        /// </summary>
        /// <remarks>
        /// 一覧表示画面で地図アイコンがタップされたときに、ピンを打つ
        /// 再探索ボタンがタップされたときに、ピンを打つ
        /// </remarks>
        /// <param name="routeType">道路タイプ</param>
        public void SetRoutePointPin(MFRouteSearchRouteType routeType)
        {
            // 始点を打つ
            MFLocation startPoint = null;

            // Walking routes pin the spot's own coordinates, while car routes pin
            // GetRouteSearchLocations, the point the car search used. MFLocation takes longitude
            // first, so the arguments appear in the opposite order to MFXLocation.
            if (MFRouteSearchRouteType.WalkRouteTag == routeType)
            {
                // 歩行者探索の場合は全ての探索で、歩行者地点を参照する
                startPoint = new MFLocation(RouteTypeTarget[routeType].StartSpot.Longitude,
                    RouteTypeTarget[routeType].StartSpot.Latitude);
            }
            else
            {
                startPoint = RouteTypeTarget[routeType].StartSpot.GetRouteSearchLocations();
            }

            SetStartRoutePointPin(startPoint);

            // 経由地を打つ
            for (int i = 0; i < MaxViaPointCount; ++i)
            {
                // Only via numbers that already have a pin are redrawn, so this moves existing via
                // pins to the chosen route type's coordinates without adding new ones. Pin i+1
                // reads ViaSpotList[i], so the list needs at least as many entries as the highest
                // pinned number.
                if (GeometryCollections3rd.IsObject(ViaPointTag + (i + 1)))
                {
                    MFLocation point = null;

                    if (MFRouteSearchRouteType.WalkRouteTag == routeType)
                    {
                        // 歩行者探索の場合は全ての探索で、歩行者地点を参照する
                        point = new MFLocation(RouteTypeTarget[routeType].ViaSpotList[i].Longitude,
                            RouteTypeTarget[routeType].ViaSpotList[i].Latitude);
                    }
                    else
                    {
                        point = RouteTypeTarget[routeType].ViaSpotList[i].GetRouteSearchLocations();
                    }

                    SetViaRoutePointPin(point, (i + 1));
                }
            }

            // 目的地を打つ
            MFLocation goalPoint = null;

            if (MFRouteSearchRouteType.WalkRouteTag == routeType)
            {
                // 歩行者探索の場合は全ての探索で、歩行者地点を参照する
                goalPoint = new MFLocation(RouteTypeTarget[routeType].GoalSpot.Longitude,
                    RouteTypeTarget[routeType].GoalSpot.Latitude);
            }
            else
            {
                goalPoint = RouteTypeTarget[routeType].GoalSpot.GetRouteSearchLocations();
            }

            SetGoalRoutePointPin(goalPoint);
        }

        /// <summary>
        /// 道路線を表示する
        /// </summary>
        /// <remarks>
        /// 一覧表示画面で行を選択されたときに、選択されたルートの線を表示する
        /// 再探索ボタンをタップされたときに、選択されたルートの線を表示する
        /// </remarks>
        /// <param name="route">表示を指示されたルート</param>
        public void ShowRouteLine(MFRouteSearchRouteType route)
        {
            var routeCollection = new MFRouteCollection();

            for (int i = 0; i < RouteTagTable.Length; i++)
            {
                bool [] visibleSetting;
                // visibleSetting depends on the requested route and is indexed by table position.
                // For a car route such as HighwayRouteTag, positions 0 to 2 show and the walking
                // line hides; for WalkRouteTag, only position 3 shows. The lookup does not depend
                // on i, so it yields the same array on every pass.
                RouteVisibleSetting.TryGetValue(route, out visibleSetting);

                // Route types with no stored result, for example ones whose search failed, are
                // skipped.
                if (RouteCollectionDictionary.TryGetValue(RouteTagTable[i].ToString(), out routeCollection))
                {
                    // ★ルート線表示
                    MFXRouteLine routeLine = routeCollection.routeLine;
                    routeLine.Visible = visibleSetting[i];

                    if (routeLine.Visible)
                    {
                        // Together with the inner test, a line is restyled only when its state
                        // changes: the chosen route unless it is already Selected, and any other
                        // route unless it is already NotSelected. For example, moving the choice
                        // from Normal to Highway restyles those two lines and leaves an already
                        // gray toll line alone.
                        if (!RouteTagTable[i].Equals(route) || routeCollection.routeColor != MFRouteColor.SelectedRouteColor) // 未設定の場合
                        {
                            if (RouteTagTable[i].Equals(route) || routeCollection.routeColor != MFRouteColor.NotSelectedRouteColor) // 未設定の場合
                            {
                                routeLine.Width = RouteLineWidth;
                                routeLine.EnabledEdge = true;
                                if (RouteTagTable[i].Equals(route))
                                {
                                    //ルート線の色を選択時カラーにする
                                    SetSelectLineColor(routeLine);
                                    // 表示位置をZOrder
                                    ChangeRouteZOrder(routeLine, MFXRouteLayerZOrder.BringToFront);
                                    // ルートステータスを更新する
                                    routeCollection.routeColor = MFRouteColor.SelectedRouteColor;
                                    // MFRouteCollection is a struct, so the changed copy is
                                    // written back; without this the stored color state would not
                                    // change, and the next call would restyle the line again.
                                    RouteCollectionDictionary[RouteTagTable[i].ToString()] = routeCollection;
                                }
                                else
                                {
                                    //ルート線の色を非選択時カラーにする
                                    SetLineColor(routeLine, Color.FromHex(Resources.Colors.CommonPartsGrayFF));
                                    // 表示位置をZOrder
                                    ChangeRouteZOrder(routeLine, MFXRouteLayerZOrder.SendToBack);
                                    // ルートステータスを更新する
                                    routeCollection.routeColor = MFRouteColor.NotSelectedRouteColor;
                                    RouteCollectionDictionary[RouteTagTable[i].ToString()] = routeCollection;
                                }
                            }
                        }
                    }
                }
            }

            // The layer is switched on here because NotifyRouteSearchComplete hides it while
            // adding each new line.
            Map.getRouteLayer().Visible = true;

            Map.Refresh(false);
        }

        /// <summary>
        /// 道路線を消す
        /// </summary>
        /// <param name="route">表示を指示されたルート</param>
        public void HideRouteLine(MFRouteSearchRouteType route)
        {
            // Every stored line is reset to gray and NotSelected, whatever route is passed, so the
            // next ShowRouteLine restyles the chosen one. The route argument only decides
            // visibility.
            var routeCollection = new MFRouteCollection();

            for (int i = 0; i < RouteTagTable.Length; i++)
            {
                if (RouteCollectionDictionary.TryGetValue(RouteTagTable[i].ToString(), out routeCollection))
                {
                    // ★ルート線表示
                    MFXRouteLine routeLine = routeCollection.routeLine;
                    routeLine.Width = RouteLineWidth;
                    routeLine.EnabledEdge = true;

                    SetLineColor(routeLine, Color.FromHex(Resources.Colors.CommonPartsGrayFF));
                    routeCollection.routeColor = MFRouteColor.NotSelectedRouteColor;
                    RouteCollectionDictionary[RouteTagTable[i].ToString()] = routeCollection;

                    // For WalkRouteTag, every line is hidden, including the walking one. For any
                    // car route, the three car lines show and the walking line hides.
                    if (route == MFRouteSearchRouteType.WalkRouteTag)
                    {
                        routeLine.Visible = false;
                    }
                    else
                    {
                        if (RouteTagTable[i] == MFRouteSearchRouteType.WalkRouteTag)
                        {
                            routeLine.Visible = false;
                        }
                        else
                        {
                            routeLine.Visible = true;
                        }
                    }

                }
            }

            Map.getRouteLayer().Visible = true;

            Map.Refresh(false);
        }

        /// <summary>
        /// 近傍リンクの道路種別を取得する
        /// </summary>
        /// <param name="routeSearchPointList">ルート探索地点リスト</param>
        /// <returns>リクエストを受け付けたならtrue、処理中はfalse</returns>
        public bool SearchNearLinkRoadType(
            ObservableCollection<MFRouteSearchPointViewCellModel> routeSearchPointList)
        {
            // A cancel is still waiting for the engine's answer, so the request is refused and
            // nothing is queued.
            if (!IsPossibleRouteSearch)
            {
                return false;
            }

            NearLinkRoadList.Clear();

            // One entry per list row, in row order. Rows without a spot are kept but never looked
            // up, and they appear in the final list with IsGet false.
            foreach (MFRouteSearchPointViewCellModel viewModel in routeSearchPointList)
            {
                var roadType = new MFNearLinkRoadType(viewModel.PointType, viewModel.SpotInfo);

                NearLinkRoadList.Add(roadType);
            }

            // 検索エンジンにオンライン接続状態を設定する
            RouteSearch.SetIsOnline(MFUserPreferenceModel.Instance.UseOnlineData);

            // Starts the chain: each answer handled by MFNearLinkRoadTypeResult triggers the next
            // lookup, and RouteSearchNearLinkRoadType fires once no entry is left. When no row has
            // a spot, the event fires before this method returns.
            SearchNextNearLinkRoadType();

            return true;
        }

        /// <summary>
        /// ルートピンを作る
        /// </summary>
        /// <param name="location">座標情報</param>
        /// <param name="image">画像のパス</param>
        /// <returns>指定された情報のピン</returns>
        public MFXMarker CreateRoutePointPin(MFXLocation location, string image)
        {
            // The location is passed both to the constructor and to AddLocation. The image is
            // centered on the point, and MapPinSize is converted from device-independent pixels to
            // pixels.
            var marker = new MFXMarker(location);

            marker.AddLocation(location);
            marker.ImageOffset = MFXGeometryImageOffset.Center;
            marker.ImagePath = MFUtility.ImagePath(image);
            marker.Size = MFUtility.ConvertDipToPx(Convert.ToInt32(Resources.Dimensions.MapPinSize));
            marker.Visible = true;

            return marker;
        }

        /// <summary>
        /// 指定された地点ピンを削除する
        /// </summary>
        /// <param name="pointType">地点種類</param>
        public void DeleteRoutePointPin(MFRouteSearchPointType pointType)
        {
            string key;

            switch (pointType)
            {
                case MFRouteSearchPointType.StartPoint:
                    key = StartPointTag;
                    break;
                case MFRouteSearchPointType.ViaPoint1:
                case MFRouteSearchPointType.ViaPoint2:
                case MFRouteSearchPointType.ViaPoint3:
                case MFRouteSearchPointType.ViaPoint4:
                case MFRouteSearchPointType.ViaPoint5:
                    key = ViaPointTag + (int) pointType;
                    break;
                case MFRouteSearchPointType.GoalPoint:
                    key = GoalPointTag;
                    break;
                default:
                    // Defined enum values never reach this case; an out-of-range integer cast to
                    // the enum throws here.
                    throw new ArgumentOutOfRangeException();
            }

            if (GeometryCollections3rd.IsObject(key))
            {
                GeometryCollections3rd.RemoveObjectAtKey(key);
            }
        }

        /// <summary>
        /// VicsModelを設定
        /// </summary>
        /// <param name="vicsModel">VicsModel</param>
        public void SetVicsModel(MFVicsModel vicsModel)
        {
            // May be null; every reader then treats IsUseVics as false.
            VicsModel = vicsModel;
        }

        /// <summary>
        /// ルート表示スケールを調整する
        /// </summary>
        /// <param name="route">ルート区分</param>
        public async void FitRouteScaleToDisplay(MFRouteSearchRouteType route)
        {
            // Camera tilt and map rotation are reset to 0 before the bounds are applied, so the
            // rectangle below is fitted to an untilted, unrotated view. Being async void, the
            // method returns to its caller at the first await, and the caller cannot await it or
            // observe its exceptions.
            Map.SetCameraAngle(0, false);
            Map.SetMapAngle(0, false);

            // refresh を呼んだ直後の鳥瞰図変更はずれるので待つ
            await Task.Delay(ViewChangeWaitingTime);

            // リストから距離に一番情報がある候補の参照を受け取る
            string key = route.ToString();

            MFRouteCollection routeCollection;

            IList<MFXRouteSection> sections;
            // If there is no stored result for this route, for example because its search failed,
            // the method logs the key and leaves the map unchanged.
            if (RouteCollectionDictionary.TryGetValue(key, out routeCollection))
            {
                sections = routeCollection.routeResult.GetRouteSections();
            }
            else
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "tag:" + key);
                return;
            }

            // 最初のルートセクションを取得
            MFXLocation baseLocation = null;

            List<MFXLocation> firstLocation;
            if (null != sections && sections.Count > 0)
            {
                // The cast assumes GetLocations returns a List<MFXLocation>; the loop below makes
                // the same cast for each sampled section.
                firstLocation = (List<MFXLocation>)sections[0].GetLocations();

                if (null != firstLocation && firstLocation.Count > 0)
                {
                    // The first point of the first section seeds the bounds, so the start point is
                    // inside the box even though the loop only samples section end points.
                    baseLocation = firstLocation[0];
                }
            }

            if (null == baseLocation)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "baseLocation is null");
                return;
            }

            // x, y座標の最大値、最小値初期化
            double x_max = baseLocation.Longitude;
            double x_min = baseLocation.Longitude;
            double y_max = baseLocation.Latitude;
            double y_min = baseLocation.Latitude;

            // 直線の場合を想定する
            int skipCount = sections.Count / 100 + 1;

            // The stride limits the loop to about 100 sections: skipCount = Count / 100 + 1. For
            // example, 99 sections give stride 1, while 250 give stride 3, visiting 0, 3, … 249,
            // which is 84 sections. Each sampled section contributes only its last point.
            for (int i = 0; i < sections.Count; i += skipCount)
            {
                // ロケーションのリストから最後のロケーションを取得
                List<MFXLocation> items = (List<MFXLocation>)sections[i].GetLocations();
                MFXLocation lastLocation = items[items.Count - 1];

                // セクションの終点座標を取得
                double x = lastLocation.Longitude;
                double y = lastLocation.Latitude;

                // x座標の最大値、最小値取得
                if (x_max < x)
                {
                    x_max = x;
                }

                if (x_min > x)
                {
                    x_min = x;
                }

                // y座標の最大値、最小値取得
                if (y_min > y)
                {
                    y_min = y;
                }

                if (y_max < y)
                {
                    y_max = y;
                }
            }

            double x_fullLength = System.Math.Abs(x_max - x_min);
            double y_fullLength = System.Math.Abs(y_max - y_min);

            // The box is widened by a fifth of its width on each side in longitude and by half its
            // height on each side in latitude. For example, longitudes 139.0–139.5 and latitudes
            // 35.0–35.4 give corners (35.6, 138.9) and (34.8, 139.6), with the center at (35.2,
            // 139.25). Coinciding sample points give a zero-size box.
            double bufX = 5;
            double bufY = 2;

            // 表示範囲左上の座標
            MFXLocation upperLeft = new MFXLocation(y_max + (y_fullLength / bufY), x_min - (x_fullLength / bufX)); // 左上(北西)
            // 表示範囲右下の座標
            MFXLocation lowerRight = new MFXLocation(y_min - (y_fullLength / bufY), x_max + (x_fullLength / bufX)); // 右下(南東)
            // 表示領域
            MFXLocation center = new MFXLocation(y_min + (y_fullLength / 2), x_min + (x_fullLength / 2));

            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug,
                "upperLeft: Lon:" + upperLeft.Longitude + ", Lat:" + upperLeft.Latitude);
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug,
                "lowerRight: Lon:" + lowerRight.Longitude + ", Lat:" + lowerRight.Latitude);
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug,
                "center: Lon:" + center.Longitude + ", Lat:" + center.Latitude);

            Map.SetCenterLocation(center, false);
            Map.SetScaleByRect(upperLeft, lowerRight, false);
            Map.Refresh(false);
        }

        /// <summary>
        /// 再検索を行う
        /// </summary>
        /// <param name="goal">目的地情報</param>
        /// <param name="viaList">経由地リスト</param>
        /// <param name="route">再検索を行うルート</param>
        public async Task ReRoute(MFSpotInfoModel goal, List<MFSpotInfoModel> viaList, MFRouteSearchRouteType route)
        {
            // 探索設定取得
            MFXRouteSearchParameter parameter = new MFXRouteSearchParameter();
            // Starts from a fresh parameter filled by SetParameter for the given route, not from a
            // stored target. Current preferences therefore apply, and no points from earlier
            // searches carry over.
            SetParameter(route, parameter);

            // 始点（現在地情報）情報を設定
            double latitude = MFLocationControlModel.Instance.CurrentLatitude;
            double longitude = MFLocationControlModel.Instance.CurrentLongitude;
            MFXLocation loc = new MFXLocation(latitude, longitude);
            MFLocation startMFLocation = new MFLocation(longitude, latitude);
            // The current position and heading become the start, with road type All, the same
            // value ConvertRoadType gives for a spot of unknown type. The via and goal points use
            // the road types chosen for their spots.
            parameter.SetStartingPoint(loc, MFLocationControlModel.Instance.CurrentAngle, MFXPointRoadType.All);

            // 地図にピンを打つ
            SetStartRoutePointPin(startMFLocation);

            // 始点（現在地）のスポット名を取得
            string startName = Resources.Strings.SpotInfoAppropriateTitleNotFound;

            if (null != RouteSearch)
            {
                // The engine request is sent only after this await, so the address lookup, online
                // or offline, delays the re-route. Without a usable address, the default title is
                // kept.
                string address = await AddressName(startMFLocation);
                if (null != address)
                {
                    startName = address;
                }
            }

            // ガイド情報の設定
            MFGuideModel.GetInstance().NavigationTarget.StartSpot =
                new MFSpotInfoModel(startMFLocation, startName);

            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug,
                "出発地: Lon:" + longitude + ", Lat:" + latitude);


            // 経由地情報を設定
            DeleteViaPointPin();

            // Via numbering restarts at 1 on each call. Each via point is sent with
            // NotSetSearchAngle (-1) instead of a heading, and its road type comes from
            // SelectedRoutePointRoadType as set by the nearby-link lookup.
            if (null != viaList)
            {
                int viaNum = 1;
                foreach (MFSpotInfoModel via in viaList)
                {
                    MFLocation viaMFLocation = null;
                    MFXLocation viaLocation = null;
                    // Walking uses the spot's real coordinates and car routes use
                    // GetRouteSearchLocations, the same choice SetRoutePointPin makes for pins.
                    if (route == MFRouteSearchRouteType.WalkRouteTag)
                    {
                        viaMFLocation = new MFLocation(via.Longitude, via.Latitude);
                        viaLocation = new MFXLocation(via.Latitude, via.Longitude);
                    }
                    else
                    {
                        viaMFLocation = via.GetRouteSearchLocations();
                        viaLocation = new MFXLocation(viaMFLocation.latitude, viaMFLocation.longitude);
                    }
                    MFXPointRoadType searchRoadType = ConvertRoadType(via.SelectedRoutePointRoadType);
                    parameter.SetViaPoint(viaLocation, NotSetSearchAngle, searchRoadType);

                    // 地図にピンを打つ
                    SetViaRoutePointPin(viaMFLocation, viaNum);
                    viaNum++;

                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug,
                        "経由地: Lon:" + via.Longitude + ", Lat:" + via.Latitude);
                }

                // ガイド情報の設定
                MFGuideModel.GetInstance().NavigationTarget.ViaSpotList = viaList;
            }


            // 目的地情報を設定
            MFLocation goalMFLocation = null;
            MFXLocation goalLocation = null;

            if (route == MFRouteSearchRouteType.WalkRouteTag)
            {
                goalMFLocation = new MFLocation(goal.Longitude, goal.Latitude);
                goalLocation = new MFXLocation(goal.Latitude, goal.Longitude);
            }
            else
            {
                goalMFLocation = goal.GetRouteSearchLocations();
                goalLocation = new MFXLocation(goalMFLocation.latitude, goalMFLocation.longitude);
            }

            MFXPointRoadType roadType = ConvertRoadType(goal.SelectedRoutePointRoadType);
            parameter.SetDestinationPoint(goalLocation, NotSetSearchAngle, roadType);

            // 地図にピンを打つ
            SetGoalRoutePointPin(goalMFLocation);

            // ガイド情報の設定
            MFGuideModel.GetInstance().NavigationTarget.GoalSpot = goal;

            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug,
                "目的地: Lon:" + goal.Longitude + ", Lat:" + goal.Latitude);


            // 共通設定を設定
            MFGuideModel.GetInstance().NavigationTarget.RouteTag = route;
            // The guide model's target, not RouteTypeTarget, receives the re-route's spots, tag
            // and parameter. isReRoute is set only after this, just before the request, so
            // MFRouteSearchComplete sends the answer to the re-route handlers.
            MFGuideModel.GetInstance().NavigationTarget.RouteSearchParameter = parameter;

            // ルート探索状態をセット
            isReRoute = true;

            // 検索エンジンにオンライン接続状態を設定する
            RouteSearch.SetIsOnline(MFUserPreferenceModel.Instance.UseOnlineData);

            // ルート探索を開始
            RouteSearch.GetRouteSimple(parameter, MFXRouteSearchType.Route);
        }

        /// <summary>
        /// 再検索結果を設定する
        /// </summary>
        public void SetRerouteResult()
        {
            // 現在のルート情報を設定する
            MFLocationControlModel.Instance.SetRouteSearchResult(reRouteResult);

            // 始点/終点を設定する
            SetRouteLinePosition(reRouteResult);

            // ルート線を表示する
            MFXRouteLayer routeLayer = Map.getRouteLayer();
            // Valid only after ReRouteComplete, because reRouteResult is filled by
            // NotifyReRouteComplete. All route lines are replaced by one line for the new result,
            // keyed by the guide's route tag and drawn in the selected colors, as
            // NotifyPreparingRouteGuide also does.
            routeLayer.RemoveAllRoutes();

            MFXRouteLine routeLine =
                routeLayer.AddRoute(reRouteResult, MFGuideModel.GetInstance().NavigationTarget.RouteTag.ToString());
            routeLine.Width = RouteLineWidth;
            routeLine.EnabledEdge = true;
            SetSelectLineColor(routeLine);

            Map.Refresh(false);
        }

        /// <summary>
        /// 経由地ピンを削除する
        /// </summary>
        public void DeleteViaPointPin()
        {
            for (int i = 1; i <= MaxViaPointCount; ++i)
            {
                if (GeometryCollections3rd.IsObject(ViaPointTag + i))
                {
                    GeometryCollections3rd.RemoveObjectAtKey(ViaPointTag + i);
                }
            }
        }

        /// <summary>
        /// 経由地ピンをリセットする
        /// </summary>
        /// <param name="viaList">経由地情報リスト</param>
        public void ResetViaPointPin(List<MFSpotInfoModel> viaList)
        {
            // 地図にピンを打つ
            if (null == viaList)
            {
                // A null list leaves the existing via pins untouched, while an empty list removes
                // them all.
                return;
            }

            DeleteViaPointPin();

            int viaNum = 1;
            foreach (MFSpotInfoModel via in viaList)
            {
                MFLocation viaMFLocation = null;
                // Coordinates follow the guide's current route tag, so a walking guide pins the
                // spots' real positions.
                if (MFGuideModel.GetInstance().NavigationTarget.RouteTag == MFRouteSearchRouteType.WalkRouteTag)
                {
                    viaMFLocation = new MFLocation(via.Longitude, via.Latitude);
                }
                else
                {
                    viaMFLocation = via.GetRouteSearchLocations();
                }

                // A list longer than MaxViaPointCount makes GetViaPointImagePath throw at the
                // sixth pin.
                SetViaRoutePointPin(viaMFLocation, viaNum);
                viaNum++;
            }
        }

        /// <summary>
        /// ルートガイド開始準備を行う
        /// </summary>
        /// <param name="searchParameter">指定ルート探索のパラメータ</param>
        public void PreparingRouteGuide(MFXRouteSearchParameter searchParameter = null)
        {
            // With a parameter, this continues a single-route view: the guide target becomes that
            // route's RouteTypeTarget entry, so oneRouteSearchRouteType must still hold the type
            // from DoOneRouteSearch, and the parameter is sent as given. Without one, the entry
            // for the guide's current route tag is used, and its parameter is refreshed by
            // SetParameter first.
            if (null != searchParameter)
            {
                // 指定ルートの場合はそのルートの探索条件を設定する
                MFGuideModel.GetInstance().NavigationTarget = RouteTypeTarget[oneRouteSearchRouteType];
                RouteSearch.GetRouteSimple(searchParameter, MFXRouteSearchType.Route);
            }
            else
            {
                // 一覧表示での探索の場合は操作したルートの探索条件を設定する
                MFRouteSearchRouteType keyTag = MFGuideModel.GetInstance().NavigationTarget.RouteTag;
                MFGuideModel.GetInstance().NavigationTarget = RouteTypeTarget[keyTag];
                SetParameter(keyTag, MFGuideModel.GetInstance().NavigationTarget.RouteSearchParameter);

                RouteSearch.GetRouteSimple(MFGuideModel.GetInstance().NavigationTarget.RouteSearchParameter,
                    MFXRouteSearchType.Route);
            }

            // 設定情報（VICS使用有無、大型車）を保存する

            MFGuideModel.GetInstance().NavigationTarget.IsUseVics = VicsModel != null ? VicsModel.IsUseVics : false;
            // These are written on the guide model's target after the request is sent, recording
            // the IsUseVics and large-car settings that the guidance starts with.
            MFGuideModel.GetInstance().NavigationTarget.IsUseLargeCarRegulation =
                MFUserPreferenceModel.Instance.UseLargeCarRegulation;

            // The flag is set after the request call. MFRouteSearchComplete checks it right after
            // isReRoute to send the answer to NotifyPreparingRouteGuide or
            // NotifyOneRouteSearchError.
            isPreparingRouteGuide = true;
        }

        /// <summary>
        /// 現在地名称を取得する
        /// </summary>
        /// <param name="location">緯度経度情報</param>
        /// <returns>現在地名称</returns>
        public async Task<string> AddressName(MFLocation location)
        {
            string address = null;
            // Online mode asks the reverse-geocoding model and joins prefecture and address with a
            // space. Offline mode reads the map's address parts and joins them without separators.
            if (MFUserPreferenceModel.Instance.UseOnlineData)
            {
                // オンライン
                MFAddressReverseGeoCodingResult result =
                    await MFAddressReverseGeoCodingModel.Instance.GetAsyncAddressNameFromOnline(
                        new MFXLocation(location.latitude, location.longitude));
                if (null != result)
                {
                    address = string.Format("{0} {1}", result.PrefName, result.AddressName);
                }
            }
            else if (null != RouteSearch)
            {
                // オフライン
                MFXAddressName result =
                    Map.SelectedAddressName(new MFXLocation(location.latitude, location.longitude));

                if (null != result)
                {
                    address = result.Pref + result.City + result.Town + result.Chome;
                }
            }

            // Empty or whitespace-only results become null. This includes an online result with
            // both parts empty, which formats to a single space. ReRoute then falls back to its
            // default title.
            if (string.IsNullOrWhiteSpace(address))
            {
                address = null;
            }

            return address;
        }

        /// <summary>
        /// 地図情報の保存
        /// </summary>
        /// <remarks>
        /// ルート探索前に呼び出し、探索終了後保存した状態で再表示処理を行う。
        /// </remarks>
        public void SaveMapStatus()
        {
            // Only the first call after a load or clear records the view, so repeated saves during
            // the search screen keep the map as it was before searching.
            if (null == mapStatus)
            {
                ulong mapAngle = Map.MapAngle;
                MFXLocation centerLoc = Map.CenterLocation;
                double scaleLevel = Map.ScaleLevel;
                mapStatus = new MFMapStaus(mapAngle, centerLoc, scaleLevel);
            }
        }

        /// <summary>
        /// 追跡状態の変更反映
        /// </summary>
        /// <param name="isTrace">追跡中フラグ</param>
        public void SaveTraceStatus(bool isTrace)
        {
            if (null != mapStatus)
            {
                mapStatus.isTrace = isTrace;
                // The stored value is what LoadMapStatus later uses to switch tracing back on. A
                // call made before SaveMapStatus has no effect.
                if (isTrace)
                {
                    // 共有状態監視クラスの追跡中フラグを直接書き換えて更新しても反映されないので、変更通知処理実行
                    SwitchTrace(false);
                }
            }
        }

        /// <summary>
        /// 鳥瞰図の傾き角度を反映
        /// </summary>
        public void SaveBirdViewStatus()
        {
            if (null != mapStatus)
            {
                // Captures the current tilt so LoadMapStatus can restore it; a tilt of 0 counts as
                // nothing to restore.
                mapStatus.cameraAngle = Map.CameraAngle;
            }
        }

        /// <summary>
        /// 地図情報の反映
        /// </summary>
        /// <remarks>
        /// 呼ばれるタイミングはルート探索画面から戻ったとき。
        /// ルート探索終了時に表示される自車位置と、自車位置ボタンを押下したときの
        /// 地図上自車位置アニメーションを同一の内容とするため、
        /// アニメーションで使用している地図の中心位置、スケールと地図角度を引継ぐ。
        /// </remarks>
        public void LoadMapStatus()
        {
            if (null != mapStatus)
            {
                Map.SetMapAngle(mapStatus.mapAngle, false);
                Map.CenterLocation = mapStatus.centerLocation;
                Map.ScaleLevel = mapStatus.scaleLevel;
                if (mapStatus.isTrace)
                {
                    // 直接書いたら状態反映されないので、変更通知処理実行
                    SwitchTrace(true);
                }

                if (0 != mapStatus.cameraAngle)
                {
                    Map.SetCameraAngle(mapStatus.cameraAngle, false);
                }
            }

            // Cleared even when nothing was saved, so the next SaveMapStatus starts a new capture.
            mapStatus = null;
        }

        /// <summary>
        /// 地図情報のスケール値のみ反映
        /// </summary>
        /// <remarks>
        /// ルート探索画面から呼ばれるタイミングはキャンセル時。
        /// 地図情報の反映処理から、スケール値のみ反映されるように変更。
        /// </remarks>
        public void LoadScaleLevel()
        {
            if (null != mapStatus)
            {
                // Unlike LoadMapStatus, this keeps mapStatus, so a later LoadMapStatus can still
                // restore the full view.
                Map.ScaleLevel = mapStatus.scaleLevel;
            }
        }

        /// <summary>
        /// 地図情報のクリア
        /// </summary>
        public void ClearMapStatus()
        {
            mapStatus = null;
        }

        /// <summary>
        /// 立ち寄り探索
        /// </summary>
        /// <param name="spotInfo">スポット情報</param>
        public void SearchRoadTypeForStopByHere(MFSpotInfoModel spotInfo)
        {
            // Builds a one-entry lookup list for the stop-by spot, treated as ViaPoint1. The
            // request is sent directly instead of through SearchNextNearLinkRoadType, but the
            // answer still goes through MFNearLinkRoadTypeResult, which then raises
            // RouteSearchNearLinkRoadType with this single entry.
            isStopByHere = true;
            NearLinkRoadList.Clear();

            var roadType = new MFNearLinkRoadType(
                MFRouteSearchPointType.ViaPoint1, spotInfo);

            NearLinkRoadList.Add(roadType);

            MFRouteSearchRouteType route = MFGuideModel.GetInstance().NavigationTarget.RouteTag;
            // isWalkRoute is overwritten from the guide's route tag, and later list lookups keep
            // this value until IsWalkRoute is set again.
            isWalkRoute = (route == MFRouteSearchRouteType.WalkRouteTag);

            MFXLocation location = null;

            MFLocation maxLocation = spotInfo.GetMaxPriorityRouteSearchLocation();
            // Same location choice as SearchNextNearLinkRoadType: the spot's highest-priority
            // route-search point if there is one, otherwise the spot's own position. Walking
            // always uses the own position.
            if (maxLocation == null || MFRouteSearchRouteType.WalkRouteTag == route)
            {
                // ポイントが無いか歩行者探索の場合
                location = new MFXLocation(spotInfo.Latitude, spotInfo.Longitude);
            }
            else
            {
                // 優先度最大または直近のポイントがある場合
                location = new MFXLocation(maxLocation.latitude, maxLocation.longitude);
            }

            // The lookup searches within NearLinkSearchRadius (100) around the chosen location,
            // with no heading given.
            RouteSearch.SearchNearLinkRoadType(location, NearLinkSearchRadius, NotSetSearchAngle);
        }

        /// <summary>
        /// ルート探索結果が存在するか確認する
        /// </summary>
        /// <returns>存在する場合は true 。存在しない場合は false。</returns>
        public bool IsRouteExist()
        {
            bool exist = false;

            // Returns true while a search is still running, not only when results exist: stored
            // results, a pending single-route request or a list run in progress all count. It is
            // false otherwise, for example right after ClearGeometories.
            if ((RouteCollectionDictionary != null && RouteCollectionDictionary.Count > 0)
                || isOneRouteSearch || NotRouteSearch != RouteNumber)
            {
                exist = true;
            }

            return exist;
        }

        /// <summary>
        /// 次の近傍リンクの道路種別を取得する
        /// </summary>
        private void SearchNextNearLinkRoadType()
        {
            // 近傍リンクの道路種別を取得リストにて取得
            MFXLocation location = null;

            // Picks the first unfetched entry that has a spot. The break sends only one request at
            // a time, and MFNearLinkRoadTypeResult relies on the same order to apply the answer to
            // this entry.
            foreach (MFNearLinkRoadType roadType in NearLinkRoadList)
            {
                if (!roadType.IsGet && roadType.SpotInfo != null)
                {
                    MFLocation maxLocation = roadType.SpotInfo.GetMaxPriorityRouteSearchLocation();
                    if (maxLocation == null || isWalkRoute)
                    {
                        // ポイントが無いか歩行者探索の場合
                        location = new MFXLocation(roadType.SpotInfo.Latitude, roadType.SpotInfo.Longitude);
                        break;
                    }
                    else
                    {
                        // 優先度最大または直近のポイントがある場合
                        location = new MFXLocation(maxLocation.latitude, maxLocation.longitude);
                        break;
                    }
                }
            }

            // No pending entry left means the chain is done. The event hands out the shared list
            // object itself, so a handler holding it sees it cleared when the next lookup starts.
            if (null != location)
            {
                RouteSearch.SearchNearLinkRoadType(location, NearLinkSearchRadius, NotSetSearchAngle);
            }
            else
            {
                // 全て取得完了した
                RouteSearchNearLinkRoadType?.Invoke(this,
                    new MFNearLinkRoadTypeResultArgs { RoadList = NearLinkRoadList });
            }
        }

        /// <summary>
        /// ルート探索完了イベント処理
        /// </summary>
        /// <param name="sender">ルート探索完了イベント送信元</param>
        /// <param name="args">ルート探索完了パラメータ</param>
        private void MFRouteSearchComplete(Object sender, MFXRouteSearchCompleteArgs args)
        {
            // Any answer from the engine, including a cancel, ends the pending state that
            // CancelRouteSearch started, so nearby-link lookups are allowed again.
            IsPossibleRouteSearch = true;

            switch (args.Status)
            {
                // 正常終了
                case MFXRouteSearchStatus.Ok:
                    // The flags are checked in a fixed order: re-route first, then guide
                    // preparation, then single route, and finally the list search. If several are
                    // set, only the first one is served.
                    if (isReRoute)
                    {
                        // 再検索通知
                        NotifyReRouteComplete(args.Result);
                    }
                    else if (isPreparingRouteGuide)
                    {
                        // ガイド開始準備完了通知
                        NotifyPreparingRouteGuide(args.Result);
                    }
                    else if (isOneRouteSearch)
                    {
                        // 1ルート探索完了通知
                        NotifyOneRouteSearchComplete(args.Result);
                    }
                    else
                    {
                        // ルート探索完了通知
                        NotifyRouteSearchComplete(args.Result);
                    }
                    break;
                    // ユーザーによる中断（エラーではない正常なキャンセル）
                case MFXRouteSearchStatus.SearchCancel:
                    // A cancelled re-route only reports. A cancelled guide preparation or
                    // single-route view discards all search state and gives the guide model a
                    // fresh target. A pending guide start runs PreparingRouteGuide. Any other
                    // cancel clears the same way as the second case.
                    if (isReRoute)
                    {
                        // 再検索キャンセル完了通知
                        NotifyReRouteCancelComplete();
                    }
                    else if (isPreparingRouteGuide || isOneRouteSearch)
                    {
                        // 案内準備または指定ルート表示のキャンセル
                        ClearGeometories();
                        // The guide target is reset and then replaced by a new one, so nothing
                        // from the cancelled request stays on the guide model.
                        MFGuideModel.GetInstance().NavigationTarget.Initialize();
                        MFGuideModel.GetInstance().NavigationTarget = new MFNavigationTarget();
                    }
                    else if (isPreparingRouteGuideWaiting)
                    {
                        // 案内準備待ちの場合
                        isPreparingRouteGuideWaiting = false;
                        PreparingRouteGuide();
                    }
                    else
                    {
                        ClearGeometories();
                        MFGuideModel.GetInstance().NavigationTarget.Initialize();
                        MFGuideModel.GetInstance().NavigationTarget = new MFNavigationTarget();
                    }
                    break;
                // 中断以外のエラー
                default:
                    // Errors go to the handler for the same kind of request. A failed guide
                    // preparation and a failed single-route view share NotifyOneRouteSearchError,
                    // which tells them apart by isOneRouteSearch.
                    if (isReRoute)
                    {
                        // 再検索エラー通知
                        NotifyReRouteError(args.Status);
                    }
                    else if (isPreparingRouteGuide || isOneRouteSearch)
                    {
                        // 案内準備または指定ルート表示エラー通知
                        NotifyOneRouteSearchError(args.Status);
                    }
                    else
                    {
                        // ルート探索エラー通知
                        NotifyError(args.Status);
                    }
                    break;
            }
        }

        /// <summary>
        /// ルート探索完了通知
        /// </summary>
        /// <param name="routeResult">ルート探索結果</param>
        private void NotifyRouteSearchComplete(MFXRouteResult routeResult)
        {
            // RouteNumber is NotRouteSearch here when CancelRouteSearch reset it while the engine
            // was finishing. The late result is then dropped, and either guide preparation starts
            // or all search state is cleared.
            if (NotRouteSearch == RouteNumber)
            {
                // キャンセルされた場合

                // 案内準備待ちの場合
                if (isPreparingRouteGuideWaiting)
                {
                    isPreparingRouteGuideWaiting = false;
                    PreparingRouteGuide();
                }
                else
                {
                    ClearGeometories();
                }
            }
            else
            {
                // RouteNumber still points at the requested route, so the table gives its tag; for
                // example, RouteNumber 1 means this is the HighwayRouteTag result.
                MFRouteSearchRouteType keyTag = RouteTagTable[RouteNumber];

                bool isFitScale = false;
                // Only the first table entry asks handlers to fit the map scale, so the view is
                // fitted once per run rather than on every result.
                if ((int)keyTag == SearchingNormalRoute) // 一般道優先ルートのみスケール変更
                {
                    isFitScale = true;
                }

                var routeLayer = Map.getRouteLayer();
                // Both the layer and the new line are hidden; ShowRouteLine or HideRouteLine later
                // turns the layer on and decides which lines show.
                routeLayer.Visible = false;
                if (routeLayer.IsRouteAtKey(keyTag.ToString()))
                {
                    // 目的をキーにした道路線を消す
                    routeLayer.RemoveRouteAtKey(keyTag.ToString());
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "IsRouteAtKey is True key:" + keyTag);
                }

                // 道路線の描画／描画したものを取得
                MFXRouteLine routeLine = routeLayer.AddRoute(routeResult, keyTag.ToString());
                routeLine.Visible = false;

                // ルート線をまとめておく格納クラスを作成
                var routeCollection = new MFRouteCollection(routeLine, routeResult);
                // An earlier result for the same type is replaced both in the route layer and
                // here, so each type has at most one line and one dictionary entry.
                if (RouteCollectionDictionary.ContainsKey(keyTag.ToString()))
                {
                    // 目的をキーにしたルートの線を消す
                    RouteCollectionDictionary.Remove(keyTag.ToString());
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "ContainsKey is True key:" + keyTag);
                }

                RouteCollectionDictionary.Add(keyTag.ToString(), routeCollection);

                // ルートガイド用に保存（数字はキーと同じもの）
                RouteTypeTarget[keyTag].RouteSearchResult = routeResult;

                // 次ルート探索
                ++RouteNumber;

                Map.Refresh(false);
                // RouteNumber is already advanced when the event fires, so a handler that calls
                // SearchNextRoute searches the next table entry; for example, it moves to
                // HighwayRouteTag after the normal result.
                RouteSearchComplete?.Invoke(this, new MFRouteSearchCompleteArgs { RouteTag = keyTag, IsFitScale = isFitScale });
            }
        }

        /// <summary>
        /// 指定ルート表示出完了通知
        /// </summary>
        /// <param name="routeResult">ルート探索結果</param>
        private void NotifyOneRouteSearchComplete(MFXRouteResult routeResult)
        {
            // Unlike the list path, neither the layer nor the new line is hidden here, RouteNumber
            // is untouched, and IsFitScale is always true.
            isOneRouteSearch = false;

            // 道路線の描画／描画したものを取得
            MFXRouteLine routeLine = Map.getRouteLayer().AddRoute(routeResult, oneRouteSearchRouteType.ToString());

            // ルート線をまとめておく格納クラスを作成
            var routeCollection = new MFRouteCollection(routeLine, routeResult);
            if (RouteCollectionDictionary.ContainsKey(oneRouteSearchRouteType.ToString()))
            {
                // 目的をキーにしたルートの線を消す
                RouteCollectionDictionary.Remove(oneRouteSearchRouteType.ToString());
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "ContainsKey is True key:" + oneRouteSearchRouteType);
            }

            RouteCollectionDictionary.Add(oneRouteSearchRouteType.ToString(), routeCollection);

            // ルートガイド用に保存（数字はキーと同じもの）
            RouteTypeTarget[oneRouteSearchRouteType].RouteSearchResult = routeResult;

            Map.Refresh(false);
            RouteSearchComplete?.Invoke(this,
                new MFRouteSearchCompleteArgs { RouteTag = oneRouteSearchRouteType, IsFitScale = true });
        }

        /// <summary>
        /// 再検索完了通知
        /// </summary>
        /// <param name="routeResult">ルート探索結果</param>
        private void NotifyReRouteComplete(MFXRouteResult routeResult)
        {
            // The result is kept in reRouteResult for SetRerouteResult and also stored on the
            // guide target. Nothing is drawn until SetRerouteResult is called.
            isReRoute = false;

            reRouteResult = routeResult;

            // ルートガイド用に保存
            MFGuideModel.GetInstance().NavigationTarget.RouteSearchResult = routeResult;

            ReRouteComplete?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// 再検索キャンセル通知
        /// </summary>
        private void NotifyReRouteCancelComplete()
        {
            // Only clears the re-route flag and reports; the pins that ReRoute placed stay on the
            // map.
            isReRoute = false;

            ReRouteCancelComplete?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// ガイド開始準備完了通知
        /// </summary>
        /// <param name="routeResult">ルート探索結果</param>
        private void NotifyPreparingRouteGuide(MFXRouteResult routeResult)
        {
            // Hands the result to location control and records the route's first and last points
            // on the guide target. It then replaces all route lines with one line, keyed by the
            // guide's route tag and drawn in the selected colors, before raising
            // PreparingRouteGuideComplete.
            isPreparingRouteGuide = false;

            MFLocationControlModel.Instance.SetRouteSearchResult(routeResult);

            // 始点/終点を設定する
            SetRouteLinePosition(routeResult);

            MFXRouteLayer routeLayer = Map.getRouteLayer();
            routeLayer.RemoveAllRoutes();
            MFXRouteLine routeLine =
                routeLayer.AddRoute(routeResult, MFGuideModel.GetInstance().NavigationTarget.RouteTag.ToString());

            routeLine.Width = RouteLineWidth;
            routeLine.EnabledEdge = true;
            SetSelectLineColor(routeLine);

            Map.Refresh(false);

            PreparingRouteGuideComplete?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// ルート探索エラー通知
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        private void NotifyError(MFXRouteSearchStatus errorCode)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, errorCode.ToString());

            // As in NotifyRouteSearchComplete, a reset RouteNumber means the run was cancelled, so
            // the error is not reported as a route failure.
            if (NotRouteSearch == RouteNumber)
            {
                // 案内準備待ちの場合
                if (isPreparingRouteGuideWaiting)
                {
                    isPreparingRouteGuideWaiting = false;
                    PreparingRouteGuide();
                }
                else
                {
                    ClearGeometories();
                }
            }
            else
            {
                // The failing type is reported with RouteNumber already advanced, so the run can
                // go on with SearchNextRoute and the remaining route types still get searched.
                MFRouteSearchRouteType routeType = RouteTagTable[RouteNumber];

                // エラー内容を上位に投げる
                string errorMessage = GetErrorMessage(errorCode, routeType);

                // 次ルート探索
                ++RouteNumber;

                RouteSearchError?.Invoke(this, new MFRouteSearchErrorArgs { RouteTag = routeType, ErrorMessage = errorMessage });
            }
        }

        /// <summary>
        /// 指定ルートエラー通知
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        private void NotifyOneRouteSearchError(MFXRouteSearchStatus errorCode)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, errorCode.ToString());

            MFRouteSearchRouteType routeType;

            // A single-route error only clears its flag and keeps the target. A guide-preparation
            // error resets and replaces the guide target and clears isPreparingRouteGuide. Both
            // are reported through RouteSearchError, not ReRouteSearchError.
            if (isOneRouteSearch)
            {
                routeType = oneRouteSearchRouteType;
                isOneRouteSearch = false;
            }
            else
            {
                routeType = MFGuideModel.GetInstance().NavigationTarget.RouteTag;

                MFGuideModel.GetInstance().NavigationTarget.Initialize();
                MFGuideModel.GetInstance().NavigationTarget = new MFNavigationTarget();

                isPreparingRouteGuide = false;
            }

            // エラー内容を上位に投げる
            string errorMessage = GetErrorMessage(errorCode, routeType);

            RouteSearchError?.Invoke(this, new MFRouteSearchErrorArgs { RouteTag = routeType, ErrorMessage = errorMessage });
        }

        /// <summary>
        /// 再検索エラー通知
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        private void NotifyReRouteError(MFXRouteSearchStatus errorCode)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, errorCode.ToString());

            MFRouteSearchRouteType routeType = oneRouteSearchRouteType;

            // エラー内容を上位に投げる
            string errorMessage = GetErrorMessage(errorCode, routeType);

            // The flag is cleared before the event, so handlers already see no re-route in
            // progress.
            isReRoute = false;

            ReRouteSearchError?.Invoke(this,
                new MFRouteSearchErrorArgs { RouteTag = routeType, ErrorMessage = errorMessage });
        }

        /// <summary>
        /// 検索エンジンのエラーコード変換
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="routeType">ルートタイプ</param>
        /// <returns>エラーメッセージ</returns>
        private string GetErrorMessage(MFXRouteSearchStatus errorCode, MFRouteSearchRouteType routeType)
        {
            var errorMessage = string.Empty;

            // FatalError reads as no walking route for WalkRouteTag and as the fatal message
            // otherwise. BadOption and any status not listed also fall back to the fatal message.
            switch (errorCode)
            {
                case MFXRouteSearchStatus.BadOption:
                    errorMessage = Resources.Strings.RouteSearchErrorFatal;
                    break;
                case MFXRouteSearchStatus.FatalError:
                    {
                        if (routeType == MFRouteSearchRouteType.WalkRouteTag)
                        {
                            errorMessage = Resources.Strings.RouteSearchErrorNoRouteForWalker;
                        }
                        else
                        {
                            errorMessage = Resources.Strings.RouteSearchErrorFatal;
                        }
                    }
                    break;
                case MFXRouteSearchStatus.NetworkError:
                    errorMessage = Resources.Strings.RouteSearchErrorNetwork;
                    break;
                case MFXRouteSearchStatus.TimeReg:
                    errorMessage = Resources.Strings.RouteSearchErrorTimeReg;
                    break;
                case MFXRouteSearchStatus.IsolatedIsland:
                    errorMessage = Resources.Strings.RouteSearchErrorIsolatedIsland;
                    break;
                case MFXRouteSearchStatus.NoStartLink:
                    errorMessage = Resources.Strings.RouteSearchErrorNoStartLink;
                    break;
                case MFXRouteSearchStatus.NoEndLink:
                    errorMessage = Resources.Strings.RouteSearchErrorNoEndLink;
                    break;
                case MFXRouteSearchStatus.SameLink:
                    errorMessage = Resources.Strings.RouteSearchErrorSameLink;
                    break;
                case MFXRouteSearchStatus.NoCompatibleEngineVersion:
                    errorMessage = Resources.Strings.RouteSearchErrorCompatibleEngineVersion;
                    break;
                default:
                    errorMessage = Resources.Strings.RouteSearchErrorFatal;
                    break;
            }

            return errorMessage;
        }

        /// <summary>
        /// ルート探索エラーイベント処理
        /// </summary>
        /// <param name="sender">ルート探索エラーイベント送信元</param>
        /// <param name="args">ルート探索エラーパラメータ</param>
        private void MFSetLocationError(Object sender, EventArgs args)
        {
            // Fired when the engine cannot set a point. During a list search, the route in
            // progress is charged with the failure and RouteNumber is advanced, as NotifyError
            // does; otherwise the tag is Unknown.
            MFRouteSearchRouteType routeType = MFRouteSearchRouteType.Unknown;

            // 始点座標設定失敗の場合は必ずルート取得失敗する
            if (NotRouteSearch != RouteNumber)
            {
                routeType = RouteTagTable[RouteNumber];
                ++RouteNumber;
            }

            // The error goes to ReRouteSearchError while a re-route is running and to
            // RouteSearchError otherwise, always with the fatal message.
            var handler = isReRoute ? ReRouteSearchError : RouteSearchError;
            handler?.Invoke(this, new MFRouteSearchErrorArgs
            {
                RouteTag = routeType,
                ErrorMessage = Resources.Strings.RouteSearchErrorFatal
            });

            // Both the re-route state and the stop-by state end with this error.
            isReRoute = false;
            isStopByHere = false;
        }

        /// <summary>
        /// 近傍リンク道路種別取得完了イベント処理
        /// </summary>
        /// <param name="sender">近傍リンク道路種別取得完了イベント送信元</param>
        /// <param name="args">近傍リンク道路種別取得完了パラメータ</param>
        private void MFNearLinkRoadTypeResult(Object sender, LibMapFanSdk.RouteSearch.MFRouteSearchNearLinkRoadTypeArgs args)
        {
            // Applies the answer to the first entry that SearchNextNearLinkRoadType would have
            // picked, then breaks, so one entry is marked per answer except in walking mode.
            foreach (MFNearLinkRoadType roadType in NearLinkRoadList)
            {
                if (!roadType.IsGet && roadType.SpotInfo != null)
                {
                    if (args.SearchResult == MFXRoadTypeResult.Success)
                    {
                        // 歩行者の場合は、スポットローディング時点で無料が選択される（ダイアログも出ない）
                        if (isWalkRoute)
                        {
                            // In walking mode, continue moves on instead of breaking. One
                            // successful answer therefore marks this and every later pending entry
                            // Free at once, and the next SearchNextNearLinkRoadType finds nothing
                            // left and raises the completion event.
                            roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Free;
                            roadType.IsGet = true;
                            continue;
                        }

                        // existsFreeLink and existsTollLink describe the spot's own route-search
                        // points, while args.RoadType is the engine's answer for the nearby link;
                        // the branches below combine both.
                        bool existsFreeLink = roadType.SpotInfo.HasRoutePointOnFreeRoad();
                        bool existsTollLink = roadType.SpotInfo.HasRoutePointOnTollRoad();

                        // 取得結果が道路種別無しの場合
                        if (args.RoadType == MFXPointRoadType.All)
                        {
                            // With no road type from the engine (All), the choice follows the
                            // spot's points: Toll only when it has toll points and no free ones,
                            // Free otherwise. For example, a spot with both kinds starts on Free.
                            if (existsFreeLink && existsTollLink)
                            {
                                // 近傍に有料リンクと無料リンクがある場合
                                roadType.RoadType = MFRoadSelectDialogStatus.Free;
                                roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Free;
                            }
                            else if (!existsFreeLink && !existsTollLink)
                            {
                                // 取得の距離（100）以内に存在しない場合
                                roadType.RoadType = MFRoadSelectDialogStatus.Free;
                                roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Free;
                            }
                            else if (existsFreeLink)
                            {
                                // 近傍に有料リンクがなく無料が近い場合
                                roadType.RoadType = MFRoadSelectDialogStatus.Free;
                                roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Free;
                            }
                            else // existsTollLink
                            {
                                // 近傍に無料リンクがなく有料が近い場合
                                roadType.RoadType = MFRoadSelectDialogStatus.Toll;
                                roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Toll;
                            }
                        }
                        else
                        {
                            // With a road type from the engine, the spot's points still win when
                            // they exist. Both kinds give Free; exactly one kind gives NoDialog
                            // with that kind selected. With neither kind, the engine decides:
                            // Normal gives NoDialogFree, and anything else gives NoDialogToll.
                            if (existsFreeLink && existsTollLink)
                            {
                                // 近傍に有料リンクと無料リンクがある場合
                                roadType.RoadType = MFRoadSelectDialogStatus.Free;
                                roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Free;
                            }
                            else if (!existsFreeLink && !existsTollLink)
                            {
                                // 取得結果が道路種別有りの場合
                                if (args.RoadType == MFXPointRoadType.Normal)
                                {
                                    // 距離付近に道路が「無し」かつリンク「無料」
                                    roadType.RoadType = MFRoadSelectDialogStatus.NoDialogFree;
                                    roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Free;
                                }
                                else
                                {
                                    // 距離付近に道路が「無し」かつリンク「有料」
                                    roadType.RoadType = MFRoadSelectDialogStatus.NoDialogToll;
                                    roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Toll;
                                }
                            }
                            else
                            {
                                // 有料・無料リンクの存在が異なる
                                roadType.RoadType = MFRoadSelectDialogStatus.NoDialog;
                                if (existsFreeLink)
                                {
                                    roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Free;
                                }
                                else
                                {
                                    roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Toll;
                                }
                            }
                        }

                        roadType.IsGet = true;

                        break;
                    }
                    else if (args.SearchResult == MFXRoadTypeResult.NotFound)
                    {
                        // 高速道路の入り口印象ポイントで、半径100m以内に道路リンクがないと
                        // 近傍リンク探索の結果がNoResultとなるため、探索したポイントの道路種別を無としておく
                        roadType.RoadType = MFRoadSelectDialogStatus.NoDialog;
                        // Nothing within the radius leaves the spot's type Unknown, which
                        // ConvertRoadType turns into All when the point is later sent to the
                        // engine.
                        roadType.SpotInfo.SelectedRoutePointRoadType = SpotRoadType.Unknown;
                        roadType.IsGet = true;
                        break;
                    }
                    else
                    {
                        // 検索成功（リンクが有/無）以外は近傍リンクを上位に知らせるのみ
                        // 後続の処理はストップ
                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "近傍リンク道路種別取得結果：" + args.SearchResult);
                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "近傍リンク道路種別：" + args.RoadType);

                        string errorMessage = string.Empty;
                        // Any other result stops the chain: the error event fires, the remaining
                        // entries stay unfetched and no further lookup is sent. Only NetworkError
                        // gets its own message; every other failure shows the fatal one.
                        switch (args.SearchResult)
                        {
                            case MFXRoadTypeResult.FatalError:
                                // 致命的なエラー（リトライでは正常復帰認められないので、キャンセルの意味も兼ねている）
                                errorMessage = Resources.Strings.RouteSearchErrorFatal;
                                break;
                            case MFXRoadTypeResult.ServerError:
                                // サーバエラー（サーバー処理エラーなど）
                                errorMessage = Resources.Strings.RouteSearchErrorFatal;
                                break;
                            case MFXRoadTypeResult.NetworkError:
                                // 通信エラー（回線未接続時など）
                                errorMessage = Resources.Strings.RouteSearchErrorNetwork;
                                break;
                            default:
                                errorMessage = Resources.Strings.RouteSearchErrorFatal;
                                break;
                        }

                        RouteSearchNearLinkRoadTypeError?.Invoke(this,
                            new MFNearLinkRoadTypeErrorArgs { ErrorMessage = errorMessage });
                        return;
                    }
                }
            }

            // Reached after a success or NotFound. It continues with the next pending entry or, if
            // none remains, raises the completion event.
            SearchNextNearLinkRoadType();
        }

        /// <summary>
        /// 道路線の色設定
        /// </summary>
        /// <param name="routeLine">道路線</param>
        /// <param name="color">色</param>
        private void SetLineColor(MFXRouteLine routeLine, Color color) {
            // All four road kinds get the same color, so an unselected route shows as one plain
            // line.
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.OrdinaryRoad, color);
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.NarrowStreet, color);
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.TollRoad, color);
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.FerryRoute, color);
        }

        /// <summary>
        /// 道路線の表示位置変更
        /// </summary>
        /// <param name="routeLine">道路線</param>
        /// <param name="position">位置</param>
        private void ChangeRouteZOrder(MFXRouteLine routeLine, MFXRouteLayerZOrder position)
        {
            // ShowRouteLine brings the chosen line to the front and sends the others to the back,
            // so the chosen route is drawn over overlapping ones.
            Map.getRouteLayer().ZOrder(routeLine, position);
        }

        /// <summary>
        /// 道路線の色設定(選択時カラー)
        /// </summary>
        /// <param name="routeLine">道路線</param>
        private void SetSelectLineColor(MFXRouteLine routeLine)
        {
            // Unlike SetLineColor, each road kind gets its own resource color, so the chosen route
            // shows its ordinary, narrow, toll and ferry parts apart.
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.OrdinaryRoad, Color.FromHex(Resources.Colors.RouteLineOrdinaryRoadE6));
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.NarrowStreet, Color.FromHex(Resources.Colors.RouteLineNarrowStreetE6));
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.TollRoad, Color.FromHex(Resources.Colors.RouteLineTollRoadE6));
            routeLine.RouteLineRoadTypeColor(MFXRouteLineRoadType.FerryRoute, Color.FromHex(Resources.Colors.RouteLineFerryRouteE6));
        }

        /// <summary>
        /// 経由地画像パスの取得
        /// </summary>
        /// <param name="index">経由地番号</param>
        /// <returns>画像パス</returns>
        private string GetViaPointImagePath(int index)
        {
            // Accepts 1 to 5, matching MaxViaPointCount; values such as 0 or 6 throw
            // ArgumentOutOfRangeException.
            switch (index)
            {
                case 1:
                    return Resources.Images.MapPinRoutePointVia1;
                case 2:
                    return Resources.Images.MapPinRoutePointVia2;
                case 3:
                    return Resources.Images.MapPinRoutePointVia3;
                case 4:
                    return Resources.Images.MapPinRoutePointVia4;
                case 5:
                    return Resources.Images.MapPinRoutePointVia5;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// ルート線の始点/終点を取得する
        /// </summary>
        /// <param name="routeResult">ルート探索結果</param>
        private void SetRouteLinePosition(MFXRouteResult routeResult)
        {
            IList<MFXRouteSection> sections = routeResult.GetRouteSections();

            // The first point of the first section is inserted at the front of the guide target's
            // list, and the last point of the last section is appended at its end, so any points
            // already in the list stay between them. A null or empty section list changes nothing.
            if (null != sections && 0 != sections.Count)
            {
                IList<MFXLocation> locations = sections[0].GetLocations();
                if (null != locations && 0 != locations.Count)
                {
                    MFGuideModel.GetInstance().NavigationTarget.RouteLinePositionList.Insert(0, locations[0]);
                }

                locations = sections[sections.Count - 1].GetLocations();
                if (null != locations && 0 != locations.Count)
                {
                    MFGuideModel.GetInstance().NavigationTarget.RouteLinePositionList.Add(
                        locations[locations.Count - 1]);
                }
            }
        }

        /// <summary>
        /// 追跡処理
        /// </summary>
        /// <param name="isTrace">true:地図を現在地に追跡する, false: 追跡を止める</param>
        private void SwitchTrace(bool isTrace)
        {
            // Sent through the Xamarin.Forms MessagingCenter with the TraceOnOff name as the
            // message key and the flag as parameter, so subscribers for that key and sender type
            // receive it.
            MFPropertyChangedMessage command = new MFPropertyChangedMessage();
            command.Message = MFPropertyChangedMessage.MFMessage.TraceOnOff;
            command.Parameter = isTrace;
            MessagingCenter.Send(command, MFPropertyChangedMessage.MFMessage.TraceOnOff.ToString());
        }

        #region ルート探索用パラメータの設定

        /// <summary>
        /// ルート探索用パラメータ情報設定
        /// </summary>
        /// <param name="route">ルート種別</param>
        /// <param name="parameter">ルート探索用パラメータ</param>
        private void SetParameter(MFRouteSearchRouteType route, MFXRouteSearchParameter parameter)
        {
            // 探索条件個別
            if ((int)route == SearchingNormalRoute) // 一般道優先ルート
            {
                // The normal route avoids tollways, while the highway and toll-priority routes
                // prefer them. The walking route does not touch this setting, so a walk parameter
                // keeps whatever it already had.
                parameter.SetUseTollway(MFXUseLevel.Avoid);
            }
            else if (route == MFRouteSearchRouteType.HighwayRouteTag)
            {
                parameter.SetUseTollway(MFXUseLevel.Prior);
            }
            else if (route == MFRouteSearchRouteType.GeneralRouteTag)
            {
                parameter.SetUseTollway(MFXUseLevel.Prior);
            }

            // 車種類
            int cartype = MFUserPreferenceModel.Instance.CarType;
            // The preference integers are cast straight to the engine enums, so their numbering
            // must match.
            parameter.SetCarType((MFXCarType)cartype);

            // 探索優先度
            int seachPriorityType = MFUserPreferenceModel.Instance.SearchPriorityType;
            if (route == MFRouteSearchRouteType.WalkRouteTag)
            {
                // Walking always searches with the walk priority, whatever the user's priority
                // preference.
                parameter.SetSearchPriority(MFXSearchPriority.Walk);
            }
            else
            {
                parameter.SetSearchPriority((MFXSearchPriority)seachPriorityType);
            }
            // SmartIC
            bool useSmartIC = MFUserPreferenceModel.Instance.UseSmartIC;
            parameter.SetSmartIC(useSmartIC);
            //フェリー
            int useFerry = MFUserPreferenceModel.Instance.UseFerry;
            if (route == MFRouteSearchRouteType.WalkRouteTag)
            {
                // Ferries are avoided on walking routes regardless of the ferry preference.
                useFerry = (int)MFXUseLevel.Avoid;
            }
            parameter.SetUseFerry((MFXUseLevel)useFerry);

            // 一般道走行速度
            double normalRoadSpeed;
            if (route == MFRouteSearchRouteType.WalkRouteTag)
            {
                // Walking speed is the preference added to MinWalkSpeed; for example, 2 gives 3 +
                // 2 = 5. Car roads add BaseCarSpeed per step, so general speed step 2 gives 20 + 2
                // × 10 = 40.
                normalRoadSpeed = MinWalkSpeed
                                  + MFUserPreferenceModel.Instance.WalkAndBicycleSpeed;
            }
            else
            {
                normalRoadSpeed = MinNormalRoadSpeed
                                  + MFUserPreferenceModel.Instance.GeneralSpeed * BaseCarSpeed;
            }
            parameter.SetNormalRoadSpeed(normalRoadSpeed);

            // 高速道走行速度
            double highwaySpeed = MinHighwaySpeed
                                  + MFUserPreferenceModel.Instance.HighwaySpeed * BaseCarSpeed;
            // Same scheme from a higher floor: highway step 1 gives 60 + 1 × 10 = 70.
            parameter.SetHighwaySpeed(highwaySpeed);

            // 有料道路走行速度
            double tollRoadSpeed = MinTollwaySpeed
                                   + MFUserPreferenceModel.Instance.TollRoadSpeed * BaseCarSpeed;
            // Toll-road step 3 gives 40 + 3 × 10 = 70, and step 0 gives the floor of 40.
            parameter.SetTollWaySpeed(tollRoadSpeed);

            // 大型車規制
            if (MFUserPreferenceModel.Instance.UseLargeCarRegulation) // 大型設定がONの場合
            {
                // 大型向け交通規制の車両の区分
                int regulationCarType = MFUserPreferenceModel.Instance.RegulationCarType;
                MFXRegulationCarType searchRegulationCarType;

                // Any value other than the three large-vehicle classes falls back to None, the
                // same as RegulationCarTypeNone.
                switch (regulationCarType)
                {
                    case RegulationCarTypeCarOfLarge:
                        searchRegulationCarType = MFXRegulationCarType.CarOfLarge;
                        break;
                    case RegulationCarTypeFreightOfLarge:
                        searchRegulationCarType = MFXRegulationCarType.FreightOfLarge;
                        break;
                    case RegulationCarTypeSpecialparticularOfLarge:
                        searchRegulationCarType = MFXRegulationCarType.SpecialparticularOfLarge;
                        break;
                    default: // RegulationCarTypeNone
                        searchRegulationCarType = MFXRegulationCarType.None;
                        break;
                }
                parameter.SetRegulationCarType(searchRegulationCarType);

                // 車両最大幅[cm]
                int carWidth = MFUserPreferenceModel.Instance.LargeCarWidth;

                // Width index 0 means no limit and the top index 12 means 500 cm. Any other index
                // gives 140 plus 10 per step; for example, index 5 gives 190 cm and index 11 gives
                // 250 cm.
                if (CarWidthNone == carWidth)
                {
                    carWidth = CarWidthNone;
                }
                else if (CarWidthMaxIndex == carWidth)
                {
                    carWidth = CarWidthMaxValue;
                }
                else
                {
                    carWidth = CarWidthBaseValue
                               + carWidth * CarWidthChangeValue;
                }
                parameter.SetRouteCarWidth(carWidth);

                // 車両最大高さ[cm]
                int carHeight = MFUserPreferenceModel.Instance.LargeCarHeight;

                // Height works the same way: 0 is no limit and 23 is 1000 cm. Other indexes give
                // 190 plus 10 per step; for example, index 10 gives 290 cm and index 22 gives 410
                // cm.
                if (CarHeightNone == carHeight)
                {
                    carHeight = CarHeightNone;
                }
                else if (CarHeightMaxIndex == carHeight)
                {
                    carHeight = CarHeightMaxValue;
                }
                else
                {
                    carHeight = CarHeightBaseValue
                                + carHeight * CarHeightChangeValue;
                }
                parameter.SetRouteCarHeight(carHeight);

                // 車両最大重量
                int carWeight = MFUserPreferenceModel.Instance.LargeCarWeight;

                // Weight uses two step sizes. Indexes 1 to 31 add 200 kg per step to 4800,
                // reaching 11000 at 31. Indexes 32 to 56 add 1000 kg per step above 31 to 11000,
                // so 32 gives 12000 and 40 gives 20000. Index 57 means 65000, and 0 means no
                // limit.
                if (CarWeightNone == carWeight)
                {
                    carWeight = CarWeightNone;
                }
                else if (CarWeightLatterHalfMaxIndex == carWeight)
                {
                    carWeight = CarWeightMaxValue;
                }
                else if (1 <= carWeight && carWeight <= CarWeightFirstHalfMaxIndex)
                {
                    carWeight = CarWeightFirstHalfBaseValue
                                + carWeight * CarWeightFirstHalfChangeValue;
                }
                else
                {
                    carWeight = CarWeightLatterHalfBaseValue
                                + (carWeight - CarWeightFirstHalfMaxIndex) * CarWeightLatterHalfChangeValue;
                }
                parameter.SetRouteCarWeight(carWeight);

                // 危険物
                bool hazardousMaterial = MFUserPreferenceModel.Instance.HazardousMaterial;

                parameter.SetHazardousMaterial(hazardousMaterial);
            }
            else
            {
                // 大型規制のパラメータ全て初期値する
                parameter.SetRegulationCarType(MFXRegulationCarType.None);
                // With the large-car option off, every large-car restriction is reset, so a reused
                // parameter carries no values from an earlier search.
                parameter.SetRouteCarWidth(CarWidthNone);
                parameter.SetRouteCarHeight(CarHeightNone);
                parameter.SetRouteCarWeight(CarWeightNone);
                parameter.SetHazardousMaterial(false);
            }

            // VICS使用
            bool useVicsRouteSearch = false;
            if (null != VicsModel)
            {
                useVicsRouteSearch = VicsModel.IsUseVics;
            }
            // Set from VicsModel.IsUseVics, or false when no model has been set.
            parameter.SetUseVicsRouteSearch(useVicsRouteSearch);
        }

        /// <summary>
        /// スポットの有料/無料をルート探索の道路種別に変換する
        /// </summary>
        /// <param name="roadType">スポットの有料/無料</param>
        /// <returns>ルート探索の道路種別</returns>
        private MFXPointRoadType ConvertRoadType(SpotRoadType roadType)
        {
            MFXPointRoadType searchRoadType;

            // Free becomes Normal and Toll becomes TollWay; Unknown and any other value become
            // All.
            if (roadType == SpotRoadType.Free)
            {
                searchRoadType = MFXPointRoadType.Normal;
            }
            else if (roadType == SpotRoadType.Toll)
            {
                searchRoadType = MFXPointRoadType.TollWay;
            }
            else
            {
                searchRoadType = MFXPointRoadType.All;
            }

            return searchRoadType;
        }
        #endregion

        #region 速度パラメーター変換

        /// <summary>
        /// 経路を探索するときの平均速度の変換
        /// </summary>
        /// <param name="speed">平均速度の設定値</param>
        /// <returns>スピード設定APIに渡す値</returns>
        public static double ConvertGeneralSpeedToMFX(MFSettingsGeneralSpeed speed)
        {
            // Maps each setting member to the number in its name; an unlisted value gives 0.
            switch (speed)
            {
                case MFSettingsGeneralSpeed.Speed20:
                    return 20;
                case MFSettingsGeneralSpeed.Speed30:
                    return 30;
                case MFSettingsGeneralSpeed.Speed40:
                    return 40;
                case MFSettingsGeneralSpeed.Speed50:
                    return 50;
                case MFSettingsGeneralSpeed.Speed60:
                    return 60;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 経路を探索するときの平均速度の変換
        /// </summary>
        /// <param name="speed">平均速度の設定値</param>
        /// <returns>スピード設定APIに渡す値</returns>
        public static double ConvertHighwaySpeedToMFX(MFSettingsHighwaySpeed speed)
        {
            // Highway settings map to 60 through 100 in steps of 10; any other value gives 0.
            switch (speed)
            {
                case MFSettingsHighwaySpeed.Speed60:
                    return 60.0;
                case MFSettingsHighwaySpeed.Speed70:
                    return 70.0;
                case MFSettingsHighwaySpeed.Speed80:
                    return 80.0;
                case MFSettingsHighwaySpeed.Speed90:
                    return 90.0;
                case MFSettingsHighwaySpeed.Speed100:
                    return 100.0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 経路を探索するときの平均速度の変換
        /// </summary>
        /// <param name="speed">平均速度の設定値</param>
        /// <returns>スピード設定APIに渡す値</returns>
        public static double ConvertTollRoadSpeedToMFX(MFSettingsTollRoadSpeed speed)
        {
            // Toll-road settings map to 40 through 80 in steps of 10; any other value gives 0.
            switch (speed)
            {
                case MFSettingsTollRoadSpeed.Speed40:
                    return 40.0;
                case MFSettingsTollRoadSpeed.Speed50:
                    return 50.0;
                case MFSettingsTollRoadSpeed.Speed60:
                    return 60.0;
                case MFSettingsTollRoadSpeed.Speed70:
                    return 70.0;
                case MFSettingsTollRoadSpeed.Speed80:
                    return 80.0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 徒歩速度を変換
        /// </summary>
        /// <param name="speed">徒歩速度の設定値</param>
        /// <returns>スピード設定APIに渡す値</returns>
        public static double ConvertWalkAndBicycleSpeedToMFX(MFSettingsWalkAndBicycleSpeed speed)
        {
            // Walking and bicycle settings map to the whole numbers 3 through 20; any other value
            // gives 0.
            switch (speed)
            {
                case MFSettingsWalkAndBicycleSpeed.Speed3:
                    return 3.0;
                case MFSettingsWalkAndBicycleSpeed.Speed4:
                    return 4.0;
                case MFSettingsWalkAndBicycleSpeed.Speed5:
                    return 5.0;
                case MFSettingsWalkAndBicycleSpeed.Speed6:
                    return 6.0;
                case MFSettingsWalkAndBicycleSpeed.Speed7:
                    return 7.0;
                case MFSettingsWalkAndBicycleSpeed.Speed8:
                    return 8.0;
                case MFSettingsWalkAndBicycleSpeed.Speed9:
                    return 9.0;
                case MFSettingsWalkAndBicycleSpeed.Speed10:
                    return 10.0;
                case MFSettingsWalkAndBicycleSpeed.Speed11:
                    return 11.0;
                case MFSettingsWalkAndBicycleSpeed.Speed12:
                    return 12.0;
                case MFSettingsWalkAndBicycleSpeed.Speed13:
                    return 13.0;
                case MFSettingsWalkAndBicycleSpeed.Speed14:
                    return 14.0;
                case MFSettingsWalkAndBicycleSpeed.Speed15:
                    return 15.0;
                case MFSettingsWalkAndBicycleSpeed.Speed16:
                    return 16.0;
                case MFSettingsWalkAndBicycleSpeed.Speed17:
                    return 17.0;
                case MFSettingsWalkAndBicycleSpeed.Speed18:
                    return 18.0;
                case MFSettingsWalkAndBicycleSpeed.Speed19:
                    return 19.0;
                case MFSettingsWalkAndBicycleSpeed.Speed20:
                    return 20.0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 大型向け交通規制の車両の区分の設定値
        /// </summary>
        /// <param name="type">大型向け交通規制の車両の区分の設定値</param>
        /// <returns>ルート探索APIに渡す値</returns>
        public static MFXRegulationCarType ConvertRegulationCarTypeToMFX(MFSettingsRegulationCarType type)
        {
            // Unspecified and any unknown value both give None; the three named vehicle classes
            // map one to one.
            switch (type)
            {
                case MFSettingsRegulationCarType.Unspecified:
                    return MFXRegulationCarType.None;
                case MFSettingsRegulationCarType.Large:
                    return MFXRegulationCarType.CarOfLarge;
                case MFSettingsRegulationCarType.Freight:
                    return MFXRegulationCarType.FreightOfLarge;
                case MFSettingsRegulationCarType.Specialparticular:
                    return MFXRegulationCarType.SpecialparticularOfLarge;
                default:
                    return MFXRegulationCarType.None;
            }

        }
        #endregion
    }
}
