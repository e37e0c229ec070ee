/*
 * Android renderer for MFMultiLineTailTruncationLabel that limits the native text view to the
 * element's Lines and ends overflowing text with an ellipsis.
 */
using Android.Text;
using LanvaRex.Views.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace LanvaRex.Droid.CustomRenderers
{
    /// <summary>
    /// 行末のテキストカットを行うLabelのレンダラー
    /// </summary>
    internal class MFMultiLineTailTruncationLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            MFMultiLineTailTruncationLabel label = (MFMultiLineTailTruncationLabel)Element;
            // A Lines value of 0 leaves the native line count and ellipsizing untouched.
            if (null != Control && null != label && 0 != label.Lines)
            {
                    Control.SetMaxLines(label.Lines);
                    Control.Ellipsize = TextUtils.TruncateAt.End;
            }

        }

    }
}
