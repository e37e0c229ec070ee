/*
 * Wraps a native route location and exposes its position and road type as library types,
 * converting on every property read. Dispose releases and clears the native reference, after which
 * Location reads null and RoadType reads MFXPointRoadType.All.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using LibMapFanSdk.Common;
using LibMapFanSdk.RouteSearch;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 走行距離に基づく現在位置情報。ネイティブの AdvancedLocation をラップします。
    /// </summary>
    public class MFXAdvancedLocation : Java.Lang.Object
    {
        private AdvancedLocation nativeInfo;
        internal MFXAdvancedLocation(AdvancedLocation native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check makes a second Dispose a no-op instead of disposing the native
                // object twice.
                if (nativeInfo != null)
                {
                    nativeInfo.Dispose();
                    nativeInfo = null;
                }
            }

            base.Dispose(disposing);
        }

        // --- Interface Properties ---

        /// <summary>
        /// 位置(世界測地系経緯度)を返します。
        /// </summary>
        public MFXLocation Location
        {
            // A native object without a location also yields null, so null alone does not mean the
            // wrapper was disposed.
            get { return (nativeInfo == null || nativeInfo.Location == null) ? null : MFXUtility.ConvertLocationFromNative(nativeInfo.Location); }
        }

        /// <summary>
        /// 道路種別を返します。
        /// </summary>
        public MFXPointRoadType RoadType
        {
            // All is returned both after disposal and when the native road type is missing.
            get { return (nativeInfo == null || nativeInfo.RoadType == null) ? MFXPointRoadType.All : MFXRouteSearchUtil.ConvertPointRoadTypeFromNative(nativeInfo.RoadType); }
        }
    }
}
