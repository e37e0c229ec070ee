/*
 * Feeds the Android touch and generic motion events of MFGestureRecognizersContentView into one
 * GestureDetector per renderer. The detector's listener turns long presses, single taps and flings
 * into calls on the shared view. Each element change points the listener at the current element. A
 * fling that moves no more than SwipeMinDinstance on either axis is reported as not handled.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MapFan.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRendererAttribute(typeof(MapFan.Views.MFGestureRecognizersContentView), typeof(MapFan.Views.MFGestureRecognizersContentViewRenderer))]
namespace MapFan.Views
{
    /// <summary>
    /// ジェスチャーリスナークラス
    /// </summary>
    internal class GestureListener : GestureDetector.SimpleOnGestureListener
    {
        /// <summary>
        /// Threshold in raw screen pixels, from RawX and RawY, that a fling must exceed on the axis
        /// being tested; 50 by default.
        /// </summary>
        public int SwipeMinDinstance { get; set; }

        public GestureListener()
        {
            SwipeMinDinstance = 50;
        }
        /// <summary>
        /// Set by the renderer on each element change. It is null when the element is gone or is
        /// not an MFGestureRecognizersContentView.
        /// </summary>
        public MFGestureRecognizersContentView GRContentView
        {
            private get;
            set;
        }

        public override void OnLongPress(MotionEvent e)
        {
            base.OnLongPress(e);
            // 長押しイベント通知

            if (GRContentView != null)
            {
                GRContentView.OnLongPress();
            }
        }

        public override bool OnSingleTapUp(MotionEvent e)
        {
            // The base result is returned unchanged, so this listener does not mark the tap as
            // consumed.
            var result = base.OnSingleTapUp(e);

            // タップ終了イベント通知

            if (GRContentView != null)
            {
                GRContentView.OnSingleTapUp();
            }

            return result;
        }

        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            var result = base.OnFling(e1, e2, velocityX, velocityY);

            float x = Math.Abs(e1.RawX - e2.RawX);
            float y = Math.Abs(e1.RawY - e2.RawY);

            // Vertical movement is tested first, so a diagonal fling that passes the threshold on
            // both axes is reported as vertical. Example: start (100,400), end (180,300) gives
            // x=80, y=100, reported as FlingDirectionTypeUp.
            if ((e1.RawY - e2.RawY) > 0 && y > SwipeMinDinstance)
            {//下から上にフリックした
                GRContentView.OnFling(FlingDirectionType.FlingDirectionTypeUp);
            }
            else if ((e1.RawY - e2.RawY) < 0 && y > SwipeMinDinstance)
            {//上から下にフリックした
                GRContentView.OnFling(FlingDirectionType.FlingDirectionTypeDown);
            }
            else if ((e1.RawX - e2.RawX) > 0 && x > SwipeMinDinstance)
            {//右から左にフリックした
                GRContentView.OnFling(FlingDirectionType.FlingDirectionTypeLeft);
            }
            else if ((e1.RawX - e2.RawX) < 0 && x > SwipeMinDinstance)
            {//左から右にフリックした
                GRContentView.OnFling(FlingDirectionType.FlingDirectionTypeRight);
            }
            else
            {
                // No direction passed the threshold, so the fling is reported as not handled even
                // though the base call ran.
                result = false;
            }

            return result;
        }
    }

    /// <summary>
    /// MapFanカスタムジェスチャー対応レンダラークラス
    /// </summary>
    internal class MFGestureRecognizersContentViewRenderer : ViewRenderer
    {
        // ジェスチャー用リスナー
        readonly GestureListener gestureListener;

        // ジェスチャー用検知インスタンス
        readonly GestureDetector detector;

        //カスタムレンダラーのイニシャライザ
        public MFGestureRecognizersContentViewRenderer()
        {
            //ジェスチャー用リスナーインスタンス
            gestureListener = new GestureListener();
            //ジェスチャー検知用インスタンス
            detector = new GestureDetector(gestureListener);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            // The as-cast makes the listener's view null when the new element is null or of
            // another type.
            gestureListener.GRContentView = Element as MFGestureRecognizersContentView;

            GenericMotion += (s, a) => 
            {
                detector.OnTouchEvent(a.Event);
            };

            Touch += (s, a) =>
            {
                detector.OnTouchEvent(a.Event);
            };
        }
    }
}
