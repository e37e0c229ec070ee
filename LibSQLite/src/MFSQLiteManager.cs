using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SQLite;

namespace LibSQLite
{
    /// <summary>
    /// SQLiteデータベース操作クラス
    /// The database file "{dbName}.db3" lives in the app's data folder. Managers opened on the
    /// same name share one connection (sqlite-net pools async connections by path).
    /// </summary>
    public class MFSQLiteManager
    {
        private readonly SQLiteAsyncConnection connection;

        /// <summary>
        /// データベースを開く（無ければ作成する）
        /// </summary>
        /// <param name="dbName">データベース名</param>
        public MFSQLiteManager(string dbName)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), dbName + ".db3");
            connection = new SQLiteAsyncConnection(path);
        }

        /// <summary>
        /// テーブル作成（既にある場合は不足する列を追加する）
        /// </summary>
        /// <returns>成功（true）または失敗（false）</returns>
        public async Task<bool> CreateTable<T>() where T : new()
        {
            try
            {
                await connection.CreateTableAsync<T>();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// テーブルの問い合わせを取得する
        /// </summary>
        public AsyncTableQuery<T> GetTable<T>() where T : new()
        {
            return connection.Table<T>();
        }

        /// <summary>
        /// 1行追加
        /// </summary>
        /// <returns>追加できた（true）または失敗（false）</returns>
        public async Task<bool> Insert<T>(T item)
        {
            try
            {
                return await connection.InsertAsync(item) > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 主キーが一致する行を更新
        /// </summary>
        /// <returns>更新できた（true）または該当行なし・失敗（false）</returns>
        public async Task<bool> Update<T>(T item)
        {
            try
            {
                return await connection.UpdateAsync(item) > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 主キーが一致する行を削除（主キーの無いテーブルは全列が一致する行を削除）
        /// </summary>
        /// <returns>削除できた（true）または該当行なし・失敗（false）</returns>
        public async Task<bool> Delete<T>(T item)
        {
            try
            {
                TableMapping map = await connection.GetMappingAsync(item.GetType());
                if (map.PK == null)
                {
                    // e.g. bookmark_route_points: a route's points share the route's Id and are
                    // told apart by Order, so a row is matched on all its columns.
                    string sql = "delete from \"" + map.TableName + "\" where " +
                        string.Join(" and ", map.Columns.Select(c => "\"" + c.Name + "\" is ?"));
                    return await connection.ExecuteAsync(sql, map.Columns.Select(c => c.GetValue(item)).ToArray()) > 0;
                }
                return await connection.DeleteAsync(item) > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// テーブルの全行を削除
        /// </summary>
        /// <returns>成功（true）または失敗（false）</returns>
        public async Task<bool> AllDelete<T>()
        {
            try
            {
                await connection.DeleteAllAsync<T>();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
