namespace MapFan.Resources {
    using System.Reflection;
    
    
    /// <summary>
    ///   リソース文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスで、ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Images {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Images() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanvaRex.Resources.Images", typeof(Images).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。すべての
        ///   リソース参照に対してこのクラスのリソース参照を使用します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string _rules {
            get {
                return ResourceManager.GetString("_rules", resourceCulture);
            }
        }
        
        internal static string BookmarkAddFolder {
            get {
                return ResourceManager.GetString("BookmarkAddFolder", resourceCulture);
            }
        }
        
        internal static string BookmarkDelete {
            get {
                return ResourceManager.GetString("BookmarkDelete", resourceCulture);
            }
        }
        
        internal static string BookmarkDisplayActive {
            get {
                return ResourceManager.GetString("BookmarkDisplayActive", resourceCulture);
            }
        }
        
        internal static string BookmarkDisplayPassive {
            get {
                return ResourceManager.GetString("BookmarkDisplayPassive", resourceCulture);
            }
        }
        
        internal static string BookmarkEditDoneActive {
            get {
                return ResourceManager.GetString("BookmarkEditDoneActive", resourceCulture);
            }
        }
        
        internal static string BookmarkEditDonePassive {
            get {
                return ResourceManager.GetString("BookmarkEditDonePassive", resourceCulture);
            }
        }
        
        internal static string BookmarkListFolder {
            get {
                return ResourceManager.GetString("BookmarkListFolder", resourceCulture);
            }
        }
        
        internal static string BookmarkMove {
            get {
                return ResourceManager.GetString("BookmarkMove", resourceCulture);
            }
        }
        
        internal static string BookmarkReload {
            get {
                return ResourceManager.GetString("BookmarkReload", resourceCulture);
            }
        }
        
        internal static string BookmarkRouteCar {
            get {
                return ResourceManager.GetString("BookmarkRouteCar", resourceCulture);
            }
        }
        
        internal static string BookmarkRoutePointGoal {
            get {
                return ResourceManager.GetString("BookmarkRoutePointGoal", resourceCulture);
            }
        }
        
        internal static string BookmarkRoutePointStart {
            get {
                return ResourceManager.GetString("BookmarkRoutePointStart", resourceCulture);
            }
        }
        
        internal static string BookmarkRouteWalk {
            get {
                return ResourceManager.GetString("BookmarkRouteWalk", resourceCulture);
            }
        }
        
        internal static string CommonBackGray {
            get {
                return ResourceManager.GetString("CommonBackGray", resourceCulture);
            }
        }
        
        internal static string CommonBackToLabelClose {
            get {
                return ResourceManager.GetString("CommonBackToLabelClose", resourceCulture);
            }
        }
        
        internal static string CommonBackWhite {
            get {
                return ResourceManager.GetString("CommonBackWhite", resourceCulture);
            }
        }
        
        internal static string CommonCheckActive {
            get {
                return ResourceManager.GetString("CommonCheckActive", resourceCulture);
            }
        }
        
        internal static string CommonCheckPassive {
            get {
                return ResourceManager.GetString("CommonCheckPassive", resourceCulture);
            }
        }
        
        internal static string CommonClear {
            get {
                return ResourceManager.GetString("CommonClear", resourceCulture);
            }
        }
        
        internal static string CommonDelete {
            get {
                return ResourceManager.GetString("CommonDelete", resourceCulture);
            }
        }
        
        internal static string CommonEditGray {
            get {
                return ResourceManager.GetString("CommonEditGray", resourceCulture);
            }
        }
        
        internal static string CommonEditWhite {
            get {
                return ResourceManager.GetString("CommonEditWhite", resourceCulture);
            }
        }
        
        internal static string CommonEditWhiteTransparent {
            get {
                return ResourceManager.GetString("CommonEditWhiteTransparent", resourceCulture);
            }
        }
        
        internal static string CommonListClose {
            get {
                return ResourceManager.GetString("CommonListClose", resourceCulture);
            }
        }
        
        internal static string CommonListOpen {
            get {
                return ResourceManager.GetString("CommonListOpen", resourceCulture);
            }
        }
        
        internal static string CommonSearchResultClearWhite {
            get {
                return ResourceManager.GetString("CommonSearchResultClearWhite", resourceCulture);
            }
        }
        
        internal static string CommonShowdetail {
            get {
                return ResourceManager.GetString("CommonShowdetail", resourceCulture);
            }
        }
        
        internal static string CommonShowMap {
            get {
                return ResourceManager.GetString("CommonShowMap", resourceCulture);
            }
        }
        
        internal static string CommonShowMapWithStringWhite {
            get {
                return ResourceManager.GetString("CommonShowMapWithStringWhite", resourceCulture);
            }
        }
        
        internal static string CommonShowNext {
            get {
                return ResourceManager.GetString("CommonShowNext", resourceCulture);
            }
        }
        
        internal static string MapChangeScaleMinus {
            get {
                return ResourceManager.GetString("MapChangeScaleMinus", resourceCulture);
            }
        }
        
        internal static string MapChangeScalePlus {
            get {
                return ResourceManager.GetString("MapChangeScalePlus", resourceCulture);
            }
        }
        
        internal static string MapChangeView {
            get {
                return ResourceManager.GetString("MapChangeView", resourceCulture);
            }
        }
        
        internal static string MapCurrentArrow {
            get {
                return ResourceManager.GetString("MapCurrentArrow", resourceCulture);
            }
        }
        
        internal static string MapCurrentBody {
            get {
                return ResourceManager.GetString("MapCurrentBody", resourceCulture);
            }
        }
        
        internal static string MapCurrentCar {
            get {
                return ResourceManager.GetString("MapCurrentCar", resourceCulture);
            }
        }
        
        internal static string MapDialogAllGenre {
            get {
                return ResourceManager.GetString("MapDialogAllGenre", resourceCulture);
            }
        }
        
        internal static string MapDialogConvenienceStore {
            get {
                return ResourceManager.GetString("MapDialogConvenienceStore", resourceCulture);
            }
        }
        
        internal static string MapDialogGasStation {
            get {
                return ResourceManager.GetString("MapDialogGasStation", resourceCulture);
            }
        }
        
        internal static string MapDialogParking {
            get {
                return ResourceManager.GetString("MapDialogParking", resourceCulture);
            }
        }
        
        internal static string MapMakePin {
            get {
                return ResourceManager.GetString("MapMakePin", resourceCulture);
            }
        }
        
        internal static string MapOrbisOFF {
            get {
                return ResourceManager.GetString("MapOrbisOFF", resourceCulture);
            }
        }
        
        internal static string MapOrbisON {
            get {
                return ResourceManager.GetString("MapOrbisON", resourceCulture);
            }
        }
        
        internal static string MapPinAnyLocation {
            get {
                return ResourceManager.GetString("MapPinAnyLocation", resourceCulture);
            }
        }
        
        internal static string MapPinBookmark {
            get {
                return ResourceManager.GetString("MapPinBookmark", resourceCulture);
            }
        }
        
        internal static string MapPinGasStation {
            get {
                return ResourceManager.GetString("MapPinGasStation", resourceCulture);
            }
        }
        
        internal static string MapPinHome {
            get {
                return ResourceManager.GetString("MapPinHome", resourceCulture);
            }
        }
        
        internal static string MapPinParkingCongestion {
            get {
                return ResourceManager.GetString("MapPinParkingCongestion", resourceCulture);
            }
        }
        
        internal static string MapPinParkingEmpty {
            get {
                return ResourceManager.GetString("MapPinParkingEmpty", resourceCulture);
            }
        }
        
        internal static string MapPinParkingFull {
            get {
                return ResourceManager.GetString("MapPinParkingFull", resourceCulture);
            }
        }
        
        internal static string MapPinRed {
            get {
                return ResourceManager.GetString("MapPinRed", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointGoal {
            get {
                return ResourceManager.GetString("MapPinRoutePointGoal", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointGoalSearchResult {
            get {
                return ResourceManager.GetString("MapPinRoutePointGoalSearchResult", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointStart {
            get {
                return ResourceManager.GetString("MapPinRoutePointStart", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointVia1 {
            get {
                return ResourceManager.GetString("MapPinRoutePointVia1", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointVia2 {
            get {
                return ResourceManager.GetString("MapPinRoutePointVia2", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointVia3 {
            get {
                return ResourceManager.GetString("MapPinRoutePointVia3", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointVia4 {
            get {
                return ResourceManager.GetString("MapPinRoutePointVia4", resourceCulture);
            }
        }
        
        internal static string MapPinRoutePointVia5 {
            get {
                return ResourceManager.GetString("MapPinRoutePointVia5", resourceCulture);
            }
        }
        
        internal static string MapPinWork {
            get {
                return ResourceManager.GetString("MapPinWork", resourceCulture);
            }
        }
        
        internal static string MapPlotBookmark {
            get {
                return ResourceManager.GetString("MapPlotBookmark", resourceCulture);
            }
        }
        
        internal static string MapPlotGasStation {
            get {
                return ResourceManager.GetString("MapPlotGasStation", resourceCulture);
            }
        }
        
        internal static string MapPlotHome {
            get {
                return ResourceManager.GetString("MapPlotHome", resourceCulture);
            }
        }
        
        internal static string MapPlotParkingCongestion {
            get {
                return ResourceManager.GetString("MapPlotParkingCongestion", resourceCulture);
            }
        }
        
        internal static string MapPlotParkingEmpty {
            get {
                return ResourceManager.GetString("MapPlotParkingEmpty", resourceCulture);
            }
        }
        
        internal static string MapPlotParkingFull {
            get {
                return ResourceManager.GetString("MapPlotParkingFull", resourceCulture);
            }
        }
        
        internal static string MapPlotSearch {
            get {
                return ResourceManager.GetString("MapPlotSearch", resourceCulture);
            }
        }
        
        internal static string MapPlotSelectedBlue {
            get {
                return ResourceManager.GetString("MapPlotSelectedBlue", resourceCulture);
            }
        }
        
        internal static string MapPlotSelectedOrange {
            get {
                return ResourceManager.GetString("MapPlotSelectedOrange", resourceCulture);
            }
        }
        
        internal static string MapPlotSelectedRed {
            get {
                return ResourceManager.GetString("MapPlotSelectedRed", resourceCulture);
            }
        }
        
        internal static string MapPlotWork {
            get {
                return ResourceManager.GetString("MapPlotWork", resourceCulture);
            }
        }
        
        internal static string MapTraceOFF {
            get {
                return ResourceManager.GetString("MapTraceOFF", resourceCulture);
            }
        }
        
        internal static string MapTraceONHeadingUp {
            get {
                return ResourceManager.GetString("MapTraceONHeadingUp", resourceCulture);
            }
        }
        
        internal static string MapTraceONNorthUp {
            get {
                return ResourceManager.GetString("MapTraceONNorthUp", resourceCulture);
            }
        }
        
        internal static string MapVicsOFF {
            get {
                return ResourceManager.GetString("MapVicsOFF", resourceCulture);
            }
        }
        
        internal static string MapVicsON {
            get {
                return ResourceManager.GetString("MapVicsON", resourceCulture);
            }
        }
        
        internal static string MenuBookmark {
            get {
                return ResourceManager.GetString("MenuBookmark", resourceCulture);
            }
        }
        
        internal static string MenuDataManage {
            get {
                return ResourceManager.GetString("MenuDataManage", resourceCulture);
            }
        }
        
        internal static string MenuGoHome {
            get {
                return ResourceManager.GetString("MenuGoHome", resourceCulture);
            }
        }
        
        internal static string MenuGoToWork {
            get {
                return ResourceManager.GetString("MenuGoToWork", resourceCulture);
            }
        }
        
        internal static string MenuHelp {
            get {
                return ResourceManager.GetString("MenuHelp", resourceCulture);
            }
        }
        
        internal static string MenuMFLogo {
            get {
                return ResourceManager.GetString("MenuMFLogo", resourceCulture);
            }
        }
        
        internal static string MenuNews {
            get {
                return ResourceManager.GetString("MenuNews", resourceCulture);
            }
        }
        
        internal static string MenuNewsNew {
            get {
                return ResourceManager.GetString("MenuNewsNew", resourceCulture);
            }
        }
        
        internal static string MenuRouteSearch {
            get {
                return ResourceManager.GetString("MenuRouteSearch", resourceCulture);
            }
        }
        
        internal static string MenuSettings {
            get {
                return ResourceManager.GetString("MenuSettings", resourceCulture);
            }
        }
        
        internal static string MenuUseDataOffline {
            get {
                return ResourceManager.GetString("MenuUseDataOffline", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseCross {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseCross", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseCrossOver {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseCrossOver", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseCrossUnder {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseCrossUnder", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseStraightAndDiagonalLeft {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseStraightAndDiagonalLeft", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseStraightAndDiagonalRight {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseStraightAndDiagonalRight", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseStraightAndLeft {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseStraightAndLeft", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseStraightAndRight {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseStraightAndRight", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseTBranch {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseTBranch", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseYAndStraight {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseYAndStraight", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignBaseYBranch {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignBaseYBranch", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionDiagonalLeft {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionDiagonalLeft", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionDiagonalRight {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionDiagonalRight", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionLeft {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionLeft", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionLeftOver {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionLeftOver", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionRight {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionRight", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionRightOver {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionRightOver", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionRightUnder {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionRightUnder", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionStraight {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionStraight", resourceCulture);
            }
        }
        
        internal static string RouteGuideDirectionSignDirectionStraightUnder {
            get {
                return ResourceManager.GetString("RouteGuideDirectionSignDirectionStraightUnder", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection000Center {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection000Center", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection000Left {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection000Left", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection000Right {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection000Right", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection045Center {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection045Center", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection045Left {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection045Left", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection090CenterLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection090CenterLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection090CenterShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection090CenterShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection090LeftLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection090LeftLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection090LeftShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection090LeftShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection135CenterLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection135CenterLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection135CenterShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection135CenterShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection135LeftLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection135LeftLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection135LeftShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection135LeftShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection180Center {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection180Center", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection180LeftLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection180LeftLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection180LeftShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection180LeftShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection225CenterLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection225CenterLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection225CenterShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection225CenterShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection225RightLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection225RightLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection225RightShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection225RightShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection270CenterLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection270CenterLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection270CenterShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection270CenterShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection270RightLong {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection270RightLong", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection270RightShort {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection270RightShort", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection315Center {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection315Center", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDirection315Right {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirection315Right", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDistanceGeneral {
            get {
                return ResourceManager.GetString("RouteGuideLaneDistanceGeneral", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDistanceHighway {
            get {
                return ResourceManager.GetString("RouteGuideLaneDistanceHighway", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDistanceNear {
            get {
                return ResourceManager.GetString("RouteGuideLaneDistanceNear", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDividerDash {
            get {
                return ResourceManager.GetString("RouteGuideLaneDividerDash", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneDividerSolid {
            get {
                return ResourceManager.GetString("RouteGuideLaneDividerSolid", resourceCulture);
            }
        }
        
        internal static string RouteGuideLaneOmit {
            get {
                return ResourceManager.GetString("RouteGuideLaneOmit", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuAddBookmark {
            get {
                return ResourceManager.GetString("RouteGuideMenuAddBookmark", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuBookmark {
            get {
                return ResourceManager.GetString("RouteGuideMenuBookmark", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuDoReroute {
            get {
                return ResourceManager.GetString("RouteGuideMenuDoReroute", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuSetting {
            get {
                return ResourceManager.GetString("RouteGuideMenuSetting", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuShare {
            get {
                return ResourceManager.GetString("RouteGuideMenuShare", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuVoiceOFF {
            get {
                return ResourceManager.GetString("RouteGuideMenuVoiceOFF", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuVoiceON {
            get {
                return ResourceManager.GetString("RouteGuideMenuVoiceON", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuVoicePassive {
            get {
                return ResourceManager.GetString("RouteGuideMenuVoicePassive", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuWalkFromHere {
            get {
                return ResourceManager.GetString("RouteGuideMenuWalkFromHere", resourceCulture);
            }
        }
        
        internal static string RouteGuideMenuWalkFromHerePassive {
            get {
                return ResourceManager.GetString("RouteGuideMenuWalkFromHerePassive", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection000 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection000", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection045 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection045", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection090 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection090", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection135 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection135", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection180 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection180", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection225 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection225", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection270 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection270", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextDirection315 {
            get {
                return ResourceManager.GetString("RouteGuideNextDirection315", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextGoal {
            get {
                return ResourceManager.GetString("RouteGuideNextGoal", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextOther {
            get {
                return ResourceManager.GetString("RouteGuideNextOther", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextPA {
            get {
                return ResourceManager.GetString("RouteGuideNextPA", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextSA {
            get {
                return ResourceManager.GetString("RouteGuideNextSA", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextToll {
            get {
                return ResourceManager.GetString("RouteGuideNextToll", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextVia1 {
            get {
                return ResourceManager.GetString("RouteGuideNextVia1", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextVia2 {
            get {
                return ResourceManager.GetString("RouteGuideNextVia2", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextVia3 {
            get {
                return ResourceManager.GetString("RouteGuideNextVia3", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextVia4 {
            get {
                return ResourceManager.GetString("RouteGuideNextVia4", resourceCulture);
            }
        }
        
        internal static string RouteGuideNextVia5 {
            get {
                return ResourceManager.GetString("RouteGuideNextVia5", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection000 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection000", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection045 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection045", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection090 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection090", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection135 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection135", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection180 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection180", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection225 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection225", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection270 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection270", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoDirection315 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoDirection315", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoGoal {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoGoal", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoOther {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoOther", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoPA {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoPA", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoSA {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoSA", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoToll {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoToll", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoVia1 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoVia1", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoVia2 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoVia2", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoVia3 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoVia3", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoVia4 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoVia4", resourceCulture);
            }
        }
        
        internal static string RouteGuidePointInfoVia5 {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoVia5", resourceCulture);
            }
        }
        
        internal static string RouteGuideProgressBarButtonMenu {
            get {
                return ResourceManager.GetString("RouteGuideProgressBarButtonMenu", resourceCulture);
            }
        }
        
        internal static string RouteGuideProgressBarButtonSearch {
            get {
                return ResourceManager.GetString("RouteGuideProgressBarButtonSearch", resourceCulture);
            }
        }
        
        internal static string RouteGuideProgressBarCurrent {
            get {
                return ResourceManager.GetString("RouteGuideProgressBarCurrent", resourceCulture);
            }
        }
        
        internal static string RouteGuideProgressBarGoal {
            get {
                return ResourceManager.GetString("RouteGuideProgressBarGoal", resourceCulture);
            }
        }
        
        internal static string RouteGuideProgressBarStart {
            get {
                return ResourceManager.GetString("RouteGuideProgressBarStart", resourceCulture);
            }
        }
        
        internal static string RouteGuideRouteInfo {
            get {
                return ResourceManager.GetString("RouteGuideRouteInfo", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaCafeteria {
            get {
                return ResourceManager.GetString("RouteGuideSaPaCafeteria", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaCarwash {
            get {
                return ResourceManager.GetString("RouteGuideSaPaCarwash", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaCashservice {
            get {
                return ResourceManager.GetString("RouteGuideSaPaCashservice", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaDogrun {
            get {
                return ResourceManager.GetString("RouteGuideSaPaDogrun", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaFax {
            get {
                return ResourceManager.GetString("RouteGuideSaPaFax", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaGs {
            get {
                return ResourceManager.GetString("RouteGuideSaPaGs", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaHandicap {
            get {
                return ResourceManager.GetString("RouteGuideSaPaHandicap", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaHighwayOasis {
            get {
                return ResourceManager.GetString("RouteGuideSaPaHighwayOasis", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaInfo {
            get {
                return ResourceManager.GetString("RouteGuideSaPaInfo", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaInfodesk {
            get {
                return ResourceManager.GetString("RouteGuideSaPaInfodesk", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaLaundry {
            get {
                return ResourceManager.GetString("RouteGuideSaPaLaundry", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaMailbox {
            get {
                return ResourceManager.GetString("RouteGuideSaPaMailbox", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaNap {
            get {
                return ResourceManager.GetString("RouteGuideSaPaNap", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaRestaurant {
            get {
                return ResourceManager.GetString("RouteGuideSaPaRestaurant", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaResting {
            get {
                return ResourceManager.GetString("RouteGuideSaPaResting", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaShower {
            get {
                return ResourceManager.GetString("RouteGuideSaPaShower", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaSouvenir {
            get {
                return ResourceManager.GetString("RouteGuideSaPaSouvenir", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaSpa {
            get {
                return ResourceManager.GetString("RouteGuideSaPaSpa", resourceCulture);
            }
        }
        
        internal static string RouteGuideSaPaToilet {
            get {
                return ResourceManager.GetString("RouteGuideSaPaToilet", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection000 {
            get {
                return ResourceManager.GetString("RouteInfoDirection000", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection045 {
            get {
                return ResourceManager.GetString("RouteInfoDirection045", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection090 {
            get {
                return ResourceManager.GetString("RouteInfoDirection090", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection135 {
            get {
                return ResourceManager.GetString("RouteInfoDirection135", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection180 {
            get {
                return ResourceManager.GetString("RouteInfoDirection180", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection225 {
            get {
                return ResourceManager.GetString("RouteInfoDirection225", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection270 {
            get {
                return ResourceManager.GetString("RouteInfoDirection270", resourceCulture);
            }
        }
        
        internal static string RouteInfoDirection315 {
            get {
                return ResourceManager.GetString("RouteInfoDirection315", resourceCulture);
            }
        }
        
        internal static string RouteInfoLineGeneral {
            get {
                return ResourceManager.GetString("RouteInfoLineGeneral", resourceCulture);
            }
        }
        
        internal static string RouteInfoLineGeneralMinor {
            get {
                return ResourceManager.GetString("RouteInfoLineGeneralMinor", resourceCulture);
            }
        }
        
        internal static string RouteInfoLineHighway {
            get {
                return ResourceManager.GetString("RouteInfoLineHighway", resourceCulture);
            }
        }
        
        internal static string RouteInfoPa {
            get {
                return ResourceManager.GetString("RouteInfoPa", resourceCulture);
            }
        }
        
        internal static string RouteInfoPointGoal {
            get {
                return ResourceManager.GetString("RouteInfoPointGoal", resourceCulture);
            }
        }
        
        internal static string RouteInfoPointStart {
            get {
                return ResourceManager.GetString("RouteInfoPointStart", resourceCulture);
            }
        }
        
        internal static string RouteInfoPointVia1 {
            get {
                return ResourceManager.GetString("RouteInfoPointVia1", resourceCulture);
            }
        }
        
        internal static string RouteInfoPointVia2 {
            get {
                return ResourceManager.GetString("RouteInfoPointVia2", resourceCulture);
            }
        }
        
        internal static string RouteInfoPointVia3 {
            get {
                return ResourceManager.GetString("RouteInfoPointVia3", resourceCulture);
            }
        }
        
        internal static string RouteInfoPointVia4 {
            get {
                return ResourceManager.GetString("RouteInfoPointVia4", resourceCulture);
            }
        }
        
        internal static string RouteInfoPointVia5 {
            get {
                return ResourceManager.GetString("RouteInfoPointVia5", resourceCulture);
            }
        }
        
        internal static string RouteInfoSa {
            get {
                return ResourceManager.GetString("RouteInfoSa", resourceCulture);
            }
        }
        
        internal static string RouteInfoToll {
            get {
                return ResourceManager.GetString("RouteInfoToll", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsAddViaActive {
            get {
                return ResourceManager.GetString("RoutePointSettingsAddViaActive", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsAddViaPassive {
            get {
                return ResourceManager.GetString("RoutePointSettingsAddViaPassive", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsDialogBookmark {
            get {
                return ResourceManager.GetString("RoutePointSettingsDialogBookmark", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsDialogCurrent {
            get {
                return ResourceManager.GetString("RoutePointSettingsDialogCurrent", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsDialogMapCenter {
            get {
                return ResourceManager.GetString("RoutePointSettingsDialogMapCenter", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsDialogSearch {
            get {
                return ResourceManager.GetString("RoutePointSettingsDialogSearch", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsDoRouteSearchActive {
            get {
                return ResourceManager.GetString("RoutePointSettingsDoRouteSearchActive", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsDoRouteSearchPassive {
            get {
                return ResourceManager.GetString("RoutePointSettingsDoRouteSearchPassive", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsGoal {
            get {
                return ResourceManager.GetString("RoutePointSettingsGoal", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsListClose {
            get {
                return ResourceManager.GetString("RoutePointSettingsListClose", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsListOpen {
            get {
                return ResourceManager.GetString("RoutePointSettingsListOpen", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsSort {
            get {
                return ResourceManager.GetString("RoutePointSettingsSort", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsStart {
            get {
                return ResourceManager.GetString("RoutePointSettingsStart", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsVia1 {
            get {
                return ResourceManager.GetString("RoutePointSettingsVia1", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsVia2 {
            get {
                return ResourceManager.GetString("RoutePointSettingsVia2", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsVia3 {
            get {
                return ResourceManager.GetString("RoutePointSettingsVia3", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsVia4 {
            get {
                return ResourceManager.GetString("RoutePointSettingsVia4", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsVia5 {
            get {
                return ResourceManager.GetString("RoutePointSettingsVia5", resourceCulture);
            }
        }
        
        internal static string RoutePointSettingsViewSearchResultList {
            get {
                return ResourceManager.GetString("RoutePointSettingsViewSearchResultList", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultBookmark {
            get {
                return ResourceManager.GetString("RouteSearchResultBookmark", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultCarActive {
            get {
                return ResourceManager.GetString("RouteSearchResultCarActive", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultCarPassive {
            get {
                return ResourceManager.GetString("RouteSearchResultCarPassive", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultDashedline {
            get {
                return ResourceManager.GetString("RouteSearchResultDashedline", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultShare {
            get {
                return ResourceManager.GetString("RouteSearchResultShare", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultShowEntire {
            get {
                return ResourceManager.GetString("RouteSearchResultShowEntire", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultStartRouteGuide {
            get {
                return ResourceManager.GetString("RouteSearchResultStartRouteGuide", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultWalkActive {
            get {
                return ResourceManager.GetString("RouteSearchResultWalkActive", resourceCulture);
            }
        }
        
        internal static string RouteSearchResultWalkPassive {
            get {
                return ResourceManager.GetString("RouteSearchResultWalkPassive", resourceCulture);
            }
        }
        
        internal static string SearchAddressList {
            get {
                return ResourceManager.GetString("SearchAddressList", resourceCulture);
            }
        }
        
        internal static string SearchAllActive {
            get {
                return ResourceManager.GetString("SearchAllActive", resourceCulture);
            }
        }
        
        internal static string SearchAllPassive {
            get {
                return ResourceManager.GetString("SearchAllPassive", resourceCulture);
            }
        }
        
        internal static string SearchAroundActive {
            get {
                return ResourceManager.GetString("SearchAroundActive", resourceCulture);
            }
        }
        
        internal static string SearchAroundPassive {
            get {
                return ResourceManager.GetString("SearchAroundPassive", resourceCulture);
            }
        }
        
        internal static string SearchBarAround {
            get {
                return ResourceManager.GetString("SearchBarAround", resourceCulture);
            }
        }
        
        internal static string SearchBarClear {
            get {
                return ResourceManager.GetString("SearchBarClear", resourceCulture);
            }
        }
        
        internal static string SearchBarList {
            get {
                return ResourceManager.GetString("SearchBarList", resourceCulture);
            }
        }
        
        internal static string SearchBarMap {
            get {
                return ResourceManager.GetString("SearchBarMap", resourceCulture);
            }
        }
        
        internal static string SearchBarMenu {
            get {
                return ResourceManager.GetString("SearchBarMenu", resourceCulture);
            }
        }
        
        internal static string SearchCommonLabelGasStation24hActive {
            get {
                return ResourceManager.GetString("SearchCommonLabelGasStation24hActive", resourceCulture);
            }
        }
        
        internal static string SearchCommonLabelGasStation24hPassive {
            get {
                return ResourceManager.GetString("SearchCommonLabelGasStation24hPassive", resourceCulture);
            }
        }
        
        internal static string SearchCommonLabelGasStationSelfActive {
            get {
                return ResourceManager.GetString("SearchCommonLabelGasStationSelfActive", resourceCulture);
            }
        }
        
        internal static string SearchCommonLabelGasStationSelfPassive {
            get {
                return ResourceManager.GetString("SearchCommonLabelGasStationSelfPassive", resourceCulture);
            }
        }
        
        internal static string SearchCommonLabelParkingCongestion {
            get {
                return ResourceManager.GetString("SearchCommonLabelParkingCongestion", resourceCulture);
            }
        }
        
        internal static string SearchCommonLabelParkingEmpty {
            get {
                return ResourceManager.GetString("SearchCommonLabelParkingEmpty", resourceCulture);
            }
        }
        
        internal static string SearchCommonLabelParkingFull {
            get {
                return ResourceManager.GetString("SearchCommonLabelParkingFull", resourceCulture);
            }
        }
        
        internal static string SearchContact {
            get {
                return ResourceManager.GetString("SearchContact", resourceCulture);
            }
        }
        
        internal static string SearchHistory {
            get {
                return ResourceManager.GetString("SearchHistory", resourceCulture);
            }
        }
        
        internal static string SearchResultCategoriesAddress {
            get {
                return ResourceManager.GetString("SearchResultCategoriesAddress", resourceCulture);
            }
        }
        
        internal static string SearchResultCategoriesAll {
            get {
                return ResourceManager.GetString("SearchResultCategoriesAll", resourceCulture);
            }
        }
        
        internal static string SearchResultCategoriesGasStationAll {
            get {
                return ResourceManager.GetString("SearchResultCategoriesGasStationAll", resourceCulture);
            }
        }
        
        internal static string SearchResultCategoriesParkingAll {
            get {
                return ResourceManager.GetString("SearchResultCategoriesParkingAll", resourceCulture);
            }
        }
        
        internal static string SearchResultCategoriesStation {
            get {
                return ResourceManager.GetString("SearchResultCategoriesStation", resourceCulture);
            }
        }
        
        internal static string SearchResultCategoriesZipcode {
            get {
                return ResourceManager.GetString("SearchResultCategoriesZipcode", resourceCulture);
            }
        }
        
        internal static string SettingsVoiceVolumeDecrease {
            get {
                return ResourceManager.GetString("SettingsVoiceVolumeDecrease", resourceCulture);
            }
        }
        
        internal static string SettingsVoiceVolumeIncrease {
            get {
                return ResourceManager.GetString("SettingsVoiceVolumeIncrease", resourceCulture);
            }
        }
        
        internal static string SplashLogo {
            get {
                return ResourceManager.GetString("SplashLogo", resourceCulture);
            }
        }
        
        internal static string SpotInfoActionBookmark {
            get {
                return ResourceManager.GetString("SpotInfoActionBookmark", resourceCulture);
            }
        }
        
        internal static string SpotInfoActionOther {
            get {
                return ResourceManager.GetString("SpotInfoActionOther", resourceCulture);
            }
        }
        
        internal static string SpotInfoActionShare {
            get {
                return ResourceManager.GetString("SpotInfoActionShare", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellAddress {
            get {
                return ResourceManager.GetString("SpotInfoCellAddress", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellBusinessHours {
            get {
                return ResourceManager.GetString("SpotInfoCellBusinessHours", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellDetailComment {
            get {
                return ResourceManager.GetString("SpotInfoCellDetailComment", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellHoliday {
            get {
                return ResourceManager.GetString("SpotInfoCellHoliday", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellMapCode {
            get {
                return ResourceManager.GetString("SpotInfoCellMapCode", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellMapCodeLogo {
            get {
                return ResourceManager.GetString("SpotInfoCellMapCodeLogo", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellMemo {
            get {
                return ResourceManager.GetString("SpotInfoCellMemo", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellOneLineComment {
            get {
                return ResourceManager.GetString("SpotInfoCellOneLineComment", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellParking {
            get {
                return ResourceManager.GetString("SpotInfoCellParking", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellTel {
            get {
                return ResourceManager.GetString("SpotInfoCellTel", resourceCulture);
            }
        }
        
        internal static string SpotInfoCellUrl {
            get {
                return ResourceManager.GetString("SpotInfoCellUrl", resourceCulture);
            }
        }
        
        internal static string SpotInfoDialogContact {
            get {
                return ResourceManager.GetString("SpotInfoDialogContact", resourceCulture);
            }
        }
        
        internal static string SpotInfoDialogHome {
            get {
                return ResourceManager.GetString("SpotInfoDialogHome", resourceCulture);
            }
        }
        
        internal static string SpotInfoDialogWork {
            get {
                return ResourceManager.GetString("SpotInfoDialogWork", resourceCulture);
            }
        }
        
        internal static string SpotInfoGoHere {
            get {
                return ResourceManager.GetString("SpotInfoGoHere", resourceCulture);
            }
        }
        
        internal static string SpotInfoSetRoutePoint {
            get {
                return ResourceManager.GetString("SpotInfoSetRoutePoint", resourceCulture);
            }
        }
        
        internal static string SpotInfoStopByHere {
            get {
                return ResourceManager.GetString("SpotInfoStopByHere", resourceCulture);
            }
        }
        
        internal static string SpotInfoWalkFromHere {
            get {
                return ResourceManager.GetString("SpotInfoWalkFromHere", resourceCulture);
            }
        }
        
        internal static string SpotLabelBase {
            get {
                return ResourceManager.GetString("SpotLabelBase", resourceCulture);
            }
        }
        
        internal static string SpotLabelGeneral {
            get {
                return ResourceManager.GetString("SpotLabelGeneral", resourceCulture);
            }
        }
        
        internal static string SpotLabelHome {
            get {
                return ResourceManager.GetString("SpotLabelHome", resourceCulture);
            }
        }
        
        internal static string SpotLabelSearchResultAddress {
            get {
                return ResourceManager.GetString("SpotLabelSearchResultAddress", resourceCulture);
            }
        }
        
        internal static string SpotLabelSearchResultGasStationAll {
            get {
                return ResourceManager.GetString("SpotLabelSearchResultGasStationAll", resourceCulture);
            }
        }
        
        internal static string SpotLabelSearchResultParkingAll {
            get {
                return ResourceManager.GetString("SpotLabelSearchResultParkingAll", resourceCulture);
            }
        }
        
        internal static string SpotLabelSearchResultZipCode {
            get {
                return ResourceManager.GetString("SpotLabelSearchResultZipCode", resourceCulture);
            }
        }
        
        internal static string SpotLabelWork {
            get {
                return ResourceManager.GetString("SpotLabelWork", resourceCulture);
            }
        }
    }
}
