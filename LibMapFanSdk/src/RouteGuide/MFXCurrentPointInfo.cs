/*
 * Wraps native current-point information and exposes two values, both read live from the native
 * object. One is the distance in metres to the current guidance point; the other is this point's
 * array index.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 現在地点情報。ネイティブの CurrentPointInfo をラップします。
    /// </summary>
    public class MFXCurrentPointInfo : Java.Lang.Object
    {
        private CurrentPointInfo nativeInfo;
        internal MFXCurrentPointInfo(CurrentPointInfo native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the field here is what makes both properties return -1 afterwards.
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
        /// 現在の案内点までの距離(単位：m)を返します。
        /// </summary>
        public double Distance
        {
            get { return (nativeInfo == null) ? -1 : nativeInfo.Distance; }
        }

        /// <summary>
        /// 現在の地点情報の配列インデックスを返します。
        /// </summary>
        public int Index
        {
            // Returns -1 after disposal, which is not a usable array index, so check it before
            // indexing.
            get { return (nativeInfo == null) ? -1 : nativeInfo.Index; }
        }
    }
}
