/*
 * Fits a route waypoint name into its label by choosing between two font sizes. On attach, a
 * nonzero Lines value caps the line count and ends overflowing text with an ellipsis. Whenever
 * Width or Text changes, the text is measured in pixels at FontSizeLarge, then at FontSizeSmall,
 * against the label width converted to pixels. The first size that fits is applied, centered. If
 * neither fits, the small size is used, left-aligned and vertically centered.
 */
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Xamarin.Forms.Platform.Android;
using ElementChangedEventArgs = Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Label>;

[assembly: Xamarin.Forms.ExportRenderer(typeof(MapFan.Views.CustomRenderers.RouteGuide.MFPointNameLabel), typeof(MapFan.Droid.CustomRenderers.RouteGuide.MFPointNameLabelRenderer))]

namespace MapFan.Droid.CustomRenderers.RouteGuide
{
    /// <summary>
    /// 経由地ポイント名レンダラ
    /// </summary>
    class MFPointNameLabelRenderer : LabelRenderer
    {
        /// <summary>
        /// 経由地ポイント名レンダラコンストラクタ
        /// </summary>
        public MFPointNameLabelRenderer()
        {
        }

        /// <summary>
        /// Element変更処理
        /// </summary>
        /// <param name="e">Element変更イベントクラス</param>
        protected override void OnElementChanged(ElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            if (Control != null && Element is MapFan.Views.CustomRenderers.RouteGuide.MFPointNameLabel label)
            {
                // Zero leaves the native line and ellipsis settings untouched.
                if (label.Lines != 0)
                {
                    Control.SetMaxLines(label.Lines);
                    Control.Ellipsize = TextUtils.TruncateAt.End;
                }
            }
        }

        /// <summary>
        /// 各プロパティが変更された
        /// プロパティによって文字サイズを変更する
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">プロパティイベントパラメータ</param>
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // WidthまたはTextに設定されたタイミングで処理を行う
            if(e.PropertyName != "Width" && e.PropertyName != "Text")
            {
                return;
            }
            if(!(Control != null && Element is MapFan.Views.CustomRenderers.RouteGuide.MFPointNameLabel label))
            {
                return;
            }
            // Nothing is done until the label has a positive width and non-empty text, for example
            // before layout.
            if (label.Width > 0 && !string.IsNullOrEmpty(label.Text))
            {
                // Converts the label width from dp to pixels: width 150 with density 2.0 gives 300
                // px.
                float density = global::Xamarin.Forms.Forms.Context.Resources.DisplayMetrics.Density;       //dipを計算するための小数値
                float scale = global::Xamarin.Forms.Forms.Context.Resources.DisplayMetrics.ScaledDensity;  //spを計算するための小数値
                var width = label.Width * density;

                using (var paint = new TextPaint())
                {
                    // 表示したい文字列が表示できるなら大きい文字サイズをセットしてもう片方は処理しない
                    paint.TextSize = label.FontSizeLarge * scale;
                    var textWidth = paint.MeasureText(label.Text);  //表示文字のサイズを測定
                    if (width >= textWidth)
                    {
                        // The size is set in sp, so the native view scales it the same way the
                        // measurement did.
                        Control.SetTextSize(ComplexUnitType.Sp, (float)label.FontSizeLarge);
                        Control.Gravity = GravityFlags.Center;
                        return;
                    }

                    // The large size did not fit, so the same text is measured again at the small
                    // size.
                    paint.TextSize = label.FontSizeSmall * scale;
                    textWidth = paint.MeasureText(label.Text);
                    if (width >= textWidth)
                    {
                        Control.SetTextSize(ComplexUnitType.Sp, (float)label.FontSizeSmall);
                        Control.Gravity = GravityFlags.Center;
                        return;
                    }

                    // Neither size fits, so the small size is kept and the text is aligned left.
                    Control.SetTextSize(ComplexUnitType.Sp, (float)label.FontSizeSmall);
                    Control.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
                }
            }
        }
    }
}
