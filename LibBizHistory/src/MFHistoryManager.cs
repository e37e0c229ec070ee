/*
 * Keeps a capped, newest-first history of spot records in a SQLite table through one shared
 * instance. Init must run first, because it creates the SQLite manager that every other method
 * uses and creates the table. Until then, the other calls fail inside their own catch blocks. Each
 * query or change catches any exception and reports failure as -1, null or false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LibSQLite;
using SQLite;
using System.Threading.Tasks;

namespace LibBizHistory
{
    /// <summary>
    /// 履歴情報SQLiteマネージャ
    /// </summary>
    public class MFHistoryManager
    {
        #region Singleton

        /// <summary>
        /// Lazy defers building the manager until Instance is first read, and its default mode
        /// builds only one instance even when threads race.
        /// </summary>
        private static Lazy<MFHistoryManager> instance = new Lazy<MFHistoryManager>(() => { return new MFHistoryManager(); });
        public static MFHistoryManager Instance
        {
            get
            {
                return instance.Value;
            }
        }

        /// <summary>
        /// Stays null until Init assigns it, and every query below goes through it.
        /// </summary>
        private MFSQLiteManager sqliteManager;

        private MFHistoryManager()
        {
        }

        public async Task<bool> Init()
        {
            // SQLiteマネージャ生成
            this.sqliteManager = new MFSQLiteManager(MFHistroyCommon.dbName);
            // テーブル作成
            return await this.sqliteManager.CreateTable<MFHistorySpotItem>();
        }

        /// <summary>
        /// Returns -1 on any failure, so callers can tell an error apart from an empty table, which
        /// gives 0.
        /// </summary>
        public async Task<int> GetCount()
        {
            try
            {
                return await this.sqliteManager.GetTable<MFHistorySpotItem>().CountAsync();
            }
            catch
            {
                return -1;
            }
        }

        public async Task<IEnumerable<MFHistorySpotItem>> GetSpotList()
        {
            try
            {
                // Returns every row, newest first by CreatedAt, or null on failure.
                return await this.sqliteManager.GetTable<MFHistorySpotItem>().OrderByDescending(m => m.CreatedAt).ToListAsync();
            }
            catch
            {
                return null;
            }
        }

        public async Task<IEnumerable<MFHistorySpotItem>> GetSummaryList()
        {
            try
            {
                // Taking after the descending sort keeps the 5 newest rows; a table with fewer
                // rows returns fewer items.
                return await this.sqliteManager.GetTable<MFHistorySpotItem>().OrderByDescending(m => m.CreatedAt).Take(MFHistroyCommon.summaryCount).ToListAsync();
            }
            catch
            {
                return null;
            }
        }

        public async Task<bool> InsertSpot(MFHistorySpotItem item)
        {
            try
            {
                // 新規追加前にカウントを取得し
                var count = await this.sqliteManager.GetTable<MFHistorySpotItem>().CountAsync();

                // 最大行数の場合、最初の一行を削除してから追加
                if (count == MFHistroyCommon.maxCount)
                {
                    // With 100 rows, the oldest row by CreatedAt is removed first, so the insert
                    // brings the count back to 100.
                    var firstItem = await this.sqliteManager.GetTable<MFHistorySpotItem>().OrderBy(m => m.CreatedAt).FirstOrDefaultAsync();
                    var deleteResult = await this.DeleteSpot(firstItem);
                    // If the oldest row can't be removed, the new item is not inserted, so the
                    // table stays at the cap.
                    if (!deleteResult)
                    {
                        return false;
                    }
                }

                return await this.sqliteManager.Insert<MFHistorySpotItem>(item);
            }
            catch
            {
                return false;
            }
        }

        public async Task<bool> DeleteSpot(MFHistorySpotItem item)
        {
            try
            {
                return await this.sqliteManager.Delete<MFHistorySpotItem>(item);
            }
            catch
            {
                return false;
            }
        }
        
        public async Task<bool> DeleteAllSpots()
        {
            try
            {
                // Clears the whole history table and returns false if that fails.
                return await this.sqliteManager.AllDelete<MFHistorySpotItem>();
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
}
