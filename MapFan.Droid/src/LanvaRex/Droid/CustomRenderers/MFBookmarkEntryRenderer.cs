/*
 * Android renderer for MFBookmarkEntry that hides the native underline by making the background
 * transparent and caps input length with one InputFilterLengthFilter built from the element's
 * MaxLength. After a configuration change it re-focuses a field that had focus, so the soft
 * keyboard is requested again.
 */
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using LanvaRex.Views.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace LanvaRex.Droid.CustomRenderers
{
    /// <summary>
    /// MFBookmarkEntry の Android 向けレンダラークラスです。
    /// </summary>
    public class MFBookmarkEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// ビュー要素が生成または再生成されたときに呼び出します。
        /// </summary>
        /// <param name="e">イベント発生時の情報</param>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            // On a first call Control is still null, so this clearing runs only when the renderer
            // already has a native control, and it drops the previous element's length limit.
            if (this.Control != null)
            {
                // 入力文字数制限を解除
                this.Control.SetFilters(new IInputFilter[] { });
            }

            base.OnElementChanged(e);

            if (this.Control != null)
            {
                // アンダーラインがむき出し状態で表示されるため、透過する
                this.Control.Background.SetAlpha(0);
            }

            if ((this.Control != null) && (this.Element != null))
            {
                this.SetMaxLength((MFBookmarkEntry)this.Element);
            }
        }

        /// <summary>
        /// MFBookmarkEntryプロパティから、文字数制限を行います
        /// </summary>
        /// <param name="view"></param>
        private void SetMaxLength(MFBookmarkEntry view)
        {
            // Replaces the whole filter array, so any other input filter on the control is
            // dropped; e.g. MaxLength 20 lets at most 20 characters be typed or pasted.
            this.Control.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(view.MaxLength) });
        }

        /// <summary>
        /// 端末の向きが変わったときに呼び出します。
        /// </summary>
        /// <param name="newConfig">新しいデバイス向きを表す型</param>
        protected override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            if ((this.Control != null) && (this.Element != null) && this.Control.IsFocused)
            {
                var textView = this.Element as MFBookmarkEntry;

                // Losing focus and then regaining it, with soft input on focus enabled, makes the
                // focused field ask for the keyboard again.
                textView.Unfocus();
                this.Control.ShowSoftInputOnFocus = true;
                textView.Focus();
            }
        }
    }
}
