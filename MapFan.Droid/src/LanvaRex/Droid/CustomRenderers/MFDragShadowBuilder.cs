/*
 * Builds the drag shadow for a list row. The shadow is the row's full size, and the finger anchor
 * sits over the handle strip at the row's right edge, centred vertically, so the shadow follows
 * the touch at the point where the handle was grabbed.
 */
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using View = Android.Views.View;
using Point = Android.Graphics.Point;

namespace LanvaRex.Droid.CustomRenderers
{
    /// <summary>
    /// Android向けドラッグシャドウ定義
    /// </summary>
    internal class MFDragShadowBuilder : View.DragShadowBuilder
    {
        // ハンドルの幅。この半分だけハンドルとして有効な範囲になる
        private static readonly int HandleHalfWidthPx = ( int ) ( MFDragShadowBuilder.HandleHalfWidthDip * Forms.Context.Resources.DisplayMetrics.Density );
        private const int HandleHalfWidthDip = 12;					// 密度による補正前のハンドルの幅（dp）

        // スクロールバーとリストの間に適当に作ったマージンの幅
        private static readonly int HandleMarginPx = ( int ) ( MFDragShadowBuilder.HandleMarginDip * Forms.Context.Resources.DisplayMetrics.Density );
        private const int HandleMarginDip = 8;						// 密度による補正前のリスト色の幅
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="view"></param>
        public MFDragShadowBuilder( View view )
            : base( view )
        {
        }

        /// <summary>
        /// シャドウサイズ設定
        /// </summary>
        /// <param name="shadowSize"></param>
        /// <param name="shadowTouchPoint"></param>
        public override void OnProvideShadowMetrics( Point shadowSize, Point shadowTouchPoint )
        {
            shadowSize.Set( base.View.Width, base.View.Height );
            // Example at density 3.0: the 8 dp margin is 24 px and the 12 dp half width is 36 px,
            // so a 1080×150 px row anchors at (1020, 75).
            shadowTouchPoint.Set( base.View.Width - MFDragShadowBuilder.HandleMarginPx - MFDragShadowBuilder.HandleHalfWidthPx, base.View.Height / 2 );
        }
    }
}
