/*
 * Maps an MFTraceStatus value to one of three trace button images, all built once in the
 * constructor. The two trace-off states share one image. Trace-on picks the north-up or heading-up
 * image from whether heading-up is on. Any other enum value throws.
 */
using System;
using System.Globalization;
using LanvaRex.Models.Map;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;
using MapFan.Models.Map;

namespace LanvaRex.Converters.Map
{
    /// <summary>
    /// トレースボタンの状態に応じた画像に変換するコンバーター
    /// </summary>
    public class MFTraceImageConverter : IValueConverter
    {
        #region "Property"
        /// <summary>
        /// Holds the single image for both trace-off states. It is set only in the constructor.
        /// </summary>
        private readonly ImageSource traceOffImage;

        private readonly ImageSource traceOnNorthUpImage;

        private readonly ImageSource traceOnHeadingUpImage;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFTraceImageConverter()
        {
            // All three images are built here once, so each Convert call returns one of these same
            // instances.
            this.traceOffImage = MFUtility.Image(Images.MapTraceOFF);
            this.traceOnNorthUpImage = MFUtility.Image(Images.MapTraceONNorthUp);
            this.traceOnHeadingUpImage = MFUtility.Image(Images.MapTraceONHeadingUp);
        }

        /// <summary>
        /// ハードからソフトに設定変換を行う
        /// </summary>
        /// <param name="value">LanvaRex.Models.Map.MFTraceStatus</param>
        /// <param name="targetType">ターゲットタイプ(Xamarin.Forms.ImageSource)</param>
        /// <param name="parameter">パラメータ(存在する場合のみ引数で受け取る)</param>
        /// <param name="culture">カルチャ情報</param>
        /// <returns>コンバート後の値</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, or any value that is not an MFTraceStatus, throws ArgumentException.
            if (!(value is MFTraceStatus))
            {
                throw new ArgumentException();
            }

            var status = (MFTraceStatus)value;

            switch (status)
            {
                // Both states show the off image, whatever the heading-up state was before.
                case MFTraceStatus.TraceOffPreviousHeadingUpOff:
                case MFTraceStatus.TraceOffPreviousHeadingUpOn:
                    return this.traceOffImage;

                // Trace is on with heading-up off, which gives the north-up image.
                case MFTraceStatus.TraceOnHeadingUpOff:
                    return this.traceOnNorthUpImage;

                case MFTraceStatus.TraceOnHeadingUpOn:
                    return this.traceOnHeadingUpImage;

                // Any value outside the four handled members, such as an integer cast to the enum,
                // throws ArgumentException.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// ソフトからハードに設定変換を行う
        /// </summary>
        /// <param name="value">ソースデータ</param>
        /// <param name="targetType">ターゲットタイプ</param>
        /// <param name="parameter">パラメータ(存在する場合のみ引数で受け取る)</param>
        /// <param name="culture">カルチャ情報</param>
        /// <returns>コンバート後の値</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
