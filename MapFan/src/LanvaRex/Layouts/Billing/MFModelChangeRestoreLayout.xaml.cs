/*
 * Model change restore page, set up the same way as the login page: style and view model first,
 * then the XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MapFan.Base;
using LanvaRex.Styles.Billing;
using LanvaRex.ViewModels.Billing;
using MapFan.ViewModels.Billing;

namespace LanvaRex.Layouts.Billing
{
	/// <summary>
	/// 機種変更レイアウト
	/// </summary>
	public partial class MFModelChangeRestoreLayout : MFLayoutBase
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFModelChangeRestoreLayout()
			: base()
		{
			this.Resources = new MFModelChangeRestoreStyle();
			this.BindingContext = new MFModelChangeRestoreViewModel (this.Navigation);	//ViewModel指定

			// Bindings created while loading the XAML read the view model assigned just above.
			this.InitializeComponent();

		}


	}


}
