/*
 * A base ContentView for partial views that holds a page orientation, Portrait by default, which
 * MFPageBase writes with its own value each time the page is resized.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MapFan.Common;

namespace MapFan.Base
{
    /// <summary>
    /// 各プレゼン部分ビューの基底クラス.
    /// </summary>
	public partial class MFViewBase : ContentView
	{
        /// <summary>
        /// ページオリエンテーション.
        /// </summary>
        public MFPageOrientation PageOrientation
        {
            get { return (MFPageOrientation)GetValue(PageOrientationProperty); }
            // A public setter is needed because MFPageBase pushes the value in from outside this
            // class.
            set { SetValue(PageOrientationProperty, value); }
        }

        /// <summary>
        /// ページのオリエンテーション指定.
        /// </summary>
        public static readonly BindableProperty PageOrientationProperty =
            BindableProperty.Create(
                nameof(PageOrientation),
                typeof(MFPageOrientation),
                typeof(MFPageBase),
                defaultValue: MFPageOrientation.Portrait,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// コンストラクタ.
        /// </summary>
		public MFViewBase()
		{
			this.InitializeComponent();
		}
	}
}
