/*
 * Holds the database name, the table name and the row limits that the history manager shares.
 */
namespace LibBizHistory
{
    /// <summary>
    /// LibBizHistory用の共通クラス
    /// </summary>
    public class MFHistroyCommon
    {
        internal const string dbName = "lanvarex_history";
        internal const string tableNameHistory = "history_spots";
        internal const int maxCount = 100;
        internal const int summaryCount = 5;
    }
}
