/*
 * Keeps a local SQLite table of MFNewsInfo rows in step with a downloaded news list and answers
 * queries on it. Every method goes through one static MFSQLiteManager that the constructor
 * creates, so CreateTable has to succeed before the reads and writes can find the table. Errors
 * are swallowed throughout: the queries return null on failure, and the update methods simply do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


using LibSQLite;

namespace LibBizNews.DataBase
{
    public class MFNewsDataBaseControl
    {
        /// <summary>
        /// Static, so all instances share it, and building a second instance replaces the manager
        /// they all use.
        /// </summary>
        private static MFSQLiteManager dataBaseManager;

        internal MFNewsDataBaseControl(string dbName)
        {
            dataBaseManager = new MFSQLiteManager(dbName);
        }

        internal async Task<bool> CreateTable()
        {
            return await dataBaseManager.CreateTable<MFNewsInfo>();
        }

        /// <summary>
        /// Compares the two lists by NewsId only: downloaded ids with no local row are inserted,
        /// and local rows whose id is not downloaded are deleted. For example, local ids {1,2,3}
        /// and downloaded ids {2,3,4} insert 4 and delete 1. Rows in both lists are left as they
        /// are, so their local Status (read or unread) survives the sync. An empty downloadList
        /// deletes every row.
        /// </summary>
        internal async Task UpdateAllNewsList(List<MFNewsInfo> downloadList)
        {
            try
            {
                // The table is read once up front, and both difference passes compare against this
                // snapshot.
                List<MFNewsInfo> tableList = await dataBaseManager.GetTable<MFNewsInfo>().ToListAsync();
               
                //新規記事リスト生成
                List<MFNewsInfo> insertList = new List<MFNewsInfo>();
                foreach(var downloadNews in downloadList)
                {
                    bool isNewNews = true;
                    foreach(var localNews in tableList)//既存記事ならばfalse
                    {
                        if(downloadNews.NewsId == localNews.NewsId)
                        {
                            isNewNews = false;
                            break;
                        }
                    }

                    if(isNewNews)
                    {
                        insertList.Add(downloadNews);
                    }
                }
                

                //削除する記事リスト生成
                List<MFNewsInfo> deleteList = new List<MFNewsInfo>();
                foreach(var localNews in tableList)
                {
                    bool deleteNews = true;
                    foreach(var downloadNews in downloadList)//削除しない記事ならばfalse
                    {
                        if(downloadNews.NewsId == localNews.NewsId)
                        {
                            deleteNews = false;
                            break;
                        }
                    }

                    if(deleteNews)
                    {
                        deleteList.Add(localNews);
                    }
                }

                // Each insert and each delete has its own try, so one failing row does not stop
                // the rest of the sync.
                foreach(var news in insertList)
                {
                    try
                    { 
                        await dataBaseManager.Insert(news);
                    }
                    catch{}
                }

                foreach(var news in deleteList)
                {
                    try
                    {
                        await dataBaseManager.Delete(news);
                    }
                    catch{}
                }
            }
            catch{}
        }
       

        /// <summary>
        /// Newest first by DeliveryDate; callers get null rather than an exception when the query
        /// fails.
        /// </summary>
        internal async Task<IEnumerable<MFNewsInfo>> GetAllNewsList()
        {
            try
            {    
                return await dataBaseManager.GetTable<MFNewsInfo>().OrderByDescending(m => m.DeliveryDate).ToListAsync();
            }
            catch
            {
                return null;
            }
        }

        internal async Task<IEnumerable<MFNewsInfo>> GetUnreadHighLevelNewsList()
        {
            try
            {    
                // Status and Level are stored as ints, so the filter compares them against the
                // enums cast to int.
                return await dataBaseManager.GetTable<MFNewsInfo>().Where(m => (m.Status == (int)NewsStatus.Unread) && (m.Level == (int)NewsLevel.High)).OrderByDescending(m => m.DeliveryDate).ToListAsync();
            }
            catch
            {
                return null;
            }
        }

        internal async Task<IEnumerable<MFNewsInfo>> GetNewsWithId(int id)
        {
            try
            {    
                // NewsId is the primary key, so the returned list holds at most one row.
                return await dataBaseManager.GetTable<MFNewsInfo>().Where(m => m.NewsId == id).ToListAsync();
            }
            catch
            {
                return null;
            }
        }

        internal async Task<IEnumerable<MFNewsInfo>> CheckUnreadNews()
        {
            try
            {    
                return await dataBaseManager.GetTable<MFNewsInfo>().Where(m => m.Status == (int)NewsStatus.Unread).ToListAsync();
            }
            catch
            {
                return null;
            }
        }

        internal async Task UpdateNewsInfo(MFNewsInfo newsInfo)
        {
            try
            {
                await dataBaseManager.Update(newsInfo);
            }
            catch{}
        }

        internal async Task UpdateReadStatus(int newsId, NewsStatus status)
        {
            try
            {    
                // FirstAsync throws when no row has this id; the catch below turns that into a
                // silent no-op.
                var newsInfo = await dataBaseManager.GetTable<MFNewsInfo>().Where(m => m.NewsId == newsId).FirstAsync();
                newsInfo.Status = (int)status;
    
                await dataBaseManager.Update(newsInfo);
            }
            catch{}
        }
    }
}
