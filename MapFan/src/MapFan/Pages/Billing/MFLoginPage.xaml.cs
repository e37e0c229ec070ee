/*
 * Login screen that hides the navigation bar and passes the display type and login state it is
 * given on to the login view model bound to its layout. Both properties are write-only. When the
 * layout's binding context is not an MFLoginViewModel, the values are dropped.
 */
using MapFan.Base;
using LanvaRex.Layouts.Billing;
using MapFan.Models.Billing;
using MapFan.ViewModels.Billing;
using Xamarin.Forms;
using LanvaRex.Models.Billing;
using LanvaRex.ViewModels.Billing;

namespace MapFan.Pages.Billing
{
	/// <summary>
	/// ログイン画面.
	/// </summary>
    public partial class MFLoginPage : MFPageBase
    {
		/// <summary>
		/// 表示種別を設定する.
		/// </summary>
		public MFLoginDisplayType DisplayType
		{
			set
			{
				if (this.loginLayout.BindingContext is MFLoginViewModel)
				{
					(this.loginLayout.BindingContext as MFLoginViewModel).DisplayType = value;
				}
			}
		}

		/// <summary>
		/// ログイン済みかを設定する.
		/// </summary>
		public bool IsLogin
		{
			set
			{
				if (this.loginLayout.BindingContext is MFLoginViewModel)
				{
					(this.loginLayout.BindingContext as MFLoginViewModel).IsLogin = value;
				}
			}
		}


		/// <summary>
		/// ログイン画面 初期化.
		/// </summary>
		public MFLoginPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false );
        }
    }
}
