namespace MapFan.Resources {
    /// <summary>
    ///   数値を動的に参照する際に利用する、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Dimensions {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Dimensions() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MapFan.Resources.Dimensions", global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Dimensions)).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   _rules に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string _rules {
            get {
                return ResourceManager.GetString("_rules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AccountInfoLayoutPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AccountInfoLayoutPaddingArray {
            get {
                return ResourceManager.GetString("AccountInfoLayoutPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AccountInfoNextImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AccountInfoNextImageLayoutBounds {
            get {
                return ResourceManager.GetString("AccountInfoNextImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AndroidCellHideHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AndroidCellHideHeight {
            get {
                return ResourceManager.GetString("AndroidCellHideHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BackToApplicationLabelCloseImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BackToApplicationLabelCloseImageHeight {
            get {
                return ResourceManager.GetString("BackToApplicationLabelCloseImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BackToApplicationLabelCloseImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BackToApplicationLabelCloseImageWidth {
            get {
                return ResourceManager.GetString("BackToApplicationLabelCloseImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BackToApplicationLabelLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BackToApplicationLabelLayoutBounds {
            get {
                return ResourceManager.GetString("BackToApplicationLabelLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BackToApplicationLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BackToApplicationLabelPaddingArray {
            get {
                return ResourceManager.GetString("BackToApplicationLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkCellFolderImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkCellFolderImageHeight {
            get {
                return ResourceManager.GetString("BookmarkCellFolderImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkCellFolderImageMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkCellFolderImageMargin {
            get {
                return ResourceManager.GetString("BookmarkCellFolderImageMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkCellFolderImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkCellFolderImageWidth {
            get {
                return ResourceManager.GetString("BookmarkCellFolderImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkCellImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkCellImageHeight {
            get {
                return ResourceManager.GetString("BookmarkCellImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkCellImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkCellImageWidth {
            get {
                return ResourceManager.GetString("BookmarkCellImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkClearIconHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkClearIconHeight {
            get {
                return ResourceManager.GetString("BookmarkClearIconHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkClearIconWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkClearIconWidth {
            get {
                return ResourceManager.GetString("BookmarkClearIconWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkCompleteIconHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkCompleteIconHeight {
            get {
                return ResourceManager.GetString("BookmarkCompleteIconHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkCompleteIconWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkCompleteIconWidth {
            get {
                return ResourceManager.GetString("BookmarkCompleteIconWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkDialogMoveToFolderListHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkDialogMoveToFolderListHeight {
            get {
                return ResourceManager.GetString("BookmarkDialogMoveToFolderListHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkEditCellUnderlineLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkEditCellUnderlineLabelHeight {
            get {
                return ResourceManager.GetString("BookmarkEditCellUnderlineLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkEditCellUnderlineLabelMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkEditCellUnderlineLabelMarginArray {
            get {
                return ResourceManager.GetString("BookmarkEditCellUnderlineLabelMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkEditIconHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkEditIconHeight {
            get {
                return ResourceManager.GetString("BookmarkEditIconHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkEditIconWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkEditIconWidth {
            get {
                return ResourceManager.GetString("BookmarkEditIconWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkEditingNavigationTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkEditingNavigationTitleMarginArray {
            get {
                return ResourceManager.GetString("BookmarkEditingNavigationTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkEditListCellViewLayoutPadding に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkEditListCellViewLayoutPadding {
            get {
                return ResourceManager.GetString("BookmarkEditListCellViewLayoutPadding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkFolderItemNumberOfBatchMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkFolderItemNumberOfBatchMarginArray {
            get {
                return ResourceManager.GetString("BookmarkFolderItemNumberOfBatchMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkHomeAndWorkIconMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkHomeAndWorkIconMargin {
            get {
                return ResourceManager.GetString("BookmarkHomeAndWorkIconMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkImportConfirmDialogDetailMessageMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkImportConfirmDialogDetailMessageMargin {
            get {
                return ResourceManager.GetString("BookmarkImportConfirmDialogDetailMessageMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkImportConfirmDialogHeightRequest に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkImportConfirmDialogHeightRequest {
            get {
                return ResourceManager.GetString("BookmarkImportConfirmDialogHeightRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkImportConfirmDialogMessageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkImportConfirmDialogMessageHeight {
            get {
                return ResourceManager.GetString("BookmarkImportConfirmDialogMessageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkImportConfirmDialogMessageMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkImportConfirmDialogMessageMargin {
            get {
                return ResourceManager.GetString("BookmarkImportConfirmDialogMessageMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkImportNavigationTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkImportNavigationTitleMarginArray {
            get {
                return ResourceManager.GetString("BookmarkImportNavigationTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkItemCountBadgeBorderRadius に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkItemCountBadgeBorderRadius {
            get {
                return ResourceManager.GetString("BookmarkItemCountBadgeBorderRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkItemEditNavigationTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkItemEditNavigationTitleMarginArray {
            get {
                return ResourceManager.GetString("BookmarkItemEditNavigationTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkNavigationTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkNavigationTitleMarginArray {
            get {
                return ResourceManager.GetString("BookmarkNavigationTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkReloadIconHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkReloadIconHeight {
            get {
                return ResourceManager.GetString("BookmarkReloadIconHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkReloadIconWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkReloadIconWidth {
            get {
                return ResourceManager.GetString("BookmarkReloadIconWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BookmarkTapDetectionAreaWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BookmarkTapDetectionAreaWidth {
            get {
                return ResourceManager.GetString("BookmarkTapDetectionAreaWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CellHeight48 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CellHeight48 {
            get {
                return ResourceManager.GetString("CellHeight48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CellHeight54 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CellHeight54 {
            get {
                return ResourceManager.GetString("CellHeight54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CellHeight72 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CellHeight72 {
            get {
                return ResourceManager.GetString("CellHeight72", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CellHeight96 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CellHeight96 {
            get {
                return ResourceManager.GetString("CellHeight96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerFooterButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerFooterButtonMargin {
            get {
                return ResourceManager.GetString("DataManagerFooterButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerFooterHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerFooterHeight {
            get {
                return ResourceManager.GetString("DataManagerFooterHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerFooterHeight1wayLandscape に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerFooterHeight1wayLandscape {
            get {
                return ResourceManager.GetString("DataManagerFooterHeight1wayLandscape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerFooterHeight3way に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerFooterHeight3way {
            get {
                return ResourceManager.GetString("DataManagerFooterHeight3way", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerFooterHeight4way に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerFooterHeight4way {
            get {
                return ResourceManager.GetString("DataManagerFooterHeight4way", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerListHeaderMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerListHeaderMargin {
            get {
                return ResourceManager.GetString("DataManagerListHeaderMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerMargin16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerMargin16 {
            get {
                return ResourceManager.GetString("DataManagerMargin16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerProgressNoteMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerProgressNoteMargin {
            get {
                return ResourceManager.GetString("DataManagerProgressNoteMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DataManagerSelectSaveFolderDescriptionMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DataManagerSelectSaveFolderDescriptionMargin {
            get {
                return ResourceManager.GetString("DataManagerSelectSaveFolderDescriptionMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DialogContentsMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogContentsMargin {
            get {
                return ResourceManager.GetString("DialogContentsMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DialogDisplayMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogDisplayMargin {
            get {
                return ResourceManager.GetString("DialogDisplayMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DialogFooterHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogFooterHeight {
            get {
                return ResourceManager.GetString("DialogFooterHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DialogHeaderHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogHeaderHeight {
            get {
                return ResourceManager.GetString("DialogHeaderHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DialogPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogPaddingArray {
            get {
                return ResourceManager.GetString("DialogPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DialogWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DialogWidth {
            get {
                return ResourceManager.GetString("DialogWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font08 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font08 {
            get {
                return ResourceManager.GetString("Font08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font10 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font10 {
            get {
                return ResourceManager.GetString("Font10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font12 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font12 {
            get {
                return ResourceManager.GetString("Font12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font14 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font14 {
            get {
                return ResourceManager.GetString("Font14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font16 {
            get {
                return ResourceManager.GetString("Font16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font18 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font18 {
            get {
                return ResourceManager.GetString("Font18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font22 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font22 {
            get {
                return ResourceManager.GetString("Font22", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font28 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font28 {
            get {
                return ResourceManager.GetString("Font28", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font30 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font30 {
            get {
                return ResourceManager.GetString("Font30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font38 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font38 {
            get {
                return ResourceManager.GetString("Font38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font48 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Font48 {
            get {
                return ResourceManager.GetString("Font48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HelpApplicationLineHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpApplicationLineHeight {
            get {
                return ResourceManager.GetString("HelpApplicationLineHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HelpApplicationNameMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpApplicationNameMargin {
            get {
                return ResourceManager.GetString("HelpApplicationNameMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HelpCopyrightEntierMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpCopyrightEntierMargin {
            get {
                return ResourceManager.GetString("HelpCopyrightEntierMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HelpCopyrightMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpCopyrightMargin {
            get {
                return ResourceManager.GetString("HelpCopyrightMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HelpCopyrightTitleMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpCopyrightTitleMargin {
            get {
                return ResourceManager.GetString("HelpCopyrightTitleMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HelpLineMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HelpLineMargin {
            get {
                return ResourceManager.GetString("HelpLineMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IOSCellHideHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string IOSCellHideHeight {
            get {
                return ResourceManager.GetString("IOSCellHideHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ListViewFooterMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ListViewFooterMargin {
            get {
                return ResourceManager.GetString("ListViewFooterMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LoginButtonHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginButtonHeight {
            get {
                return ResourceManager.GetString("LoginButtonHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LoginDescriptionLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginDescriptionLabelPaddingArray {
            get {
                return ResourceManager.GetString("LoginDescriptionLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LoginEntryHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginEntryHeight {
            get {
                return ResourceManager.GetString("LoginEntryHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LoginEntryLayoutPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginEntryLayoutPaddingArray {
            get {
                return ResourceManager.GetString("LoginEntryLayoutPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LoginForgetLayoutPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginForgetLayoutPaddingArray {
            get {
                return ResourceManager.GetString("LoginForgetLayoutPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LogingLogoImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LogingLogoImageHeight {
            get {
                return ResourceManager.GetString("LogingLogoImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LoginLogoImagePaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginLogoImagePaddingArray {
            get {
                return ResourceManager.GetString("LoginLogoImagePaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LoginNewMapFanIdRegistrationButtonPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LoginNewMapFanIdRegistrationButtonPaddingArray {
            get {
                return ResourceManager.GetString("LoginNewMapFanIdRegistrationButtonPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapBackImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapBackImageHeight {
            get {
                return ResourceManager.GetString("MapBackImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapBackImagePaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapBackImagePaddingArray {
            get {
                return ResourceManager.GetString("MapBackImagePaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapBackImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapBackImageWidth {
            get {
                return ResourceManager.GetString("MapBackImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapChangeScaleViewHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapChangeScaleViewHeight {
            get {
                return ResourceManager.GetString("MapChangeScaleViewHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapChangeScaleViewWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapChangeScaleViewWidth {
            get {
                return ResourceManager.GetString("MapChangeScaleViewWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapChangeViewImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapChangeViewImageHeight {
            get {
                return ResourceManager.GetString("MapChangeViewImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapChangeViewImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapChangeViewImageWidth {
            get {
                return ResourceManager.GetString("MapChangeViewImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCommonTransparentLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCommonTransparentLabelHeight {
            get {
                return ResourceManager.GetString("MapCommonTransparentLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCommonTransparentLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCommonTransparentLabelPaddingArray {
            get {
                return ResourceManager.GetString("MapCommonTransparentLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCommonTransparentLabelWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCommonTransparentLabelWidth {
            get {
                return ResourceManager.GetString("MapCommonTransparentLabelWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCompassDefaultOffsetXAndroid に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCompassDefaultOffsetXAndroid {
            get {
                return ResourceManager.GetString("MapCompassDefaultOffsetXAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCompassDefaultOffsetXiOS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCompassDefaultOffsetXiOS {
            get {
                return ResourceManager.GetString("MapCompassDefaultOffsetXiOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCompassDefaultOffsetYAndroid に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCompassDefaultOffsetYAndroid {
            get {
                return ResourceManager.GetString("MapCompassDefaultOffsetYAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCompassDefaultOffsetYiOS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCompassDefaultOffsetYiOS {
            get {
                return ResourceManager.GetString("MapCompassDefaultOffsetYiOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCompassPadding に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCompassPadding {
            get {
                return ResourceManager.GetString("MapCompassPadding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCurrentArrowSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCurrentArrowSize {
            get {
                return ResourceManager.GetString("MapCurrentArrowSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCurrentBodySize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCurrentBodySize {
            get {
                return ResourceManager.GetString("MapCurrentBodySize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapCurrentCarSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapCurrentCarSize {
            get {
                return ResourceManager.GetString("MapCurrentCarSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapDialogIconSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapDialogIconSize {
            get {
                return ResourceManager.GetString("MapDialogIconSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapFlontWideFactor に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapFlontWideFactor {
            get {
                return ResourceManager.GetString("MapFlontWideFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapMakePinImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapMakePinImageHeight {
            get {
                return ResourceManager.GetString("MapMakePinImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapMakePinImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapMakePinImageWidth {
            get {
                return ResourceManager.GetString("MapMakePinImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapNotificationMessageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapNotificationMessageHeight {
            get {
                return ResourceManager.GetString("MapNotificationMessageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapNotificationMessageOpacity に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapNotificationMessageOpacity {
            get {
                return ResourceManager.GetString("MapNotificationMessageOpacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapPinSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapPinSize {
            get {
                return ResourceManager.GetString("MapPinSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapPlotSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapPlotSize {
            get {
                return ResourceManager.GetString("MapPlotSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapScalebarDefaultOffsetX に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapScalebarDefaultOffsetX {
            get {
                return ResourceManager.GetString("MapScalebarDefaultOffsetX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapScalebarDefaultOffsetY に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapScalebarDefaultOffsetY {
            get {
                return ResourceManager.GetString("MapScalebarDefaultOffsetY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapSearchBarButtonPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapSearchBarButtonPaddingArray {
            get {
                return ResourceManager.GetString("MapSearchBarButtonPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapSearchBarLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapSearchBarLabelPaddingArray {
            get {
                return ResourceManager.GetString("MapSearchBarLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapSearchBarViewHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapSearchBarViewHeight {
            get {
                return ResourceManager.GetString("MapSearchBarViewHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapSearchBarViewPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapSearchBarViewPaddingArray {
            get {
                return ResourceManager.GetString("MapSearchBarViewPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapSelectGeometryPointSetRangeRadius に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapSelectGeometryPointSetRangeRadius {
            get {
                return ResourceManager.GetString("MapSelectGeometryPointSetRangeRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapSelectGeometryRangeRadius に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapSelectGeometryRangeRadius {
            get {
                return ResourceManager.GetString("MapSelectGeometryRangeRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapShowEntireImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapShowEntireImageHeight {
            get {
                return ResourceManager.GetString("MapShowEntireImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapShowEntireImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapShowEntireImageWidth {
            get {
                return ResourceManager.GetString("MapShowEntireImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapTraceImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapTraceImageHeight {
            get {
                return ResourceManager.GetString("MapTraceImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapTraceImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapTraceImageWidth {
            get {
                return ResourceManager.GetString("MapTraceImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapVicsImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapVicsImageLayoutBounds {
            get {
                return ResourceManager.GetString("MapVicsImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapVicsLastUpdateTimeLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapVicsLastUpdateTimeLabelPaddingArray {
            get {
                return ResourceManager.GetString("MapVicsLastUpdateTimeLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapVicsOrbisViewHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapVicsOrbisViewHeight {
            get {
                return ResourceManager.GetString("MapVicsOrbisViewHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapVicsOrbisViewWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapVicsOrbisViewWidth {
            get {
                return ResourceManager.GetString("MapVicsOrbisViewWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapViewSearchResultListImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapViewSearchResultListImageHeight {
            get {
                return ResourceManager.GetString("MapViewSearchResultListImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MapViewSearchResultListImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapViewSearchResultListImageWidth {
            get {
                return ResourceManager.GetString("MapViewSearchResultListImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ModelChangeRestoreHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ModelChangeRestoreHeight {
            get {
                return ResourceManager.GetString("ModelChangeRestoreHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ModelChangeRestoreLayoutPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ModelChangeRestoreLayoutPaddingArray {
            get {
                return ResourceManager.GetString("ModelChangeRestoreLayoutPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding00 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding00 {
            get {
                return ResourceManager.GetString("Padding00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding0000 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding0000 {
            get {
                return ResourceManager.GetString("Padding0000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding02 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding02 {
            get {
                return ResourceManager.GetString("Padding02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding04 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding04 {
            get {
                return ResourceManager.GetString("Padding04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding08 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding08 {
            get {
                return ResourceManager.GetString("Padding08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding10 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding10 {
            get {
                return ResourceManager.GetString("Padding10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding112 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding112 {
            get {
                return ResourceManager.GetString("Padding112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding12 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding12 {
            get {
                return ResourceManager.GetString("Padding12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding124 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding124 {
            get {
                return ResourceManager.GetString("Padding124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding136 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding136 {
            get {
                return ResourceManager.GetString("Padding136", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding140 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding140 {
            get {
                return ResourceManager.GetString("Padding140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding144 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding144 {
            get {
                return ResourceManager.GetString("Padding144", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding154 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding154 {
            get {
                return ResourceManager.GetString("Padding154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding16 {
            get {
                return ResourceManager.GetString("Padding16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding206 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding206 {
            get {
                return ResourceManager.GetString("Padding206", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding212 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding212 {
            get {
                return ResourceManager.GetString("Padding212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding216 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding216 {
            get {
                return ResourceManager.GetString("Padding216", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding24 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding24 {
            get {
                return ResourceManager.GetString("Padding24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding244 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding244 {
            get {
                return ResourceManager.GetString("Padding244", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding32 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding32 {
            get {
                return ResourceManager.GetString("Padding32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding44 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding44 {
            get {
                return ResourceManager.GetString("Padding44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding46 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding46 {
            get {
                return ResourceManager.GetString("Padding46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding52 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding52 {
            get {
                return ResourceManager.GetString("Padding52", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding54 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding54 {
            get {
                return ResourceManager.GetString("Padding54", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding56 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding56 {
            get {
                return ResourceManager.GetString("Padding56", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding58 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding58 {
            get {
                return ResourceManager.GetString("Padding58", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding60 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding60 {
            get {
                return ResourceManager.GetString("Padding60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding64 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding64 {
            get {
                return ResourceManager.GetString("Padding64", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding84 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding84 {
            get {
                return ResourceManager.GetString("Padding84", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Padding96 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Padding96 {
            get {
                return ResourceManager.GetString("Padding96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaddingLeft16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PaddingLeft16 {
            get {
                return ResourceManager.GetString("PaddingLeft16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaddingLeftRight16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PaddingLeftRight16 {
            get {
                return ResourceManager.GetString("PaddingLeftRight16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PaddingRight16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PaddingRight16 {
            get {
                return ResourceManager.GetString("PaddingRight16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageFooterButtonBorderRadius に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageFooterButtonBorderRadius {
            get {
                return ResourceManager.GetString("PageFooterButtonBorderRadius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageFooterButtonBorderWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageFooterButtonBorderWidth {
            get {
                return ResourceManager.GetString("PageFooterButtonBorderWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageFooterButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageFooterButtonMargin {
            get {
                return ResourceManager.GetString("PageFooterButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageFooterHeight160 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageFooterHeight160 {
            get {
                return ResourceManager.GetString("PageFooterHeight160", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageHeaderBackHeight24 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageHeaderBackHeight24 {
            get {
                return ResourceManager.GetString("PageHeaderBackHeight24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageHeaderBackMarginLeft16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageHeaderBackMarginLeft16 {
            get {
                return ResourceManager.GetString("PageHeaderBackMarginLeft16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageHeaderBackWidth24 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageHeaderBackWidth24 {
            get {
                return ResourceManager.GetString("PageHeaderBackWidth24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageHeaderHeight48 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageHeaderHeight48 {
            get {
                return ResourceManager.GetString("PageHeaderHeight48", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageHeaderRightButtonMarginRight16 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageHeaderRightButtonMarginRight16 {
            get {
                return ResourceManager.GetString("PageHeaderRightButtonMarginRight16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageHeaderTitleMarginLeft40 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageHeaderTitleMarginLeft40 {
            get {
                return ResourceManager.GetString("PageHeaderTitleMarginLeft40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PageHeaderTitleMarginRight40 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PageHeaderTitleMarginRight40 {
            get {
                return ResourceManager.GetString("PageHeaderTitleMarginRight40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProbeSdkTermsAgreeButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProbeSdkTermsAgreeButtonMargin {
            get {
                return ResourceManager.GetString("ProbeSdkTermsAgreeButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProbeSdkTermsLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProbeSdkTermsLabelPaddingArray {
            get {
                return ResourceManager.GetString("ProbeSdkTermsLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProbeSdkTermsLogoImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProbeSdkTermsLogoImageHeight {
            get {
                return ResourceManager.GetString("ProbeSdkTermsLogoImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProbeSdkTermsLogoImagePaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProbeSdkTermsLogoImagePaddingArray {
            get {
                return ResourceManager.GetString("ProbeSdkTermsLogoImagePaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProbeSdkTermsTitleLabelFontAttributes に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProbeSdkTermsTitleLabelFontAttributes {
            get {
                return ResourceManager.GetString("ProbeSdkTermsTitleLabelFontAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProbeSdkTransitionBaseButtonHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProbeSdkTransitionBaseButtonHeight {
            get {
                return ResourceManager.GetString("ProbeSdkTransitionBaseButtonHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ProgressBarHeightScale に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ProgressBarHeightScale {
            get {
                return ResourceManager.GetString("ProgressBarHeightScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideDetailInfoDirectionSignDirectionImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideDetailInfoDirectionSignDirectionImageLayoutBounds {
            get {
                return ResourceManager.GetString("RouteGuideDetailInfoDirectionSignDirectionImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideDetailInfoDirectionSignLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideDetailInfoDirectionSignLabelHeight {
            get {
                return ResourceManager.GetString("RouteGuideDetailInfoDirectionSignLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideDetailInfoDirectionSignLabelWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideDetailInfoDirectionSignLabelWidth {
            get {
                return ResourceManager.GetString("RouteGuideDetailInfoDirectionSignLabelWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideDetailInfoHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideDetailInfoHeight {
            get {
                return ResourceManager.GetString("RouteGuideDetailInfoHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideDetailInfoWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideDetailInfoWidth {
            get {
                return ResourceManager.GetString("RouteGuideDetailInfoWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideDistanceLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideDistanceLabelHeight {
            get {
                return ResourceManager.GetString("RouteGuideDistanceLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideIndicatingLineSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideIndicatingLineSize {
            get {
                return ResourceManager.GetString("RouteGuideIndicatingLineSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideLandscapeGuidePointPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideLandscapeGuidePointPaddingArray {
            get {
                return ResourceManager.GetString("RouteGuideLandscapeGuidePointPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideLandscapeWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideLandscapeWidth {
            get {
                return ResourceManager.GetString("RouteGuideLandscapeWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideLaneDirectionImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideLaneDirectionImageHeight {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirectionImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideLaneDirectionImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideLaneDirectionImageWidth {
            get {
                return ResourceManager.GetString("RouteGuideLaneDirectionImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideLaneInfoDistanceImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideLaneInfoDistanceImageLayoutBounds {
            get {
                return ResourceManager.GetString("RouteGuideLaneInfoDistanceImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideLaneInfoDividerSolidImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideLaneInfoDividerSolidImageLayoutBounds {
            get {
                return ResourceManager.GetString("RouteGuideLaneInfoDividerSolidImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideLaneInfoViewHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideLaneInfoViewHeight {
            get {
                return ResourceManager.GetString("RouteGuideLaneInfoViewHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideMenuLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideMenuLabelHeight {
            get {
                return ResourceManager.GetString("RouteGuideMenuLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideNextPointViewHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideNextPointViewHeight {
            get {
                return ResourceManager.GetString("RouteGuideNextPointViewHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuidePointInfoImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuidePointInfoImageHeight {
            get {
                return ResourceManager.GetString("RouteGuidePointInfoImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuidePointNameLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuidePointNameLabelHeight {
            get {
                return ResourceManager.GetString("RouteGuidePointNameLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuidePointNameLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuidePointNameLabelPaddingArray {
            get {
                return ResourceManager.GetString("RouteGuidePointNameLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuidePortraitHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuidePortraitHeight {
            get {
                return ResourceManager.GetString("RouteGuidePortraitHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuidePortraitLayoutLeftPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuidePortraitLayoutLeftPaddingArray {
            get {
                return ResourceManager.GetString("RouteGuidePortraitLayoutLeftPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideProcessCurrentImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideProcessCurrentImageLayoutBounds {
            get {
                return ResourceManager.GetString("RouteGuideProcessCurrentImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideProcessGoalImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideProcessGoalImageLayoutBounds {
            get {
                return ResourceManager.GetString("RouteGuideProcessGoalImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideProcessRoadNameHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideProcessRoadNameHeight {
            get {
                return ResourceManager.GetString("RouteGuideProcessRoadNameHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideProcessRoadNameOpacity に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideProcessRoadNameOpacity {
            get {
                return ResourceManager.GetString("RouteGuideProcessRoadNameOpacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideProcessRoadNamePaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideProcessRoadNamePaddingArray {
            get {
                return ResourceManager.GetString("RouteGuideProcessRoadNamePaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideProgressBarIconSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideProgressBarIconSize {
            get {
                return ResourceManager.GetString("RouteGuideProgressBarIconSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideReachDestViewHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideReachDestViewHeight {
            get {
                return ResourceManager.GetString("RouteGuideReachDestViewHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuideSaPaIconSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuideSaPaIconSize {
            get {
                return ResourceManager.GetString("RouteGuideSaPaIconSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuidrConfirmDialogCheckBoxHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuidrConfirmDialogCheckBoxHeight {
            get {
                return ResourceManager.GetString("RouteGuidrConfirmDialogCheckBoxHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteGuidrConfirmDialogCheckBoxWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteGuidrConfirmDialogCheckBoxWidth {
            get {
                return ResourceManager.GetString("RouteGuidrConfirmDialogCheckBoxWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteResultFooterHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteResultFooterHeight {
            get {
                return ResourceManager.GetString("RouteResultFooterHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteResultFooterSummaryHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteResultFooterSummaryHeight {
            get {
                return ResourceManager.GetString("RouteResultFooterSummaryHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteResultFooterSummaryPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteResultFooterSummaryPaddingArray {
            get {
                return ResourceManager.GetString("RouteResultFooterSummaryPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingBackButtonWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingBackButtonWidth {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingBackButtonWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingDialogHeightAndroid に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingDialogHeightAndroid {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingDialogHeightAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingDialogHeightiOS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingDialogHeightiOS {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingDialogHeightiOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingEditButtonWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingEditButtonWidth {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingEditButtonWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingIconSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingIconSize {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingIconSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingListDeleteButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingListDeleteButtonMargin {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingListDeleteButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingListLongHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingListLongHeight {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingListLongHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingListOpenCloseButtonButtonWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingListOpenCloseButtonButtonWidth {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingListOpenCloseButtonButtonWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingListRowHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingListRowHeight {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingListRowHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingListShortHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingListShortHeight {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingListShortHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingListShowHideButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingListShowHideButtonMargin {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingListShowHideButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingListSortButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingListSortButtonMargin {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingListSortButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingRouteSearchButtonCellHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingRouteSearchButtonCellHeight {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingRouteSearchButtonCellHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchPointSettingRouteSearchButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchPointSettingRouteSearchButtonMargin {
            get {
                return ResourceManager.GetString("RouteSearchPointSettingRouteSearchButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultActionButtonCellHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultActionButtonCellHeight {
            get {
                return ResourceManager.GetString("RouteSearchResultActionButtonCellHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultActionButtonCellWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultActionButtonCellWidth {
            get {
                return ResourceManager.GetString("RouteSearchResultActionButtonCellWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultBarHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultBarHeight {
            get {
                return ResourceManager.GetString("RouteSearchResultBarHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultDashedlineSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultDashedlineSize {
            get {
                return ResourceManager.GetString("RouteSearchResultDashedlineSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultSelectRouteTabHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultSelectRouteTabHeight {
            get {
                return ResourceManager.GetString("RouteSearchResultSelectRouteTabHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultShareButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultShareButtonMargin {
            get {
                return ResourceManager.GetString("RouteSearchResultShareButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultStartNaviButtonLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultStartNaviButtonLayoutBounds {
            get {
                return ResourceManager.GetString("RouteSearchResultStartNaviButtonLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultStartNaviButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultStartNaviButtonMargin {
            get {
                return ResourceManager.GetString("RouteSearchResultStartNaviButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchResultStartNaviButtonSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchResultStartNaviButtonSize {
            get {
                return ResourceManager.GetString("RouteSearchResultStartNaviButtonSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchRoadTypeSelectButtonHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchRoadTypeSelectButtonHeight {
            get {
                return ResourceManager.GetString("RouteSearchRoadTypeSelectButtonHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchRoadTypeSelectListItemPadding に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchRoadTypeSelectListItemPadding {
            get {
                return ResourceManager.GetString("RouteSearchRoadTypeSelectListItemPadding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchRoadTypeSelectListMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchRoadTypeSelectListMargin {
            get {
                return ResourceManager.GetString("RouteSearchRoadTypeSelectListMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchRoadTypeSelectPointNameMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchRoadTypeSelectPointNameMargin {
            get {
                return ResourceManager.GetString("RouteSearchRoadTypeSelectPointNameMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RouteSearchRoadTypeSelectPointTypeMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RouteSearchRoadTypeSelectPointTypeMargin {
            get {
                return ResourceManager.GetString("RouteSearchRoadTypeSelectPointTypeMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchBackImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchBackImageHeight {
            get {
                return ResourceManager.GetString("SearchBackImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchBackImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchBackImageWidth {
            get {
                return ResourceManager.GetString("SearchBackImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchCellImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchCellImageHeight {
            get {
                return ResourceManager.GetString("SearchCellImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchCellImageWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchCellImageWidth {
            get {
                return ResourceManager.GetString("SearchCellImageWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchContactInfoCellHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchContactInfoCellHeight {
            get {
                return ResourceManager.GetString("SearchContactInfoCellHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchContactInfoCellTitleLabelWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchContactInfoCellTitleLabelWidth {
            get {
                return ResourceManager.GetString("SearchContactInfoCellTitleLabelWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchHistoryCheckMarkIconHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchHistoryCheckMarkIconHeight {
            get {
                return ResourceManager.GetString("SearchHistoryCheckMarkIconHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchHistoryCheckMarkIconWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchHistoryCheckMarkIconWidth {
            get {
                return ResourceManager.GetString("SearchHistoryCheckMarkIconWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchHistoryEditButtonLayoutHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchHistoryEditButtonLayoutHeight {
            get {
                return ResourceManager.GetString("SearchHistoryEditButtonLayoutHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchJumpListCellHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchJumpListCellHeight {
            get {
                return ResourceManager.GetString("SearchJumpListCellHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchJumpListViewWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchJumpListViewWidth {
            get {
                return ResourceManager.GetString("SearchJumpListViewWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchLayoutPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchLayoutPaddingArray {
            get {
                return ResourceManager.GetString("SearchLayoutPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationBackImageMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationBackImageMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationBackImageMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationCompletionImageMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationCompletionImageMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationCompletionImageMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationCompletionImageVisibleTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationCompletionImageVisibleTitleMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationCompletionImageVisibleTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationEditImageMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationEditImageMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationEditImageMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationEditImageVisibleTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationEditImageVisibleTitleMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationEditImageVisibleTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationSearchResultClearImageInvisibleTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationSearchResultClearImageInvisibleTitleMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationSearchResultClearImageInvisibleTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationSearchResultClearImageMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationSearchResultClearImageMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationSearchResultClearImageMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchNavigationSearchResultClearImageVisibleTitleMarginArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchNavigationSearchResultClearImageVisibleTitleMarginArray {
            get {
                return ResourceManager.GetString("SearchNavigationSearchResultClearImageVisibleTitleMarginArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchResultSelectionButtonLayoutSpacing に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchResultSelectionButtonLayoutSpacing {
            get {
                return ResourceManager.GetString("SearchResultSelectionButtonLayoutSpacing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SearchResultSelectionButtonLineHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SearchResultSelectionButtonLineHeight {
            get {
                return ResourceManager.GetString("SearchResultSelectionButtonLineHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SettingHeaderTitleMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingHeaderTitleMargin {
            get {
                return ResourceManager.GetString("SettingHeaderTitleMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SettingSpeakerIconWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SettingSpeakerIconWidth {
            get {
                return ResourceManager.GetString("SettingSpeakerIconWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoCommonTransparentLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoCommonTransparentLabelHeight {
            get {
                return ResourceManager.GetString("SpotInfoCommonTransparentLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoCommonTransparentLabelLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoCommonTransparentLabelLayoutBounds {
            get {
                return ResourceManager.GetString("SpotInfoCommonTransparentLabelLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoCommonTransparentLabelPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoCommonTransparentLabelPaddingArray {
            get {
                return ResourceManager.GetString("SpotInfoCommonTransparentLabelPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoCommonTransparentLabelWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoCommonTransparentLabelWidth {
            get {
                return ResourceManager.GetString("SpotInfoCommonTransparentLabelWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoDetailCellPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoDetailCellPaddingArray {
            get {
                return ResourceManager.GetString("SpotInfoDetailCellPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoDetailIconSize に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoDetailIconSize {
            get {
                return ResourceManager.GetString("SpotInfoDetailIconSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabeGenreIconLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabeGenreIconLayoutBounds {
            get {
                return ResourceManager.GetString("SpotInfoLabeGenreIconLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabeGoHereImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabeGoHereImageLayoutBounds {
            get {
                return ResourceManager.GetString("SpotInfoLabeGoHereImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabelActionButtonCellWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabelActionButtonCellWidth {
            get {
                return ResourceManager.GetString("SpotInfoLabelActionButtonCellWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabelBackButtonPaddingArray に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabelBackButtonPaddingArray {
            get {
                return ResourceManager.GetString("SpotInfoLabelBackButtonPaddingArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabelGenreIconCellHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabelGenreIconCellHeight {
            get {
                return ResourceManager.GetString("SpotInfoLabelGenreIconCellHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabelGenreIconCellWidth に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabelGenreIconCellWidth {
            get {
                return ResourceManager.GetString("SpotInfoLabelGenreIconCellWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabelHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabelHeight {
            get {
                return ResourceManager.GetString("SpotInfoLabelHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpotInfoLabeStopByHereImageLayoutBounds に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SpotInfoLabeStopByHereImageLayoutBounds {
            get {
                return ResourceManager.GetString("SpotInfoLabeStopByHereImageLayoutBounds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TermsDescriptionLabelMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TermsDescriptionLabelMargin {
            get {
                return ResourceManager.GetString("TermsDescriptionLabelMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TermsDisplayContentsButtonHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TermsDisplayContentsButtonHeight {
            get {
                return ResourceManager.GetString("TermsDisplayContentsButtonHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TermsDisplayContentsButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TermsDisplayContentsButtonMargin {
            get {
                return ResourceManager.GetString("TermsDisplayContentsButtonMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TermsLogoImageHeight に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TermsLogoImageHeight {
            get {
                return ResourceManager.GetString("TermsLogoImageHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TermsLogoImageMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TermsLogoImageMargin {
            get {
                return ResourceManager.GetString("TermsLogoImageMargin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TermsStartButtonMargin に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TermsStartButtonMargin {
            get {
                return ResourceManager.GetString("TermsStartButtonMargin", resourceCulture);
            }
        }
    }
}
