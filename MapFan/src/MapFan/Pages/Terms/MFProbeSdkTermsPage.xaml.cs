/*
 * Shows the probe terms screen. The page's binding context is an MFProbeSdkTermsViewModel, and
 * DisplayType reads and writes that ViewModel's value through the binding context.
 */
using MapFan.Base;
using MapFan.Models.ProbeSdk;
using MapFan.ViewModels.Terms;

namespace MapFan.Pages.Terms
{
    /// <summary>
    /// プローブ利用規約画面.
    /// </summary>
    public partial class MFProbeSdkTermsPage : MFPageBase
    {
        /// <summary>
        /// 表示種別(起動時か設定からか).
        /// </summary>
        public MFProbeSdkDisplayType DisplayType
        {
            // Works only while BindingContext is still the MFProbeSdkTermsViewModel set in the
            // constructor.
            get { return (BindingContext as MFProbeSdkTermsViewModel).DisplayType; }
            set { (BindingContext as MFProbeSdkTermsViewModel).DisplayType = value; }
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFProbeSdkTermsPage()
        {
            // The binding context is set before InitializeComponent, so the XAML bindings already
            // have their source when the page loads.
            BindingContext = new MFProbeSdkTermsViewModel(Navigation);
            InitializeComponent();
        }
    }
}
