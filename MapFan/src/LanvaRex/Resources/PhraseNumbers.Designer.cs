namespace MapFan.Resources {
    using System.Reflection;
    
    
    /// <summary>
    ///   指定された型の厳密に型指定されたリソース クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが
    // ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PhraseNumbers {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PhraseNumbers() {
        }

        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanvaRex.Resources.PhraseNumbers", typeof(PhraseNumbers).GetTypeInfo().Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資源ルックアップの
        ///   現在のスレッドの CurrentUICulture プロパティを
        ///   オーバーライドします。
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
        
        internal static string Ahead {
            get {
                return ResourceManager.GetString("Ahead", resourceCulture);
            }
        }
        
        internal static string Alarm1General {
            get {
                return ResourceManager.GetString("Alarm1General", resourceCulture);
            }
        }
        
        internal static string Alarm1Highway {
            get {
                return ResourceManager.GetString("Alarm1Highway", resourceCulture);
            }
        }
        
        internal static string Alarm2General {
            get {
                return ResourceManager.GetString("Alarm2General", resourceCulture);
            }
        }
        
        internal static string Alarm2Highway {
            get {
                return ResourceManager.GetString("Alarm2Highway", resourceCulture);
            }
        }
        
        internal static string Alarm3General {
            get {
                return ResourceManager.GetString("Alarm3General", resourceCulture);
            }
        }
        
        internal static string Alarm3Highway {
            get {
                return ResourceManager.GetString("Alarm3Highway", resourceCulture);
            }
        }
        
        internal static string AlarmMousetrapGeneral {
            get {
                return ResourceManager.GetString("AlarmMousetrapGeneral", resourceCulture);
            }
        }
        
        internal static string AlarmMousetrapHighway {
            get {
                return ResourceManager.GetString("AlarmMousetrapHighway", resourceCulture);
            }
        }
        
        internal static string AlongTheRoad {
            get {
                return ResourceManager.GetString("AlongTheRoad", resourceCulture);
            }
        }
        
        internal static string BackLeft {
            get {
                return ResourceManager.GetString("BackLeft", resourceCulture);
            }
        }
        
        internal static string BackRight {
            get {
                return ResourceManager.GetString("BackRight", resourceCulture);
            }
        }
        
        internal static string Continuity {
            get {
                return ResourceManager.GetString("Continuity", resourceCulture);
            }
        }
        
        internal static string ContinuityShortly {
            get {
                return ResourceManager.GetString("ContinuityShortly", resourceCulture);
            }
        }
        
        internal static string DedicatedLeftLane {
            get {
                return ResourceManager.GetString("DedicatedLeftLane", resourceCulture);
            }
        }
        
        internal static string DedicatedRightAndLeftLane {
            get {
                return ResourceManager.GetString("DedicatedRightAndLeftLane", resourceCulture);
            }
        }
        
        internal static string DedicatedRightLane {
            get {
                return ResourceManager.GetString("DedicatedRightLane", resourceCulture);
            }
        }
        
        internal static string DiagonalLeft {
            get {
                return ResourceManager.GetString("DiagonalLeft", resourceCulture);
            }
        }
        
        internal static string DiagonalLeftEnter {
            get {
                return ResourceManager.GetString("DiagonalLeftEnter", resourceCulture);
            }
        }
        
        internal static string DiagonalLeftExit {
            get {
                return ResourceManager.GetString("DiagonalLeftExit", resourceCulture);
            }
        }
        
        internal static string DiagonalRight {
            get {
                return ResourceManager.GetString("DiagonalRight", resourceCulture);
            }
        }
        
        internal static string DiagonalRightEnter {
            get {
                return ResourceManager.GetString("DiagonalRightEnter", resourceCulture);
            }
        }
        
        internal static string DiagonalRightExit {
            get {
                return ResourceManager.GetString("DiagonalRightExit", resourceCulture);
            }
        }
        
        internal static string Enter {
            get {
                return ResourceManager.GetString("Enter", resourceCulture);
            }
        }
        
        internal static string ExistsCrossNameYomi {
            get {
                return ResourceManager.GetString("ExistsCrossNameYomi", resourceCulture);
            }
        }
        
        internal static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        internal static string ExitNum1 {
            get {
                return ResourceManager.GetString("ExitNum1", resourceCulture);
            }
        }
        
        internal static string ExitNum2 {
            get {
                return ResourceManager.GetString("ExitNum2", resourceCulture);
            }
        }
        
        internal static string ExitNum3 {
            get {
                return ResourceManager.GetString("ExitNum3", resourceCulture);
            }
        }
        
        internal static string ExitNum4 {
            get {
                return ResourceManager.GetString("ExitNum4", resourceCulture);
            }
        }
        
        internal static string ExitNum5 {
            get {
                return ResourceManager.GetString("ExitNum5", resourceCulture);
            }
        }
        
        internal static string ExitNum6 {
            get {
                return ResourceManager.GetString("ExitNum6", resourceCulture);
            }
        }
        
        internal static string ExitNum7 {
            get {
                return ResourceManager.GetString("ExitNum7", resourceCulture);
            }
        }
        
        internal static string ExitNum8 {
            get {
                return ResourceManager.GetString("ExitNum8", resourceCulture);
            }
        }
        
        internal static string ExitNum9 {
            get {
                return ResourceManager.GetString("ExitNum9", resourceCulture);
            }
        }
        
        internal static string Jct {
            get {
                return ResourceManager.GetString("Jct", resourceCulture);
            }
        }
        
        internal static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        internal static string LeftEnter {
            get {
                return ResourceManager.GetString("LeftEnter", resourceCulture);
            }
        }
        
        internal static string LeftExit {
            get {
                return ResourceManager.GetString("LeftExit", resourceCulture);
            }
        }
        
        internal static string LongAlongTheRoad {
            get {
                return ResourceManager.GetString("LongAlongTheRoad", resourceCulture);
            }
        }
        
        internal static string Offroute {
            get {
                return ResourceManager.GetString("Offroute", resourceCulture);
            }
        }
        
        internal static string Pom {
            get {
                return ResourceManager.GetString("Pom", resourceCulture);
            }
        }
        
        internal static string Preliminary {
            get {
                return ResourceManager.GetString("Preliminary", resourceCulture);
            }
        }
        
        internal static string PreliminaryToll {
            get {
                return ResourceManager.GetString("PreliminaryToll", resourceCulture);
            }
        }
        
        internal static string Prior {
            get {
                return ResourceManager.GetString("Prior", resourceCulture);
            }
        }
        
        internal static string PriorToll {
            get {
                return ResourceManager.GetString("PriorToll", resourceCulture);
            }
        }
        
        internal static string ReachDest {
            get {
                return ResourceManager.GetString("ReachDest", resourceCulture);
            }
        }
        
        internal static string ReRoute {
            get {
                return ResourceManager.GetString("ReRoute", resourceCulture);
            }
        }
        
        internal static string ReturnRoute {
            get {
                return ResourceManager.GetString("ReturnRoute", resourceCulture);
            }
        }
        
        internal static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }
        
        internal static string RightEnter {
            get {
                return ResourceManager.GetString("RightEnter", resourceCulture);
            }
        }
        
        internal static string RightExit {
            get {
                return ResourceManager.GetString("RightExit", resourceCulture);
            }
        }
        
        internal static string RoundAbout {
            get {
                return ResourceManager.GetString("RoundAbout", resourceCulture);
            }
        }
        
        internal static string Shortly {
            get {
                return ResourceManager.GetString("Shortly", resourceCulture);
            }
        }
        
        internal static string StartGuide {
            get {
                return ResourceManager.GetString("StartGuide", resourceCulture);
            }
        }
        
        internal static string Straight {
            get {
                return ResourceManager.GetString("Straight", resourceCulture);
            }
        }
        
        internal static string Toll {
            get {
                return ResourceManager.GetString("Toll", resourceCulture);
            }
        }
        
        internal static string UTurn {
            get {
                return ResourceManager.GetString("UTurn", resourceCulture);
            }
        }
        
        internal static string Via {
            get {
                return ResourceManager.GetString("Via", resourceCulture);
            }
        }
    }
}
