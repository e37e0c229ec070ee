/*
 * Wraps a native along-route point and exposes its distance along the road in metres, read from
 * the native object on each access.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 任意位置の任意道路種別の点情報。ネイティブの AlongRoutePoint をラップします。
    /// </summary>
    public class MFXAlongRoutePoint : Java.Lang.Object
    {
        private AlongRoutePoint nativeInfo;
        internal MFXAlongRoutePoint(AlongRoutePoint native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the field after disposing lets Distance detect disposal and makes
                // repeated Dispose calls harmless.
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
        /// 道なりの距離(単位：m)を返します。
        /// </summary>
        public double Distance
        {
            // Returns -1 once the native object has been released.
            get { return (nativeInfo == null) ? -1 : nativeInfo.Distance; }
        }
    }
}
