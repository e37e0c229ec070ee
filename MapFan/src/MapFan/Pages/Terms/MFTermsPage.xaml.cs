/*
 * Shows the terms screen, with an MFTermsViewModel as binding context set before the XAML loads.
 */
using MapFan.Base;
using MapFan.ViewModels.Terms;

namespace MapFan.Pages.Terms
{
    /// <summary>
    /// 利用規約画面.
    /// </summary>
    public partial class MFTermsPage : MFPageBase
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFTermsPage()
        {
            BindingContext = new MFTermsViewModel();
            InitializeComponent();
        }
    }
}
