/*
 * Exposes the application's settings as typed properties on one lazily created shared object. Each
 * property is backed by a category name and a key string in the store reached through
 * MFUserPreferenceManager.Preference. Every getter calls GetValue with a category, a key constant
 * and a default constant, and every setter calls SetValue with the same category and key, so no
 * property caches anything and each read goes back to the store. Properties are grouped into the
 * Map, Setting, DataManager, General and UserInfo categories, and enum-typed properties are stored
 * as int and cast back on read. The VoiceType setter is the only accessor that does more than
 * store: it also pushes the guide language and voice play timings into MFXGuide.
 */
using System;
using LibUserPreference;

namespace MapFan.Models.UserPreference
{

    /// <summary>
    /// ユーザー設定クラス。
    /// 
    /// @attention シングルトンパターン
    /// </summary>
    public class MFUserPreferenceModel
    {

        /// <summary>
        /// ユーザー設定マネージャかーくらす。
        /// </summary> 
        private MFUserPreferenceManager manager =
            MFUserPreferenceManager.Preference;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private MFUserPreferenceModel() {
            // The field initializer has already run by the time this body executes, so this branch
            // is taken only when Preference returned null during that initializer. Rereading it
            // here gives the manager one more chance to become available. Nothing else in the
            // class ever assigns manager, so after construction every property accessor
            // dereferences whatever this leaves in the field.
            if (this.manager == null) {
                // This is the same static property the field initializer read, queried a second
                // time. If it still yields null, the field stays null.
                this.manager = MFUserPreferenceManager.Preference;
            }
        }

        #region プロパティーフィンクション

        /// <summary>
        /// プロパティーフィンクション。
        /// </summary>
        public static MFUserPreferenceModel Instance
        {
            // This getter is the only way to obtain the object, because the constructor is
            // private. Every caller therefore shares one instance and, through it, one manager
            // reference. The instance holds no per-setting state of its own, so sharing it shares
            // only that manager reference.
            get
            {
                // Value builds the instance on its first access and returns the same reference on
                // every later access. Lazy created with only a factory delegate uses
                // ExecutionAndPublication mode, so concurrent first calls still run the
                // constructor at most once. If the constructor throws, Lazy caches that exception
                // and rethrows it on each later access.
                return MFUserPreferenceModel.instance.Value;
            }
        }

        #endregion

        #region 成員変数

        /// <summary>
        /// インスタンス。
        /// </summary>
        private static Lazy<MFUserPreferenceModel> instance = 
            new Lazy<MFUserPreferenceModel>(() => { 
                // The factory delegate runs inside the class, so it can call the private
                // constructor. It is invoked only by the Lazy wrapper, and only on the first
                // request for Value.
                return new MFUserPreferenceModel();
            });

        /// <summary>
		/// ユーザー設定Preferenceカテゴリ[Map]。
		/// </summary>
        private const string PreferenceNameMap = "Map";

        /// <summary>
		/// ユーザー設定Preferenceカテゴリ[Setting]。
		/// </summary>
        private const string PreferenceNameSetting = "Setting";

        /// <summary>
		/// ユーザー設定Preferenceカテゴリ[DataManager]。
		/// </summary>
        public const string PreferenceNameDataManager = "DataManager";

        /// <summary>
		/// ユーザー設定Preferenceカテゴリ[General]。
		/// </summary>
        public const string PreferenceNameGeneral = "General";

        /// <summary>
		/// ユーザー設定Preferenceカテゴリ[UserInfo]。
		/// </summary>
		public const string PreferenceNameUserInfo = "UserInfo";

        #endregion

        #region 読み込みキープロパティ

        /// <summary>
        /// 最後に記録した緯度
        /// </summary>
        private const string KeyLatestLatitude = "LatestLatitude";

        /// <summary>
        /// 最後に記録した経度
        /// </summary>
        private const string KeyLatestLongitude = "LatestLongitude";

        /// <summary>
        /// 最後に記録した地図上方向の緯度
        /// </summary>
        private const string KeyLatestCenterLatitude = "LatestCenterLatitude";

        /// <summary>
        /// 最後に記録した地図上方向の経度
        /// </summary>
        private const string KeyLatestCenterLongitude = "LatestCenterLongitude";

        /// <summary>
        /// 最後に記録した縮尺
        /// </summary>
        private const string KeyLatestScale = "LatestScale";

        /// <summary>
        /// 最後に記録した角度
        /// </summary>
        private const string KeyLatestAngle = "LatestAngle";

        /// <summary>
        /// オンラインデータを使用するかどうか
        /// </summary>
        private const string KeyUseOnlineData = "UseOnlineData";

        /// <summary>
        /// 最後に記録したヘッディングアップ状態
        /// </summary>
        private const string KeyLatestHeadingUp = "LatestHeadingUp";

        /// <summary>
        /// 最後に記録したセンター状態
        /// </summary>
        private const string KeyLatestTrace = "LatestTrace";

        /// <summary>
        /// オンラインキャッシュ保存日時
        /// </summary>
        private const string KeyOnlineCacheDate = "OnlineCacheDate";

        /// <summary>
        /// VICSを使用するかどうか
        /// </summary>
        private const string KeyUseVics = "UseVics";

        /// <summary>
        /// IOT渋滞認識を使用するかどうか
        /// </summary>
        private const string KeyUseOrbis = "UseOrbis";

        /// <summary>
        /// ズームボタン表示
        /// </summary>
        private const string KeyZoomButton = "ZoomButton";

        /// <summary>
        /// 地図表示デザイン
        /// </summary>
        private const string KeyMapDesign = "MapDesign";

        /// <summary>
        /// 地図表示文字サイズ
        /// </summary>
        private const string KeyMapFontSize = "MapFontSize";

        /// <summary>
        /// ロゴアイコン表示
        /// </summary>
        private const string KeyLogoIcon = "LogoIcon";

        /// <summary>
        /// フロント幅広表示
        /// </summary>
        private const string KeyFlontWide = "FlontWide";

        /// <summary>
        /// ボタン連動自動フェードイン
        /// </summary>
        private const string KeyButtonAutoFadeIn = "ButtonAutoFadeIn";

        /// <summary>
        /// VICS詳細線表示
        /// </summary>
        private const string KeyVICSFineLine = "VICSFineLine";

        /// <summary>
        /// VICS駐車場・SA/PA表示
        /// </summary>
        private const string KeyVICSParkingSaPa = "VICSParkingSaPa";

        /// <summary>
        /// 常時画面起動
        /// </summary>
        private const string KeyAlwaysScreen = "AlwaysScreen";

        /// <summary>
        /// 車の種類
        /// </summary>
        private const string KeyCarType = "CarType";

        /// <summary>
        /// 検索優先
        /// </summary>
        private const string KeySearchPriorityType = "SearchPriorityType";

        /// <summary>
        /// フェリー
        /// </summary>
        private const string KeyUseFerry = "UseFerry";

        /// <summary>
        /// スマートIC
        /// </summary>
        private const string KeyUseSmartIC = "UseSmartIC";

        /// <summary>
        /// 一般道
        /// </summary>
        private const string KeyGeneralSpeed = "GeneralSpeed";

        /// <summary>
        /// 高速道
        /// </summary>
        private const string KeyHighwaySpeed = "HighwaySpeed";

        /// <summary>
        /// 有料道路
        /// </summary>
        private const string KeyTollRoadSpeed = "TollRoadSpeed";

        /// <summary>
        /// 徒歩や自転車の速度
        /// </summary>
        private const string KeyWalkAndBicycleSpeed = "WalkAndBicycleSpeed";

        /// <summary>
        /// 車両規制考慮
        /// </summary>
        private const string KeyUseLargeCarRegulation = "UseLargeCarRegulation";

        /// <summary>
        /// 危険物
        /// </summary>
        private const string KeyHazardousMaterial = "HazardousMaterial";

        /// <summary>
        /// 車両高さ
        /// </summary>
        private const string KeyLargeCarHeight = "LargeCarHeight";

        /// <summary>
        /// 規制地域
        /// </summary>
        private const string KeyRegulationCarType = "RegulationCarType";

        /// <summary>
        /// 車両重量
        /// </summary>
        private const string KeyLargeCarWeight = "LargeCarWeight";

        /// <summary>
        /// 車両幅
        /// </summary>
        private const string KeyLargeCarWidth = "LargeCarWidth";

        /// <summary>
        /// ごーるへの方角
        /// </summary>
        private const string KeyGoalDirection = "GoalDirection";

        /// <summary>
        /// ルート自動変更
        /// </summary>
        private const string KeyAutoReroute = "AutoReroute";

        /// <summary>
        /// 自動ズーム
        /// </summary>
        private const string KeyAutoScale = "AutoScale";

        /// <summary>
        /// 音声案内
        /// </summary>
        private const string KeyVoiceType = "VoiceType";

        /// <summary>
        /// 消音モード
        /// </summary>
        private const string KeyMute = "Mute";

        /// <summary>
        /// 振動
        /// </summary>
        private const string KeyVibration = "Vibration";

        /// <summary>
        /// 速度注意
        /// </summary>
        private const string KeyOrbisAlert = "OrbisAlert";

        /// <summary>
        /// Fix機器搭載車・プローブ情報を提供する
        /// </summary>
        private const string KeyFixEquipment = "FixEquipment";

        /// <summary>
        /// ガソリン価格
		/// 設計書上、まだ使用不可。ガソリン価格取得仕様が未定なため、ガソリン価格設定仕様が未定。
        /// </summary>
        private const string KeyGasStationFee = "GasStationFee";

        /// <summary>
        /// デモ走行用GPSデータを使用するかどうか
        /// </summary>
        private const string KeyEnableDemoLocation = "EnableDemoLocation";

        /// <summary>
        /// ユーザー情報をサーバーに送る
        /// </summary>
        private const string KeyProbeService = "ProbeService";

        /// <summary>
        /// 保存先フォルダ
        /// </summary>
        private const string KeySaveFolderType = "DownloadSaveFolderType";

        /// <summary>
        /// 変更移動処理
        /// </summary>
        private const string KeyMoveStatus = "DownloadMoveStatus";

        /// <summary>
        /// 移動先
        /// </summary>
        private const string KeyToSaveFolderType = "DownloadToSaveFolderType";

        /// <summary>
        /// 移動元
        /// </summary>
        private const string KeyFromSaveFolderType = "DownloadFromSaveFolderType";

        /// <summary>
        /// 更新有無
        /// </summary>
        private const string KeyUpdateStatus = "DownloadUpdateStatus";

        /// <summary>
        /// 最後に更新した地図データ取得方法
        /// </summary>
        private const string KeyDownloadedMapType = "DownloadedMapType";

        /// <summary>
        /// 地図データの差分更新の実行が必要
        /// </summary>
        private const string KeyCheckNeedMatchedUpdateMapData = "CheckNeedMatchedUpdateMapData";

        /// <summary>
        /// 初回起動か
        /// </summary>
        private const string KeyFirstStart = "FirstStart";

        /// <summary>
        /// 利用規約の同意を取得する処理後に利用規約に同意した状態か
        /// </summary>
        private const string KeyTermsAgreeStatus = "TermsAgreeStatus";

        /// <summary>
        /// ログインを求める画面が再度表示されない状態か
        /// </summary>
        private const string KeyLoginNotDisplayAgainStatus = "LoginNotDisplayAgainStatus";

        /// <summary>
        /// Storage権限付与状態
        /// ※この値が保存された時点での付与可否を、aplicationプロパティに保存するためのキー
        /// </summary>
        private const string KeyStoragePermissionGrantedStatus = "StoragePermissionGrantedStatus";

        /// <summary>
        /// Location権限付与状態
        /// ※この値が保存された時点での付与可否を、aplicationプロパティに保存するためのキー
        /// </summary>
        private const string KeyLocationPermissionGrantedStatus = "LocationPermissionGrantedStatus";

        /// <summary>
        /// Contacts権限付与状態
        /// ※この値が保存された時点での付与可否を、aplicationプロパティに保存するためのキー
        /// </summary>
        private const string KeyContactsPermissionGrantedStatus = "ContactsPermissionGrantedStatus";

        /// <summary>
        /// Storage権限要求ダイアログが実行されたか
        /// ※初回起動時の権限要求ダイアログ（アプリケーション対応の都合で実装されているダイアログ）が実行されたかを判定するために使用する
        ///   初回起動でSettingsを開いて権限付与をして戻ったか判定するために使用する
        /// </summary>
        private const string KeyStoragePermissionDialogDisplayStatus = "StoragePermissionDialogDisplayStatus";

        /// <summary>
        /// Location権限要求ダイアログが実行されたか
        /// ※初回起動時の権限要求ダイアログ（アプリケーション対応の都合で実装されているダイアログ）が実行されたかを判定するために使用する
        ///   初回起動でSettingsを開いて権限付与をして戻ったか判定するために使用する
        /// </summary>
        private const string KeyLocationPermissionDialogDisplayStatus = "LocationPermissionDialogDisplayStatus";

        /// <summary>
        /// 地図データと地図データ管理ファイルを１度でもダウンロードしたか
        /// </summary>
        private const string KeyIsDownloadedMapResource = "IsDownloadedMapResource";

        /// <summary>
        /// URLSchemeData
        /// アプリケーション起動時(プロセスが開始されていない状態で起動される場合)にURLスキームの文字列を保持するキー
        /// プロセスが開始されている状態( サスペンドから復帰する場合やバックグランド起動される場合）で起動された場合は使用しない
        /// </summary>
        private const string KeyURLSchemeData = "URLSchemeData";

        /// <summary>
        /// ルート案内開始前のチェックを以後表示しないフラグ
        /// </summary>
        private const string KeyRouteGuideDontAskFutureStatus = "RouteGuideDontAskFutureStatus";

        /// <summary>
        /// プローブサービスの利用規約に同意済みかどうか
        /// </summary>
        private const string KeyProbeServiceTermsAgreeStatus = "ProbeServiceTermsAgreeStatus";

        /// <summary>
        /// プローブサービスの利用規約のバージョン
        /// </summary>
        private const string KeyProbeServiceTermsVersion = "ProbeServiceTermsVersion";

        /// <summary>
        /// ティケットの放棄の場合、ユーザーの識別キー
        /// </summary>
        private const string KeyTicketHistory = "TicketHistory";

        /// <summary>
        /// サブスクリプションの有効期限
        /// </summary>
        private const string KeySubscriptionExpiryTime = "SubscriptionExpiryTime";

        /// <summary>
        /// MFイドの有効期限
        /// </summary>
        private const string KeyMfidExpiryTime = "MfidExpiryTime";

        /// <summary>
        /// MFアクセストークン
        /// </summary>
        private const string KeyMfidAccessToken = "MfidAccessToken";

        /// <summary>
        /// MFリフレッシュトークン
        /// </summary>
        private const string KeyMfidRefreshToken = "MfidRefreshToken";

        /// <summary>
        /// MFトークン有効期限
        /// </summary>
        private const string KeyMfidTokenExpiryTime = "MfidTokenExpiryTime";

        /// <summary>
        /// ユーザー識別子
        /// </summary>
        private const string KeyUuid = "Uuid";

        /// <summary>
        /// MFユーザーID
        /// </summary>
        private const string KeyMfidUserId = "MfidUserId";

        /// <summary>
        /// 顧客ID
        /// </summary>
        private const string KeyMfCustomerId = "MfCustomerId";

        /// <summary>
        /// ティケットの会員状態
        /// </summary>
		private const string KeyMemberStatusOfTicket = "MemberStatusOfTicket";

        /// <summary>
        /// サブスクリプションの会員状態
        /// </summary>
        private const string KeyMemberStatusOfSubscription = "MemberStatusOfSubscription";

        /// <summary>
        /// MFIDの会員状態
        /// </summary>
        private const string KeyMemberStatusOfMFID = "MemberStatusOfMFID";

        /// <summary>
        /// MFIDの会員状態の更新時間
        /// </summary>
        private const string KeyMemberStatusOfMFIDUpdateTime = "MemberStatusOfMFIDUpdateTime";

        #endregion

        #region 既定値

        /// <summary>
        /// 緯度の初期値
        /// </summary>
        public const double DefaultValueLatestLatitude = 35.658581;

        /// <summary>
        /// 経度の初期値
        /// </summary>
        public const double DefaultValueLatestLongitude = 139.745433;

        /// <summary>
        /// 地図上方向の緯度の初期値
        /// </summary>
        public const double DefaultValueLatestCenterLatitude = 35.658581;

        /// <summary>
        /// 地図上方向の経度の初期値
        /// </summary>
        public const double DefaultValueLatestCenterLongitude = 139.745433;

        /// <summary>
        /// 縮尺の初期値
        /// </summary>
        public const double DefaultValueLatestScale = 9d;

        /// <summary>
        /// 角度の初期値
        /// </summary>
        public const int DefaultValueLatestAngle = 0;

        /// <summary>
        /// オンラインデータを使用するかどうかの初期値
        /// </summary>
        public const bool DefaultValueUseOnlineData = true;

        /// <summary>
        /// ヘッディングアップ状態の初期値
        /// </summary>
        public const bool DefaultValueLatestHeadingUp = false;

        /// <summary>
        /// センター状態の初期値
        /// </summary>
        public const bool DefaultValueLatestTrace = false;

        /// <summary>
        /// オンラインキャッシュ保存日時の初期値
        /// </summary>
        public const string DefaultValueOnlineCacheDate = "";

        /// <summary>
        /// VICSを使用するかどうかの初期値
        /// </summary>
        public const bool DefaultValueUseVics = false;

        /// <summary>
        /// IOT渋滞認識を使用するかどうかの初期値
        /// </summary>
        public const bool DefaultValueUseOrbis = false;

        /// <summary>
        /// ズームボタン表示の初期値
        /// </summary>
        public const bool DefaultValueZoomButton = true;

        /// <summary>
        /// 地図表示デザイン初期値
        /// </summary>
        public const int DefaultValueMapDesign = 0;

        /// <summary>
        /// 地図表示文字サイズ初期値
        /// </summary>
        public const int DefaultValueMapFontSize = 2;

        /// <summary>
        /// ロゴアイコン表示初期値
        /// </summary>
        public const bool DefaultValueLogoIcon = true;

        /// <summary>
        /// フロント幅広表示初期値
        /// </summary>
        public const bool DefaultValueFlontWide = true;

        /// <summary>
        /// ボタン連動表示初期値
        /// </summary>
        public const bool DefaultValueButtonAutoFadeIn = true;

        /// <summary>
        /// VICS詳細線表示初期値
        /// </summary>
        public const bool DefaultValueVICSFineLine = false;

        /// <summary>
        /// VICS駐車場・SA/PA表示初期値
        /// </summary>
        public const bool DefaultValueVICSParkingSaPa = true;

        /// <summary>
        /// 常時画面起動初期値
        /// </summary>
        public const bool DefaultValueAlwaysScreen = true;

        /// <summary>
        /// 車の種類初期値
        /// </summary>
        public const int DefaultValueCarType = 1;

        /// <summary>
        /// 検索優先初期値
        /// </summary>
        public const int DefaultValueSearchPriorityType = 0;

        /// <summary>
        /// フェリー初期値
        /// </summary>
        public const int DefaultValueUseFerry = 0;

        /// <summary>
        /// スマートIC初期値
        /// </summary>
        public const bool DefaultValueUseSmartIC = true;

        /// <summary>
        /// 一般道初期値
        /// </summary>
        public const int DefaultValueGeneralSpeed = 1;

        /// <summary>
        /// 高速道初期値
        /// </summary>
        public const int DefaultValueHighwaySpeed = 2;

        /// <summary>
        /// 有料道路初期値
        /// </summary>
        public const int DefaultValueTollRoadSpeed = 1;

        /// <summary>
        /// 徒歩や自転車の速度初期値
        /// </summary>
        public const int DefaultValueWalkAndBicycleSpeed = 1;

        /// <summary>
        /// 車両規制考慮初期値
        /// </summary>
        private const bool DefaultValueUseLargeCarRegulation = false;

        /// <summary>
        /// 危険物初期値
        /// </summary>
        public const bool DefaultValueHazardousMaterial = false;

        /// <summary>
        /// 車両高さ初期値
        /// </summary>
        public const int DefaultValueLargeCarHeight = 0;

        /// <summary>
        /// 規制地域初期値
        /// </summary>
        public const int DefaultValueRegulationCarType = 0;

        /// <summary>
        /// 車両重量初期値
        /// </summary>
        public const int DefaultValueLargeCarWeight = 0;

        /// <summary>
        /// 車両幅初期値
        /// </summary>
        public const int DefaultValueLargeCarWidth = 0;

        /// <summary>
        /// ごーる方角初期値
        /// </summary>
        public const int DefaultValueGoalDirection = 1;

        /// <summary>
        /// ルート自動変更初期値
        /// </summary>
        public const bool DefaultValueAutoReroute = true;

        /// <summary>
        /// 自動ズーム初期値
        /// </summary>
        public const bool DefaultValueAutoScale = false;

        /// <summary>
        /// 音声案内初期値
        /// </summary>
        public const int DefaultValueVoiceType = 0;

        /// <summary>
        /// 消音モード初期値
        /// </summary>
        public const bool DefaultValueMute = false;

        /// <summary>
        /// 振動初期値
        /// </summary>
        public const bool DefaultValueVibration = true;

        /// <summary>
        /// 速度注意初期値
        /// </summary>
        public const int DefaultValueOrbisAlert = 0;

        /// <summary>
        /// Fix機器搭載車・プローブ情報を提供する初期値
        /// </summary>
        public const bool DefaultValueFixEquipment = false;

        /// <summary>
        /// ガソリン価格初期値
		/// 設計書上、まだ使用不可。ガソリン価格取得仕様が未定なため、ガソリン価格設定仕様が未定。
        /// </summary>
        private const int DefaultValueGasStationFee = 0;                              //ガソリン価格の初期値

        /// <summary>
        /// デモ走行用GPSデータを使用するかどうかの初期値
        /// </summary>
        private const bool DefaultValueEnableDemoLocation = false;

        /// <summary>
        /// ユーザー情報をサーバーに送る初期値
        /// </summary>
        private const bool DefaultValueProbeService = false;


        /// <summary>
        /// 保存先フォルダ初期値
        /// </summary>
        public const int DefaultValueSaveFolderType = 0;

        /// <summary>
        /// 変更移動処理初期値
        /// </summary>
        public const int DefaultValueMoveStatus = 0;

        /// <summary>
        /// 移動先初期値
        /// </summary>
        public const int DefaultValueToSaveFolderType = 0;

        /// <summary>
        /// 移動元
        /// </summary>
        public const int DefaultValueFromSaveFolderType = 0;

        /// <summary>
        /// 更新の有無
        /// </summary>
        public const bool DefaultValueUpdateStatus = false;

        /// <summary>
        /// 最後に更新した地図データ取得方法初期値
        /// </summary>
        public const int DefaultValueDownloadedMapType = 0;

        /// <summary>
        /// 地図データの差分更新の実行が必要かの初期値
        /// </summary>
        public const bool DefaultValueCheckNeedMatchedUpdateMapData = false;

        /// <summary>
        /// 初回起動かの初期値
        /// </summary>
        public const bool DefaultValueFirstStart = true;

        /// <summary>
        /// 利用規約の同意を取得する処理後に利用規約に同意した状態かの初期値
        /// </summary>
        public const bool DefaultValueTermsAgreeStatus = false;

        /// <summary>
        /// ログイン画面を再表示しないを有効にした状態かの初期値
        /// </summary>
        public const bool DefaultValueLoginNotDisplayAgainStatus = false;

        /// <summary>
        /// Storage権限付与状態の初期値
        /// </summary>
        public const bool DefaultValueStoragePermissionGrantedStatus = false;

        /// <summary>
        /// Location権限付与状態の初期値
        /// </summary>
        public const bool DefaultValueLocationPermissionGrantedStatus = false;

        /// <summary>
        /// Contacts権限付与状態の初期値
        /// </summary>
        public const bool DefaultValueContactsPermissionGrantedStatus = false;

        /// <summary>
        /// Storage権限要求ダイアログが実行されたかの初期値
        /// </summary>
        public const bool DefaultValueStoragePermissionDialogDisplayStatus = false;

        /// <summary>
        /// Location権限要求ダイアログが実行されたかの初期値
        /// </summary>
        public const bool DefaultValueLocationPermissionDialogDisplayStatus = false;

        /// <summary>
        /// 地図データと地図データ管理ファイルを１度でもダウンロードしたかの初期値
        /// </summary>
        private const bool DefaultValueIsDownloadedMapResource = false;

        /// <summary>
        /// URLSchemeデータの初期値
        /// </summary>
        public const string DefaultValueURLSchemeData = "";

        /// <summary>
        /// ルート案内開始前のチェックを以後表示しないフラグの初期値
        /// </summary>
        private const bool DefaultValueRouteGuideDontAskFutureStatus = false;

        /// <summary>
        /// プローブサービスの利用規約同意済みかどうかの初期値
        /// </summary>
        private const bool DefaultValueProbeServiceTermsAgreeStatus = false;

        /// <summary>
        /// プローブサービスの利用規約のバージョンの初期値
        /// </summary>
        private const string DefaultValueProbeServiceTermsVersion = "";

        /// <summary>
        /// ティケットの放棄の場合、ユーザーの識別キーの初期値
        /// </summary>
        public const string DefaultValueTicketHistory = "";

        /// <summary>
        /// サブスクリプションの有効期限の初期値
        /// </summary>
        public const long DefaultValueSubscriptionExpiryTime = 0;

        /// <summary>
        /// MFイドの有効期限の初期値
        /// </summary>
        private const long DefaultValueMfidExpiryTime = 0;

        /// <summary>
        /// MFアクセストークンの初期値
        /// </summary>
        private const string DefaultValueMfidAccessToken = "";

        /// <summary>
        /// MFリフレッシュトークンの初期値
        /// </summary>
        private const string DefaultValueMfidRefreshToken = "";

        /// <summary>
        /// MFトークンの有効期限の初期値
        /// </summary>
        private const long DefaultValueMfidTokenExpiryTime = 0;

        /// <summary>
        /// ユーザー識別子の初期値
        /// </summary>
        private const string DefaultValueUuid = "";

        /// <summary>
        /// MFユーザーIDの初期値
        /// </summary>
        private const string DefaultValueMfidUserId = "";

        /// <summary>
        /// 顧客IDの初期値
        /// </summary>
        private const string DefaultValueMfCustomerId = "";

        /// <summary>
        /// ティケットの会員状態の初期値
        /// </summary>
        private const int DefaultValueMemberStatusOfTicket = 1;

        /// <summary>
        /// サブスクリプションの会員状態の初期値
        /// </summary>
        private const int DefaultValueMemberStatusOfSubscription = 1;

        /// <summary>
        /// MFIDの会員状態の初期値
        /// </summary>
        private const int DefaultValueMemberStatusOfMFID = 1;

        /// <summary>
        /// MFIDの会員状態の更新時間の初期値
        /// </summary>
        private const long DefaultValueMemberStatusOfMFIDUpdateTime = 0;

        #endregion


        #region プロパティ

        #region 地図関連

        #region 最後に記録した地図上方向の緯度

        /// <summary>
        /// 最後に記録した地図上方向の緯度
        /// </summary>
        /// <returns>最後に記録した地図上方向の緯度</returns>
        /// <value>最後に記録した地図上方向の緯度</value>
        public double LatestCenterLatitude
        {
            get
            {
                // Reads a double from the Map category under key "LatestCenterLatitude", passing
                // DefaultValueLatestCenterLatitude as the default argument. That default has the
                // same value as DefaultValueLatestLatitude, so the map-center pair and the
                // position pair start at the same coordinates.
                return this.manager.GetValue<double>(PreferenceNameMap,
                             KeyLatestCenterLatitude,
                             DefaultValueLatestCenterLatitude);
            }

            set
            {
                // The value is written straight to the store with no range check. Any double,
                // including values outside ±90 or NaN, is passed on unchanged.
                this.manager.SetValue<double>(PreferenceNameMap,
                             KeyLatestCenterLatitude,
                             value);
            }

        }

        #endregion

        #region 最後に記録した地図上方向の経度

        /// <summary>
        /// 最後に記録した地図上方向の経度
        /// </summary>
        /// <returns>最後に記録した地図上方向の経度</returns>
        /// <value>最後に記録した地図上方向の経度</value>
        public double LatestCenterLongitude
        {
            get
            {
                // Reads the Map-category double under key "LatestCenterLongitude".
                // DefaultValueLatestCenterLongitude, which matches DefaultValueLatestLongitude, is
                // supplied as the default argument.
                return this.manager.GetValue<double>(PreferenceNameMap,
                             KeyLatestCenterLongitude,
                             DefaultValueLatestCenterLongitude);
            }

            set
            {
                // The write is immediate and unvalidated. Latitude and longitude are written by
                // separate setters, so a caller that updates both makes two independent SetValue
                // calls.
                this.manager.SetValue<double>(PreferenceNameMap,
                             KeyLatestCenterLongitude,
                             value);
            }

        }

        #endregion

        #region 最後に記録した縮尺

        /// <summary>
        /// 最後に記録した縮尺
        /// </summary>
        /// <returns>最後に記録した縮尺</returns>
        /// <value>最後に記録した縮尺</value>
        public double LatestScale
        {
            get
            {
                // Reads the Map-category double under key "LatestScale", with 9d as the default
                // argument. The value is a double, so fractional scales such as 9.5 can be stored
                // and read back.
                return this.manager.GetValue<double>(PreferenceNameMap,
                             KeyLatestScale,
                             DefaultValueLatestScale);
            }

            set
            {
                // Stores the scale as given. No clamping is done here, so zero or a negative value
                // is handed to SetValue unchanged.
                this.manager.SetValue<double>(PreferenceNameMap,
                             KeyLatestScale,
                             value);
            }

        }

        #endregion

        #region 最後に記録した角度

        /// <summary>
        /// 最後に記録した角度
        /// </summary>
        /// <returns>最後に記録した角度</returns>
        /// <value>最後に記録した角度</value>
        public int LatestAngle
        {
            get
            {
                // Reads the Map-category angle as an int under key "LatestAngle", with 0 as the
                // default argument. Because it is an int, any fractional part must be dropped by
                // the caller before storing.
                return this.manager.GetValue<int>(PreferenceNameMap,
                             KeyLatestAngle,
                             DefaultValueLatestAngle);
            }

            set
            {
                // The angle is not normalized. A value of 370 or -10 is stored exactly as given,
                // not wrapped into a 0–359 range.
                this.manager.SetValue<int>(PreferenceNameMap,
                             KeyLatestAngle,
                             value);
            }

        }

        #endregion

        #region オンラインデータを使用するかどうか

        /// <summary>
        /// オンラインデータを使用するかどうか
        /// </summary>
        /// <returns>オンラインデータを使用するかどうか</returns>
        /// <value>オンラインデータを使用するかどうか</value>
        public bool UseOnlineData
        {
            get
            {
                // Reads the Map-category flag under key "UseOnlineData". Its default argument is
                // true, which makes it the only Map-category bool in this class whose default is
                // true.
                return this.manager.GetValue<bool>(PreferenceNameMap,
                             KeyUseOnlineData,
                             DefaultValueUseOnlineData);
            }

            set
            {
                // The flag is written as given. Toggling it here changes only the stored value;
                // this class does not start or stop any online loading itself.
                this.manager.SetValue<bool>(PreferenceNameMap,
                             KeyUseOnlineData,
                             value);
            }

        }

        #endregion

        #region 最後に記録したヘッディングアップ状態

        /// <summary>
        /// 最後に記録したヘッディングアップ状態
        /// </summary>
        /// <returns>最後に記録したヘッディングアップ状態</returns>
        /// <value>最後に記録したヘッディングアップ状態</value>
        public bool LatestHeadingUp
        {
            get
            {
                // Reads the Map-category bool under key "LatestHeadingUp", with false as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameMap,
                             KeyLatestHeadingUp,
                             DefaultValueLatestHeadingUp);
            }

            set
            {
                // Stores the heading-up flag. Like every other Map-category setter except none, it
                // performs one SetValue call and nothing more.
                this.manager.SetValue<bool>(PreferenceNameMap,
                             KeyLatestHeadingUp,
                             value);
            }

        }

        #endregion

        #region 最後に記録したセンター状態

        /// <summary>
        /// 最後に記録したセンター状態
        /// </summary>
        /// <returns>最後に記録したセンター状態</returns>
        /// <value>最後に記録したセンター状態</value>
        public bool LatestTrace
        {
            get
            {
                // The property is named LatestTrace and reads the Map-category bool under key
                // "LatestTrace", with false as the default argument. Both the property name and
                // the key differ from the center-state wording in the doc comment.
                return this.manager.GetValue<bool>(PreferenceNameMap,
                             KeyLatestTrace,
                             DefaultValueLatestTrace);
            }

            set
            {
                // Writes the LatestTrace flag through the shared manager with the same category
                // and key that the getter reads.
                this.manager.SetValue<bool>(PreferenceNameMap,
                             KeyLatestTrace,
                             value);
            }

        }

        #endregion

        #region オンラインキャッシュ保存日時

        /// <summary>
        /// オンラインキャッシュ保存日時
        /// </summary>
        /// <returns>オンラインキャッシュ保存日時</returns>
        /// <value>オンラインキャッシュ保存日時</value>
        public string OnlineCacheDate
        {
            get
            {
                // Reads a string from the Map category under key "OnlineCacheDate". The date is
                // kept as text, and this class neither parses nor formats it, so callers must
                // agree on its format among themselves.
                return this.manager.GetValue<string>(PreferenceNameMap,
                             KeyOnlineCacheDate,
                             DefaultValueOnlineCacheDate);
            }

            set
            {
               // The string is passed to SetValue exactly as received. No trimming, date
               // validation or null handling happens in this class.
               this.manager.SetValue<string>(PreferenceNameMap,
                             KeyOnlineCacheDate,
                             value);
            }

        }

        #endregion

        #region VICSを使用するかどうか

        /// <summary>
        /// VICSを使用するかどうか
        /// </summary>
        /// <returns>VICSを使用するかどうか</returns>
        /// <value>VICSを使用するかどうか</value>
        public bool UseVics
        {
            get
            {
                // Reads the Map-category bool under key "UseVics", with false as the default
                // argument. The VICS display options VICSFineLine and VICSParkingSaPa live in the
                // Setting category instead.
                return this.manager.GetValue<bool>(PreferenceNameMap,
                             KeyUseVics,
                             DefaultValueUseVics);
            }

            set
            {
               // Stores the VICS usage flag. Changing it does not touch either of the
               // Setting-category VICS display keys.
               this.manager.SetValue<bool>(PreferenceNameMap,
                             KeyUseVics,
                             value);
            }

        }

        #endregion

        #region IOT渋滞認識を使用するかどうか

        /// <summary>
        /// IOT渋滞認識を使用するかどうか
        /// </summary>
        /// <returns>IOT渋滞認識を使用するかどうか</returns>
        /// <value>IOT渋滞認識を使用するかどうか</value>
        public bool UseOrbis
        {
            get
            {
                // Reads the Map-category bool under key "UseOrbis". This is a separate entry from
                // the Orbis property, which reads an int from the Setting category under key
                // "OrbisAlert".
                return this.manager.GetValue<bool>(PreferenceNameMap,
                             KeyUseOrbis,
                             DefaultValueUseOrbis);
            }

            set
            {
                // Writes only the UseOrbis key. The Orbis int setting is unaffected.
                this.manager.SetValue<bool>(PreferenceNameMap,
                             KeyUseOrbis,
                             value);
            }

        }

        #endregion

        #endregion

        #region 表示設定

        #region ズームボタン表示

        /// <summary>
        /// ズームボタン表示
        /// </summary>
        /// <returns>ズームボタン表示</returns>
        /// <value>ズームボタン表示</value>
        public bool ZoomButton
        {
            get
            {  
                // Reads the first of the Setting-category entries, stored under key "ZoomButton",
                // with true as the default argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyZoomButton,
                             DefaultValueZoomButton);
            }

            set
            {

                // Stores the zoom-button flag under the same Setting category and key that the
                // getter uses.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyZoomButton,
                             value);
            }

        }

        #endregion

        #region 地図表示デザイン

        /// <summary>
        /// 地図表示デザイン
        /// </summary>
        /// <returns>地図表示デザイン</returns>
        /// <value>地図表示デザイン</value>
        public int MapDesign
        {
            get
            {  
                // Reads an int from the Setting category under key "MapDesign", with 0 as the
                // default argument. What each number selects is decided by the callers, not in
                // this class.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyMapDesign,
                             DefaultValueMapDesign);
            }

            set
            {     
                // Any int is stored unchanged. No check is made that it matches a known design, so
                // an out-of-range number is read back exactly as written.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyMapDesign,
                             value);
            }

        }

        #endregion

        #region 地図表示文字サイズ

        /// <summary>
        /// 地図表示文字サイズ
        /// </summary>
        /// <returns>地図表示文字サイズ</returns>
        /// <value>地図表示文字サイズ</value>
        public int MapFontSize
        {
            get
            {  
                // Reads the Setting-category int under key "MapFontSize". Its default argument is
                // 2, not 0, so an unset font size is not the lowest number.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyMapFontSize,
                             DefaultValueMapFontSize);
            }

            set
            {

                // Writes the font-size number with no bounds check. Validation, if any, must
                // happen in the caller.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyMapFontSize,
                             value);
            }

        }

        #endregion

        #region ロゴアイコン表示

        /// <summary>
        /// ロゴアイコン表示
        /// </summary>
        /// <returns>ロゴアイコン表示</returns>
        /// <value>ロゴアイコン表示</value>
        public bool LogoIcon
        {
            get
            {
                // Reads the Setting-category bool under key "LogoIcon", with true as the default
                // argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyLogoIcon,
                             DefaultValueLogoIcon);
            }

            set
            {
                // Stores the logo-icon flag through the shared manager.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyLogoIcon,
                             value);
            }

        }

        #endregion

        #region フロント幅広表示

        /// <summary>
        /// フロント幅広表示
        /// </summary>
        /// <returns>フロント幅広表示</returns>
        /// <value>フロント幅広表示</value>
        public bool FlontWide
        {
            get
            {
                // Reads the Setting-category bool under key "FlontWide", with true as the default
                // argument. The key string's spelling is what identifies the stored entry, so
                // correcting it would leave previously saved values behind and return the default
                // instead.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyFlontWide,
                             DefaultValueFlontWide);
            }

            set
            {
                // Writes under the same "FlontWide" key that the getter reads. The property name
                // and the key must stay matched for a value to round-trip.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyFlontWide,
                             value);
            }

        }

        #endregion

        #region ボタン連動表示

        /// <summary>
        /// ボタン連動表示
        /// </summary>
        /// <returns>ボタン連動表示</returns>
        /// <value>ボタン連動表示</value>
        public bool ButtonAutoFadeIn
        {
            get
            {   
                // Reads the Setting-category bool under key "ButtonAutoFadeIn", with true as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyButtonAutoFadeIn,
                             DefaultValueButtonAutoFadeIn);
            }

            set
            {
                // Stores the auto-fade flag. This class does not trigger any immediate UI change
                // when it is set.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyButtonAutoFadeIn,
                             value);
            }

        }

        #endregion

        #region VICS詳細線表示

        /// <summary>
        /// VICS詳細線表示
        /// </summary>
        /// <returns>VICS詳細線表示</returns>
        /// <value>VICS詳細線表示</value>
        public bool VICSFineLine
        {
            get
            {
                // Reads the Setting-category bool under key "VICSFineLine". Its default argument
                // is false, while its neighbor VICSParkingSaPa defaults to true.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyVICSFineLine,
                             DefaultValueVICSFineLine);
            }

            set
            {
                // Writes the fine-line display flag under its own Setting-category key.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyVICSFineLine,
                             value);
            }

        }

        #endregion

        #region VICS駐車場・SA/PA表示

        /// <summary>
        /// VICS駐車場・SA/PA表示
        /// </summary>
        /// <returns>VICS駐車場・SA/PA表示</returns>
        /// <value>VICS駐車場・SA/PA表示</value>
        public bool VICSParkingSaPa
        {
            get
            {
                // Reads the Setting-category bool under key "VICSParkingSaPa", with true as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyVICSParkingSaPa,
                             DefaultValueVICSParkingSaPa);
            }

            set
            {
                // Stores the parking and SA/PA display flag.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyVICSParkingSaPa,
                             value);
            }

        }

        #endregion

        #region 常時画面起動

        /// <summary>
        /// 常時画面起動
        /// </summary>
        /// <returns>常時画面起動</returns>
        /// <value>常時画面起動</value>
        public bool AlwaysScreen
        {
            get
            {
                // Reads the Setting-category bool under key "AlwaysScreen", with true as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyAlwaysScreen,
                             DefaultValueAlwaysScreen);
            }

            set
            {
                // Only the stored flag changes here. Applying it to the device screen is left to
                // other code.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyAlwaysScreen,
                             value);
            }

        }

        #endregion

        #region 車の種類

        /// <summary>
        /// 車の種類
        /// </summary>
        /// <returns>車の種類</returns>
        /// <value>車の種類</value>
        public int CarType
        {
            get
            {
                // Reads the car type as a Setting-category int under key "CarType". Its default
                // argument is 1 rather than 0, so code that maps numbers to car types must treat 1
                // as the unset case.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyCarType,
                             DefaultValueCarType);
            }

            set
            {
                // Any int is accepted and stored unchanged. There is no enum cast here, unlike the
                // DataManager properties.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyCarType,
                             value);
            }

        }

        #endregion

        #region 検索優先

        /// <summary>
        /// 検索優先
        /// </summary>
        /// <returns>検索優先</returns>
        /// <value>検索優先</value>
        public int SearchPriorityType
        {
            get
            {
                // Reads the Setting-category int under key "SearchPriorityType", with 0 as the
                // default argument.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeySearchPriorityType,
                             DefaultValueSearchPriorityType);
            }

            set
            {
                // Writes the search priority number as given.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeySearchPriorityType,
                             value);
            }

        }

        #endregion

        #region フェリー

        /// <summary>
        /// フェリー
        /// </summary>
        /// <returns>フェリー</returns>
        /// <value>フェリー</value>
        public int UseFerry
        {
            get
            {
                // Despite its name, UseFerry is an int, not a bool. It reads the Setting-category
                // int under key "UseFerry" with 0 as the default argument, so it can hold more
                // than two states.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyUseFerry,
                             DefaultValueUseFerry);
            }

            set
            {
                // Stores the ferry setting as an int. A caller treating it as on/off must choose
                // its own mapping, for example 0 and 1.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyUseFerry,
                             value);
            }

        }

        #endregion

        #region スマートIC

        /// <summary>
        /// スマートIC
        /// </summary>
        /// <returns>スマートIC</returns>
        /// <value>スマートIC</value>
        public bool UseSmartIC
        {
            get
            {
                // Reads the Setting-category bool under key "UseSmartIC", with true as the default
                // argument. By contrast, the ferry setting beside it is numeric.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyUseSmartIC,
                             DefaultValueUseSmartIC);
            }

            set
            {
                // Writes the smart-IC flag under its Setting-category key.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyUseSmartIC,
                             value);
          }

        }

        #endregion
       

        #region 一般道

        /// <summary>
        /// 一般道
        /// </summary>
        /// <returns>一般道</returns>
        /// <value>一般道</value>
        public int GeneralSpeed
        {
            get
            {
                // Reads the general-road speed as a Setting-category int under key "GeneralSpeed",
                // with 1 as the default argument. The number is a selection code handed back to
                // callers, not converted to any unit here.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyGeneralSpeed,
                             DefaultValueGeneralSpeed);
            }

            set
            {                
                // Stores the general-road speed code unchanged.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyGeneralSpeed,
                             value);
            }

        }

        #endregion

        #region 高速道

        /// <summary>
        /// 高速道
        /// </summary>
        /// <returns>高速道</returns>
        /// <value>高速道</value>
        public int HighwaySpeed
        {
            get
            {    
                // Reads the Setting-category int under key "HighwaySpeed". Its default argument is
                // 2, which differs from the default of 1 shared by the general, toll-road and
                // walk/bicycle speeds.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyHighwaySpeed,
                             DefaultValueHighwaySpeed);
            }

            set
            {
                // Writes the highway speed code.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyHighwaySpeed,
                             value);
            }

        }

        #endregion

        #region 有料道路

        /// <summary>
        /// 有料道路
        /// </summary>
        /// <returns>有料道路</returns>
        /// <value>有料道路</value>
        public int TollRoadSpeed
        {
            get
            {
                // Reads the Setting-category int under key "TollRoadSpeed", with 1 as the default
                // argument.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyTollRoadSpeed,
                             DefaultValueTollRoadSpeed);
            }

            set
            {
                // Stores the toll-road speed code as given.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyTollRoadSpeed,
                             value);
            }

        }

        #endregion

        #region 徒歩や自転車の速度

        /// <summary>
        /// 徒歩や自転車の速度
        /// </summary>
        /// <returns>徒歩や自転車の速度</returns>
        /// <value>徒歩や自転車の速度</value>
        public int WalkAndBicycleSpeed
        {
            get
            {
                // Reads the Setting-category int under key "WalkAndBicycleSpeed", with 1 as the
                // default argument. This is a single key shared by walking and cycling; the class
                // has no separate entry for each.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyWalkAndBicycleSpeed,
                             DefaultValueWalkAndBicycleSpeed);
            }

            set
            {
                // Writes the shared walk/bicycle speed code.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyWalkAndBicycleSpeed,
                             value);
            }
        }
        #endregion

        #region 車両規制考慮

        /// <summary>
        /// 車両規制考慮
        /// </summary>
        /// <returns>車両規制考慮</returns>
        /// <value>車両規制考慮</value>
        public bool UseLargeCarRegulation
        {
            get
            {
                // Reads the Setting-category bool under key "UseLargeCarRegulation". Its default
                // constant is private, so outside code sees only the stored or fallback result,
                // never the default itself.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyUseLargeCarRegulation,
                             DefaultValueUseLargeCarRegulation);
            }

            set
            {
                // Stores the regulation flag. The size and weight settings below are separate keys
                // and are kept regardless of this flag.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyUseLargeCarRegulation,
                             value);
            }

        }

        #endregion

        #region 危険物

        /// <summary>
        /// 危険物
        /// </summary>
        /// <returns>危険物</returns>
        /// <value>危険物</value>
        public bool HazardousMaterial
        {
            get
            {
                // Reads the Setting-category bool under key "HazardousMaterial", with false as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyHazardousMaterial,
                             DefaultValueHazardousMaterial);
            }

            set
            {
                // Writes the hazardous-material flag.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyHazardousMaterial,
                             value);
            }

        }

        #endregion

        #region 車両高さ

        /// <summary>
        /// 車両高さ
        /// </summary>
        /// <returns>車両高さ</returns>
        /// <value>車両高さ</value>
        public int LargeCarHeight
        {
            get
            {
                // Reads the vehicle height as a Setting-category int under key "LargeCarHeight",
                // with 0 as the default argument. This class attaches no unit to the number.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyLargeCarHeight,
                             DefaultValueLargeCarHeight);
            }

            set
            {
                // Stores the height value unchanged. Negative numbers are not rejected here.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyLargeCarHeight,
                             value);
            }

        }

        #endregion

        #region 規制地域

        /// <summary>
        /// 規制地域
        /// </summary>
        /// <returns>規制地域</returns>
        /// <value>規制地域</value>
        public int RegulationCarType
        {
            get
            {
                // Reads the Setting-category int under key "RegulationCarType", with 0 as the
                // default argument.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyRegulationCarType,
                             DefaultValueRegulationCarType);
            }

            set
            {
                // Writes the regulation type number.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyRegulationCarType,
                             value);
            }

        }

        #endregion

        #region 車両重量

        /// <summary>
        /// 車両重量
        /// </summary>
        /// <returns>車両重量</returns>
        /// <value>車両重量</value>
        public int LargeCarWeight
        {
            get
            {
                // Reads the vehicle weight as a Setting-category int under key "LargeCarWeight",
                // with 0 as the default argument.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyLargeCarWeight,
                             DefaultValueLargeCarWeight);
            }

            set
            {
                // Stores the weight value as given, with no range check.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyLargeCarWeight,
                             value);
            }

        }

        #endregion

        #region 車両幅

        /// <summary>
        /// 車両幅
        /// </summary>
        /// <returns>車両幅</returns>
        /// <value>車両幅</value>
        public int LargeCarWidth
        {
            get
            {
                // Reads the vehicle width as a Setting-category int under key "LargeCarWidth",
                // with 0 as the default argument.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyLargeCarWidth,
                             DefaultValueLargeCarWidth);
            }

            set
            {
                // Writes the width value. Height, weight and width are three independent keys, so
                // updating one leaves the other two unchanged.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyLargeCarWidth,
                             value);
            }

        }

        #endregion

        #region ごーるへの方角

        /// <summary>
        /// ごーるへの方角
        /// </summary>
        /// <returns>ごーるへの方角</returns>
        /// <value>ごーるへの方角</value>
        public int GoalDirection
        {
            get
            {
                // Reads the Setting-category int under key "GoalDirection". Its default argument
                // is 1, so an unset goal-direction setting is not 0.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyGoalDirection,
                             DefaultValueGoalDirection);
            }

            set
            {
                // Stores the goal-direction number.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyGoalDirection,
                             value);
            }

        }

        #endregion

        #region ルート自動変更

        /// <summary>
        /// ルート自動変更
        /// </summary>
        /// <returns>ルート自動変更</returns>
        /// <value>ルート自動変更</value>
        public bool AutoReroute
        {
            get
            {
                // Reads the Setting-category bool under key "AutoReroute", with true as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyAutoReroute,
                             DefaultValueAutoReroute);
            }

            set
            {
                // Writes the auto-reroute flag.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyAutoReroute,
                             value);
            }

        }

        #endregion

        #endregion

        #region ガイド設定

        #region 自動ズーム

        /// <summary>
        /// 自動ズーム
        /// </summary>
        /// <returns>自動ズーム</returns>
        /// <value>自動ズーム</value>
        public bool AutoScale
        {
            get
            {
                // The guide settings share the Setting category with the display and route
                // settings. This getter reads the bool under key "AutoScale", with false as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyAutoScale,
                             DefaultValueAutoScale);
            }

            set
            {
                // Stores the auto-zoom flag. Unlike VoiceType, it does not push anything to the
                // guide engine.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyAutoScale,
                             value);
            }

        }

        #endregion

        #region 音声案内

        /// <summary>
        /// 音声案内
        /// </summary>
        /// <returns>音声案内</returns>
        /// <value>音声案内</value>
        public int VoiceType
        {
            get
            {
                // Reads the voice type as a Setting-category int under key "VoiceType", with 0 as
                // the default argument. The getter has no side effects; all the guide updates
                // happen in the setter.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyVoiceType,
                             DefaultValueVoiceType);
            }

            set
            {
                // The value is stored before the two guide calls below. Anything those calls read
                // through this model therefore already sees the new voice type. If either call
                // throws, the new value stays stored. Setting the same value again still repeats
                // both calls, because there is no equality check.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyVoiceType,
                             value);

                // ガイドの言語と音声再生タイミングを設定する。
                LibMapFanSdk.RouteGuide.MFXGuide.GetInstance().SetGuideLanguage(
                    MapFan.Models.NaviVoice.MFNaviVoiceControl.Instance.GetGuideLanguage());

                // This runs after the guide language has been set, and hands MFXGuide the
                // play-time list produced by MFNaviVoiceControl. Both calls use GetInstance and
                // Instance, so they act on the shared guide and voice-control objects rather than
                // on new ones.
                LibMapFanSdk.RouteGuide.MFXGuide.GetInstance().SetVoicePlayTimes(
                    MapFan.Models.NaviVoice.MFNaviVoiceControl.Instance.GetPlayTimeList());
            }

        }

        #endregion

        #region 消音モード

        /// <summary>
        /// 消音モード
        /// </summary>
        /// <returns>消音モード</returns>
        /// <value>消音モード</value>
        public bool Mute
        {
            get
            {
                // Reads the Setting-category bool under key "Mute", with false as the default
                // argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyMute,
                             DefaultValueMute);
            }

            set
            {
                // Stores the mute flag only. Unlike VoiceType, it does not notify the guide
                // engine.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyMute,
                             value);
            }

        }

        #endregion

        #region 振動

        /// <summary>
        /// 振動
        /// </summary>
        /// <returns>振動</returns>
        /// <value>振動</value>
        public bool Vibration
        {
            get
            {
                // Reads the Setting-category bool under key "Vibration", with true as the default
                // argument.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyVibration,
                             DefaultValueVibration);
            }

            set
            {
                // Writes the vibration flag.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyVibration,
                             value);
            }

        }

        #endregion

        #region 速度注意

        /// <summary>
        /// 速度注意
        /// </summary>
        /// <returns>速度注意</returns>
        /// <value>速度注意</value>
        public int Orbis
        {
            get
            {
                // The property is named Orbis but reads the Setting-category int under key
                // "OrbisAlert", with 0 as the default argument. It is independent of the
                // Map-category bool UseOrbis.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyOrbisAlert,
                             DefaultValueOrbisAlert);
            }

            set
            {
                // Writes under "OrbisAlert". Renaming the property is harmless, but changing this
                // key string would leave stored values behind.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyOrbisAlert,
                             value);
            }

        }

        #endregion

        #endregion

        #region プローブ設定

        #region Fix機器搭載車
        
        /// <summary>
        /// Fix機器搭載車
        /// </summary>
        /// <returns>Fix機器搭載車</returns>
        /// <value>Fix機器搭載車</value>
        public bool FixEquipment
        {
            get
            {  
                // Reads the Setting-category bool under key "FixEquipment", with false as the
                // default argument. The probe settings are kept in the Setting category, not a
                // category of their own.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyFixEquipment,
                             DefaultValueFixEquipment);
            }

            set
            {
                // Stores the fixed-equipment flag.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyFixEquipment,
                             value);
            }

        }

        #endregion
        #region ガソリン価格
		/// <summary>
		/// ガソリン価格
		/// 設計書上、まだ使用不可。ガソリン価格取得仕様が未定なため、ガソリン価格設定仕様が未定。
		/// </summary>
		/// <returns>ガソリン価格</returns>
		/// <value>ガソリン価格</value>
        public int GasStationFee
        {
            get
            {
                // Reads the Setting-category int under key "GasStationFee". Its default constant
                // is private and 0.
                return this.manager.GetValue<int>(PreferenceNameSetting,
                             KeyGasStationFee,
                             DefaultValueGasStationFee);  
            }

            set
            {
                // Writes any int under the GasStationFee key, with no range check.
                this.manager.SetValue<int>(PreferenceNameSetting,
                             KeyGasStationFee,
                             value);
            }

        }
        #endregion
        #region デモ走行用GPSデータを使用するかどうか

        /// <summary>
        /// デモ走行用GPSデータを使用するかどうか
        /// </summary>
        /// <returns>デモ走行用GPSデータを使用するかどうか</returns>
        /// <value>デモ走行用GPSデータを使用するかどうか</value>
        public bool EnableDemoLocation
        {
            get
            {
                // Reads the Setting-category bool under key "EnableDemoLocation". Its default
                // constant is private and false.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyEnableDemoLocation,
                             DefaultValueEnableDemoLocation);
            }

            set
            {
                // Stores the demo-location flag. Switching location sources is left to whoever
                // reads it.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyEnableDemoLocation,
                             value);
            }

        }

        #endregion

        #region ユーザー情報をサーバーに送る

        /// <summary>
        /// ユーザー情報をサーバーに送る
        /// </summary>
        /// <returns>ユーザー情報をサーバーに送る</returns>
        /// <value>ユーザー情報をサーバーに送る</value>
        public bool ProbeService
        {
            get
            {
                // Reads the Setting-category bool under key "ProbeService". Its private default is
                // false. The related terms-agreement state lives separately in the General
                // category, under ProbeServiceTermsAgreeStatus.
                return this.manager.GetValue<bool>(PreferenceNameSetting,
                             KeyProbeService,
                             DefaultValueProbeService);
            }

            set
            {
                // Writes only the ProbeService flag. Nothing here checks or changes
                // ProbeServiceTermsAgreeStatus.
                this.manager.SetValue<bool>(PreferenceNameSetting,
                             KeyProbeService,
                             value);
            }

        }

        #endregion

        #endregion

        #region データ管理

        #region 保存先フォルダ
        
        /// <summary>
        /// 保存先フォルダ
        /// </summary>
        /// <returns>保存先フォルダ</returns>
        /// <value>保存先フォルダ</value>
        public LibLanvaRexSdk.Download.MFXDownloadSaveFolderType SaveFolderType
        {
            get
            {  
                // Reads an int from the DataManager category under key "DownloadSaveFolderType"
                // and casts it to MFXDownloadSaveFolderType. The property name drops the
                // "Download" prefix that the key carries. An int with no matching enum member is
                // cast without error, and the resulting undefined value is returned.
                return (LibLanvaRexSdk.Download.MFXDownloadSaveFolderType)this.manager.GetValue<int>(PreferenceNameDataManager,
                             KeySaveFolderType,
                             DefaultValueSaveFolderType);
            }

            set
            {
                // Convert.ToInt32 turns the enum into its underlying number before storage. For
                // example, a member whose value is 1 is stored as 1 and cast back to that same
                // member on read. An enum whose underlying value does not fit in an int would make
                // Convert.ToInt32 throw OverflowException.
                this.manager.SetValue<int>(PreferenceNameDataManager,
                                  KeySaveFolderType,
                                  Convert.ToInt32(value));
            }

        }

        #endregion

        #region 変更移動処理
        
        /// <summary>
        /// 変更移動処理
        /// </summary>
        /// <returns>変更移動処理</returns>
        /// <value>変更移動処理</value>
        public MapFan.Models.DataManager.MFMoveLocalDataStatus MoveStatus
        {
            get
            {  
                // Reads the DataManager-category int under key "DownloadMoveStatus" and casts it
                // to MFMoveLocalDataStatus. The default argument is 0, so an unset status comes
                // back as the enum's zero value.
                return (MapFan.Models.DataManager.MFMoveLocalDataStatus)
						this.manager.GetValue<int>(PreferenceNameDataManager,
                             KeyMoveStatus,
                             DefaultValueMoveStatus);
            }

            set
            {
                // Stores the move status as its int value. The getter and setter must keep using
                // the same key and enum for a status to survive a restart.
                this.manager.SetValue<int>(PreferenceNameDataManager,
                                  KeyMoveStatus,
                                  Convert.ToInt32(value));

            }

        }

        #endregion

        #region 移動先

        /// <summary>
        /// 移動先
        /// </summary>
        /// <returns>移動先</returns>
        /// <value>移動先</value>
        public MapFan.Models.DataManager.MFMoveDataSaveFolderType MoveToSaveFolderType
        {
            get
            {  
                // Reads the move destination under key "DownloadToSaveFolderType" and casts it to
                // MFMoveDataSaveFolderType. That enum is different from the
                // MFXDownloadSaveFolderType used by SaveFolderType.
                return (MapFan.Models.DataManager.MFMoveDataSaveFolderType)
						this.manager.GetValue<int>(PreferenceNameDataManager,
                             KeyToSaveFolderType,
                             DefaultValueToSaveFolderType);
            }

            set
            {
                // Writes the destination as an int. Both the destination and the source use
                // MFMoveDataSaveFolderType but separate keys, so the two ends of a move are stored
                // independently.
                this.manager.SetValue<int>(PreferenceNameDataManager,
                                  KeyToSaveFolderType,
                                  Convert.ToInt32(value));
            }

        }

        #endregion

        #region 移動元
        
        /// <summary>
        /// 移動元
        /// </summary>
        /// <returns>移動元</returns>
        /// <value>移動元</value>
        public MapFan.Models.DataManager.MFMoveDataSaveFolderType MoveFromSaveFolderType
        {
            get
            {  
                // Reads the move source under key "DownloadFromSaveFolderType". Like the
                // destination, it is cast from an int that defaults to 0.
                return (MapFan.Models.DataManager.MFMoveDataSaveFolderType)
						this.manager.GetValue<int>(PreferenceNameDataManager,
                             KeyFromSaveFolderType,
                             DefaultValueFromSaveFolderType);
            }

            set
            {
                // Stores the source folder type as its underlying int.
                this.manager.SetValue<int>(PreferenceNameDataManager,
                                  KeyFromSaveFolderType,
                                  Convert.ToInt32(value));
            }

        }

        #endregion

        #region 更新有無
        /// <summary>
        /// 更新有無
        /// </summary>
        /// <returns>更新有無</returns>
        /// <value>更新有無</value>
        public bool UpdateStatus
        {
            get
            {
                // Reads the DataManager-category bool under key "DownloadUpdateStatus", with false
                // as the default argument.
                return this.manager.GetValue<bool>(PreferenceNameDataManager,
                    KeyUpdateStatus,
                                 DefaultValueUpdateStatus);
            }

            set
            {

                // Writes the update flag. No other DataManager value is changed as a side effect.
                this.manager.SetValue<bool>(PreferenceNameDataManager,
                           KeyUpdateStatus,
                             value);
            }

        }
        #endregion

        #region 最後に更新した地図データ取得方法

        /// <summary>
        /// 最後に更新した地図データ取得方法
        /// </summary>
        /// <returns>最後に更新した地図データ取得方法</returns>
        /// <value>最後に更新した地図データ取得方法</value>
        public int DownloadedMapType
        {
            // Unlike the enum-backed neighbors above, this value is returned as a raw int with no
            // cast. It is read from the DataManager category under key "DownloadedMapType".
            get
            {  
                // The default 0 is returned when no value is stored.
                return this.manager.GetValue<int>(PreferenceNameDataManager,
                             KeyDownloadedMapType,
                             DefaultValueDownloadedMapType);
            }

            set
            {
                // Stores the map retrieval type number unchanged.
                this.manager.SetValue<int>(PreferenceNameDataManager,
                                  KeyDownloadedMapType,
                                  value);
            }

        }

        #endregion

        #region 地図データの差分更新の実行が必要か

        /// <summary>
        /// 地図データの差分更新の実行が必要か
        /// </summary>
        /// <returns>地図データの差分更新の実行が必要か</returns>
        /// <value>地図データの差分更新の実行が必要か</value>
        public bool CheckNeedMatchedUpdateMapData
        {
            get
            {  
                // Reads the DataManager-category bool under key "CheckNeedMatchedUpdateMapData",
                // with false as the default argument.
                return this.manager.GetValue<bool>(PreferenceNameDataManager,
                             KeyCheckNeedMatchedUpdateMapData,
                             DefaultValueCheckNeedMatchedUpdateMapData);
            }

            set
            {
                // Writes the flag that marks a pending difference update.
                this.manager.SetValue<bool>(PreferenceNameDataManager,
                                  KeyCheckNeedMatchedUpdateMapData,
                                  value);
            }

        }

        #endregion

        #endregion

        #region 利用規約

        #region 初回起動か

        /// <summary>
        /// 初回起動か
        /// </summary>
        /// <returns>初回起動か</returns>
        /// <value>初回起動か</value>
        public bool FirstStart
        {
            get
            {
                // Reads from the General category under key "FirstStart". Its default argument is
                // true, so the flag reads as true until some caller stores false.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyFirstStart,
                             DefaultValueFirstStart);
            }

            set
            {
                // Writing false here is the only way this class ends the first-start state. The
                // class never resets the flag by itself.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyFirstStart,
                             value);
            }

        }

        #endregion

        #region 利用規約の同意を取得する処理後に利用規約に同意した状態か

        /// <summary>
        /// 利用規約の同意を取得する処理後に利用規約に同意した状態か
        /// </summary>
        /// <returns>利用規約の同意を取得する処理後に利用規約に同意した状態か</returns>
        /// <value>利用規約の同意を取得する処理後に利用規約に同意した状態か</value>
        public bool TermsAgreeStatus
        {
            get
            {
                // Reads the General-category bool under key "TermsAgreeStatus", with false as the
                // default argument.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyTermsAgreeStatus,
                             DefaultValueTermsAgreeStatus);
            }
            set
            {
                // Stores the terms-agreement result. This value is separate from
                // ProbeServiceTermsAgreeStatus.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyTermsAgreeStatus,
                             value);
            }

        }

        #endregion

        #region ログインを求める画面が再度表示されない状態か

        /// <summary>
        /// ログインを求める画面が再度表示されない状態か
        /// </summary>
        /// <returns>ログインを求める画面が再度表示されない状態か</returns>
        /// <value>ログインを求める画面が再度表示されない状態か</value>
        public bool LoginNotDisplayAgainStatus
        {
            get
            {
                // Reads the General-category bool under key "LoginNotDisplayAgainStatus", with
                // false as the default argument.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyLoginNotDisplayAgainStatus,
                             DefaultValueLoginNotDisplayAgainStatus);
            }
            set
            {
                // Writes the login-prompt suppression flag.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyLoginNotDisplayAgainStatus,
                             value);
            }

        }

        #endregion

        #region Storage権限付与状態

        /// <summary>
        /// Storage権限付与状態
        /// ※この値が保存された時点での付与可否を、aplicationプロパティに保存するためのキー
        /// </summary>
        public bool StoragePermissionGrantedStatus
        {
            get
            {
                // Reads the General-category bool under key "StoragePermissionGrantedStatus", with
                // false as the default argument. The stored value is whatever was last written;
                // this class does not query the platform's current permission state.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyStoragePermissionGrantedStatus,
                             DefaultValueStoragePermissionGrantedStatus);
            }
            set
            {
                // Stores a snapshot of the storage permission state. Callers must write it again
                // when the real permission changes.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyStoragePermissionGrantedStatus,
                             value);
            }

        }

        #endregion

        #region Location権限付与状態

        /// <summary>
        /// Location権限付与状態
        /// ※この値が保存された時点での付与可否を、aplicationプロパティに保存するためのキー
        /// </summary>
        public bool LocationPermissionGrantedStatus
        {
            get
            {
                // Reads the General-category bool under key "LocationPermissionGrantedStatus",
                // with false as the default argument. Like the storage flag, it is a saved
                // snapshot rather than a live check.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyLocationPermissionGrantedStatus,
                             DefaultValueLocationPermissionGrantedStatus);
            }
            set
            {
                // Writes the location permission snapshot.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyLocationPermissionGrantedStatus,
                             value);
            }

        }

        #endregion

        #region Contacts権限付与状態

        /// <summary>
        /// Contacts権限付与状態
        /// ※この値が保存された時点での付与可否を、aplicationプロパティに保存するためのキー
        /// </summary>
        public bool ContactsPermissionGrantedStatus
        {
            get
            {
                // Reads the General-category bool under key "ContactsPermissionGrantedStatus",
                // with false as the default argument.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyContactsPermissionGrantedStatus,
                             DefaultValueContactsPermissionGrantedStatus);
            }
            set
            {
                // Stores the contacts permission snapshot. Unlike storage and location, contacts
                // has no matching dialog-display key in this class.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyContactsPermissionGrantedStatus,
                             value);
            }

        }

        #endregion

        #region Storage権限要求ダイアログが実行されたか

        /// <summary>
        /// Storage権限要求ダイアログが実行されたか
        /// ※初回起動時の権限要求ダイアログ（アプリケーション対応の都合で実装されているダイアログ）が実行されたかを判定するために使用する
        ///   初回起動でSettingsを開いて権限付与をして戻ったか判定するために使用する
        /// </summary>
        public bool StoragePermissionDialogDisplayStatus
        {
            get
            {
                // Reads the General-category bool under key
                // "StoragePermissionDialogDisplayStatus", with false as the default argument.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyStoragePermissionDialogDisplayStatus,
                             DefaultValueStoragePermissionDialogDisplayStatus);
            }
            set
            {
                // Records whether the storage request dialog has run. This flag is independent of
                // StoragePermissionGrantedStatus, so callers can tell an unasked permission from a
                // refused one.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyStoragePermissionDialogDisplayStatus,
                             value);
            }

        }

        #endregion

        #region Location権限要求ダイアログが実行されたか

        /// <summary>
        /// Location権限要求ダイアログが実行されたか
        /// ※初回起動時の権限要求ダイアログ（アプリケーション対応の都合で実装されているダイアログ）が実行されたかを判定するために使用する
        ///   初回起動でSettingsを開いて権限付与をして戻ったか判定するために使用する
        /// </summary>
        public bool LocationPermissionDialogDisplayStatus
        {
            get
            {
                // Reads the General-category bool under key
                // "LocationPermissionDialogDisplayStatus", with false as the default argument.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyLocationPermissionDialogDisplayStatus,
                             DefaultValueLocationPermissionDialogDisplayStatus);
            }
            set
            {
                // Writes the location dialog flag.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyLocationPermissionDialogDisplayStatus,
                             value);
            }

        }

        #endregion

        #region 地図データと地図データ管理ファイルを１度でもダウンロードしたか

        /// <summary>
        /// 地図データと地図データ管理ファイルを１度でもダウンロードしたか
        /// </summary>
        public bool IsDownloadedMapResource
        {
            get
            {
                // Reads the General-category bool under key "IsDownloadedMapResource". Its default
                // constant is private and false.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyIsDownloadedMapResource,
                             DefaultValueIsDownloadedMapResource);
            }
            set
            {
                // Stores the downloaded-resource flag. Nothing in this class clears it.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyIsDownloadedMapResource,
                             value);
            }

        }

        #endregion

        #region URLSchemeData


        /// <summary>
        /// URLSchemeData
        /// アプリケーション起動時(プロセスが開始されていない状態で起動される場合)にURLスキームの文字列を保持するキー
        /// プロセスが開始されている状態( サスペンドから復帰する場合やバックグランド起動される場合）で起動された場合は使用しない
        /// </summary>
        public string URLSchemeData
        {
            get
            {
                // Reads the General-category string under key "URLSchemeData". The string is
                // returned exactly as stored, with no parsing.
                return this.manager.GetValue<string>(PreferenceNameGeneral,
                             KeyURLSchemeData,
                             DefaultValueURLSchemeData);
            }
            set
            {
                // Stores the scheme text as given. This class never clears it, so a caller that
                // consumes it must overwrite it to stop it being read again on the next start.
                this.manager.SetValue<string>(PreferenceNameGeneral,
                             KeyURLSchemeData,
                             value);
            }

        }

        #endregion

        #region ルート案内開始前のチェックを以後表示しないフラグ

        /// <summary>
        /// ルート案内開始前のチェックを以後表示しないフラグ
        /// </summary>
        public bool RouteGuideDontAskFutureStatus
        {
            get
            {
                // Reads the General-category bool under key "RouteGuideDontAskFutureStatus". Its
                // default constant is private and false.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyRouteGuideDontAskFutureStatus,
                             DefaultValueRouteGuideDontAskFutureStatus);
            }
            set
            {
                // Writes the route-guide prompt suppression flag.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyRouteGuideDontAskFutureStatus,
                             value);
            }

        }

        #endregion

        #region プローブサービスの利用規約同意済みかどうか

        /// <summary>
        /// プローブサービスの利用規約同意済みかどうか
        /// </summary>
        public bool ProbeServiceTermsAgreeStatus
        {
            get
            {
                // Reads the General-category bool under key "ProbeServiceTermsAgreeStatus". Its
                // default constant is private and false.
                return this.manager.GetValue<bool>(PreferenceNameGeneral,
                             KeyProbeServiceTermsAgreeStatus,
                             DefaultValueProbeServiceTermsAgreeStatus);
            }
            set
            {
                // Stores the probe terms agreement. The agreed terms version is a separate key, so
                // the two must be written together to stay consistent.
                this.manager.SetValue<bool>(PreferenceNameGeneral,
                             KeyProbeServiceTermsAgreeStatus,
                             value);
            }

        }

        #endregion

        #region プローブサービスの利用規約のバージョン

        /// <summary>
        /// プローブサービスの利用規約のバージョン
        /// </summary>
        public string ProbeServiceTermsVersion
        {
            get
            {
                // Reads the General-category string under key "ProbeServiceTermsVersion". Its
                // default constant is private. Comparing versions is left to callers.
                return this.manager.GetValue<string>(PreferenceNameGeneral,
                             KeyProbeServiceTermsVersion,
                             DefaultValueProbeServiceTermsVersion);
            }
            set
            {
                // Writes the terms version string unchanged.
                this.manager.SetValue<string>(PreferenceNameGeneral,
                             KeyProbeServiceTermsVersion,
                             value);
            }

        }

        #endregion

        #region チケット情報

        #region ティケットでユーザー識別キー

        /// <summary>
        /// ティケットでユーザー識別キー
        /// </summary>
        public string TicketHistory
        {
            get
            {
                // The ticket, subscription and account values from here to the end of the class
                // use the UserInfo category. This getter reads the string under key
                // "TicketHistory".
                return this.manager.GetValue<string>(PreferenceNameUserInfo,
                             KeyTicketHistory,
				             DefaultValueTicketHistory);
            }
            set
            {
                // Stores the ticket history string unchanged.
                this.manager.SetValue<string>(PreferenceNameUserInfo,
                             KeyTicketHistory,
				             value);
            }

        }

        #endregion

        #region サブスクリプションの有効期限

        /// <summary>
        /// サブスクリプションの有効期限
        /// </summary>
        public long SubscriptionExpiryTime
        {
            get
            {
                // Reads a long from the UserInfo category under key "SubscriptionExpiryTime", with
                // 0 as the default argument. This class attaches no time unit; the number is
                // stored and returned as given.
                return this.manager.GetValue<long>(PreferenceNameUserInfo,
                             KeySubscriptionExpiryTime,
				             DefaultValueSubscriptionExpiryTime);
            }
            set
            {
                // Writes the expiry number. Expiry is never compared against the clock here.
                this.manager.SetValue<long>(PreferenceNameUserInfo,
                             KeySubscriptionExpiryTime,
                             value);
            }

        }

        #endregion

        #region MFイドの有効期限
        /// <summary>
        /// MFイドの有効期限
        /// </summary>
        public long MfidExpiryTime
        {
            get
            {
                // Reads the UserInfo-category long under key "MfidExpiryTime". Its default
                // constant is private and 0.
                return this.manager.GetValue<long>(PreferenceNameUserInfo,
                             KeyMfidExpiryTime,
                             DefaultValueMfidExpiryTime);
            }
            set
            {
                // Stores the account expiry number.
                this.manager.SetValue<long>(PreferenceNameUserInfo,
                             KeyMfidExpiryTime,
                             value);
            }

        }
        #endregion

        #region MFアクセストークン

        /// <summary>
        /// MFアクセストークン
        /// </summary>
        public string MfidAccessToken
        {
            get
            {
                // Reads the UserInfo-category string under key "MfidAccessToken", returning it as
                // stored.
                return this.manager.GetValue<string>(PreferenceNameUserInfo,
                             KeyMfidAccessToken,
                             DefaultValueMfidAccessToken);
            }
            set
            {
                // Writes the access token unchanged. The token and its expiry,
                // MfidTokenExpiryTime, are separate keys and must be updated together by callers.
                this.manager.SetValue<string>(PreferenceNameUserInfo,
                             KeyMfidAccessToken,
                             value);
            }

        }
        #endregion

        #region MFリフレッシュトークン
        /// <summary>
        /// MFリフレッシュトークン
        /// </summary>
        public string MfidRefreshToken
        {
            get
            {
                // Reads the UserInfo-category string under key "MfidRefreshToken".
                return this.manager.GetValue<string>(PreferenceNameUserInfo,
                             KeyMfidRefreshToken,
                             DefaultValueMfidRefreshToken);
            }
            set
            {
                // Stores the refresh token. This is a separate key from the access token, so
                // replacing one leaves the other unchanged.
                this.manager.SetValue<string>(PreferenceNameUserInfo,
                             KeyMfidRefreshToken,
                             value);
            }

        }

        #endregion

        #region MFトークン有効期限
        /// <summary>
        /// MFトークン有効期限
        /// </summary>
        public long MfidTokenExpiryTime
        {
            get
            {
                // Reads the UserInfo-category long under key "MfidTokenExpiryTime", with 0 as the
                // default argument. This is a different entry from MfidExpiryTime.
                return this.manager.GetValue<long>(PreferenceNameUserInfo,
                             KeyMfidTokenExpiryTime,
                             DefaultValueMfidTokenExpiryTime);
            }
            set
            {
                // Writes the token expiry number.
                this.manager.SetValue<long>(PreferenceNameUserInfo,
                             KeyMfidTokenExpiryTime,
                             value);
            }

        }

        #endregion

        #region ユーザー識別子

        /// <summary>
        /// ユーザー識別子
        /// </summary>
        public string Uuid
        {
            get
            {
                // Reads the UserInfo-category string under key "Uuid". This class does not
                // generate an identifier when none is stored.
                return this.manager.GetValue<string>(PreferenceNameUserInfo,
                             KeyUuid,
                             DefaultValueUuid);
            }
            set
            {
                // Stores the identifier exactly as received.
                this.manager.SetValue<string>(PreferenceNameUserInfo,
                             KeyUuid,
                             value);
            }

        }

        #endregion

        #region MFユーザーID

        /// <summary>
        /// MFユーザーID
        /// </summary>
        public string MfidUserId
        {
            get
            {
                // Reads the UserInfo-category string under key "MfidUserId".
                return this.manager.GetValue<string>(PreferenceNameUserInfo,
                             KeyMfidUserId,
                             DefaultValueMfidUserId);
            }
            set
            {
                // Writes the user ID string.
                this.manager.SetValue<string>(PreferenceNameUserInfo,
                             KeyMfidUserId,
                             value);
            }
        }

        #endregion

        #region  顧客ID

        /// <summary>
        /// 顧客ID
        /// </summary>
        public string MfCustomerId
        {
            get
            {
                // Reads the UserInfo-category string under key "MfCustomerId".
                return this.manager.GetValue<string>(PreferenceNameUserInfo,
                             KeyMfCustomerId,
                             DefaultValueMfCustomerId);
            }
            set
            {

                // Stores the customer ID string.
                this.manager.SetValue<string>(PreferenceNameUserInfo,
                             KeyMfCustomerId,
                             value);
            }

        }
        #endregion

        #region ティケットの会員状態
        /// <summary>
        /// ティケットの会員状態
        /// </summary>
        public int MemberStatusOfTicket
        {
            get
            {
				// Reads the UserInfo-category int under key "MemberStatusOfTicket". Its private
				// default is 1, as are the subscription and MFID status defaults, so an unset
				// status reads as 1 rather than 0.
				return this.manager.GetValue<int>(
							PreferenceNameUserInfo,
                            KeyMemberStatusOfTicket,
					        DefaultValueMemberStatusOfTicket);
            }
            set
            {
                // Writes the ticket membership status number.
                this.manager.SetValue<int>(PreferenceNameUserInfo,
                             KeyMemberStatusOfTicket,
                             value);
            }

        }
        #endregion        
        #region サブスクリプションの会員状態
		/// <summary>
		/// サブスクリプションの会員状態
		/// </summary>
		public int MemberStatusOfSubscription
        {
            get
            {
                // Reads the UserInfo-category int under key "MemberStatusOfSubscription", with 1
                // as the default argument.
                return this.manager.GetValue<int>(
							PreferenceNameUserInfo,
                            KeyMemberStatusOfSubscription,
							DefaultValueMemberStatusOfSubscription);
            }
            set
            {
                // Stores the subscription membership status. It is kept separately from the ticket
                // and MFID statuses.
                this.manager.SetValue<int>(PreferenceNameUserInfo,
                             KeyMemberStatusOfSubscription,
                             value);
            }

        }
        #endregion

        #region MFIDの会員状態
        /// <summary>
        /// MFIDの会員状態
        /// </summary>
		public int MemberStatusOfMFID
        {
            get
            {
                // Reads the UserInfo-category int under key "MemberStatusOfMFID", with 1 as the
                // default argument.
                return this.manager.GetValue<int>(
							PreferenceNameUserInfo,
							KeyMemberStatusOfMFID,
							DefaultValueMemberStatusOfMFID);
            }
            set
            {
                // Writes the MFID status. Its update time is a separate key that this setter does
                // not touch.
                this.manager.SetValue<int>(PreferenceNameUserInfo,
                             KeyMemberStatusOfMFID,
                             value);
            }

        }

        #endregion

		#region MFIDの会員状態の更新時間
		/// <summary>
		/// MFIDの会員状態の更新時間
		/// </summary>
		public long MemberStatusOfMFIDUpdateTime
		{
			get
			{
				// Reads the UserInfo-category long under key "MemberStatusOfMFIDUpdateTime", with
				// 0 as the default argument.
				return this.manager.GetValue<long>(
							PreferenceNameUserInfo,
							KeyMemberStatusOfMFIDUpdateTime,
							DefaultValueMemberStatusOfMFIDUpdateTime);
			}
			set
			{
				// Stores the status update time. Callers must write it alongside
				// MemberStatusOfMFID if the two are meant to agree.
				this.manager.SetValue<long>(PreferenceNameUserInfo,
							 KeyMemberStatusOfMFIDUpdateTime,
							 value);
			}

		}
		#endregion
        #endregion

        #endregion

        #endregion
    }
}
