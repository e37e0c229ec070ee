using System;
using Xamarin.Forms;

namespace MapFan.Views.CustomRenderers
{
    /// <summary>
    /// Web表示用のビュー.
    /// </summary>
    public class MFWebView : WebView
    {
        /// <summary>
        /// 戻れるか(レンダラーが更新する).
        /// </summary>
        public bool MFCanGoBack { get; set; }

        /// <summary>
        /// 進めるか(レンダラーが更新する).
        /// </summary>
        public bool MFCanGoForward { get; set; }

        /// <summary>
        /// 読み込み停止処理(レンダラーが設定する).
        /// </summary>
        public Action StopLoadingDelegate { get; set; }

        /// <summary>
        /// 読み込みを停止する.
        /// </summary>
        public void StopLoading()
        {
            StopLoadingDelegate?.Invoke();
        }

        /// <summary>
        /// 読み込み開始を通知する.
        /// </summary>
        public void DoNavigating(WebNavigatingEventArgs args)
        {
            SendNavigating(args);
        }

        /// <summary>
        /// 読み込み終了を通知する.
        /// </summary>
        public void DoNavigated(WebNavigatedEventArgs args)
        {
            SendNavigated(args);
        }
    }
}
