using System;
using Xamarin.Forms;

namespace MapFan.Views.CustomRenderers
{
    /// <summary>
    /// タップと長押しを通知する地図画像.
    /// </summary>
    public class MFImage : Image
    {
        /// <summary>
        /// タップ終了イベント.
        /// </summary>
        public event EventHandler SingleTapUp;

        /// <summary>
        /// 長押しイベント(押している間、レンダラーが繰り返し通知する).
        /// </summary>
        public event EventHandler LongPress;

        /// <summary>
        /// タップ終了を通知する(レンダラーが呼び出す).
        /// </summary>
        public void OnSingleTapUp()
        {
            SingleTapUp?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 長押しを通知する(レンダラーが呼び出す).
        /// </summary>
        public void OnLongPress()
        {
            LongPress?.Invoke(this, EventArgs.Empty);
        }
    }
}
