using Android.Graphics;
using Android.Webkit;
using MapFan.Views.CustomRenderers;
using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebView = Android.Webkit.WebView;

namespace MapFan.Droid.CustomRenderers
{
    /// <summary>
    /// Web表示用のレンダラー
    /// </summary>
    public class MFWebViewRenderers : WebViewRenderer
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFWebViewRenderers()
        {
        }

        /// <summary>
        /// ビューが更新された
        /// </summary>
        /// <param name="element">更新されたビュー</param>
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.WebView> element)
        {
            base.OnElementChanged(element);
            // Setup runs only when OldElement is null, on the first attach, so the client and
            // delegate stay bound to that first element.
            if (element.OldElement == null)
            {
                var mfWebView = (MFWebView)Element;
                // The client keeps both the element and this renderer so it can raise navigation
                // events and refresh the back/forward flags.
                Control.SetWebViewClient(new MFWebViewClient(mfWebView, this));
                mfWebView.StopLoadingDelegate = () =>
                {
                    // The delegate captures this renderer, so it stops loading on whatever native
                    // control the renderer currently holds.
                    Control.StopLoading();
                };
                this.updateMFCanGoBackForward();
            }
        }

        /// <summary>
        /// MFCanGoBackとMFCanGoForwardを更新
        /// </summary>
        protected void updateMFCanGoBackForward()
        {
            // Before the native view exists, the flags are left unchanged.
            if (Control != null)
            {
                MFWebView mfWebView = (MFWebView)Element;
                mfWebView.MFCanGoBack = Control.CanGoBack();
                mfWebView.MFCanGoForward = Control.CanGoForward();
            }
        }

        /// <summary>
        /// MFWebView用のWebViewClient
        /// </summary>
        protected class MFWebViewClient : WebViewClient
        {
            /// <summary>
            /// Element that receives DoNavigating and DoNavigated calls.
            /// </summary>
            private MFWebView formsWebView;
            /// <summary>
            /// Renderer whose updateMFCanGoBackForward is called after navigation steps.
            /// </summary>
            private MFWebViewRenderers renderers;
            /// <summary>
            /// Result of the current load: reset to Success when a page starts loading or a URL
            /// passes through ShouldOverrideUrlLoading, overwritten by OnReceivedError, and reported
            /// by OnPageFinished.
            /// </summary>
            private WebNavigationResult navigationResult = WebNavigationResult.Success;

            /// <summary>
            /// コンストラクタ
            /// Forms.Viewへのしている参照を取得しないようにprivateにしている
            /// </summary>
            private MFWebViewClient()
            {
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="formsWebView">Forms.Viewのビュー</param>
            /// <param name="renderers">レンダラー</param>
            public MFWebViewClient(MFWebView formsWebView, MFWebViewRenderers renderers)
            {
                this.formsWebView = formsWebView;
                this.renderers = renderers;
            }

            /// <summary>
            /// URL読み込みオーバーライド
            /// </summary>
            /// <param name="view">Webビュー</param>
            /// <param name="url">URL</param>
            /// <returns>true:オーバーライドを宣言</returns>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                if (Regex.IsMatch(url, "^http://"))
                {
                    // Returning true tells the WebView not to load this URL itself.
                    Device.OpenUri(new Uri(url));
                    return true;
                }

                // The arguments carry the element's current Source and the target url.
                var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, ((Xamarin.Forms.WebView)formsWebView).Source, url);
                formsWebView.DoNavigating(args);
                // The result is reset so an error from an earlier load is not reported for this
                // one.
                navigationResult = WebNavigationResult.Success;
                renderers.updateMFCanGoBackForward();
                // Returning false lets the WebView load the URL.
                return false;
            }

            /// <summary>
            /// ページ読み込み開始通知
            /// </summary>
            /// <param name="view">Webビュー</param>
            /// <param name="url">URL</param>
            /// <param name="favicon">favicon画像</param>
            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
                // Each new page starts as Success until OnReceivedError overwrites it.
                navigationResult = WebNavigationResult.Success;
            }

            /// <summary>
            /// リソース読み込み通知
            /// </summary>
            /// <param name="view">Webビュー</param>
            /// <param name="url">URL</param>
            public override void OnLoadResource(WebView view, string url)
            {
                // Only forwards to the base class.
                base.OnLoadResource(view, url);
            }

            /// <summary>
            /// ページ読み込み終了通知
            /// </summary>
            /// <param name="view">Webビュー</param>
            /// <param name="url">URL</param>
            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
                // Reports whatever OnReceivedError stored since the last reset. For example, error
                // code -8 during the load gives Timeout here.
                var args = new WebNavigatedEventArgs(WebNavigationEvent.NewPage, ((Xamarin.Forms.WebView)formsWebView).Source, url, navigationResult);
                formsWebView.DoNavigated(args);

                // AndroidではOnPageStartで「戻る」「進む」可否が取れないので、各Pageでのみフラグを更新してボタンを使用可/不可を変更する
                renderers.updateMFCanGoBackForward();
            }

            /// <summary>
            /// 読み込みエラー通知
            /// </summary>
            /// <param name="view">Webビュー</param>
            /// <param name="request">リクエスト</param>
            /// <param name="error">エラー</param>
            public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
            {
                base.OnReceivedError(view, request, error);
                // Error code -8 is reported as Timeout; every other code is reported as Failure.
                if ((int)error.ErrorCode == -8)
                {
                    navigationResult = WebNavigationResult.Timeout;
                } else
                {
                    navigationResult = WebNavigationResult.Failure;
                }
            }
        }
    }
}
