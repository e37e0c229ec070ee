/*
 * Two settings row actions; BookmarkImport is zero and DebugLogExport is one.
 */
namespace MapFan.Models.Settings
{
    public enum MFSettingsNormalType
    {
        BookmarkImport, // ブックマークインポート
		DebugLogExport,	// デバッグログエクスポート
    };
}
