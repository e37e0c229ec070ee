/*
 * Holds one native `NextPointInfo` and exposes its fields as read-only properties. Each property
 * returns a fixed fallback once `Dispose` has released and cleared the native object: false, -1,
 * `Unknown` or null.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteGuide
{
    public class MFXNextPointInfo : Java.Lang.Object
    {
        private NextPointInfo nativeInfo;
        internal MFXNextPointInfo(NextPointInfo native)
        {
            nativeInfo = native;
        }

        /// <summary>
        /// The native object is disposed only on explicit disposal; on the finalizer path it is
        /// left alone. Clearing the field switches every getter to its fallback.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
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
        /// 道なり外でも、現在位置状態を通過中とみなして、直後の地点への案内を行うかどうかを返します。
        /// true   : 通過中から直後の地点への案内を行う。
        /// false  : 通過中から直後の地点への案内を行わない。
        /// </summary>
        public bool Continuity
        {
            get { return (nativeInfo == null) ? false : nativeInfo.Continuity; }
        }

        /// <summary>
        /// 直後の地点、または直後のリンク終点までの距離(単位：m)を返します。
        /// </summary>
        public double Distance
        {
            get { return (nativeInfo == null) ? -1 : nativeInfo.Distance; }
        }

        /// <summary>
        /// 直後の地点情報の配列インデックスを返します。
        /// </summary>
        public int Index
        {
            // -1 after disposal; otherwise the native index is cast to `int`.
            get { return (nativeInfo == null) ? -1 : (int)nativeInfo.Index; }
        }

        /// <summary>
        /// 直後の地点の種別を返します。
        /// </summary>
        public MFXContinuityKind Kind
        {
            get { return (nativeInfo == null) ? MFXContinuityKind.Unknown : MFXRouteGuideUtil.ConvertContinuityKindFromNative(nativeInfo.Kind); }
        }

        /// <summary>
        /// 直後の地点の種別を返します。
        /// </summary>
        internal NextPointInfo.ContinuityKind NativeKind
        {
            // Gives other library code the raw native kind, unlike `Kind`, which converts it.
            // Returns null after disposal.
            get { return (nativeInfo == null) ? null : nativeInfo.Kind; }
        }
    }
}
