/*
 * Renders MFImage on Android and drives the GestureListener from raw touch events. Each touch
 * first updates the listener's state. Down sets IsPressing, and Up or Cancel stops the repeat
 * timer and clears the flag. Only then is the touch handed to the GestureDetector, so a long press
 * detected after Down already sees IsPressing as true.
 */
using Android.Views;
using MapFan.Views.CustomRenderers;
using System;
using Xamarin.Forms.Platform.Android;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Image>;

namespace MapFan.Droid.CustomRenderers
{
    /// <summary>
    /// 地図画像ビューレンダラ
    /// </summary>
    class MFImageRenderer : ImageRenderer
    {
        private readonly GestureListener gestureListener;
        private readonly GestureDetector detector;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFImageRenderer()
        {
            gestureListener = new GestureListener();
            // The detector reports taps and long presses to the listener, but it only sees events
            // that the Touch handler forwards.
            detector = new GestureDetector(gestureListener);
        }

        /// <summary>
        /// ビューが更新された
        /// </summary>
        /// <param name="e">更新されたビュー</param>
        protected override void OnElementChanged(ElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            // For any element that is not an MFImage this is null, and the listener then ignores
            // gestures.
            gestureListener.GRImage = this.Element as MFImage;
            this.Touch += (object s, TouchEventArgs a) =>
            {
                switch (a.Event.Action)
                {
                    case MotionEventActions.Down:
                        gestureListener.IsPressing = true;
                        break;
                    case MotionEventActions.Up:
                    case MotionEventActions.Cancel:
                        // The timer is stopped on release or cancel, so repeats end as soon as the
                        // finger lifts or the gesture is cancelled.
                        gestureListener.StopTimer();
                        gestureListener.IsPressing = false;
                        break;
                }
                detector.OnTouchEvent(a.Event);
            };
        }
    }
}
