/*
 * Turns a long press into repeated calls. On a long press it calls GRImage.OnLongPress once. If
 * the owner has already set IsPressing, it then starts a System.Timers.Timer that calls
 * OnLongPress again every RepeatInterval milliseconds until StopTimer is called. Single taps go to
 * GRImage.OnSingleTapUp. The owner must set IsPressing before the detector reports the long press,
 * and must call StopTimer on release, or the repeats continue.
 */
using Android.Views;
using MapFan.Views.CustomRenderers;
using System.Timers;

namespace MapFan.Droid.CustomRenderers
{
    /// <summary>
    /// Long pressの継続実行を行うのためのGEstureListener
    /// </summary>
    class GestureListener : GestureDetector.SimpleOnGestureListener
    {
        
        /// <summary>
        /// Repeat interval in milliseconds: 100 gives about ten repeated OnLongPress calls per
        /// second.
        /// </summary>
        private const int DefaultRepeatInterval = 100;
        /// <summary>
        /// Null means no repeat is running. OnLongPress creates a timer only while this is null,
        /// and StopTimer sets it back to null.
        /// </summary>
        private Timer timer = null;

        /// <summary>
        /// 地図画像
        /// </summary>
        public MFImage GRImage { private get; set; }

        /// <summary>
        /// Long press中かどうか
        /// </summary>
        public bool IsPressing { get; set; }

        /// <summary>
        /// Long press時の繰り返し間隔
        /// </summary>
        public int RepeatInterval { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GestureListener()
        {
            IsPressing = false;
            RepeatInterval = DefaultRepeatInterval;
        }

        /// <summary>
        /// タップ通知
        /// </summary>
        /// <param name="e">イベントパラメータ</param>
        /// <returns>true:イベント消費, false:次のイベントプロシージャに渡す</returns>
        public override bool OnSingleTapUp(MotionEvent e)
        {
            // The base result is returned unchanged, so notifying the image never changes whether
            // the tap is consumed.
            var res = base.OnSingleTapUp(e);
            GRImage?.OnSingleTapUp();
            return res;
        }

        /// <summary>
        /// Long press通知
        /// </summary>
        /// <param name="e">イベントパラメータ</param>
        public override void OnLongPress(MotionEvent e)
        {
            base.OnLongPress(e);
            // With no image attached, neither the first call nor the repeat timer happens.
            if (GRImage == null)
            {
                return;
            }

            // 立ち上げ・立下りの処理
            GRImage.OnLongPress();

            // タイマーを開始
            if(timer == null && IsPressing)
            {
                // RepeatInterval is read once, here, so a later change only affects the next long
                // press. Elapsed is raised on a thread-pool thread, not the UI thread.
                timer = new Timer();
                timer.Elapsed += OnLongPressing;
                timer.Interval = RepeatInterval;
                timer.Start();
            }
        }

        /// <summary>
        /// タイマーを停止
        /// </summary>
        public void StopTimer()
        {
            // Does nothing when no timer is running, so release handling can call it on every Up
            // or Cancel.
            if(timer != null)
            {
                timer.Stop();
                // The handler is detached and the timer is disposed and cleared, so the next long
                // press builds a fresh timer.
                timer.Elapsed -= OnLongPressing;
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Long pressタイマーイベント
        /// </summary>
        /// <param name="sender">パラメータ</param>
        /// <param name="e">イベント引数</param>
        private void OnLongPressing(object sender, ElapsedEventArgs e)
        {
            // 繰り返し処理
            GRImage?.OnLongPress();
        }
    }
}
