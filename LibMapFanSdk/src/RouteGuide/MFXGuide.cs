/*
 * Wraps the native route-guidance `Guide` singleton in one process-wide object, passing each call
 * on and converting the results into this library's own types. Enums go through
 * `MFXRouteGuideUtil`, locations through `MFXUtility`, and native objects are wrapped by new MFX
 * instances. The constructor stores `Guide.Instance` in a static field and registers this object
 * as the native listener. Native events therefore arrive in `OnGuideEvent` and
 * `OnRequireOrbisVoice` and are raised again as .NET events. Every public query checks the static
 * native field first and returns a fixed fallback when it is null, which is the state after
 * `DestroyInstance` until `GetInstance` rebuilds both statics.
 */
using System;
using System.Collections.Generic;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteSearch;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using LibLanvaRexSdk;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteGuide
{
    public class MFXGuide : Java.Lang.Object, IGuideListener
    {
        /// <summary>
        /// The single shared wrapper; `GetInstance` returns it, and it is null only between
        /// `DestroyInstance` and the next `GetInstance` call.
        /// </summary>
        private static MFXGuide instance;
        /// <summary>
        /// Static, so every member reads the same native guide. Null here is the signal every query
        /// tests before it falls back to a default.
        /// </summary>
        private static Guide nativeInstance = null;
        /// <summary>
        /// Runs once before the class is first used, so `GetInstance` normally returns this
        /// prebuilt object without reaching its own null branch.
        /// </summary>
        static MFXGuide() 
        {
            instance = new MFXGuide();
        }

        /// <summary>
        /// Each construction fetches the native singleton again and adds itself as a listener. A
        /// rebuild after `DestroyInstance` therefore registers the new object with the new native
        /// guide.
        /// </summary>
        private MFXGuide()
        {
            nativeInstance = Guide.Instance;
            nativeInstance.AddListener(this);
        }

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        public static MFXGuide GetInstance()
        {
            // `instance` is null here only after `DestroyInstance`, because the static constructor
            // has already set it.
            if (instance == null)
            {
                instance = new MFXGuide();
            }
            return instance;
        }

        // --- Interface Methods ---

        /// <summary>
        /// インスタンスを破棄する
        /// </summary>
        public void DestroyInstance()
        {
            // After this runs, both statics are null until the next GetInstance call rebuilds them,
            // and meanwhile every getter falls back to its default value.
            nativeInstance?.DestroyInstance();
            nativeInstance = null;
            instance = null;
        }

        /// <summary>
        /// 経路案内コントローラを開始する。
        /// </summary>
        public bool StartGuide()
        {
            // Returns false without calling anything when no native guide exists.
            return (nativeInstance != null) ? nativeInstance.StartGuide() : false;
        }

        /// <summary>
        /// 経路案内コントローラを終了する。
        /// </summary>
        public bool StopGuide()
        {
            return (nativeInstance != null) ? nativeInstance.StopGuide() : false;
        }

        /// <summary>
        /// 経路案内を終了する通知をする。
        /// </summary>
        public void FinishGuide()
        {
            nativeInstance?.FinishGuide();
        }

        /// <summary>
        /// 経路案内状態通知における音声案内の再生回数を設定する。
        /// </summary>
        /// <param name="voiceList">案内発声に設定する回数</param>
        public bool SetVoicePlayTimes(Dictionary<MFXGuideVoiceType, double> voiceList)
        {
            // A null `voiceList` or a missing native guide returns false and leaves the native
            // settings as they were.
            if (nativeInstance != null && voiceList != null)
            {
                Dictionary<Guide.GuideVoiceType, Java.Lang.Double> natCollection = new Dictionary<Guide.GuideVoiceType, Java.Lang.Double>();
                foreach (KeyValuePair<MFXGuideVoiceType, double> keyValuePair in voiceList)
                {
                    // Each double is boxed into `Java.Lang.Double` for the native map. If two MFX
                    // types convert to the same native type, `Dictionary.Add` throws
                    // `ArgumentException`.
                    natCollection.Add(MFXRouteGuideUtil.ConvertGuideVoiceTypeToNative(keyValuePair.Key), Java.Lang.Double.ValueOf(keyValuePair.Value));
                }
                return nativeInstance.SetVoicePlayTimes(natCollection);
            }
            return false;
        }

        /// <summary>
        /// 案内に使用する言語を設定する。
        /// </summary>
        /// <param name="language">日本語/英語</param>
        public void SetGuideLanguage(MFXGuideLanguage language)
        {
            nativeInstance?.SetGuideLanguage(MFXRouteGuideUtil.ConvertGuideLanguageToNative(language));
        }

        /// <summary>
        /// 案内に使用する言語を取得する。
        /// </summary>
        /// <returns>使用している言語</returns>
        public MFXGuideLanguage GetGuideLanguage()
        {
            if (nativeInstance != null)
            {
                Guide.GuideLanguage native = nativeInstance.GetGuideLanguage();
                // `Ja` is the fallback in both cases, when there is no native guide and when it
                // reports no language.
                return (native != null) ? MFXRouteGuideUtil.ConvertGuideLanguageFromNative(native) : MFXGuideLanguage.Ja;
            }
            return MFXGuideLanguage.Ja;
        }

        /// <summary>
        /// 指定された走行距離に基づいて現在位置、オフルートの情報を返す。
        /// </summary>
        /// <param name="distance">(走行距離)m</param>
        /// <returns>現在位置情報</returns>
        public MFXAdvancedLocation GetAdvancedLocation(double distance)
        {
            if (nativeInstance != null)
            {
                AdvancedLocation native = nativeInstance.GetAdvancedLocation(distance);
                // Builds a new wrapper on each call, so two calls with the same distance give two
                // separate objects.
                return (native != null) ? new MFXAdvancedLocation(native) : null;
            }
            return null;
        }

        /// <summary>
        /// 現在通過しているレーン情報の配列インデックスを取得する。
        /// </summary>
        public int GetAheadNearestLaneInfoIndex()
        {
            // Falls back to 0 when no native guide exists. The native value is narrowed to `int`
            // by the cast.
            return (nativeInstance == null) ? 0 : (int)nativeInstance.AheadNearestLaneInfoIndex;
        }

        /// <summary>
        /// 任意位置の任意道路種別の点情報を取得する。
        /// </summary>
        /// <param name="location">検索の中心位置(世界測地系経緯度)</param>
        /// <param name="startRangeDistance">道なりの開始距離</param>
        /// <param name="endRangeDistance">道なりの終了距離</param>
        /// <param name="pointRoadType">取得する道路種別</param>
        /// <param name="perpendicularDistance">垂線の距離</param>
        /// <returns>任意位置の任意道路種別の点情報</returns>
        public MFXAlongRoutePoint GetAlongRoutePoint(MFXLocation location, double startRangeDistance, double endRangeDistance, MFXPointRoadType pointRoadType, double perpendicularDistance)
        {
            if (nativeInstance != null)
            {
                // Only the location and the road type are converted to native form; the three
                // distances pass through unchanged.
                AlongRoutePoint native = nativeInstance.GetAlongRoutePoint(MFXUtility.ConvertLocationToNative(location), startRangeDistance, endRangeDistance, MFXRouteSearchUtil.ConvertPointRoadTypeToNative(pointRoadType), perpendicularDistance);
                return (native != null) ? new MFXAlongRoutePoint(native) : null;
            }
            return null;
        }

        /// <summary>
        /// 現在通過している地点案内情報の配列インデックスを取得する。
        /// </summary>
        public int GetCurrentPosIndex()
        {
            // -1 means no native guide, so it cannot be mistaken for the first element of the
            // array.
            return (nativeInstance == null) ? -1 : (int)nativeInstance.CurrentPosIndex;
        }

        /// <summary>
        /// 目的地地点、経由地地点の地点案内情報配列の要素番号の配列を返す。
        /// </summary>
        /// <returns>目的地/経由地の要素番号配列</returns>
        public List<Int32> GetDestIndexList()
        {
            // Returns null, not an empty list, both when there is nothing native and when the
            // native list is empty, so callers must check for null before counting.
            if (nativeInstance == null || nativeInstance.DestIndexList == null || nativeInstance.DestIndexList.Count == 0)
            {
                return null;
            }

            List<Int32> collection = new List<Int32>();
            // Copies each boxed Java integer into a new .NET list, so later changes to the native
            // list do not reach the result.
            foreach (Java.Lang.Integer i in nativeInstance.DestIndexList)
            {
                Int32 num = (int)i;
                collection.Add(num);
            }

            return collection;
        }

        /// <summary>
        /// 指定した案内点の付加情報を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>付加情報</returns>
        public string GetGuideAppendix(int index)
        {
            if (nativeInstance != null)
            {
                string appendix = nativeInstance.GetGuideAppendix(index);
                // Null and empty native strings both become `string.Empty`, so this method never
                // returns null.
                return (string.IsNullOrEmpty(appendix)) ? string.Empty : appendix;
            }
            return string.Empty;
        }

        /// <summary>
        /// 指定した案内点での分岐・通過地点道路名を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>分岐/通過名称</returns>
        public string GetGuideCross(int index)
        {
            if(nativeInstance != null)
            {
                string guideCross = nativeInstance.GetGuideCross(index);
                // Follows the same rule as `GetGuideAppendix`: null or empty becomes
                // `string.Empty`.
                return (string.IsNullOrEmpty(guideCross)) ? string.Empty : guideCross;
            }
            return string.Empty;
        }

        /// <summary>
        /// 指定した案内点での分岐・通過地点道路名の読みを返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>分岐/通過名称読み</returns>
        public string GetGuideCrossYomi(int index)
        {
            if (nativeInstance != null)
            {
                string guideCrossYomi = nativeInstance.GetGuideCrossYomi(index);
                // Follows the same rule as `GetGuideCross`: null or empty becomes `string.Empty`.
                return (string.IsNullOrEmpty(guideCrossYomi)) ? string.Empty : guideCrossYomi;
            }
            return string.Empty;
        }

        /// <summary>
        /// 指定した案内点に対応する交通案内標識情報を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>交通案内標識情報</returns>
        public MFXGuideDirectionSign GetGuideDirectionSign(int index)
        {
            if (nativeInstance != null)
            {
                GuideDirectionSign native = nativeInstance.GetGuideDirectionSign(index);
                return (native != null) ? new MFXGuideDirectionSign(native) : null;
            }
            return null;
        }

        /// <summary>
        /// 指定した案内点に対応するアドバンス案内施設情報のリストを返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>アドバンス案内施設情報のリスト</returns>
        public List<MFXGuideFacility> GetGuideFacility(int index)
        {
            // `GetGuideFacility` is called on the native guide here and again in the loop. Null is
            // returned both for a missing guide and for a null or empty facility list.
            if (nativeInstance == null || nativeInstance.GetGuideFacility(index) == null || nativeInstance.GetGuideFacility(index).Count == 0)
            {
                return null;
            }

            List<MFXGuideFacility> guideFacility = new List<MFXGuideFacility>();
            // Each native facility gets its own `MFXGuideFacility` wrapper, so the result has the
            // same order and length as the native list.
            foreach (GuideFacility facility in nativeInstance.GetGuideFacility(index))
            {
                guideFacility.Add(new MFXGuideFacility(facility));
            }
            return guideFacility;
        }

        /// <summary>
        /// 指定した案内点に対応する車線案内情報を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>車線案内情報</returns>
        public MFXGuideLane GetGuideLane(int index)
        {
            if (nativeInstance != null)
            {
                GuideLane native = nativeInstance.GetGuideLane(index);
                return (native != null) ? new MFXGuideLane(native) : null;
            }
            return null;
        }

        /// <summary>
        /// 指定した案内点の位置を取得する。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>位置(世界測地系経緯度)</returns>
        public MFXLocation GetGuideLocation(int index)
        {
            if (nativeInstance != null)
            {
                Location native = nativeInstance.GetGuideLocation(index);
                // Converted with `MFXUtility`, the same helper `GetAlongRoutePoint` uses in the
                // other direction.
                return (native != null) ? MFXUtility.ConvertLocationFromNative(native) : null;
            }
            return null;
        }

        /// <summary>
        /// 指定した案内点に対応する地点情報の案内看板の色を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>地点情報の案内看板の色</returns>
        public MFXBoardColor GetGuidePointBoardColor(int index)
        {
            if (nativeInstance != null)
            {
                Guide.BoardColor native = nativeInstance.GetGuidePointBoardColor(index);
                // `Blue` is the fallback both without a native guide and when the native colour is
                // null.
                return (native != null) ? MFXRouteGuideUtil.ConvertBoardColorFromNative(native) : MFXBoardColor.Blue;
            }
            return MFXBoardColor.Blue;
        }

        /// <summary>
        /// 目的地地点、経由地地点、交差点、有料道路出口の地点案内情報配列の要素番号の配列を返す。
        /// </summary>
        /// <returns>目的地/経由地の要素番号配列</returns>
        public List<Int32> GetGuidePointIndexList()
        {
            // Follows the same rule as `GetDestIndexList`: null for a missing guide or a null or
            // empty list, otherwise a copied list of ints.
            if (nativeInstance == null || nativeInstance.GuidePointIndexList == null || nativeInstance.GuidePointIndexList.Count == 0)
            {
                return null;
            }

            List<Int32> collection = new List<Int32>();
            foreach (Java.Lang.Integer i in nativeInstance.GuidePointIndexList)
            {
                Int32 num = (int)i;
                collection.Add(num);
            }

            return collection;
        }

        /// <summary>
        /// 指定した案内点に対応する道路案内情報を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>道路案内情報</returns>
        public MFXGuideRoad GetGuideRoad(int index)
        {
            if (nativeInstance != null)
            {
                GuideRoad native = nativeInstance.GetGuideRoad(index);
                return (native != null) ? new MFXGuideRoad(native) : null;
            }
            return null;
        }

        /// <summary>
        /// 指定した案内点の有料道路案内情報を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>有料道路案内情報</returns>
        public MFXGuideToll GetGuideToll(int index)
        {
            if (nativeInstance != null)
            {
                GuideToll native = nativeInstance.GetGuideToll(index);
                return (native != null) ? new MFXGuideToll(native) : null;
            }
            return null;
        }

        /// <summary>
        /// 経路探索区間の総有料料金を取得する。
        /// </summary>
        public int GetRemainingToll()
        {
            // -1 marks a missing guide, so a real toll of 0 stays distinguishable.
            return (nativeInstance == null) ? -1 : nativeInstance.RemainingToll;
        }

        /// <summary>
        /// 指定した案内点から次の案内点までの道路距離を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>道路距離(単位:m)</returns>
        public double GetRoadDistance(int index)
        {
            // The fallback here is 0, whereas `GetSectionRoadDistance` and
            // `GetStraightDistanceToCurrentGuide` fall back to -1.
            return (nativeInstance == null) ? 0 : nativeInstance.GetRoadDistance(index);
        }

        /// <summary>
        /// 指定した案内点間の道路距離を返す。（端を含まない）
        /// </summary>
        /// <param name="fromIndex">開始案内点のインデックス</param>
        /// <param name="toIndex">終了案内点のインデックス</param>
        /// <returns>道路距離(単位:m)</returns>
        public double GetSectionRoadDistance(int fromIndex, int toIndex)
        {
            // Passes both indices through unchanged; -1 is returned only when there is no native
            // guide.
            return (nativeInstance == null) ? -1 : nativeInstance.GetSectionRoadDistance(fromIndex, toIndex);
        }

        /// <summary>
        /// 現在案内状態にある次の案内点へのおよその直線距離を取得する。
        /// </summary>
        /// <returns>直線距離(単位:m)</returns>
        public double GetStraightDistanceToCurrentGuide()
        {
            // -1 when no native guide exists; otherwise the native value is widened to `double` as
            // the return type requires.
            return (nativeInstance == null) ? -1 : nativeInstance.StraightDistanceToCurrentGuide;
        }

        /// <summary>
        /// 指定した場所からの目標料金所を取得する。
        /// </summary>
        /// <param name="index">位置地点案内情報配列の要素番号</param>
        public int GetTargetToll(int index)
        {
            // The native result is cast to `int`; -1 is the fallback without a native guide.
            return (nativeInstance == null) ? -1 : (int)nativeInstance.GetTargetToll(index);
        }

        /// <summary>
        /// 有料道入口地点案内情報配列の要素番号を取得する。
        /// </summary>
        /// <param name="index">有料道路出口地点案内情報配列の要素番号</param>
        public int GetTollEnterIndex(int index)
        {
            // Entry and exit lookups are each other's inverse by index. Both return -1 without a
            // native guide.
            return (nativeInstance == null) ? -1 : nativeInstance.GetTollEnterIndex(index);
        }

        /// <summary>
        /// 有料道出口地点案内情報配列の要素番号を取得する。
        /// </summary>
        /// <param name="index">有料道路入口地点案内情報配列の要素番号</param>
        public int GetTollExitIndex(int index)
        {
            return (nativeInstance == null) ? -1 : nativeInstance.GetTollExitIndex(index);
        }

        /// <summary>
        /// 指定した2点間の標準的な移動時間を取得する。
        /// </summary>
        /// <param name="fromIndex">開始地点案内情報の配列インデックス</param>
        /// <param name="toIndex">終了地点案内情報の配列インデックス</param>
        public double GetToTime(int fromIndex, int toIndex)
        {
            // -1 as a time means no native guide; the two indices are not checked here.
            return (nativeInstance == null) ? -1 : nativeInstance.GetToTime(fromIndex, toIndex);
        }

        /// <summary>
        /// オルビス設定有無を返す。
        /// </summary>
        /// <returns>設定有無</returns>
        public bool IsUseOrbis()
        {
            // Reports false when there is no native guide, so a false result alone does not show
            // that Orbis was switched off.
            return (nativeInstance == null) ? false : nativeInstance.IsOrbisUse;
        }

        /// <summary>
        /// オルビス設定を設定します。
        /// </summary>
        /// <param name="isUse">設定有無</param>
        public void SetUseOrbis(bool isUse)
        {
            // Does nothing when there is no native guide, so the setting is not kept for a rebuilt
            // instance.
            nativeInstance?.SetUseOrbis(isUse);
        }

        /// <summary>
        /// 指定した案内点で発話した進行方向情報を返す。
        /// </summary>
        /// <param name="index">案内点のインデックス</param>
        /// <returns>進行方向種</returns>
        public MFXGuideDirection GetGuideDirection(int index)
        {
            if (nativeInstance != null)
            {
                // Unlike the other enum getters, the native result goes straight to the converter
                // without a null check. `Unknown` is returned only when there is no native guide.
                return MFXRouteGuideUtil.ConvertGuideDirectionFromNative(nativeInstance.GetGuideDirection(index));
            }
            return MFXGuideDirection.Unknown;
        }

        /// <summary>
        /// Unregisters this object from the native guide. It reads `nativeInstance` without a null
        /// check, so it needs a live native guide.
        /// </summary>
        private bool RemoveListener()
        {
            return nativeInstance.RemoveListener(this);
        }

        // --- Interface IGuideListener Propperty & Methods ---

        public delegate void GuideEventHandler(object sender, MFXGuideEventArgs args);
        public delegate void RequireOrbisVoiceEventHandler(object sender, MFXRequireOrbisVoiceArgs args);

        public event GuideEventHandler GuideEvent;
        public event RequireOrbisVoiceEventHandler RequireOrbisVoiceEvent;

        /// <summary>
        /// Called by the native guide through `IGuideListener`. It converts the arguments only when
        /// at least one handler is subscribed.
        /// </summary>
        public void OnGuideEvent(Guide.GuideEvent guideEvent, GuideInfo guideInfo, IList<Guide.GuideVoiceType> guideVoiceList)
        {
            // The delegate is copied first so that an unsubscribe between the null check and the
            // call cannot make the invoked handler null.
            GuideEventHandler handler = GuideEvent;
            if (handler != null)
            {
                List<MFXGuideVoiceType> voiceList = new List<MFXGuideVoiceType>();
                // VoiceListがnullならEmpty
                if (guideVoiceList != null)
                {
                    foreach(Guide.GuideVoiceType voiceType in guideVoiceList)
                    {
                        voiceList.Add(MFXRouteGuideUtil.ConvertGuideVoiceTypeFromNative(voiceType));
                    }
                }
                // `GuideInfo` is wrapped in a new `MFXGuideInfo`, and the voice list is the
                // converted copy, never null.
                MFXGuideEventArgs e = new MFXGuideEventArgs
                {
                    GuideEventType = MFXRouteGuideUtil.ConvertGuideEventFromNative(guideEvent),
                    GuideInfo = new MFXGuideInfo(guideInfo),
                    GuideVoiceList = voiceList
                };
                // Handlers run synchronously on the calling thread with this wrapper as sender.
                handler(this, e);
            }
        }

        /// <summary>
        /// Follows the same pattern as `OnGuideEvent`: copy the handler, convert a possibly null
        /// native list into a non-null list, then raise the event.
        /// </summary>
        public void OnRequireOrbisVoice(IList<Guide.OrbisVoiceType> orbisVoiceList)
        {
            RequireOrbisVoiceEventHandler handler = RequireOrbisVoiceEvent;
            if (handler != null)
            {
                List<MFXOrbisVoiceType> voiceList = new List<MFXOrbisVoiceType>();
                if (orbisVoiceList != null)
                {
                    foreach (Guide.OrbisVoiceType voiceType in orbisVoiceList)
                    {
                        voiceList.Add(MFXRouteGuideUtil.ConvertOrbisVoiceTypeFromNative(voiceType));
                    }
                }
                MFXRequireOrbisVoiceArgs e = new MFXRequireOrbisVoiceArgs
                {
                    OrbisVoiceList = voiceList
                };
                handler(this, e);
            }
        }
    }
}
