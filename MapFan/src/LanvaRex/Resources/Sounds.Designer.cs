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
    internal class Sounds {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Sounds() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanvaRex.Resources.Sounds", typeof(Sounds).GetTypeInfo().Assembly);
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
        
        internal static string GUIDE_ENG_001 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_001", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_002 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_002", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_003 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_003", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_004 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_004", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_005 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_005", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_006 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_006", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_007 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_007", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_008 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_008", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_009 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_009", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_010 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_010", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_011 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_011", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_012 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_012", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_013 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_013", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_014 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_014", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_015 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_015", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_016 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_016", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_017 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_017", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_018 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_018", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_019 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_019", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_020 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_020", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_021 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_021", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_022 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_022", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_023 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_023", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_024 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_024", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_025 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_025", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_026 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_026", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_027 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_027", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_028 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_028", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_029 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_029", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_030 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_030", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_031 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_031", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_032 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_032", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_033 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_033", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_034 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_034", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_035 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_035", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_036 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_036", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_037 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_037", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_038 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_038", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_039 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_039", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_040 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_040", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_041 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_041", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_042 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_042", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_043 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_043", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_044 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_044", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_045 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_045", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_046 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_046", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_047 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_047", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_048 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_048", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_049 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_049", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_050 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_050", resourceCulture);
            }
        }
        
        internal static string GUIDE_ENG_051 {
            get {
                return ResourceManager.GetString("GUIDE_ENG_051", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_001 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_001", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_002 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_002", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_003 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_003", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_004 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_004", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_005 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_005", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_006 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_006", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_007 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_007", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_008 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_008", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_009 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_009", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_010 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_010", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_011 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_011", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_012 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_012", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_013 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_013", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_014 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_014", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_015 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_015", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_016 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_016", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_017 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_017", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_018 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_018", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_019 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_019", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_020 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_020", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_021 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_021", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_022 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_022", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_023 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_023", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_024 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_024", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_025 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_025", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_026 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_026", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_027 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_027", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_028 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_028", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_029 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_029", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_030 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_030", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_031 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_031", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_032 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_032", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_033 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_033", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_034 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_034", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_035 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_035", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_036 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_036", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_037 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_037", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_038 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_038", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_039 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_039", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_040 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_040", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_041 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_041", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_042 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_042", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_043 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_043", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_044 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_044", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_045 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_045", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_046 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_046", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_047 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_047", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_048 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_048", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_049 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_049", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_050 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_050", resourceCulture);
            }
        }
        
        internal static string GUIDE_JPN_051 {
            get {
                return ResourceManager.GetString("GUIDE_JPN_051", resourceCulture);
            }
        }
        
        internal static string ORBIS_COMMON_1 {
            get {
                return ResourceManager.GetString("ORBIS_COMMON_1", resourceCulture);
            }
        }
        
        internal static string ORBIS_COMMON_2 {
            get {
                return ResourceManager.GetString("ORBIS_COMMON_2", resourceCulture);
            }
        }
        
        internal static string ORBIS_COMMON_3 {
            get {
                return ResourceManager.GetString("ORBIS_COMMON_3", resourceCulture);
            }
        }
        
        internal static string ORBIS_COMMON_4 {
            get {
                return ResourceManager.GetString("ORBIS_COMMON_4", resourceCulture);
            }
        }
        
        internal static string ORBIS_COMMON_5 {
            get {
                return ResourceManager.GetString("ORBIS_COMMON_5", resourceCulture);
            }
        }
        
        internal static string ORBIS_COMMON_6 {
            get {
                return ResourceManager.GetString("ORBIS_COMMON_6", resourceCulture);
            }
        }
    }
}
