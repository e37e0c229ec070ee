/*
 * Wraps a native route-guidance GuideInfo and exposes its parts as this library's types. Each
 * property reads the native value on every access and, when it is non-null, returns a new wrapper
 * around it, so two reads give two separate wrapper objects. Once Dispose(true) has run, the
 * native reference is gone and the properties return null, or Unknown for the direction.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LibLanvaRexSdk;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 案内情報。ネイティブの GuideInfo をラップします。
    /// </summary>
    public class MFXGuideInfo : Java.Lang.Object
    {
        /// <summary>
        /// Null only after disposal; every property checks it before touching the native object.
        /// </summary>
        private GuideInfo nativeInfo;
        internal MFXGuideInfo(GuideInfo native)
        {
            nativeInfo = native;
        }

        /// <summary>
        /// Releases the native object only on an explicit dispose; finalizer-driven calls leave it
        /// alone and go straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (nativeInfo != null)
                {
                    nativeInfo.Dispose();
                    // Clearing the field makes a second Dispose a no-op and switches the
                    // properties to their fallback values.
                    nativeInfo = null;
                }
            }

            base.Dispose(disposing);
        }

        // --- Interface Properties ---

        /// <summary>
        /// 現在地点情報を返します。
        /// </summary>
        public MFXCurrentPointInfo CurrentPointInfo
        {
            get
            {
                // The null-conditional covers a disposed wrapper, and the ternary covers a native
                // object with no current-point data; both cases give null.
                CurrentPointInfo native = nativeInfo?.Current;
                return (native != null) ? new MFXCurrentPointInfo(native) : null;
            }
        }

        /// <summary>
        /// 目的地情報を返します。
        /// </summary>
        public MFXDestinationInfo DestinationInfo
        {
            get
            {
                DestinationInfo native = nativeInfo?.DestinationInfo;
                return (native != null) ? new MFXDestinationInfo(native) : null;
            }
        }

        /// <summary>
        /// 直後の地点情報を返します。
        /// </summary>
        public MFXNextPointInfo NextPointInfo
        {
            get
            {
                NextPointInfo native = nativeInfo?.Next;
                return (native != null) ? new MFXNextPointInfo(native) : null;
            }
        }

        /// <summary>
        /// 道路案内情報を返します。
        /// </summary>
        public MFXGuideRoad GuideRoad
        {
            get
            {
                GuideRoad native = nativeInfo?.GuideRoad;
                return (native != null) ? new MFXGuideRoad(native) : null;
            }
        }

        /// <summary>
        /// 分岐・通過地点道路名の読みを返します。
        /// </summary>
        public string GuideCrossYomi
        {
            // The string is passed through as is, so it may also be null when the native object
            // holds no reading.
            get { return (nativeInfo == null) ? null : nativeInfo.GuideCrossYomi; }
        }

        /// <summary>
        /// 案内方向を返します。
        /// </summary>
        public MFXGuideDirection GuideDirection
        {
            // Converts the native direction into the library enum; MFXRouteGuideUtil handles the
            // mapping.
            get { return (nativeInfo == null) ? MFXGuideDirection.Unknown : MFXRouteGuideUtil.ConvertGuideDirectionFromNative(nativeInfo.GetGuideDirection()); }
        }
    }
}
