/*
 * A lazily created single instance that sits in front of the history manager and lets spot history
 * be read, added and deleted only after initialization has succeeded. Until Init's awaited result
 * comes back as true, reads return null and writes return false without reaching the manager.
 * Failures in initialization and in database writes are logged here and then passed on to the
 * caller as a false result. It also builds a history record from a spot-info model and stamps it
 * with the current time.
 */
using LibLog;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibBizHistory;
using MapFan.Base;
using MapFan.Models.SpotInfo;

namespace MapFan.Models.History
{
    public class MFHistoryModel : MFModelBase
    {
        /// <summary>
        /// Lazy creates the instance on the first read of Instance. With the private constructor,
        /// this is the only way to get an instance.
        /// </summary>
        private static Lazy<MFHistoryModel> instance = new Lazy<MFHistoryModel>(() =>
            new MFHistoryModel()
        );

        public static MFHistoryModel Instance
        {
            get
            {
                return instance.Value;
            }
        }

        /// <summary>
        /// Set only from the result of the manager's Init and never reset, so a failed
        /// initialization leaves every operation disabled until Init is called again and succeeds.
        /// </summary>
        private bool isInitCompleted;

        public bool IsInitCompleted
        {
            get
            {
                return isInitCompleted;
            }
        }

        private MFHistoryModel()
        {
        }

        /// <summary>
        /// An async void method cannot be awaited. Calls made right after Init may still find
        /// IsInitCompleted false and get null or false back.
        /// </summary>
        public async void Init()
        {
            isInitCompleted = await MFHistoryManager.Instance.Init();
            if (isInitCompleted == false)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "履歴管理 初期処理失敗");
            }
        }

        public async Task<IEnumerable<MFHistorySpotItem>> GetSpotList()
        {
            if (isInitCompleted == false)
            {
                // Returns null rather than an empty sequence when not initialized, so callers must
                // handle null separately from an empty history.
                return null;
            }

            return await MFHistoryManager.Instance.GetSpotList();
        }

        public async Task<IEnumerable<MFHistorySpotItem>> GetSummaryList()
        {
            if (isInitCompleted == false)
            {
                return null;
            }

            return await MFHistoryManager.Instance.GetSummaryList();
        }

        public async Task<MFHistorySpotItem> GetSpotItem(int id)
        {
            if (isInitCompleted == false)
            {
                return null;
            }

            // Looks up a spot by fetching the full spot list and scanning it, returning the first
            // item whose Id matches, or null when none does.
            IEnumerable<MFHistorySpotItem> result = await MFHistoryManager.Instance.GetSpotList();

            foreach (MFHistorySpotItem item in result)
            {
                if (item.Id == id)
                {
                    return item;
                }
            }

            return null;
        }

        public async Task<bool> InsertSpot(MFHistorySpotItem item)
        {
            if (isInitCompleted == false)
            {
                // When not initialized it returns false without logging, unlike a failed insert,
                // which is logged.
                return false;
            }

            bool result = await MFHistoryManager.Instance.InsertSpot(item);
            if (result == false)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "履歴管理 DB登録失敗");
            }
            return result;
        }

        public async Task<bool> DeleteSpot(MFHistorySpotItem item)
        {
            if (isInitCompleted == false)
            {
                return false;
            }

            bool result = await MFHistoryManager.Instance.DeleteSpot(item);
            if (result == false)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "履歴管理 DB削除失敗");
            }
            return result;
        }

        public async Task<bool> DeleteAllSpots()
        {
            if (isInitCompleted == false)
            {
                return false;
            }

            bool result = await MFHistoryManager.Instance.DeleteAllSpots();
            if (result == false)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "履歴管理 DB全削除失敗");
            }
            return result;
        }

        /// <summary>
        /// Does not depend on initialization and can be called at any time. A null input returns
        /// null.
        /// </summary>
        public MFHistorySpotItem ConvertSpotInfoToHistorySpotItem(MFSpotInfoModel spotInfo)
        {
            if (spotInfo == null)
            {
                return null;
            }

            // 現在時刻を取得する
            DateTime now = DateTime.Now;

            MFHistorySpotItem item = new MFHistorySpotItem
            {
                Longitude = spotInfo.Longitude,
                Latitude = spotInfo.Latitude,
                PrefCode = spotInfo.PrefectureCode,
                CityCode = spotInfo.CityCode,
                Name = spotInfo.Title,
                Yomi = spotInfo.TitleYomi,
                ZipCode = spotInfo.Zipcode,
                Address = spotInfo.Address,
                TelephoneNumber = spotInfo.Tel,
                Memo = spotInfo.Memo,
                URL = spotInfo.Url,
                GenreCodeL = spotInfo.GenreCodeL,
                GenreCodeM = spotInfo.GenreCodeM,
                GenreCodeS = spotInfo.GenreCodeS,
                GenreCodeSS = spotInfo.GenreCodeSS,
                GenreName = spotInfo.GenreName,
                SpotCode = spotInfo.ObfuscatedSpotCode,
                GroupCode = spotInfo.GroupCode,
                ChainCode = spotInfo.ChainCode,
                RecordSeq = spotInfo.RecordSeq,
                CreatedAt = now,
                UpdatedAt = now
            };
            return item;
        }
    }
}
