/*
 * Runs turn-by-turn route guidance as one shared instance. Start subscribes to the MFXGuide
 * engine, passes it the voice settings and starts guidance. OnGuideEvent then sends engine
 * notifications to the arrival, start, route-return, reroute and guide-info handlers. Each
 * guide-info update becomes UI models (current and next guide point, board color, lane view,
 * progress percent) raised through OnUpdateGuideInfoEvent, plus a scale message when the road
 * switches between free and toll. Automatic, manual and StopByHere reroutes go through
 * MFRouteSearchModel; the private reRouteStatus field records which one is in flight so the
 * completion, cancel and error callbacks restart guidance or show the matching message.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LibLog;
using LibMapFanSdk;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteGuide;
using MapFan.Base;
using MapFan.Common;
using LanvaRex.Common.Message;
using LanvaRex.Common.Message.Parameter;
using MapFan.Models.LocationControl;
using MapFan.Models.NaviVoice;
using MapFan.Models.RouteSearch;
using MapFan.Models.SpotInfo;
using MapFan.Models.UserPreference;
using MapFan.Resources;
using MapFan.Utility;
using MapFan.Views;
using Xamarin.Forms;
using LanvaRex.Common;
using LibLanvaRexSdk;
using GoogleAnalytics = LibGoogleAnalytics.MFAnalytics;

namespace MapFan.Models.RouteGuide
{
    /// <summary>
    /// The instance is built once through the Lazy field. The constructor subscribes to the
    /// MFRouteSearchModel reroute callbacks for the object's whole life. Guide-engine events are
    /// attached only from Start until Finish or Dispose. guideLock serialises Finish, Stop and
    /// guide-info handling against the engine.
    /// </summary>
    internal class MFGuideModel : MFModelBase, IDisposable
    {
        #region イベント定義

        /// <summary>
        /// 誘導開始イベントハンドラ
        /// </summary>
        public delegate void OnStartGuideEventHandler(object sender, MFStartGuideArgs args);

        /// <summary>
        ///  <see cref="OnStartGuideEventHandler"/>のイベント引数
        /// </summary>
        public class MFStartGuideArgs : EventArgs
        {
        }

        /// <summary>
        /// 経路誘導到達イベントハンドラ
        /// </summary>
        public delegate void OnReachDestEventHandler(object sender, MFReachDestArgs args);

        /// <summary>
        ///  <see cref="OnReachDestEventHandler"/>のイベント引数
        /// </summary>
        public class MFReachDestArgs : EventArgs
        {
        }

        /// <summary>
        /// 誘導情報更新イベントハンドラ
        /// </summary>
        public delegate void OnUpdateGuideInfoEventHandler(object sender, MFUpdateGuideInfoArgs args);

        /// <summary>
        ///  <see cref="OnUpdateGuideInfoEventHandler"/>のイベント引数
        /// </summary>
        public class MFUpdateGuideInfoArgs : EventArgs
        {
            /// <summary>
            /// ルート誘導データ設定
            /// </summary>
            public MFRouteGuideDataModel RouteGuideData { get; set; }

            /// <summary>
            /// ルート誘導レーン情報データ設定
            /// </summary>
            public MFRouteGuideLaneInfoDataModel RouteGuideLaneInfoData { get; set; }

            /// <summary>
            /// ルート誘導進捗データ設定
            /// </summary>
            public MFRouteGuideProcessDataModel RouteGuideProcessData { get; set; }
        }

        /// <summary>
        /// ルート復帰待ちイベントハンドラ
        /// </summary>
        public delegate void OnWaitReturnRouteEventHandler(object sender, MFWaitReturnRouteArgs args);

        /// <summary>
        ///  <see cref="OnWaitReturnRouteEventHandler"/>のイベント引数
        /// </summary>
        public class MFWaitReturnRouteArgs : EventArgs
        {
            /// <summary>
            /// ルート誘導データ設定
            /// </summary>
            public MFRouteGuideDataModel RouteGuideData { get; set; }
        }

        /// <summary>
        /// 再ルート探索完了イベントハンドラ
        /// </summary>
        public delegate void OnReRouteEventHandler(object sender, MFReRouteArgs args);

        /// <summary>
        ///  <see cref="OnReRouteEventHandler"/>のイベント引数
        /// </summary>
        public class MFReRouteArgs : EventArgs
        {
        }

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// Raised from OnStartGuide after ResetGuideData has run. OnReachDestEvent is raised from
        /// OnReachDest, also after the reset, so IsGuiding is already false when either set of
        /// handlers runs.
        /// </summary>
        public event OnStartGuideEventHandler OnStartGuideEvent;
        public event OnReachDestEventHandler OnReachDestEvent;

        /// <summary>
        /// 誘導情報更新のイベント
        /// </summary>
        public event OnUpdateGuideInfoEventHandler OnUpdateGuideInfoEvent;

        /// <summary>
        /// ルート復帰待ちイベント
        /// </summary>
        public event OnWaitReturnRouteEventHandler OnWaitReturnRouteEvent;

        /// <summary>
        /// 再ルート探索完了イベント
        /// </summary>
        public event OnReRouteEventHandler OnReRouteEvent;

        /// <summary>
        /// 経由地、目的地設定
        /// </summary>
        public MFNavigationTarget NavigationTarget
        {
            // Same object the reroute code reads for the goal spot, via spots, route tag and
            // cumulative distance. Start also inserts via locations into its
            // RouteLinePositionList, so replacing it during guidance changes what the map route
            // line shows.
            get { return navigationTarget; }
            set { navigationTarget = value; }
        }

        /// <summary>
        /// 誘導中フラグ取得
        /// </summary>
        public bool IsGuiding { get; private set; }

        /// <summary>
        /// インスタンス取得(シングルトン)
        /// </summary>
        public static MFGuideModel GetInstance()
        {
            // Lazy<T> created with only a factory uses its thread-safe default mode. Concurrent
            // first calls therefore share one instance, and the constructor's route-search
            // subscription runs only once.
            return instance.Value;
        }

        /// <summary>
        /// 破棄
        /// </summary>
        public void Dispose()
        {
            // The explicit path detaches both event groups. Finalization is then suppressed, so
            // the destructor never repeats the work; the disposed flag would turn a second call
            // into a no-op anyway.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 経路誘導開始
        /// </summary>
        public bool Start()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // AttachGuideEvent removes the handlers before adding them. Calling Start again, as
            // ReRouteComplete does after a reroute, therefore leaves exactly one subscription on
            // the engine.
            AttachGuideEvent();

            // 音声コントロールの言語設定とプレイ時間リストを経路誘導に渡す
            MFXGuide.GetInstance().SetGuideLanguage(MFNaviVoiceControl.Instance.GetGuideLanguage());
            // Both voice settings, the guide language and the list of play times, are handed to
            // the engine before StartGuide is called.
            MFXGuide.GetInstance().SetVoicePlayTimes(MFNaviVoiceControl.Instance.GetPlayTimeList());

            // 経路誘導開始
            IsGuiding = MFXGuide.GetInstance().StartGuide();
            // If the engine refuses to start, IsGuiding stays false and no index list or
            // route-line data is touched. The caller simply receives false.
            if (IsGuiding)
            {
                // 経路誘導開始成功時、目的地のインデックスリストを保持しておく
                // 経路誘導後は目的地リストにアクセスできなくなる
                destinationIndexList = MFXGuide.GetInstance().GetDestIndexList();

                // 探索したルートに載っていない経由地のMFXLocationのリストを作成して経由地登録
                for (int i = 0; i < destinationIndexList.Count - 1; i++)
                {
                    // destinationIndexList has one guide-point index per via point and a final
                    // entry for the goal, so Count - 1 iterations cover only the via points.
                    // Example: indexes [12, 40, 95] insert the locations of points 12 and 40 at
                    // positions 1 and 2; 95, the goal, is not inserted.
                    navigationTarget.RouteLinePositionList.Insert(i + 1, MFXGuide.GetInstance().GetGuideLocation(destinationIndexList[i]));
                }

                // AnalyticsのScreenViewTracking
                GoogleAnalytics.Instance.TrackingView(Resources.GoogleAnalytics.GAScreenNavi);    
            }
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tend\tIsGuiding = " + IsGuiding);
            return IsGuiding;
        }

        /// <summary>
        /// 経路誘導終了
        /// </summary>
        public void Finish()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // Taking guideLock makes Finish wait for any UpdateGuideInfo handling in progress.
            // Because IsGuiding is cleared inside the same lock, an update that takes the lock
            // afterwards sees false and raises nothing.
            lock (guideLock)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tlock");
                // The engine is finished first. Cached data is reset and the engine handlers are
                // removed afterwards, so no later engine event reaches this instance.
                MFXGuide.GetInstance().FinishGuide();

                ResetGuideData();
                DetachGuideEvent();
            }
        }

        /// <summary>
        /// 手動再ルート探索
        /// </summary>
        public async void ManualReRoute()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // Passing true marks the reroute as manual. That changes the voice prompt, skips the
            // out-of-route board when the distance check fails, records ManualReRoute, and shows a
            // toast rather than the wait board on search error. As an async void method, any
            // exception escapes to the synchronization context instead of reaching the caller.
            await ReRoute(true);
        }

        /// <summary>
        /// ここを経由する（立ち寄り地に追加）
        /// </summary>
        /// <returns>非同期タスク</returns>
        /// <param name="spotInfo">スポット情報の設定値</param>
        public async Task StopByHere(MFSpotInfoModel spotInfo)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // CheckStopByHere returns null when every check passes, so IsNullOrEmpty treats both
            // null and empty as success.
            var errorMessage = CheckStopByHere(spotInfo);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\terror\terrorMessage = "+errorMessage);
                DisplayAlert(errorMessage);
                return;
            }

            // The indicator opened here is closed later, by ReRouteComplete or ReRouteSearchError
            // through MessagingCenter. It is not closed in this method.
            OpenIndicator();

            // Setting StopByHere before the search starts makes ReRoute ignore automatic and
            // manual requests until a callback resets the status. It also selects the StopByHere
            // branch in ReRouteSearchError.
            reRouteStatus = ReRouteStatus.StopByHere;
            var viaSpotList = GetNotPassedViaSpot();
            // The new spot is placed at the head of the not-yet-passed via spots, so the new route
            // visits it before the remaining via points and then the goal.
            viaSpotList.Insert(0, spotInfo);
            // The new route is applied when MFRouteSearchModel raises ReRouteComplete, which stops
            // and restarts guidance. A failure raises ReRouteSearchError, which undoes the
            // via-point edit.
            await MFRouteSearchModel.GetInstance().ReRoute(navigationTarget.GoalSpot, viaSpotList, navigationTarget.RouteTag);
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tReRoute done");

            // The clear-search-result message is sent only after the await, and only on the path
            // that passed CheckStopByHere.
            Xamarin.Forms.MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.ClearSearchResult }, MFPropertyChangedMessage.MFMessage.ClearSearchResult.ToString());
        }

        /// <summary>
        /// オービスを使用するかどうかを設定する
        /// </summary>
        /// <param name="isUse">使用するフラグ</param>
        public void SetUseOrbis(bool isUse)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // Passes the setting straight to the engine. Orbis voice lists then arrive through
            // OnRequireOrbisVoiceEvent while that handler is attached.
            MFXGuide.GetInstance().SetUseOrbis(isUse);
        }

        /// <summary>
        /// 通過していない経由地のリストを設定する(MFLocationクラス)
        /// </summary>
        /// <returns>通過していない経由地のリスト設定</returns>
        public List<MFXLocation> GetNotPassedViaLocation()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // The result is never null. It is empty when guidance is off or when the target
            // reports no unpassed via spots; otherwise each spot is reduced to a new MFXLocation
            // built from its latitude and longitude.
            var notPassedViaLocationList = new List<MFXLocation>();

            if (IsGuiding)
            {
                // The engine's current guide-point index is compared, inside MFNavigationTarget,
                // with destinationIndexList to decide which via spots still lie ahead.
                var itemIndex = MFXGuide.GetInstance().GetCurrentPosIndex();
                var viaList = navigationTarget.GetNotPassedViaSpot(destinationIndexList, itemIndex);
                if (viaList == null)
                {
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tend\tviaList is null");
                    return notPassedViaLocationList;
                }

                foreach (var item in viaList)
                {
                    var notPassedViaLocation = new MFXLocation(item.Latitude, item.Longitude);
                    notPassedViaLocationList.Add(notPassedViaLocation);
                }
            }
            return notPassedViaLocationList;
        }

        /// <summary>
        /// 通過していない経由地のリストを取得する(MFSpotInfoModelクラス)
        /// </summary>
        /// <returns>通過していない経由地のリスト設定</returns>
        public List<MFSpotInfoModel> GetNotPassedViaSpot()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // When guidance is off, a fresh empty list is returned. Callers that insert the start
            // and goal spots into the result then work on their own list. While guiding, the list
            // is whatever MFNavigationTarget returns.
            List<MFSpotInfoModel> notPassedViaSpot = null;

            if (IsGuiding)
            {
                var itemIndex = MFXGuide.GetInstance().GetCurrentPosIndex();
                notPassedViaSpot = navigationTarget.GetNotPassedViaSpot(destinationIndexList, itemIndex);
            }
            else
            {
                notPassedViaSpot = new List<MFSpotInfoModel>();
            }
            return notPassedViaSpot;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="isDisposing">true: releases both managed and unmanaged resources; false: releases only unmanaged resources.</param>
        protected virtual void Dispose(bool isDisposing)
        {
            // The same detach steps run whether the call comes from Dispose or from the finalizer;
            // isDisposing is not consulted. The disposed flag makes every later call do nothing.
            if(!disposed)
            {
                DetachGuideEvent();

                DetachRouteSearchEvent();

                disposed = true;
            }
        }

        #endregion

        #region Destructor, Constructor

        /// <summary>
        /// Destructor
        /// </summary>
        ~MFGuideModel()
        {
            // Runs only when Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }

        /// <summary>
        /// プライベートコンストラクタ(シングルトン)
        /// </summary>
        private MFGuideModel()
        {
            // Route-search callbacks are attached once, here, while guide-engine events wait for
            // Start. reRouteStatus begins at None, so the first reroute request is accepted.
            AttachRouteSearchEvent();
            navigationTarget = new MFNavigationTarget();
            reRouteStatus = ReRouteStatus.None;
            
        }

        /// <summary>
        /// シングルトンインスタンスの生成
        /// </summary>
        private static Lazy<MFGuideModel> instance = new Lazy<MFGuideModel>(() => new MFGuideModel());

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 経路誘導からのイベント通知
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="args">経路誘導からのイベント通知</param>
        private void OnGuideEvent(object sender, MFXGuideEventArgs args)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // Voice playback is decided before the switch, for any event type that carries a
            // non-empty voice list. It is skipped for walking routes and for routes whose tag is
            // Unknown.
            if (args.GuideVoiceList != null && args.GuideVoiceList.Count > 0)
            {
                //OnGuideEventの場合はGuideVoiceListを渡す
                if(NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                    && NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.Unknown )
                {
                    MFNaviVoiceControl.Instance.PlayVoiceIfNeeded(args);
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tPlayVoiceIfNeeded");
                
                }
                
            }

            // Only the UpdateGuideInfo case takes guideLock; the other cases run without it.
            // SuppressionReroute is only logged, and unlisted event types are ignored.
            switch (args.GuideEventType)
            {
                case MFXGuideEvent.ReachDest:   // 目的地到着
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "====== 目的地到着 ======");
                    OnReachDest();
                    break;
                case MFXGuideEvent.Reroute: // 自動リルート
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "====== リルート通知 ======");
                    AutoReRoute();
                    break;
                case MFXGuideEvent.ReturnRoute: // ルート復帰
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "====== ルート復帰 ======");
                    ReturnRoute();
                    break;
                case MFXGuideEvent.StartGuide:  // 誘導開始
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "====== 誘導開始 ======");
                    OnStartGuide();
                    break;
                case MFXGuideEvent.SuppressionReroute: // リルート抑止
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "====== リルート抑止 ======");
                    break;
                case MFXGuideEvent.UpdateGuideInfo: // 誘導情報更新
                    // Checking IsGuiding under the lock drops updates that arrive after Finish or
                    // another reset has cleared the flag, so no stale board is raised to
                    // subscribers.
                    lock (guideLock)
                    {
                        if (IsGuiding)
                        {
                            OnUpdateGuideInfo(args.GuideInfo);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        ///  経路誘導からのイベント通知
        /// </summary>
        /// <param name="args">経路誘導からのイベント通知</param>
        /// <param name="sender">イベント送信元</param>
        private void OnRequireOrbisVoiceEvent(object sender, MFXRequireOrbisVoiceArgs args)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // Uses the same filter as guide voices: nothing plays for a null or empty orbis list,
            // or for walking or unknown-type routes.
            if (args.OrbisVoiceList != null && args.OrbisVoiceList.Count > 0)
            {
                //OnRequireOrbisVoiceEventの場合はOrbisVoiceListを渡す
                if (NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                    && NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
                {
                    
                    MFNaviVoiceControl.Instance.PlayVoiceIfNeeded(args);
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tPlayVoiceIfNeeded");
                
                }
            }
        }

        /// <summary>
        /// 誘導開始イベントを発行する
        /// </summary>
        private void OnStartGuide()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            //誘導開始時はリセットする
            ResetGuideData();

            // validStartGuideVoice is false only from ReRoute until the next guidance start,
            // cancel completion or search error. A restart caused by a reroute therefore does not
            // replay the start announcement. StopByHere never clears the flag, so a stop-by
            // restart still plays it. Setting it back to true afterwards restores the announcement
            // for the next normal start.
            if (validStartGuideVoice)
            {
                //誘導開始音声再生
                if(NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag 
                    && NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.Unknown)              
                {
                    
                    MFNaviVoiceControl.Instance.PlayStartGuideVoiceIfNeeded();
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tPlayStartGuideVoiceIfNeeded");
                
                }
                
            }
            validStartGuideVoice = true;

            // At this point ResetGuideData has cleared every cached guide field, including
            // IsGuiding, destinationIndexList and passedDistance. Values from a previous route
            // cannot leak into the first update of the new one.
            OnStartGuideEvent?.Invoke(this, new MFStartGuideArgs());
        }

        /// <summary>
        /// 目的地に着くと経路誘導イベントを発行する
        /// </summary>
        private void OnReachDest()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // Data is reset before subscribers are notified, so they already see IsGuiding false.
            // Engine handlers stay attached until Finish or Dispose detaches them.
            ResetGuideData();

            OnReachDestEvent?.Invoke(this, new MFReachDestArgs());

            // 目的地到着時は経路誘導ゴール画面かつAnalyticsのScreenViewTracking
            GoogleAnalytics.Instance.TrackingView(Resources.GoogleAnalytics.GAScreenRouteGuideGoalPoint);
        }

        /// <summary>
        /// 誘導情報更新イベント
        /// </summary>
        /// <param name="guideInfo">ガイド情報</param>
        private void OnUpdateGuideInfo(MFXGuideInfo guideInfo)
        {
            // A null guideInfo raises no update event and leaves every cached field as it was.
            if (guideInfo == null)
            {
                return;
            }

            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            //モデルを更新
            currentPointInfo = guideInfo.CurrentPointInfo;
            // These fields are overwritten on every update. Later steps read them:
            // GetGuidePointName uses currentCrossName, GetLaneInfo uses currentRoadType, and
            // ResetGuideData clears them all.
            currentDestinationInfo = guideInfo.DestinationInfo;
            currentNextPointInfo = guideInfo.NextPointInfo;

            // 道路名
            currentRoadName = guideInfo.GuideRoad?.RoadName ?? string.Empty;

            // This local shadows the static Lazy field of the same name. Here it holds the engine
            // singleton, not this model.
            var instance = MFXGuide.GetInstance();

            // カレントポイント位置
            var currentPointIndex = currentPointInfo.Index;

            // カレントポイント情報
            currentCrossName = instance.GetGuideCross(currentPointIndex);
            currentDirectionSign = instance.GetGuideDirectionSign(currentPointIndex);
            currentFacilityList = instance.GetGuideFacility(currentPointIndex);
            currentToll = instance.GetGuideToll(currentPointIndex);
            // The road type comes from the engine's board color at the current point. Blue counts
            // as a free road and any other color as toll. The type then chooses both the orange
            // distance threshold and the auto-scale level.
            currentRoadType = JudgeRoadTypeForFreeOrToll(currentPointIndex);

            // 先頭より前に存在する最寄りのレーン情報位置
            var aheadNearestLaneInfoIndex = instance.GetAheadNearestLaneInfoIndex();
            // レーン情報
            currentAheadLane = instance.GetGuideLane(aheadNearestLaneInfoIndex);

            //UIデータに変換
            var guideData = new MFRouteGuideDataModel();

            // カレントポイントまでの距離から板色を取得
            guideData.CurrentPoint.Distance = currentPointInfo.Distance;
            // The distance threshold is checked before the engine color. Example: 250 m to the
            // point on a free road is under 300 and gives Orange. 1200 m on a toll road is not
            // under 1000, so the engine's Green or other color decides.
            guideData.ColorType = GetBoardColor(currentPointIndex, currentRoadType, currentPointInfo.Distance);

            // カレントポイント
            guideData.CurrentPoint.Type = GetGuidePointType(currentPointInfo.Index, currentToll, currentFacilityList, guideInfo.GuideDirection);
            // The type is computed first because the name depends on it. Via and goal types map to
            // fixed strings. Every other type takes its name from the toll, SA/PA, other-facility
            // or crossing data.
            guideData.CurrentPointName = GetGuidePointName(guideData.CurrentPoint.Type, currentToll, currentFacilityList);
            guideData.CurrentPointDetailInfo = GetGuidePointDetailInfo(currentToll, currentFacilityList, currentDirectionSign);

            // レーン情報
            MFRouteGuideLaneInfoDataModel lanInfoData = null;
            // The lane view is built only for non-walking routes of known type, and only when the
            // current point index is at or beyond the nearest lane-info index ahead. Otherwise
            // lanInfoData stays null and the event carries null.
            if (NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag
                && NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.Unknown
                && currentPointInfo != null && currentPointInfo.Index >= MFXGuide.GetInstance().GetAheadNearestLaneInfoIndex())
            {
                lanInfoData = GetLaneInfo(currentAheadLane);
            }

            // 進捗
            // ルートの総距離からまだ進んでない距離の割合で計算
            var progressData = new MFRouteGuideProcessDataModel();
            progressData.RoadName = currentRoadName;
            // Without destination info the progress model keeps only the road name, and
            // passedDistance keeps its previous value. A negative DestTime or DestDistance from
            // the engine falls back to the route-search totals.
            if (currentDestinationInfo != null)
            {
                // 目的地までの所要時間
                progressData.DestTime = currentDestinationInfo.DestTime >= 0 ?
                    currentDestinationInfo.DestTime : navigationTarget.RouteSearchResult.GetTotalTime();

                // 目的地までの距離
                var totalDistance = navigationTarget.RouteSearchResult.GetTotalDistance();
                // passedDistance uses the raw remaining distance. The percent adds
                // CumulativeDistance, the distance banked by earlier reroutes, to both the driven
                // part and the total. Example: total 8000, remaining 6000 and cumulative 2000 give
                // passedDistance 2000 and (2000 + 2000) / (8000 + 2000) * 100 = 40.
                progressData.DestDistance = currentDestinationInfo.DestDistance >= 0 ?
                    currentDestinationInfo.DestDistance : totalDistance;

                // 進んだ距離はリルート時の残存距離
                passedDistance = totalDistance - currentDestinationInfo.DestDistance;

                // (進んだ距離 + リルート前までの距離) / (全体ルート距離 + リルート前までの距離) 
                progressData.RouteProgress = (passedDistance + navigationTarget.CumulativeDistance) / (totalDistance + navigationTarget.CumulativeDistance) * 100;
            }

            // ネクストポイント
            if (guideInfo.NextPointInfo != null)
            {
                // The next point's type is worked out from engine lookups at its own index. The
                // current point uses the values cached above, and its direction comes from
                // guideInfo.
                var nextPointIndex = guideInfo.NextPointInfo.Index;
                guideData.NextPoint.Type = GetGuidePointType(nextPointIndex, MFXGuide.GetInstance().GetGuideToll(nextPointIndex), MFXGuide.GetInstance().GetGuideFacility(nextPointIndex), MFXGuide.GetInstance().GetGuideDirection(nextPointIndex));
                // The distance shown for the next point counts from the vehicle: the distance to
                // the current point plus the next point's distance as reported. Example: 300 + 450
                // gives 750.
                guideData.NextPoint.Distance = currentPointInfo.Distance + guideInfo.NextPointInfo.Distance;
            }
            else
            {
                // A null next point means no second board is shown.
                guideData.NextPoint = null; // ゴール付近
            }

            // 自動拡大縮小に有料道路から一般道路、一般道路から有料道路に切り替わった時
            if (MFUserPreferenceModel.Instance.AutoScale && lastRoadType != currentRoadType)
            {
                // 一般道路は18、有料道路は15のスケールレベルに自動拡大縮小を行う
                if (currentRoadType == RoadTypeForFreeOrToll.Free)
                {
                    // After every reset lastRoadType is Unknown, which differs from both Free and
                    // Toll. With AutoScale on, the first update after a start always sends a scale
                    // message.
                    MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.ChangeScaleLevel, Parameter = AutoScaleLevelFree }, MFPropertyChangedMessage.MFMessage.ChangeScaleLevel.ToString());
                }
                else
                {
                    MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.ChangeScaleLevel, Parameter = AutoScaleLevelToll }, MFPropertyChangedMessage.MFMessage.ChangeScaleLevel.ToString());
                }
            }
            // Stored after the comparison, so later updates send a scale message only when the
            // road actually switches between free and toll.
            lastRoadType = currentRoadType;

            // The three models travel together in one event. RouteGuideLaneInfoData may be null,
            // and RouteGuideProcessData may hold only the road name.
            OnUpdateGuideInfoEvent?.Invoke(this, new MFUpdateGuideInfoArgs
            {
                RouteGuideData = guideData,
                RouteGuideLaneInfoData = lanInfoData,
                RouteGuideProcessData = progressData,
            });
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tend");
        }

        /// <summary>
        /// ルート復帰待ちイベント
        /// </summary>
        /// <param name="message">メッセージ</param>
        private void OnWaitReturnRoute(string message)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // Builds a placeholder board: Unknown type, NaN distance, no next point and no detail.
            // The message is used as the point name, so the UI shows text instead of a maneuver.
            var guideData = new MFRouteGuideDataModel();
            guideData.CurrentPoint = new MFRouteGuidePointDataModel();
            guideData.CurrentPoint.Type = MFGuidePointType.Unknown;
            guideData.CurrentPoint.Distance = double.NaN;
            guideData.NextPoint = null; // ネクストポイントは表示しない

            guideData.CurrentPointName = message; // ルート復帰待ちメッセージ
            guideData.CurrentPointDetailInfo = null;

            OnWaitReturnRouteEvent?.Invoke(this, new MFWaitReturnRouteArgs
            {
                RouteGuideData = guideData,
            });
        }

        /// <summary>
        /// 誘導を停止する。
        /// </summary>
        /// <returns>成功か否か</returns>
        private bool Stop()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // Unlike Finish, Stop keeps cached data and event subscriptions. ReRouteComplete
            // relies on this before restarting with Start. Returning from inside the lock releases
            // it.
            lock (guideLock)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tlock");
                return MFXGuide.GetInstance().StopGuide();
            }
        }

        /// <summary>
        /// 自動リルート探索開始
        /// </summary>
        private async void AutoReRoute()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // 自動リルート設定がONの場合にリルート探索する
            if (MFUserPreferenceModel.Instance.AutoReroute)
            {
                await ReRoute(false);
            }
            else
            {
                OnWaitReturnRoute(Strings.RouteGuideOutOfRoute);
            }
        }

        /// <summary>
        /// 再ルート探索開始
        /// </summary>
        /// <param name="isManual">手動再ルート探索中か</param>
        /// <returns>非同期タスク</returns>
        private async Task ReRoute(bool isManual)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // A pending cancel means ReturnRoute has cancelled an in-flight search. The request is
            // then recorded as RetryReroute, and ReRouteCancelComplete runs it once the cancel
            // finishes.
            if (reRouteStatus == ReRouteStatus.RerouteCancel) // リルート探索キャンセル中に呼ばれた場合
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tend\treRouteStatus is RerouteCancel");
                reRouteStatus = ReRouteStatus.RetryReroute; // キャンセル待ちのリルート探索フラグを立てる
                return;
            }
            // Only one search runs at a time. While an automatic, manual or StopByHere search is
            // in flight, further requests return without touching voice, indicator or status.
            if (reRouteStatus == ReRouteStatus.ReRoute
                || reRouteStatus == ReRouteStatus.ManualReRoute
                || reRouteStatus == ReRouteStatus.StopByHere)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tend\treRouteStatus is ReRoute");
                return;
            }
            
            //リルート探索開始
            if(NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag 
                && NavigationTarget.RouteTag != MFRouteSearchModel.MFRouteSearchRouteType.Unknown)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tPlayRerouteVoiceIfNeeded");
                // The reroute voice plays before the distance check, so it is heard even when the
                // search is then refused.
                MFNaviVoiceControl.Instance.PlayRerouteVoiceIfNeeded(isManual);
            }

            // The check uses the current position, the via spots not yet passed and the goal. A
            // non-empty message means the search is refused and no indicator is opened.
            var errorMessage = CheckDistance();
            if (!string.IsNullOrEmpty(errorMessage))
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tend\terrorMessage = " + errorMessage);
                // The alert goes through Device.BeginInvokeOnMainThread, so it is shown on the UI
                // thread whichever thread reached this point. Only automatic reroutes also switch
                // the board to the out-of-route placeholder.
                Device.BeginInvokeOnMainThread(() =>
                {
                    DisplayAlert(errorMessage);
                });
                if(!isManual)
                {
                    OnWaitReturnRoute(Strings.RouteGuideOutOfRoute); //目的地や経由地に近づけないとルート探索できない旨のメッセージ表示
                }
                return;
            }

            // The status is set only after the checks pass, so a refused request leaves the state
            // machine at None and later requests are still accepted.
            OpenIndicator();

            if (isManual)
            {
                reRouteStatus = ReRouteStatus.ManualReRoute;
            }
            else
            {
                reRouteStatus = ReRouteStatus.ReRoute;
            }

            // Read before the route changes, while destinationIndexList and the engine's current
            // index still describe the route being left.
            var notPassedViaSpot = GetNotPassedViaSpot(); // 通過していない経由地のリスト設定

            // Distance driven on the old route is added to CumulativeDistance, so the progress
            // percent keeps counting it after the new route replaces the totals. passedDistance
            // itself is cleared by the reset at the next guidance start.
            navigationTarget.CumulativeDistance += passedDistance; // 進んだ距離はリルート時の残存距離

            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "====== リルート実行 ======");

            // Cleared just before the search, so the StartGuide event caused by the restart in
            // ReRouteComplete skips the start announcement.
            validStartGuideVoice = false;//リルート時に誘導開始音声再生しない
            await MFRouteSearchModel.GetInstance().ReRoute(navigationTarget.GoalSpot, notPassedViaSpot, navigationTarget.RouteTag);
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tReRoute done");
        }

        /// <summary>
        /// ルート探索完了時の処理
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="args">ルート探索完了時の情報</param>
        private void ReRouteComplete(object sender, EventArgs args)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // Completions that arrive while the status is None, RerouteCancel or RetryReroute are
            // ignored and leave guidance untouched. Resetting to None before the restart lets new
            // reroute requests through again.
            if (reRouteStatus != ReRouteStatus.ReRoute
                && reRouteStatus != ReRouteStatus.ManualReRoute
                && reRouteStatus != ReRouteStatus.StopByHere)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tend\treRouteStatus is not ReRoute");
                return;
            }
            reRouteStatus = ReRouteStatus.None;

            // 経由地を更新するのでルートマッチングを終了する
            MFLocationControlModel.Instance.FinishRouteMatching();
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tFinishRouteMatching done");

            // Steps run in order: route matching stops, the engine stops, the route-line list is
            // cleared, the reroute result is applied, and Start reattaches events and rebuilds the
            // index and route-line lists. If Stop or Start fails, no reroute event is raised, but
            // the indicator still closes.
            if (Stop())
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tStop success");

                // Cleared before Start because Start inserts the via locations at positions 1
                // onwards. Leftover entries would otherwise stay in the list beside the new ones.
                navigationTarget.RouteLinePositionList.Clear();

                // リルート結果を設定する
                MFRouteSearchModel.GetInstance().SetRerouteResult();
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tSetRerouteResult done");

                //リルート処理を行う
                if (Start())
                {
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tStart success");
                    // 同じ出発地の場合は位置が変らずにイベントが発生しない為、明示的に設定する
                    if (MFUserPreferenceModel.Instance.EnableDemoLocation)
                    {
                        MFLocationControlModel.Instance.SetRouteSearchResult(NavigationTarget.RouteSearchResult);

                        MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tSetRouteSearchResult done");
                    }
                    // Route matching restarts only after Start succeeds, so it works against the
                    // new route.
                    MFLocationControlModel.Instance.StartRouteMatching();
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tStartRouteMatching done");

                    //MapのRouteLineを消さないように表示されてるRouteを更新 
                    OnReRouteEvent?.Invoke(this, new MFReRouteArgs());
                }
            }
            // Closed on every path past the status check, including a failed Stop or Start.
            CloseIndicator();
        }

        /// <summary>
        /// ルート探索キャンセル完了処理
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="args">ルート探索キャンセル完了時の情報</param>
        private async void ReRouteCancelComplete(object sender, EventArgs args)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // リルート探索のキャンセルで終わった場合はリルート探索ワードによって、リルート、リトライリルートが行われる
            // Cancel処理がない場合は、RetryRerouteにならない為、処理を行わない
            // ルート探索中にリルートで出発地に近づいた場合に発生しうる
            if (reRouteStatus == ReRouteStatus.RetryReroute)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\treRouteStatus is RetryReroute");
                // RetryReroute is not one of the states ReRoute rejects, so the retried automatic
                // search goes ahead. When there was no retry pending, only the reset below
                // happens.
                await ReRoute(false);
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tReRoute(false) done");
            }
            // Runs whether or not a retry happened, and re-enables the start announcement that
            // ReRoute had turned off.
            reRouteStatus = ReRouteStatus.None;
            validStartGuideVoice = true;
        }

        /// <summary>
        /// ルート探索完了時にエラーが発生するとリルート時の処理
        /// </summary>
        /// <param name="sender">イベント送信元</param>
        /// <param name="args">ルート探索完了時の情報</param>
        private void ReRouteSearchError(object sender, EventArgs args)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");
            // The indicator closes first. The branch then depends on which request failed. An
            // automatic search error, or any other status, shows the wait board with the
            // reroute-failed text.
            CloseIndicator();

            if (reRouteStatus == ReRouteStatus.StopByHere) // ここを経由するでルート探索エラーの場合
            { 
                MFToast.Show(Strings.RouteGuideStopByHereFailed, MFToast.LENGTH_SHORT);
                // For a failed stop-by, the edit form is told to delete the first via cell. The
                // first entry of the target's via list is removed when one exists, and the via
                // pins are redrawn from what is left.
                RemoveFirstViaPoint();

                // 選択肢に戻す
                if (navigationTarget.ViaSpotList.Count > 0)
                {
                    navigationTarget.ViaSpotList.RemoveAt(0);
                }
                MFRouteSearchModel.GetInstance().ResetViaPointPin(navigationTarget.ViaSpotList);
            }
            else if (reRouteStatus == ReRouteStatus.ManualReRoute) // 手動での再検索の場合
            { 
                // A manual failure only shows a toast, and the current guidance board is kept.
                MFToast.Show(Strings.RouteGuideReRouteFailed, MFToast.LENGTH_SHORT);
            }
            else // 自動での再検索の場合
            {
                // 再ルート探索失敗時は再ルート探索時にルート復帰待ちモードになる
                OnWaitReturnRoute(Strings.RouteGuideReRouteFailed);
            }
            // The status is cleared and the start voice restored in every branch, so the next
            // reroute request is accepted.
            reRouteStatus = ReRouteStatus.None;
            validStartGuideVoice = true;
        }

        /// <summary>
        /// ここを経由するでルート探索エラーの場合に失敗した経由地を削除する
        /// </summary>
        private void RemoveFirstViaPoint()
        {
            // 編集のフォームから経由地が削除されたイベントを送る
            Xamarin.Forms.MessagingCenter.Send(new MFPropertyChangedMessage() { Message = MFPropertyChangedMessage.MFMessage.DeleteViaCell, Parameter = MFRouteSearchModel.MFRouteSearchPointType.ViaPoint1 }, MFPropertyChangedMessage.MFMessage.DeleteViaCell.ToString());
        }

        /// <summary>
        /// ルート復帰時の処理
        /// </summary>
        private void ReturnRoute()
        {
            // Returning to the route during an automatic or manual search cancels that search. The
            // status stays RerouteCancel until ReRouteCancelComplete. A StopByHere search is not
            // cancelled here.
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tstart");

            // リルート探索中の場合は検索をキャンセルする
            if (reRouteStatus == ReRouteStatus.ReRoute
                || reRouteStatus == ReRouteStatus.ManualReRoute)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\treRouteStatus is ReRoute");
                MFRouteSearchModel.GetInstance().CancelRouteSearch();
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\tCancelRouteSearch done");
                reRouteStatus = ReRouteStatus.RerouteCancel;
            }
            else if (reRouteStatus == ReRouteStatus.RetryReroute) // リルート探索キャンセル後、次のリルート探索が要求状態の場合
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\treRouteStatus is RetryReroute");
                // A retry queued during an earlier cancel is dropped. The next reroute request
                // starts from None.
                reRouteStatus = ReRouteStatus.None;
            }
            else
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "\treRouteStatus is other");
            }
            // The indicator is closed in every branch, even when no search was running.
            CloseIndicator();
        }

        /// <summary>
        /// イベントを登録する
        /// </summary>
        private void AttachGuideEvent()
        {
            // Removing a handler that is not attached does nothing for a C# event. Detaching first
            // therefore guarantees a single subscription however many times Start runs.
            DetachGuideEvent();
            MFXGuide.GetInstance().GuideEvent += OnGuideEvent;
            MFXGuide.GetInstance().RequireOrbisVoiceEvent += OnRequireOrbisVoiceEvent;
        }

        /// <summary>
        /// イベントを解除する
        /// </summary>
        private void DetachGuideEvent()
        {
            MFXGuide.GetInstance().GuideEvent -= OnGuideEvent;
            MFXGuide.GetInstance().RequireOrbisVoiceEvent -= OnRequireOrbisVoiceEvent;
        }

        /// <summary>
        /// 経路探索モジュールにイベントを登録する
        /// </summary>
        private void AttachRouteSearchEvent()
        {
            // Uses the same detach-then-attach pattern as the guide events, so each route-search
            // callback is subscribed exactly once.
            DetachRouteSearchEvent();
            MFRouteSearchModel.GetInstance().ReRouteComplete += ReRouteComplete;
            MFRouteSearchModel.GetInstance().ReRouteCancelComplete += ReRouteCancelComplete;
            MFRouteSearchModel.GetInstance().ReRouteSearchError += ReRouteSearchError;
        }

        /// <summary>
        /// 経路探索モジュールに登録してるイベントを解除する
        /// </summary>
        private void DetachRouteSearchEvent()
        {
            MFRouteSearchModel.GetInstance().ReRouteComplete -= ReRouteComplete;
            MFRouteSearchModel.GetInstance().ReRouteCancelComplete -= ReRouteCancelComplete;
            MFRouteSearchModel.GetInstance().ReRouteSearchError -= ReRouteSearchError;
        }

        /// <summary>
        /// 誘導関連データの初期化
        /// </summary>
        private void ResetGuideData()
        {
            // Called by Finish, OnStartGuide and OnReachDest. currentRoadType goes back to Free,
            // while lastRoadType goes to Unknown so the next update sends an auto-scale message.
            // IsGuiding and destinationIndexList are cleared too, which disables
            // GetNotPassedViaSpot and the via and goal detection in GetGuidePointType.
            currentPointInfo = null;
            currentDestinationInfo = null;
            currentCrossName = string.Empty;
            currentDirectionSign = null;
            currentFacilityList = null;
            currentToll = null;
            currentAheadLane = null;
            currentRoadName = string.Empty;
            currentRoadType = RoadTypeForFreeOrToll.Free;
            currentNextPointInfo = null;
            destinationIndexList = null;
            IsGuiding = false;
            lastRoadType = RoadTypeForFreeOrToll.Unknown;
            passedDistance = 0;
        }

        /// <summary>
        /// 通過条件から経路誘導用の板の色取得
        /// </summary>
        /// <param name="currentTargetIndex">カレントポイント番号</param>
        /// <param name="roadType">道路種別</param>
        /// <param name="distance">カレントポイントまでの距離</param>
        /// <returns>板の色指定</returns>
        private MFBoardColorType GetBoardColor(int currentTargetIndex, RoadTypeForFreeOrToll roadType, double distance)
        {
            // Orange takes priority near the point: under 300 m on free roads or under 1000 m on
            // toll roads. An Unknown road type never turns orange. Otherwise engine Green maps to
            // Green and every other engine color to Blue. Example: a toll road at 999 m gives
            // Orange; at 1000 m the engine color decides.
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // カレントポイントまでの距離が道路種別ごとの閾値未満の場合はオレンジ色で返す
            if ((roadType == RoadTypeForFreeOrToll.Free && distance < ThresholdChangeColorOrangeFree)
                || roadType == RoadTypeForFreeOrToll.Toll && distance < ThresholdChangeColorOrangeToll)
            {
                return MFBoardColorType.Orange;
            }

            if (MFXGuide.GetInstance().GetGuidePointBoardColor(currentTargetIndex) == MFXBoardColor.Green)
            {
                return MFBoardColorType.Green;
            }
            return MFBoardColorType.Blue;
        }

        /// <summary>
        /// 通過条件から経路誘導用の道路種別(無料 or 有料)取得
        /// </summary>
        /// <param name="currentTargetIndex">カレントポイント番号</param>
        /// <returns>道路種別</returns>
        private RoadTypeForFreeOrToll JudgeRoadTypeForFreeOrToll(int currentTargetIndex)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // 道路種別(無料 or 有料)
            if (MFXGuide.GetInstance().GetGuidePointBoardColor(currentTargetIndex) == MFXBoardColor.Blue)
            {
                return RoadTypeForFreeOrToll.Free;
            }
            else
            {
                return RoadTypeForFreeOrToll.Toll;
            }
        }

        /// <summary>
        /// 誘導ポイント名称専用のタイプに変換
        /// </summary>
        /// <param name="direction">誘導方向</param>
        /// <returns>誘導ポイント名称専用のタイプ</returns>
        private MFGuidePointType ConvertDirection(MFXGuideDirection direction)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // Maps the twelve numbered directions and Follow one to one; any other value becomes
            // Other. GetGuidePointType calls this only when the direction is not Unknown.
            switch (direction)
            {
                case MFXGuideDirection.Direction12:
                    return MFGuidePointType.Direction12;
                case MFXGuideDirection.Direction1:
                    return MFGuidePointType.Direction1;
                case MFXGuideDirection.Direction2:
                    return MFGuidePointType.Direction2;
                case MFXGuideDirection.Direction3:
                    return MFGuidePointType.Direction3;
                case MFXGuideDirection.Direction4:
                    return MFGuidePointType.Direction4;
                case MFXGuideDirection.Direction5:
                    return MFGuidePointType.Direction5;
                case MFXGuideDirection.Direction6:
                    return MFGuidePointType.Direction6;
                case MFXGuideDirection.Direction7:
                    return MFGuidePointType.Direction7;
                case MFXGuideDirection.Direction8:
                    return MFGuidePointType.Direction8;
                case MFXGuideDirection.Direction9:
                    return MFGuidePointType.Direction9;
                case MFXGuideDirection.Direction10:
                    return MFGuidePointType.Direction10;
                case MFXGuideDirection.Direction11:
                    return MFGuidePointType.Direction11;
                case MFXGuideDirection.Follow:
                    return MFGuidePointType.Follow;
                default:
                    return MFGuidePointType.Other;
            }
        }

        /// <summary>
        /// 道路名称リストを名称専用のリストに変換
        /// </summary>
        /// <param name="nameList">名称データのリスト</param>
        /// <returns>名称専用のリスト、無ければnullを返す</returns>
        private List<string> ConvertDirectionSignName(List<MFXDirectionName> nameList)
        {
            // Returns null for null or empty input, but may return an empty list when every name
            // contains a digit. A name is dropped if any character is a digit. Char.IsDigit checks
            // the Unicode decimal-digit category, so full-width digits count as well.
            if (nameList == null || nameList.Count == 0)
            {
                return null;
            }
            
            var directionSignNames = new List<string>();
            foreach (MFXDirectionName slopeName in nameList)
            {
                // 番号を除外する
                var str = slopeName.Name;
                bool find = false;
                for (var i = 0; i < str.Length; i++)
                {
                    if (Char.IsDigit(str, i))
                    {
                        find = true;
                        break;
                    }
                }
                if (!find)
                {
                    directionSignNames.Add(str);
                }
            }
            return directionSignNames;
        }

        /// <summary>
        /// レーンの方向からレーン左右中央判定
        /// </summary>
        /// <param name="directionList"> レーン誘導方向リスト</param>
        /// <param name="hasLeft">左</param>
        /// <param name="hasFront">中央</param>
        /// <param name="hasRight">右</param> 
        private void HasEachDirection(List<MFXLaneDirection> directionList, ref bool hasLeft, ref bool hasFront, ref bool hasRight)
        {
            // The flags are only ever set to true, never cleared, so the caller must start them at
            // false as GetLaneInfo does. Back, BackRight and Right set right. BackLeft and Left
            // set left. Straight sets front. Each diagonal sets its own side plus front.
            if (directionList == null)
            {
                return;
            }

            foreach (var direction in directionList)
            {
                switch (direction)
                {
                    case MFXLaneDirection.Back:
                        hasRight = true;
                        break;
                    case MFXLaneDirection.BackLeft:
                        hasLeft = true;
                        break;
                    case MFXLaneDirection.BackRight:
                        hasRight = true;
                        break;
                    case MFXLaneDirection.DiagonalLeft:
                        hasLeft = true;
                        hasFront = true;
                        break;
                    case MFXLaneDirection.DiagonalRight:
                        hasRight = true;
                        hasFront = true;
                        break;
                    case MFXLaneDirection.Left:
                        hasLeft = true;
                        break;
                    case MFXLaneDirection.Right:
                        hasRight = true;
                        break;
                    case MFXLaneDirection.Straight:
                        hasFront = true;
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// 経路誘導ポイント名称取得
        /// </summary>
        /// <param name="guidePointIndex">誘導ポイントのインデックス</param>
        /// <param name="toll">料金情報</param>
        /// <param name="facilityList">施設情報</param>
        /// <param name="guideDirection">誘導方向</param>
        /// <returns>計算後の経路誘導ポイント名称</returns>
        private MFGuidePointType GetGuidePointType(int guidePointIndex, MFXGuideToll toll, List<MFXGuideFacility> facilityList, MFXGuideDirection guideDirection)
        {
            // Priority order: position in destinationIndexList, then toll, then the first SA or
            // PA, then direction, else Unknown. The last list entry is always Goal. Positions 0 to
            // 4 map to Via1 to Via5, and a later position returns Unknown without checking the
            // rest. Example: with [12, 40, 95], index 40 gives Via2, 95 gives Goal, and 50 moves
            // on to the toll check.
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // 目的地リストに含まれていれば、何番目の経由地かが判別できる
            if (destinationIndexList != null && destinationIndexList.Count > 0)
            {
                var viaIndex = destinationIndexList.IndexOf(guidePointIndex);
                if (viaIndex != -1)
                {
                    if (viaIndex == destinationIndexList.Count - 1)
                    {
                        return MFGuidePointType.Goal; // ゴール
                    }
                    switch (viaIndex)
                    {
                        case 0:
                            return MFGuidePointType.Via1;
                        case 1:
                            return MFGuidePointType.Via2;
                        case 2:
                            return MFGuidePointType.Via3;
                        case 3:
                            return MFGuidePointType.Via4;
                        case 4:
                            return MFGuidePointType.Via5;
                        default:
                            return MFGuidePointType.Unknown;
                    }
                }
            }

            // 経由地でなければ次に続くポイントを判別
            if (toll != null)
            {
                return MFGuidePointType.Toll; // 料金表示
            }
            else if (facilityList != null)
            {
                // SA/PA記載のあるもののみ表示
                var facility = GetFirstSaPaFacitity(facilityList);
                // A facility list with no SA or PA entry does not end the search; it falls through
                // to the direction check below.
                if (facility != null)
                {
                    if (facility.FacilityType == MFXFacilityType.Pa)
                    {
                        return MFGuidePointType.Pa; // PA
                    }
                    else if (facility.FacilityType == MFXFacilityType.Sa)
                    {
                        return MFGuidePointType.Sa; // SA
                    }
                }
            }
            if (guideDirection != MFXGuideDirection.Unknown)
            {
                return ConvertDirection(guideDirection); // 誘導方向
            }

            // 最後にUnknownを返す
            return MFGuidePointType.Unknown;
            
        }

        /// <summary>
        /// 経路誘導ポイント名称取得
        /// </summary>
        /// <param name="type">経路誘導ポイントタイプ</param>
        /// <param name="toll">料金情報</param>
        /// <param name="facilityList">施設情報</param>
        /// <returns>計算後の経路誘導ポイント名称</returns>
        private string GetGuidePointName(MFGuidePointType type, MFXGuideToll toll, List<MFXGuideFacility> facilityList)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // For types other than via and goal, the name ignores the type and comes from data in
            // this order: toll name, first SA/PA name, first other facility name, current crossing
            // name, then the empty-name string. currentCrossName always belongs to the current
            // point, because only the current point is named.
            switch (type)
            {
                case MFGuidePointType.Via1:
                    return Strings.RouteGuidePointNameVia1;
                case MFGuidePointType.Via2:
                    return Strings.RouteGuidePointNameVia2;
                case MFGuidePointType.Via3:
                    return Strings.RouteGuidePointNameVia3;
                case MFGuidePointType.Via4:
                    return Strings.RouteGuidePointNameVia4;
                case MFGuidePointType.Via5:
                    return Strings.RouteGuidePointNameVia5;
                case MFGuidePointType.Goal:
                    return Strings.RouteGuidePointNameGoal;
                default:
                    if (toll != null)
                    {
                        return toll.Name; // 料金表示
                    }
                    else if (GetFirstSaPaFacitity(facilityList) != null)
                    {
                        return GetFirstSaPaFacitity(facilityList).Name; // SA or PA　名称
                    }
                    else if (GetFirstExceptForSaPaFacitity(facilityList) != null)
                    {
                        return GetFirstExceptForSaPaFacitity(facilityList).Name; // 料金所名称
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(currentCrossName))
                        {
                            return Strings.RouteGuidePointNameEmpty;
                        }
                        return currentCrossName;
                    }
            }
        }

        /// <summary>
        /// 経路誘導ポイント詳細情報取得
        /// </summary>
        /// <param name="toll">料金情報</param>
        /// <param name="facilityList">施設情報</param>
        /// <param name="directionSign">方面看板情報</param>
        /// <returns>計算後の詳細情報</returns>
        private MFRouteGuideDetailInfoBaseDataModel GetGuidePointDetailInfo(MFXGuideToll toll, List<MFXGuideFacility> facilityList, MFXGuideDirectionSign directionSign)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // Uses the same priority as GetGuidePointType: toll fee, then SA/PA amenities, then
            // the direction sign, else null. A facility list without SA or PA skips to the
            // direction sign.
            if (toll != null)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "Toll");
                return new MFRouteGuideDetailInfoTollDataModel() { Toll = toll.Toll };
            }
            else if (facilityList != null)
            {
                var facility = GetFirstSaPaFacitity(facilityList);
                if (facility != null)
                {
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "SA or PA");
                    // Amenities are added in this fixed order, so the UI receives them in the same
                    // sequence whatever their order in the data.
                    var facilityData = new MFRouteGuideDetailInfoFacilityDataModel();

                    // F_RESTFUL_EQUIP.TCAFETERIAが"1"or"2"
                    if (facility.HasCafeteria)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Cafeteria);
                    }
                    // F_RESTFUL_EQUIP.TWASH_MACHINEが"1"
                    if (facility.HasCarWash)
                    {
                        facilityData.Facilities.Add(MFFacilityType.CarWash);
                    }

                    // F_RESTFUL_EQUIP.TCASH_HOLE_OPERATIONが"1"
                    if (facility.HasCashService)
                    {
                        facilityData.Facilities.Add(MFFacilityType.CashService);
                    }

                    // F_RESTFUL_EQUIP.TDOG_OPERATIONが"1"
                    if (facility.HasDogrun)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Dogrun);
                    }

                    // F_RESTFUL_EQUIP.TFAX_OPERATIONが"1"
                    if (facility.HasFax)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Fax);
                    }

                    // F_RESTFUL_EQUIP.TGS_BOY_FLAGが"1"
                    if (facility.HasGs)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Gs);
                    }

                    // F_RESTFUL_EQUIP.THANDICAPPEDが"1"or"2"
                    if (facility.HasHandicap)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Handicap);
                    }

                    // F_RESTFUL_EQUIP.THIGHWAY_HOLE_OPERATIONが"1"
                    if (facility.HasHighwayOasis)
                    {
                        facilityData.Facilities.Add(MFFacilityType.HighwayOasis);
                    }

                    // F_RESTFUL_EQUIP.TINFO_BOOTH_OPERATIONが"1"
                    if (facility.HasInfo)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Info);
                    }

                    // F_RESTFUL_EQUIP.TINTERNET_ENABLEが"1"or"2"
                    if (facility.HasInfodesk)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Infodesk);
                    }

                    // F_RESTFUL_EQUIP.TLAUNDLY_MACHINEが"1"
                    if (facility.HasLaundry)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Laundry);
                    }

                    // F_RESTFUL_EQUIP.TMAILBOXが"1"
                    if (facility.HasMailBox)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Mailbox);
                    }

                    // F_RESTFUL_EQUIP.TASLEEP_ROOM_OPERATIONが"1"
                    if (facility.HasNap)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Nap);
                    }

                    // F_RESTFUL_EQUIP.TRESTAURANTが"1"or"2"
                    if (facility.HasRestaurant)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Restaurant);
                    }

                    // F_RESTFUL_EQUIP.TSITTING_ROOM_OPERATIONが"1"
                    if (facility.HasResting)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Resting);
                    }

                    // F_RESTFUL_EQUIP.TSHOWER_ROOM_OPERATIONが"1"
                    if (facility.HasShower)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Shower);
                    }

                    // F_RESTFUL_EQUIP.TSHOP_OPERATIONが"1"
                    if (facility.HasSouvenir)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Souvenir);
                    }

                    // F_RESTFUL_EQUIP.TSPAが"1"or"2"
                    if (facility.HasSpa)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Spa);
                    }

                    // F_RESTFUL_EQUIP.TTOILET_FLGが"1"
                    if(facility.HasToilet)
                    {
                        facilityData.Facilities.Add(MFFacilityType.Toilet);
                    }
                    return facilityData;
                }
            }

            // 板の種類は施設によって異なる
            if (directionSign != null)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "DirectionSign");
                // Each side's name list passes through ConvertDirectionSignName. A side can
                // therefore be null when it had no names, or empty when every name held a digit.
                return new MFRouteGuideDetailInfoDirectionSignDataModel()
                {
                    BoardType = directionSign.BoardType,
                    DirectionType = directionSign.DirectionType,

                    LeftNameList = ConvertDirectionSignName(directionSign.LeftNameList),
                    DiagonalLeftNameList = ConvertDirectionSignName(directionSign.DiagonalLeftNameList),
                    TopNameList = ConvertDirectionSignName(directionSign.TopNameList),
                    DiagonalRightNameList = ConvertDirectionSignName(directionSign.DiagonalRightNameList),
                    RightNameList = ConvertDirectionSignName(directionSign.RightNameList),
                };
            }
            return null;
        }

        /// <summary>
        /// レーン情報データ取得
        /// </summary>
        /// <param name="lane">レーン情報</param>
        /// <returns>レーン情報データ</returns>
        private MFRouteGuideLaneInfoDataModel GetLaneInfo(MFXGuideLane lane)
        {
            // Lane i reads both DirectionList[i] and LaneTypeList[i], so the lists must be the
            // same length. If they differ, no lane view is produced and a warning is logged.
            if (lane == null)
            {
                return null;
            }

            // 移動方向リストとレーン種別リストのサイズが異なる場合は本数も違うのでレーン情報は出力しない
            var directionCount = lane.DirectionList.Count;
            if (directionCount != lane.LaneTypeList.Count)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Warn, "レーン本数が一致しない");
                return null;
            }

            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            var lanInfoData = new MFRouteGuideLaneInfoDataModel();

            //レーンビュー表示開始距離判定する前の現在位置
            var aheadNearestLaneInfoIndex = MFXGuide.GetInstance().GetAheadNearestLaneInfoIndex();

            //レーン情報開始距離取得
            var roadDistance = MFXGuide.GetInstance().GetRoadDistance(aheadNearestLaneInfoIndex);
            // Distance and color are taken at the nearest lane-info point ahead rather than the
            // current point. The orange threshold still uses the current point's road type, so a
            // toll road turns the lane view orange within 1000 m.
            lanInfoData.Distance = roadDistance;

            //レーン情報開始距離と道路種別から、レーンビュー色を計算し設定 
            lanInfoData.ColorType = GetBoardColor(aheadNearestLaneInfoIndex, currentRoadType, roadDistance);

            for (var i = 0; i < directionCount; ++i)
            {
                var info = new MFRouteGuideLaneDataModel();

                //移動方向がUnknown以外はハイライト
                if (lane.DirectionList[i] != MFXLaneDirection.None)
                {
                    // A lane is highlighted whenever its DirectionList entry is anything other
                    // than None. LaneTypeList supplies the directions that become the lane's
                    // icons.
                    info.IsHighlight = true;
                }

                bool hasLeft = false;
                bool hasFront = false;
                bool hasRight = false;
                // The flags summarize every direction on this lane. Each direction then picks an
                // alignment variant from them. Example: a lane with Left and Straight sets hasLeft
                // and hasFront, so Left becomes LeftAlignRightShort and Straight becomes
                // StraightAlignRight.
                HasEachDirection(lane.LaneTypeList[i], ref hasLeft, ref hasFront, ref hasRight);

                // 動的に中央右左の組み合わせが変わるので計算する
                foreach (var type in lane.LaneTypeList[i])
                {
                    switch (type)
                    {
                        case MFXLaneDirection.Back:
                            // Back checks left first and then front. HasEachDirection counts Back
                            // as right, so hasRight is always true here and is never consulted.
                            if (hasLeft)
                            {
                                info.Types.Add(MFLaneDirectionType.BackAlignCenterShort);
                            }
                            else if (hasFront)
                            {
                                info.Types.Add(MFLaneDirectionType.BackAlignLeftShort);
                            }
                            else
                            {
                                info.Types.Add(MFLaneDirectionType.BackAlignLeftLong);
                            }
                            break;
                        case MFXLaneDirection.BackLeft:
                            // Front decides between Short and Long; right then decides between the
                            // Center and Right alignments.
                            if (hasFront)
                            {
                                if (hasRight)
                                {
                                    info.Types.Add(MFLaneDirectionType.BackLeftAlignCenterShort);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.BackLeftAlignRightShort);
                                }
                            }
                            else
                            {
                                if (hasRight)
                                {
                                    info.Types.Add(MFLaneDirectionType.BackLeftAlignCenterLong);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.BackLeftAlignRightLong);
                                }
                            }
                            break;
                        case MFXLaneDirection.BackRight:
                            // Mirror of BackLeft: front decides Short or Long, then left decides
                            // between the Center and Left alignments.
                            if (hasFront)
                            {
                                if (hasLeft)
                                {
                                    info.Types.Add(MFLaneDirectionType.BackRightAlignCenterShort);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.BackRightAlignLeftShort);
                                }
                            }
                            else
                            {
                                if (hasLeft)
                                {
                                    info.Types.Add(MFLaneDirectionType.BackRightAlignCenterLong);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.BackRightAlignLeftLong);
                                }
                            }
                            break;
                        case MFXLaneDirection.DiagonalLeft:
                            // The diagonals only check the opposite side. Their own side and front
                            // are always set, because HasEachDirection sets both for a diagonal.
                            if (hasRight)
                            {
                                info.Types.Add(MFLaneDirectionType.DiagonalLeftAlignCenter);
                            }
                            else
                            {
                                info.Types.Add(MFLaneDirectionType.DiagonalLeftAlignRight);
                            }
                            break;
                        case MFXLaneDirection.DiagonalRight:
                            if (hasLeft)
                            {
                                info.Types.Add(MFLaneDirectionType.DiagonalRightAlignCenter);
                            }
                            else
                            {
                                info.Types.Add(MFLaneDirectionType.DiagonalRightAlignLeft);
                            }
                            break;
                        case MFXLaneDirection.Left:
                            // Same pattern as BackLeft: front selects Short, and right selects the
                            // Center rather than the Right alignment.
                            if (hasFront)
                            {
                                if (hasRight)
                                {
                                    info.Types.Add(MFLaneDirectionType.LeftAlignCenterShort);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.LeftAlignRightShort);
                                }
                            }
                            else
                            {
                                if (hasRight)
                                {
                                    info.Types.Add(MFLaneDirectionType.LeftAlignCenterLong);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.LeftAlignRightLong);
                                }
                            }
                            break;
                        case MFXLaneDirection.Right:
                            if (hasFront)
                            {
                                if (hasLeft)
                                {
                                    info.Types.Add(MFLaneDirectionType.RightAlignCenterShort);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.RightAlignLeftShort);
                                }
                            }
                            else
                            {
                                if (hasLeft)
                                {
                                    info.Types.Add(MFLaneDirectionType.RightAlignCenterLong);
                                }
                                else
                                {
                                    info.Types.Add(MFLaneDirectionType.RightAlignLeftLong);
                                }
                            }
                            break;
                        case MFXLaneDirection.Straight:
                            // Straight is centered when both sides or neither side are present.
                            // Otherwise it is pushed away from the occupied side, so a left-only
                            // lane gives StraightAlignRight.
                            if ((hasLeft && hasRight) || (!hasLeft && !hasRight))
                            {
                                info.Types.Add(MFLaneDirectionType.StraightAlignCenter);
                            }
                            else if (hasLeft)
                            {
                                info.Types.Add(MFLaneDirectionType.StraightAlignRight);
                            }
                            else if (hasRight)
                            {
                                info.Types.Add(MFLaneDirectionType.StraightAlignLeft);
                            }
                            break;
                        default:
                            // Any direction without a case, None included, adds a None icon, so
                            // the number of icons still matches the number of directions in the
                            // lane.
                            info.Types.Add(MFLaneDirectionType.None);
                            break;
                    }
                }

                // One lane model is added per lane, in list order, so the UI lanes line up index
                // for index with the engine's lists.
                lanInfoData.Lanes.Add(info);
            }
            return lanInfoData;
        }

        /// <summary>
        /// リストの最初にあるSA,PAを取得
        /// </summary>
        /// <param name="facilityList">施設リスト</param>
        /// <returns>最初にあるSA,PA、無ければnullを返す</returns>
        private MFXGuideFacility GetFirstSaPaFacitity(List<MFXGuideFacility> facilityList)
        {
            if (facilityList == null)
            {
                return null;
            }
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // Returns the first SA or PA in list order and ignores later ones. Name, type and
            // detail info all use this same entry.
            foreach (var item in facilityList)
            {
                if(item.FacilityType == MFXFacilityType.Pa || item.FacilityType == MFXFacilityType.Sa)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// リストの最初にあるSA,PAを以外を取得
        /// </summary>
        /// <param name="facilityList"> 施設リスト</param>
        /// <returns>最初にあるSA,PAを以外、無ければnullを返す</returns>
        private MFXGuideFacility GetFirstExceptForSaPaFacitity(List<MFXGuideFacility> facilityList)
        {
            if (facilityList == null)
            {
                return null;
            }
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // Returns the first entry that is neither SA nor PA. GetGuidePointName falls back to
            // it only when no toll or SA/PA is present.
            foreach (var item in facilityList)
            {
                if (item.FacilityType != MFXFacilityType.Pa && item.FacilityType != MFXFacilityType.Sa)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 経由地登録チェック
        /// </summary>
        /// <param name="spotInfo">スポット情報</param>
        /// <returns>成功なら空、失敗ならエラーメッセージ</returns>
        private string CheckStopByHere(MFSpotInfoModel spotInfo)
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            //  出発地チェック
            var startLatitude = MFLocationControlModel.Instance.CurrentLatitude;
            // The current vehicle position stands in for the departure point in the distance
            // checks. It is wrapped as a spot with an empty name.
            var startSpot = new MFSpotInfoModel(new MFLocation(MFLocationControlModel.Instance.CurrentLongitude, startLatitude), "");

            //  立ち寄る場合の経由地リスト作成
            var viaSpotList = GetNotPassedViaSpot();

            //  経由地登録上限チェック
            if (viaSpotList.Count >= GetInstance().NavigationTarget.MaxViaPointCount)
            {
                // The limit is compared with the unpassed via spots before the new one is added.
                // If MaxViaPointCount were 5, five unpassed spots would already be refused.
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "経由地が登録数の上限に達しています");
                return Strings.RouteGuideViaPointUpperLimit;
            }
            viaSpotList.Insert(0, spotInfo);
            viaSpotList.Insert(0, startSpot);
            // The check list is now [current position, new spot, unpassed vias..., goal]. Index 2
            // is the first unpassed via or, when none remain, the goal; it always exists because
            // the goal is appended.
            viaSpotList.Add(GetInstance().NavigationTarget.GoalSpot);

            //  総距離制限距離チェック
            if (MFUtility.GetDistance(viaSpotList) > MFUtility.ThresholdMaxTotalDistance)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "ルート探索の総距離が長すぎます");
                return Strings.DialogRouteResultTooLongTotalDistance;
            }

            //  全地点最小距離チェック（出発地と経由地）
            if (MFUtility.GetDistance(viaSpotList[0], viaSpotList[1]) < MFUtility.ThresholdMinPointDistance)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "出発地と追加する経由地が近すぎます");
                return Strings.RouteGuideTooNearStartPointAndViaPoint;
            }

            if (MFUtility.GetDistance(viaSpotList[1], viaSpotList[2]) < MFUtility.ThresholdMinPointDistance)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "追加する経由地と次の経由地が近すぎます");
                return Strings.RouteGuideTooNearViaPointAndNextPoint;
            }
            return null;
        }

        /// <summary>
        /// リルート探索できるか確認
        /// </summary>
        /// <returns>成功なら空、失敗ならエラーメッセージ</returns>
        private string CheckDistance()
        {
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "start");

            // 出発地チェック
            var startLatitude = MFLocationControlModel.Instance.CurrentLatitude;
            var startSpot = new MFSpotInfoModel(new MFLocation(MFLocationControlModel.Instance.CurrentLongitude, startLatitude), "");

            // 再ルート探索時の経由地リスト作成
            var viaSpotList = GetNotPassedViaSpot();
            // The check list is [current position, unpassed vias..., goal], so index 1 is the next
            // via spot or the goal itself.
            viaSpotList.Insert(0, startSpot);
            viaSpotList.Add(GetInstance().NavigationTarget.GoalSpot);

            // 総距離制限距離チェック
            if (MFUtility.GetDistance(viaSpotList) > MFUtility.ThresholdMaxTotalDistance)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "ルート探索の総距離が長すぎます");
                return Strings.DialogRouteResultTooLongTotalDistance;
            }

            // 全地点最小距離チェック（出発地と経由地 or 目的地）
            if (MFUtility.GetDistance(viaSpotList[0], viaSpotList[1]) < MFUtility.ThresholdMinPointDistance)
            {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "出発地と経由地が近すぎます");
                return Strings.RouteGuideTooNearStartPointAndOtherPoint;
            }

            return null;
        }

        /// <summary>
        /// インジケータを表示する
        /// </summary>
        protected void OpenIndicator()
        {
            // The indicator is driven only through MessagingCenter, keyed by the enum name. A
            // subscriber must listen with the same key string to react.
            MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.OpenReRouteIndicator }, MFPropertyChangedMessage.MFMessage.OpenReRouteIndicator.ToString());
        }

        /// <summary>
        /// インジケータを閉じる
        /// </summary>
        private void CloseIndicator()
        {
            MessagingCenter.Send(new MFPropertyChangedMessage { Message = MFPropertyChangedMessage.MFMessage.CloseReRouteIndicator }, MFPropertyChangedMessage.MFMessage.CloseReRouteIndicator.ToString());
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        private void DisplayAlert(string errorMessage)
        {
            // The title and the OK button text are fixed. ReRoute wraps this call for the main
            // thread, while StopByHere calls it directly from its own context.
            var param = new MFDisplayAlertParameter { Title=Strings.DialogRouteResultFailTitle, Message=errorMessage, Cancel=Strings.CommonPartsOK };
            MessagingCenter.Send(new MFShowCommonViewMessage { Message = MFShowCommonViewMessage.MFMessage.DisplayAlert, Parameter = param }, MFShowCommonViewMessage.MFMessage.DisplayAlert.ToString());
        }

        #endregion

        /// <summary>
        /// ガイドクラスへのロック用オブジェクト
        /// </summary>
        private object guideLock = new object();

        /// <summary>
        /// リルート実行状態
        /// </summary>
        private enum ReRouteStatus
        {
            /// <summary>
            /// なし
            /// </summary>
            None,
            /// <summary>
            /// 自動リルート実行
            /// </summary>
            ReRoute,
            /// <summary>
            /// 手動リルート実行
            /// </summary>
            ManualReRoute,
            /// <summary>
            /// ここを経由する
            /// </summary>
            StopByHere,
            /// <summary>
            /// リルートのキャンセル
            /// </summary>
            RerouteCancel,
            /// <summary>
            /// リルート再探索
            /// (リルートキャンセル中に再度リルートが必要になった時用)
            /// </summary>
            RetryReroute,
        }
        
        /// <summary>
        /// 誘導開始時の音声再生が有効であるか
        /// (リルート時に無効)
        /// </summary>
        private bool validStartGuideVoice = true;
        
        /// <summary>
        /// 無料・有料区間の判定の閾値
        /// ※無料区間メートル以内はオレンジで表示する
        /// </summary>
        private const int ThresholdChangeColorOrangeFree = 300;

        /// <summary>
        /// 無料・有料区間の判定の閾値
        /// ※有料区間メートル以内はオレンジで表示する
        /// </summary>
        private const int ThresholdChangeColorOrangeToll = 1000;

        /// <summary>
        /// 一般道路を走っている時のオートスケールレベル
        /// </summary>
        private const double AutoScaleLevelFree = 18d;

        /// <summary>
        /// 有料道路を走っている時のオートスケールレベル
        /// </summary>
        private const double AutoScaleLevelToll = 15d;

        /// <summary>
        /// 道路種別(無料 or 有料)
        /// </summary>
        public enum RoadTypeForFreeOrToll
        {
            /// <summary>
            /// 無料
            /// </summary>
            Free,

            /// <summary>
            /// 有料
            /// </summary>
            Toll,

            /// <summary>
            /// 不明
            /// </summary>
            Unknown,
        }

        /// <summary>
        /// 前回に進む道路情報
        /// </summary>
        private RoadTypeForFreeOrToll lastRoadType = RoadTypeForFreeOrToll.Unknown;
        
        /// <summary>
        /// ナビゲーションターゲット
        /// </summary>
        private MFNavigationTarget navigationTarget = null;

        /// <summary>
        /// リソース解放されているか
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// リルート実行状態
        /// </summary>
        private ReRouteStatus reRouteStatus = ReRouteStatus.None;

        /// <summary>
        /// Last current-point info from the engine. It is null until the first update and after
        /// every reset.
        /// </summary>
        private MFXCurrentPointInfo currentPointInfo = null;

        /// <summary>
        /// Source of remaining time and distance for the progress model. When it is null, only the
        /// road name is filled.
        /// </summary>
        private MFXDestinationInfo currentDestinationInfo = null;

        /// <summary>
        /// Crossing name of the current point. GetGuidePointName uses it as its last fallback
        /// before the empty-name string, and reset sets it to empty.
        /// </summary>
        private string currentCrossName = null;

        /// <summary>
        /// Direction sign at the current point, refreshed on each update. It feeds the
        /// direction-sign detail when no toll or SA/PA applies.
        /// </summary>
        private MFXGuideDirectionSign currentDirectionSign = null;

        /// <summary>
        /// Facility list at the current point. Its first SA or PA, or failing that its first other
        /// facility, drives the type, name and detail.
        /// </summary>
        private List<MFXGuideFacility> currentFacilityList = null;

        /// <summary>
        /// Toll data at the current point. Whenever it is non-null it outranks facilities and
        /// direction for type, name and detail.
        /// </summary>
        private MFXGuideToll currentToll = null;

        /// <summary>
        /// Lane data at the nearest lane-info point ahead, which need not be the current point.
        /// GetLaneInfo turns it into the lane view.
        /// </summary>
        private MFXGuideLane currentAheadLane = null;

        /// <summary>
        /// 現在表示中の道路名
        /// </summary>
        private string currentRoadName = null;

        /// <summary>
        /// 現在の道路の種別
        /// </summary>
        private RoadTypeForFreeOrToll currentRoadType = RoadTypeForFreeOrToll.Free;

        /// <summary>
        /// Next-point info as last received from the engine. It is cleared by reset along with the
        /// other cached fields.
        /// </summary>
        private MFXNextPointInfo currentNextPointInfo = null;

        /// <summary>
        /// 目的地リストのインデックス
        /// </summary>
        private List<int> destinationIndexList = null;

        /// <summary>
        /// リルート前に進んだ距離
        /// </summary>
        private double passedDistance = 0;
    }
}
