/*
 * Registers spot, home and work bookmarks for a logged-in member through the shared bookmark
 * manager, reports each outcome through BookmarkResultErrorMessage, and can rebuild the set of
 * bookmark pins drawn on the map. Each insert method first checks the member's login state, then
 * calls the manager with the member's access token, logs and translates a failed result, and
 * optionally triggers PlotBookmarkOnMap. PlotBookmarkOnMap reads home, work and spot bookmarks
 * back from the manager and broadcasts them as one list over MessagingCenter. The two converters
 * turn a spot-information model into the item types the insert methods accept.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibBizBookmark;
using LibLog;
using MapFan.Base;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using LibGoogleAnalytics;
using MapFan.Models.Interface;
using LanvaRex.Models.Bookmark;

namespace MapFan.Models.Bookmark
{
        /// <summary>
        /// Only one instance exists, reached through Instance. Because BookmarkResultErrorMessage
        /// lives on that single instance, calls from different screens overwrite each other's
        /// message, so it should be read right after awaiting the call it belongs to.
        /// </summary>
        internal class MFBookmarkSpotModel : MFModelBase
        {
                /**
                 * MFBookmarkSpotModelのインスタンスを保持
                 */
                private static Lazy<MFBookmarkSpotModel> instance = new Lazy<MFBookmarkSpotModel>(() =>
                {
                        return new MFBookmarkSpotModel();
                });

                /**
                 * Modelインスタンス
                 */
                public static MFBookmarkSpotModel Instance
                {
                        get { return instance.Value; }
                }

                /**
                * ブックマークデータ取得エラーメッセージ格納プロパティ
                */
                public String BookmarkResultErrorMessage { get; private set; } = string.Empty;

                /**
                 * コンストラクタ
                 */
                private MFBookmarkSpotModel()
                {
                }

                /**
                 * スポットブックマーク登録
                 * @param MFBookmarkSpotItem item
                 * @param Boolean 地図にプロットするならtrue
                 */
                public async Task<Boolean> InsertSpot(MFBookmarkSpotItem item, Boolean isReplot)
                {
                        // The login check comes first, so the manager is never called without an
                        // access token. A logged-out caller gets the login prompt text in the
                        // error property and a false result.
                        if (Billing.MFMemberManagerModel.Shared().IsLogin)
                        {
                                // The limit check happens before the insert, so a full bookmark
                                // list fails without an insert request. The error text is the
                                // upper-limit format filled with the spot bookmark label and an
                                // empty second argument.
                                Boolean r = await MFBookmarkManager.Instance.CanInsertSpot();
                                if (!r)
                                {
                                        this.BookmarkResultErrorMessage = string.Format(Strings.BookmarkErrorAlertTitleUpperLimitFormat,
                                                                                        Strings.BookmarkImportSpot, "");
                                        return false;
                                }
                                MFBookmarkResult InsertResult = await MFBookmarkManager.Instance.InsertSpot(Billing.MFMemberManagerModel.Shared().AccessToken, item);
                                // On failure the numeric code and the reason are logged, and
                                // MFUtility builds the user-facing text from the whole result. No
                                // replot happens on this path.
                                if (!InsertResult.IsSuccess)
                                {
                                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("ブックマーク スポットブックマーク登録失敗：{0},{1}",
                                                InsertResult.Code.ToString(), InsertResult.ErrorReason));
                                        this.BookmarkResultErrorMessage = MFUtility.GetMessageBookmarkError(InsertResult);
                                        return false;
                                }
                                if (isReplot)
                                {
                                        // PlotBookmarkOnMap is async void. This call returns at
                                        // its first await, so the insert reports success before
                                        // the pins are sent, and any exception raised inside it is
                                        // not seen by this method.
                                        PlotBookmarkOnMap();
                                }
                        }
                        else
                        {
                                this.BookmarkResultErrorMessage = Strings.MenuDialogMfidConfirmMessage;
                                return false;
                        }

                        // Clearing the message on success keeps the property tied to the latest
                        // call: it is empty after true and holds the reason after false. An
                        // exception from the manager propagates and leaves the previous text in
                        // place.
                        this.BookmarkResultErrorMessage = string.Empty;
                        return true;
                }

                /**
                 * 自宅登録
                 * @param MFBookmarkHomeOrWork item
                 * @param Boolean 地図にプロットするならtrue
                 */
                public async Task<Boolean> InsertHome(MFBookmarkHomeOrWork item, Boolean isReplot)
                {
                        // Unlike InsertSpot, no count check is made here. The manager is called
                        // directly with the token and the item.
                        if(Billing.MFMemberManagerModel.Shared().IsLogin)
                        {
                                MFBookmarkResult InsertResult = await MFBookmarkManager.Instance.InsertHome(Billing.MFMemberManagerModel.Shared().AccessToken, item);
                                if(!InsertResult.IsSuccess)
                                {
                                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("ブックマーク 自宅登録失敗：{0},{1}",
                                                InsertResult.Code.ToString(), InsertResult.ErrorReason));
                                        this.BookmarkResultErrorMessage = MFUtility.GetMessageBookmarkError(InsertResult);
                                        return false;
                                }
                                if(isReplot)
                                {
                                        PlotBookmarkOnMap();
                                }
                        }
                        else
                        {
                                this.BookmarkResultErrorMessage = Strings.MenuDialogMfidConfirmMessage;
                                // Besides setting the prompt text, the logged-out path records an
                                // analytics screen view for the home-registration login prompt.
                                MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmMFIDRegisterHome);
                                return false;
                        }

                        this.BookmarkResultErrorMessage = string.Empty;
                        return true;
                }

                /**
                 * 勤務地登録
                 * @param MFBookmarkHomeOrWork item
                 * @param Boolean 地図にプロットするならtrue
                 */
                public async Task<Boolean> InsertWork(MFBookmarkHomeOrWork item, Boolean isReplot)
                {
                        if(Billing.MFMemberManagerModel.Shared().IsLogin)
                        {
                                // The work flow mirrors InsertHome and differs only in the manager
                                // call, the log text and the analytics screen recorded when logged
                                // out.
                                MFBookmarkResult InsertResult = await MFBookmarkManager.Instance.InsertWork(Billing.MFMemberManagerModel.Shared().AccessToken, item);
                                if(!InsertResult.IsSuccess)
                                {
                                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("ブックマーク 勤務地登録失敗：{0},{1}",
                                                InsertResult.Code.ToString(), InsertResult.ErrorReason));
                                        this.BookmarkResultErrorMessage = MFUtility.GetMessageBookmarkError(InsertResult);
                                        return false;
                                }
                                if (isReplot)
                                {
                                        PlotBookmarkOnMap();
                                }
                        }
                        else
                        {
                                this.BookmarkResultErrorMessage = Strings.MenuDialogMfidConfirmMessage;
                                // This analytics screen is the work-registration counterpart of
                                // the one recorded in InsertHome.
                                MFAnalytics.Instance.TrackingView(GoogleAnalytics.GAScreenConfirmMFIDRegisterWork);
                                return false;
                        }

                        this.BookmarkResultErrorMessage = string.Empty;
                        return true;
                }

                /**
                 * 自宅データが登録されているか
                 */
                public async Task<Boolean> IsExistHome()
                {
                        // Existence is judged only by GetHome returning a non-null item. No field
                        // of the item is inspected, so an item with empty contents still counts as
                        // registered.
                        MFBookmarkHomeOrWork item = await MFBookmarkManager.Instance.GetHome();
                        if (item != null)
                        {
                                return true;
                        }
                        return false;
                }

                /**
                 * 勤務地データが登録されているか
                 */
                public async Task<Boolean> IsExistWork()
                {
                        // Like IsExistHome, this checks only whether GetWork returns null.
                        MFBookmarkHomeOrWork item = await MFBookmarkManager.Instance.GetWork();
                        if (item != null)
                        {
                                return true;
                        }
                        return false;
                }

                /**
                 * データベースにあるブックマーク情報を地図にプロットさせる
                 */
                public async void PlotBookmarkOnMap()
                {
                        // The list is built in a fixed order: home, then work, then spots in the
                        // order the manager returns them. For example, a registered home, no work
                        // and three spots give four entries with home first. When nothing is
                        // registered, an empty list is still sent, which lets subscribers clear
                        // earlier pins.
                        List<MFSpotInfoModel> displaySpotList = new List<MFSpotInfoModel>();

                        // 自宅登録物を取得し, 自宅Cellモデルに変換した後MFSpotInfoModelのコンストラクタに渡して表示用のスポット情報リストに追加する
                        MFBookmarkHomeOrWork homeData = await MFBookmarkManager.Instance.GetHome();
                        if (homeData != null)
                        {
                                MFBookmarkHomeCellModel homeCellModel = new MFBookmarkHomeCellModel(homeData);
                                displaySpotList.Add(new MFSpotInfoModel(homeCellModel));
                        }
                        // 勤務地登録物を取得し, 勤務地Cellモデルに変換した後MFSpotInfoModelのコンストラクタに渡して表示用のスポット情報リストに追加する
                        MFBookmarkHomeOrWork workData = await MFBookmarkManager.Instance.GetWork();
                        if (workData != null)
                        {
                                MFBookmarkWorkCellModel workCellModel = new MFBookmarkWorkCellModel(workData);
                                displaySpotList.Add(new MFSpotInfoModel(workCellModel));
                        }
                        // スポット登録物を取得し, スポットCellモデルに変換して表示用のスポット情報リストに追加する
                        IEnumerable<MFBookmarkSpotItem> spotdata = await MFBookmarkManager.Instance.GetSpotList();
                        // A null spot list is skipped, so home and work pins are still sent.
                        if (spotdata != null)
                        {
                                foreach (MFBookmarkSpotItem spotitem in spotdata)
                                {
                                        MFBookmarkSpotCellModel spotCellModel = new MFBookmarkSpotCellModel(spotitem, true);
                                        displaySpotList.Add(new MFSpotInfoModel(spotCellModel));
                                }
                        }
                        // ブックマークデータをプロットしようとするがいつプロットするかは終点検索画面の挙動次第。登録しておくと終点検索画面が表示されたタイミングでプロットする
                        MFPlotBookmarkParameter param = new MFPlotBookmarkParameter();
                        param.BookmarkSpotInfoList = displaySpotList;
                        // Receivers get this only if they subscribe with the
                        // MFPropertyChangedMessage type and the key string
                        // PlotBookmark.ToString(). A different type or key misses it.
                        MessagingCenter.Send<MFPropertyChangedMessage>(
                                new MFPropertyChangedMessage{Message = MFPropertyChangedMessage.MFMessage.PlotBookmark, Parameter = param},
                        MFPropertyChangedMessage.MFMessage.PlotBookmark.ToString());
                }

                /// <summary>
                /// MFSpotInfoModel->MFBookmarkSpotItemに変換してる
                /// </summary>
                public MFBookmarkSpotItem ConvertSpotInfoToBookmarkSpotItem(MFSpotInfoModel spotInfo)
                {
                        // A null input gives a null result, so a caller that passes the result on
                        // to InsertSpot has to handle null first.
                        if (spotInfo == null)
                        {
                                return null;
                        }

                        MFBookmarkSpotItem item = new MFBookmarkSpotItem
                        {
                                FolderId = spotInfo.FolderId,
                                Longitude = spotInfo.Longitude,
                                Latitude = spotInfo.Latitude,
                                PrefCode = spotInfo.PrefectureCode,
                                CityCode = spotInfo.CityCode
                        };
                        // A null or empty title falls back to the shared not-found title string,
                        // so the bookmark does not keep the empty title.
                        item.Name = !string.IsNullOrEmpty(spotInfo.Title) ? spotInfo.Title : Strings.SpotInfoAppropriateTitleNotFound;
                        item.Yomi = spotInfo.TitleYomi;
                        item.ZipCode = spotInfo.Zipcode;
                        item.Address = spotInfo.Address;
                        item.TelephoneNumber = spotInfo.Tel;
                        item.Memo = spotInfo.Memo;
                        item.URL = spotInfo.Url;
                        // The seven numeric codes (the four genre levels, group, chain and record
                        // sequence) all go through the same helper with -1 as the second argument,
                        // so they are converted the same way.
                        item.GenreCodeL = MFBookmarkModelCommon.ConvertToNullable<int>(spotInfo.GenreCodeL, -1);
                        item.GenreCodeM = MFBookmarkModelCommon.ConvertToNullable<int>(spotInfo.GenreCodeM, -1);
                        item.GenreCodeS = MFBookmarkModelCommon.ConvertToNullable<int>(spotInfo.GenreCodeS, -1);
                        item.GenreCodeSS = MFBookmarkModelCommon.ConvertToNullable<int>(spotInfo.GenreCodeSS, -1);
                        item.GenreName = spotInfo.GenreName;
                        item.SpotCode = spotInfo.ObfuscatedSpotCode;
                        item.GroupCode = MFBookmarkModelCommon.ConvertToNullable<int>(spotInfo.GroupCode, -1);
                        item.ChainCode = MFBookmarkModelCommon.ConvertToNullable<int>(spotInfo.ChainCode, -1);
                        item.RecordSeq = MFBookmarkModelCommon.ConvertToNullable<int>(spotInfo.RecordSeq, -1);
                        // The timestamps are copied from the spot model unchanged rather than set
                        // to the current time here.
                        item.CreatedAt = spotInfo.CreatedAt;
                        item.UpdatedAt = spotInfo.UpdatedAt;

                        return item;
                }

                /// <summary>
                /// MFSpotInfoModel->MFBookmarkHomeOrWorkに変換してる
                /// </summary>
                public MFBookmarkHomeOrWork ConvertSpotInfoToBookmarkHomeOrWork(MFSpotInfoModel spotInfo)
                {
                        // The null rule matches ConvertSpotInfoToBookmarkSpotItem: null in, null
                        // out.
                        if (spotInfo == null)
                        {
                                return null;
                        }

                        // Only the coordinates, the address and the two timestamps are carried
                        // over. Name, phone, genre and the other spot fields are not part of a
                        // home or work item.
                        MFBookmarkHomeOrWork item = new MFBookmarkHomeOrWork
                        {
                                Longitude = spotInfo.Longitude,
                                Latitude = spotInfo.Latitude,
                                Address = spotInfo.Address,
                        };
                        item.CreatedAt = spotInfo.CreatedAt;
                        item.UpdatedAt = spotInfo.UpdatedAt;

                        return item;
                }
        }
}
