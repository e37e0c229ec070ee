/*
 * Maps a bool ORBIS display flag to one of two images. Both images are loaded once, when the
 * converter is built, and the same instances are returned on every call.
 */
using System;
using System.Globalization;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace LanvaRex.Converters.Map
{
    /// <summary>
    /// ORBISボタンの状態に応じた画像に変換するコンバーター
    /// </summary>
    public class MFOrbisImageConverter : IValueConverter
    {
        #region "Property"
        /// <summary>
        /// Holds the image for the true state and is set only in the constructor.
        /// </summary>
        private readonly ImageSource orbisOnImage;

        private readonly ImageSource orbisOffImage;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MFOrbisImageConverter()
        {
            // Both images are built here, once per converter instance, so Convert does not load
            // images.
            this.orbisOnImage = MFUtility.Image(Images.MapOrbisON);
            this.orbisOffImage = MFUtility.Image(Images.MapOrbisOFF);
        }

        /// <summary>
        /// ハードからソフトに設定変換を行う
        /// </summary>
        /// <param name="value">ORBIS表示フラグ(bool)</param>
        /// <param name="targetType">ターゲットタイプ(Xamarin.Forms.ImageSource)</param>
        /// <param name="parameter">パラメータ(存在する場合のみ引数で受け取る)</param>
        /// <param name="culture">カルチャ情報</param>
        /// <returns>コンバート後の値</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed bool. Null or any other type throws ArgumentException.
            if (!(value is bool))
            {
                throw new ArgumentException();
            }

            // True selects the ON image and false selects the OFF image.
            if ((bool)value)
            {
                return this.orbisOnImage;
            }
            else
            {
                return this.orbisOffImage;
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
