/*
 * Chooses the voice-guidance menu icon from a bool. True gives the on image and false gives the
 * off image; both are built once in the constructor and returned as the same instances on each
 * call. ConvertBack is unsupported.
 */
using System;
using System.Globalization;
using MapFan.Resources;
using MapFan.Utility;
using Xamarin.Forms;

namespace MapFan.Converters.RouteGuide
{
    /// <summary>
    /// 経路案内:コントロールメニュー：音声案内の有効／無効のコンバータークラス
    /// </summary>
    internal class MFRouteGuideMenuVoiceImageConverter : IValueConverter
    {
        #region Field(Private)
        /// <summary>音声案内オン時の画像</summary>
        private readonly ImageSource voiceOnImage;

        /// <summary>音声案内オフ時の画像</summary>
        private readonly ImageSource voiceOffImage;

        #endregion

        #region Constructor
        /// <summary>
        /// 音声案内オン／オフの画像の取得
        /// </summary>
        public MFRouteGuideMenuVoiceImageConverter()
        {
            voiceOnImage = MFUtility.Image(Images.RouteGuideMenuVoiceON);
            // Both images are created up front, so Convert does no loading.
            voiceOffImage = MFUtility.Image(Images.RouteGuideMenuVoiceOFF);
        }
        #endregion

        #region Method(Public)

        #region From IValueConverter

        /// <summary>
        /// コンバート処理
        /// </summary>
        /// <param name="value">ソース (音声案内の有効／無効)</param>
        /// <param name="targetType">ターゲットデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null source, including an empty nullable bool, and any non-bool value throw
            // ArgumentException.
            if (!(value is bool))
            {
                throw new ArgumentException();
            }

            // For example, true returns voiceOnImage; there is no third state.
            return (bool)value ? voiceOnImage : voiceOffImage;
        }

        /// <summary>
        /// バックコンバート処理
        /// </summary>
        /// <param name="value">ターゲット</param>
        /// <param name="targetType">ターゲットのデータの型</param>
        /// <param name="parameter">コンバータ引数</param>
        /// <param name="culture">ターゲットの精度情報／カルチャ情報</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The icon cannot be turned back into a bool, so any call throws.
            throw new NotSupportedException();
        }
        #endregion
        #endregion
    }
}
