/*
 * Exposes the news feature through one shared manager that owns the HTML parser and the database
 * control. Init creates the table. CheckUpdate downloads the list, parses it, compares its version
 * with the one kept in user preferences, and when it is newer syncs the table and stores the new
 * version. The remaining methods forward queries and updates to the database control, adding null
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LibUserPreference;
using LibBizNews.HTML;
using LibBizNews.Http;
using LibBizNews.DataBase;

namespace LibBizNews
{
    public enum NewsDowloadStatus
    {
        Normal,
        Downloading,
    }

    public enum NewsStatus
    {
        Unread = 0,
        Read,
    }

    internal enum NewsLevel
    {
        Low = 1,
        High,
    }

    public class MFNewsManager
    {
        #region Singleton

        /// <summary>
        /// Lazy&lt;T&gt; builds the instance on first access to Instance, and its default mode
        /// makes that creation thread-safe.
        /// </summary>
        private static Lazy<MFNewsManager> instance = new Lazy<MFNewsManager>(() =>
        {
            return new MFNewsManager();
        });

        public static MFNewsManager Instance
        {
            get
            {
                return instance.Value;
            }
        }

        private MFNewsManager()
        {
            htmlControl = new MFNewsHTMLControl();
            dataBaseControl = new MFNewsDataBaseControl(dbName);
        }

        #endregion

        #region Const Define

        private const string PreferenceNameSetting = "Setting";

        private const string KeyNewsListVersion = "NewsListVersion";
        /// <summary>
        /// Versions are compared as Int32, so this default reads as 0, and a version above
        /// Int32.MaxValue makes Int32.Parse throw.
        /// </summary>
        private const string DefaultValueNewsListVersion = "0000000000";

        private const string dbName = "lanvarex_news";

        #endregion

        public NewsDowloadStatus DownloadStatus { get; set; }

        private MFNewsHTMLControl htmlControl;
        private MFNewsDataBaseControl dataBaseControl;

        public async Task<bool> Init()
        {
            return await dataBaseControl.CreateTable();
        }

        public async Task CheckUpdate(string url)
        {
            string downloadString = await MFNewsHttpControl.DownloadNewsList(url);
            if(downloadString == null)
            {
                return;
            }

            // Parsing must come first because the version comes from the parsed page.
            htmlControl.ParseNewsList(downloadString);

            var currentListVersion = MFUserPreferenceManager.Preference.GetValue<string>(PreferenceNameSetting, KeyNewsListVersion, DefaultValueNewsListVersion);

            string downloadVersion = htmlControl.listVersion;
            // For example, a stored "0000000005" and a downloaded "0000000007" give 7 > 5, so the
            // sync runs; an equal or lower version returns without touching the table. A
            // non-numeric version throws out of CheckUpdate.
            if(downloadVersion == null || Int32.Parse(downloadVersion) <= Int32.Parse(currentListVersion))
            {
                return;
            }

            await dataBaseControl.UpdateAllNewsList(htmlControl.NewsInfoList);

            // The version is saved only after the sync, so a later check against the same list
            // version skips it.
            MFUserPreferenceManager.Preference.SetValue(PreferenceNameSetting, KeyNewsListVersion, downloadVersion);
        }

        public async Task<IEnumerable<MFNewsInfo>> GetAllNewsList()
        {
            return await dataBaseControl.GetAllNewsList();
        }
        
        public async Task<bool> CheckUnreadNews()
        {
            IEnumerable<MFNewsInfo> result = await dataBaseControl.CheckUnreadNews();
            // A null result from a failed query counts as no unread news.
            if (result != null && result.Count() != 0)
            {
                return true;
                
            }

            return false;
        }

        public async Task<IEnumerable<MFNewsInfo>> GetUnreadHighLevelNewsList()
        {
            return await dataBaseControl.GetUnreadHighLevelNewsList();
        }

        /// <summary>
        /// Returns the single matching row, or null when none matches or the query fails.
        /// </summary>
        public async Task<MFNewsInfo> GetNewsWithId(int id)
        {
            try
            {
                IEnumerable<MFNewsInfo> result = await dataBaseControl.GetNewsWithId(id);
                if(result != null && result.Count() != 0)
                {
                    return result.First();  
                }
                
                return null;
            }
            catch
            {
                return null;
            }
        }

        public async Task UpdateNewsInfo(MFNewsInfo newsInfo)
        {
            // A null item is ignored rather than passed to the database.
            if(newsInfo == null)
            {
                return;
            }

            try
            {
                await dataBaseControl.UpdateNewsInfo(newsInfo);
            }
            catch{}
        }

        public async Task UpdateReadStatus(int newsId, NewsStatus status)
        { 
            await dataBaseControl.UpdateReadStatus(newsId, status);
        }
    }

}
