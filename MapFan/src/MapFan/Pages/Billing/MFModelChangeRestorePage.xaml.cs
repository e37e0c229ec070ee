/*
 * Restore screen shown after a model change; it only builds its XAML content and hides the
 * navigation bar.
 */
using MapFan.Base;
using LanvaRex.Layouts.Billing;
using Xamarin.Forms;

namespace MapFan.Pages.Billing
{
	/// <summary>
	/// モデル変更による復元画面.
	/// </summary>
    public partial class MFModelChangeRestorePage : MFPageBase
    {
		/// <summary>
		/// モデル変更による復元画面 初期化.
		/// </summary>
		public MFModelChangeRestorePage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false );
        }
    }
}
