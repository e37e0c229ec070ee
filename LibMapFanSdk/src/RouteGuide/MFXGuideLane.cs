/*
 * Wraps a native GuideLane and turns its lane-direction lists into lists of the library enum. The
 * conversion runs again on each property read, so every call returns a new list that the caller
 * may change. After disposal both properties return null.
 */
using System;
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LibLanvaRexSdk;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 車線案内情報。ネイティブの GuideLane をラップします。
    /// </summary>
    public class MFXGuideLane : Java.Lang.Object
    {
        private GuideLane nativeInfo;
        internal MFXGuideLane(GuideLane native)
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
                    nativeInfo = null;
                }
            }

            base.Dispose(disposing);
        }

        // --- Interface Properties ---

        /// <summary>
        /// 各レーンの案内進行方向のリストを返します。
        /// </summary>
        public List<MFXLaneDirection> DirectionList
        {
            // The list keeps the native order, one entry per lane.
            get { return (nativeInfo == null) ? null : MFXRouteGuideUtil.ConvertLaneDirectionListFromNative(nativeInfo.DirectionList); }
        }

        /// <summary>
        /// 各レーンの進行方向種別のリストを返します。
        /// </summary>
        public List<List<MFXLaneDirection>> LaneTypeList
        {
            get
            {
                if (nativeInfo == null)
                {
                    // Null here means disposed; a live object with no lane types gives an empty
                    // list instead.
                    return null;
                }

                List<List<MFXLaneDirection>> laneTypeList = new List<List<MFXLaneDirection>>();
                // Each inner native list is converted separately and appended in order, so outer
                // index i still matches native lane type i.
                foreach (IList<GuideLane.LaneDirection> laneType in nativeInfo.LaneTypeList)
                {
                    laneTypeList.Add(MFXRouteGuideUtil.ConvertLaneDirectionListFromNative(laneType));
                }
                return laneTypeList;
            }
        }
    }
}
