/*
 * Wraps a native direction-sign name and exposes its text, read from the native object each time.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 案内看板名称。ネイティブの DirectionName をラップします。
    /// </summary>
    public class MFXDirectionName : Java.Lang.Object
    {
        private DirectionName nativeInfo;
        internal MFXDirectionName(DirectionName native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releasing and clearing the reference makes Name return null afterwards and makes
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
        /// 名称を返します。
        /// </summary>
        public string Name
        {
            // A null native name is also returned as null.
            get { return (nativeInfo == null) ? null : nativeInfo.Name; }
        }
    }
}
