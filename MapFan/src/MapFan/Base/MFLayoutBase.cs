/*
 * Base for screen layouts. It adds a bindable PageOrientation that defaults to Portrait and flows
 * one way, from its binding source into the layout. The CLR property only wraps GetValue and
 * SetValue, so bindings and code share one stored value.
 */
using Xamarin.Forms;

using MapFan.Common;

namespace MapFan.Base
{
    /// <summary>
    /// 各画面レイアウトの基底クラス.
    /// </summary>
    public class MFLayoutBase : ContentView
    {
        /// <summary>
        /// ページのオリエンテーション指定.
        /// </summary>
        public static readonly BindableProperty PageOrientationProperty =
            BindableProperty.Create(
                nameof(PageOrientation),
                typeof(MFPageOrientation),
                typeof(MFLayoutBase),
                defaultValue: MFPageOrientation.Portrait,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// ページオリエンテーション.
        /// </summary>
        public MFPageOrientation PageOrientation
        {
            get { return (MFPageOrientation)GetValue(PageOrientationProperty); }
            set { SetValue(PageOrientationProperty, value); }
        }
    }
}
