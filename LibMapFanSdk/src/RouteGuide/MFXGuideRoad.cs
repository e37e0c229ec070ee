/*
 * Wraps a native GuideRoad and exposes its road name. After Dispose(true) the native object is
 * released and RoadName returns null.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 道路案内情報。ネイティブの GuideRoad をラップします。
    /// </summary>
    public class MFXGuideRoad : Java.Lang.Object
    {
        private GuideRoad nativeInfo;
        internal MFXGuideRoad(GuideRoad native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (nativeInfo != null)
                {
                    nativeInfo.Dispose();
                    // Cleared so that a repeated Dispose does nothing and RoadName falls back to
                    // null.
                    nativeInfo = null;
                }
            }

            base.Dispose(disposing);
        }

        // --- Interface Properties ---

        /// <summary>
        /// 道路名称を返します。
        /// </summary>
        public string RoadName
        {
            get { return (nativeInfo == null) ? null : nativeInfo.RoadName; }
        }
    }
}
