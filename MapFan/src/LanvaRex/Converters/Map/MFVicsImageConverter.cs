/*
 * Turns a bool into one of two VICS images for one-way binding. The constructor fetches both
 * images once through MFUtility.Image and keeps them in readonly fields. Convert then returns one
 * of those same two ImageSource instances on every call and creates nothing new.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using MapFan.Resources;
using MapFan.Utility;

namespace LanvaRex.Converters.Map
{
    /// <summary>VICSイメージを取得するコンバータクラスを表します。</summary>
    public class MFVicsImageConverter : IValueConverter
    {
        /// <summary>VICSオン時の画像を管理するフィールドです。</summary>
        private readonly ImageSource vicsOnImage;

        /// <summary>VICSオフ時の画像を管理するフィールドです。</summary>
        private readonly ImageSource vicsOffImage;

        /// <summary>VICSイメージの情報を持つインスタンスを初期化します。</summary>
        public MFVicsImageConverter()
        {
            // Loaded at construction, so every target bound through one converter instance shares
            // a single ImageSource per state.
            vicsOnImage = MFUtility.Image(Images.MapVicsON);
            vicsOffImage = MFUtility.Image(Images.MapVicsOFF);
        }

        /// <summary>
        /// 指定したValue値をターゲットのデータ型に変換します。
        /// </summary>
        /// <returns>
        /// 変換に成功した場合、ターゲットのデータ型に変換された値を返します。変換に失敗した場合はnullを返します。値として有効な変換値が返された場合、バインディングエンジンは<see cref="M:System.Windows.Data.IValueConverter.Convert(System.Object,System.Type,System.Object,System.Globalization.CultureInfo)"/>メソッドを使用します
        ///。それ以外 の場合は、バインディングエンジンは<see cref="P:System.Windows.Data.Binding.FallbackValue"/>メソッドが使用されます
        ///。FallbackValueが設定されていない場合は、プロパティの型に基づいた既定値が返されます。
        /// </returns>
        /// <param name="value">バインディング ソースによって生成された値です。</param><param name="targetType">バインディングの対象プロパティの型です。</param><param name="parameter">使用するコンバーター パラメーターです。</param><param name="culture">コンバーターで使用するカルチャです。</param>
        /// <exception cref="System.ArgumentException">パラメータ 'value'の値がboolでは無い場合に発生します。</exception>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, including a null nullable bool, or any non-bool value throws, so the
            // binding must supply a plain bool.
            if (!(value is bool))
            {
                throw new System.ArgumentException();
            }

            if ((bool)value)
            {
                // true returns the ON image.
                return vicsOnImage;
            }

            // false returns the OFF image.
            return vicsOffImage;
        }

        /// <summary>
        /// ターゲットのデータ型をバインディング ソースに変換します。
        /// </summary>
        /// <returns>
        /// 変換したターゲットのデータをバインディング ソース オブジェクトで返します。
        /// </returns>
        /// <param name="value">バインディング ターゲットによって生成された値です。</param><param name="targetType">変換のターゲット型です。</param><param name="parameter">使用するコンバーター パラメーターです。</param><param name="culture">コンバーターで使おうとしているカルチャです。</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ConvertBack throws, so an image cannot be turned back into a bool; use this
            // converter one-way.
            throw new NotImplementedException();
        }
    }
}
