/*
 * Wraps a native traffic direction sign, exposing its board type, its direction type and a name
 * list for each of five directions: left, diagonal left, top, diagonal right and right. Every
 * property calls a MFXRouteGuideUtil converter on each read, so callers that use a list several
 * times should keep the result rather than convert again. After disposal the enum properties read
 * None and the lists read null.
 */
using System;
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LibLanvaRexSdk;

namespace LibMapFanSdk.RouteGuide
{
    /// <summary>
    /// 交通案内標識情報。ネイティブの GuideDirectionSign をラップします。
    /// </summary>
    public class MFXGuideDirectionSign : Java.Lang.Object
    {
        private GuideDirectionSign nativeInfo;
        internal MFXGuideDirectionSign(GuideDirectionSign native)
        {
            nativeInfo = native;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the reference here is what switches every property to its fallback
                // value.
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
        /// 案内看板ボードタイプを返します。
        /// </summary>
        public MFXDirectionSignBoardType BoardType
        {
            // The board type is read through the native getter method and then mapped to the
            // library enum. None is also the value after disposal.
            get { return (nativeInfo == null) ? MFXDirectionSignBoardType.None : MFXRouteGuideUtil.ConvertDirectionSignBoardTypeFromNative(nativeInfo.GetBoardType()); }
        }

        /// <summary>
        /// 案内看板方向種別を返します。
        /// </summary>
        public MFXDirectionType DirectionType
        {
            // The direction type follows the same getter-then-convert path as the board type.
            get { return (nativeInfo == null) ? MFXDirectionType.None : MFXRouteGuideUtil.ConvertDirectionTypeFromNative(nativeInfo.GetDirectionType()); }
        }

        /// <summary>
        /// 左方向の名称リストを返します。
        /// </summary>
        public List<MFXDirectionName> LeftNameList
        {
            // Each direction's list is converted separately on every read. The wrapper itself
            // yields null only after it has been released.
            get { return (nativeInfo == null) ? null : MFXRouteGuideUtil.ConvertDirectionNameListFromNative(nativeInfo.LeftNameList); }
        }

        /// <summary>
        /// 左斜め方向の名称リストを返します。
        /// </summary>
        public List<MFXDirectionName> DiagonalLeftNameList
        {
            get { return (nativeInfo == null) ? null : MFXRouteGuideUtil.ConvertDirectionNameListFromNative(nativeInfo.DiagonalLeftNameList); }
        }

        /// <summary>
        /// 上方向の名称リストを返します。
        /// </summary>
        public List<MFXDirectionName> TopNameList
        {
            get { return (nativeInfo == null) ? null : MFXRouteGuideUtil.ConvertDirectionNameListFromNative(nativeInfo.TopNameList); }
        }

        /// <summary>
        /// 右斜め方向の名称リストを返します。
        /// </summary>
        public List<MFXDirectionName> DiagonalRightNameList
        {
            get { return (nativeInfo == null) ? null : MFXRouteGuideUtil.ConvertDirectionNameListFromNative(nativeInfo.DiagonalRightNameList); }
        }

        /// <summary>
        /// 右方向の名称リストを返します。
        /// </summary>
        public List<MFXDirectionName> RightNameList
        {
            get { return (nativeInfo == null) ? null : MFXRouteGuideUtil.ConvertDirectionNameListFromNative(nativeInfo.RightNameList); }
        }
    }
}
