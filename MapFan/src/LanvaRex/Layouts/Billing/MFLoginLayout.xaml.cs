/*
 * Login screen page that attaches its style and view model before loading its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MapFan.Base;
using LanvaRex.Styles.Billing;
using LanvaRex.ViewModels.Billing;

namespace LanvaRex.Layouts.Billing
{
	/// <summary>
	/// ログイン画面のレイアウト
	/// </summary>
	public partial class MFLoginLayout : MFLayoutBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFLoginLayout()
			: base()
		{
			this.Resources = new MFLoginStyle();
			this.BindingContext = new MFLoginViewModel (this.Navigation);	//ViewModel指定

			// Kept after the Resources assignment so that resource lookups in the XAML find the
			// login style.
			this.InitializeComponent();

		}


	}


}
