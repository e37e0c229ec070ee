/*
 * Wraps a native GuideToll and exposes the toll booth name and the fee. After disposal Name
 * returns null and Toll returns -1.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 有料道路案内情報。ネイティブの GuideToll をラップします。
    /// </summary>
    public class MFXGuideToll : Java.Lang.Object
    {
        private GuideToll nativeInfo;
        internal MFXGuideToll(GuideToll native)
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
                    // Cleared so that a repeated Dispose does nothing and the properties use their
                    // fallback values.
                    nativeInfo = null;
                }
            }

            base.Dispose(disposing);
        }

        // --- Interface Properties ---

        /// <summary>
        /// 料金所名称を返します。
        /// </summary>
        public string Name
        {
            get { return (nativeInfo == null) ? null : nativeInfo.Name; }
        }

        /// <summary>
        /// 料金を返します。
        /// </summary>
        public int Toll
        {
            // -1 stands for a disposed wrapper; otherwise the native fee is returned unchanged.
            get { return (nativeInfo == null) ? -1 : nativeInfo.Toll; }
        }
    }
}
