/*
 * Wraps native destination information, exposing the remaining distance in metres and the
 * remaining time, both read from the native object on each access.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 目的地情報。ネイティブの DestinationInfo をラップします。
    /// </summary>
    public class MFXDestinationInfo : Java.Lang.Object
    {
        private DestinationInfo nativeInfo;
        internal MFXDestinationInfo(DestinationInfo native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // After release the field is null, so both properties fall back to -1.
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
        /// 目的地までの距離(単位：m)を返します。
        /// </summary>
        public double DestDistance
        {
            get { return (nativeInfo == null) ? -1 : nativeInfo.DestDistance; }
        }

        /// <summary>
        /// 目的地までの時間を返します。
        /// </summary>
        public double DestTime
        {
            // Returns -1 after release, the same value DestDistance uses.
            get { return (nativeInfo == null) ? -1 : nativeInfo.DestTime; }
        }
    }
}
