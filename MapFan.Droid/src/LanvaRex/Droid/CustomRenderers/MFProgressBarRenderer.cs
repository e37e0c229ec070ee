/*
 * Android renderer for MFProgressBar that, when an element is attached, applies the element's bar
 * color, background color and vertical scale to the native progress bar.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using LanvaRex.Droid.CustomRenderers;
using LanvaRex.Views.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace LanvaRex.Droid.CustomRenderers
{
    /// <summary>
    /// プログレスバーのAndroid向け実装
    /// </summary>
    public class MFProgressBarRenderer : ProgressBarRenderer
    {
        /// <summary>
        /// 画像、テキストのプロパティ変更通知用
        /// </summary>
        /// <param name="args">変更されたプロパティの情報</param>
        protected override void OnElementChanged(ElementChangedEventArgs<ProgressBar> args)
        {
            base.OnElementChanged(args);

            // When the element is being detached, NewElement is null and there is nothing to
            // style.
            if (args.NewElement == null) return;

            // プロパティの初期化
            if (Control != null)
            {
                this.UpdateBarColor();
                this.UpdateScale();
            }
        }

        /// <summary>
        /// 進捗状況バーの色を更新する
        /// </summary>
        private void UpdateBarColor() 
        {
            var element = this.Element as MFProgressBar;
            var processBarColor = element.BarColor.ToAndroid();
            // SrcIn keeps the drawable's shape and alpha but replaces its color with the bar
            // color.
            Control.ProgressDrawable.SetColorFilter(processBarColor, PorterDuff.Mode.SrcIn);
            
            // ProgressTintList and the background color are set only on API level 21 or newer;
            // older devices get only the color filter above.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                Control.ProgressTintList = ColorStateList.ValueOf(processBarColor);
                Control.SetBackgroundColor(element.BarBackgroundColor.ToAndroid());
            }
        }

        /// <summary>
        /// 進捗状況バーのスケールを更新する
        /// </summary>
        private void UpdateScale() 
        {
            var element = this.Element as MFProgressBar;
            Control.ScaleY = element.BarHeightScale;
        }
    }
}
