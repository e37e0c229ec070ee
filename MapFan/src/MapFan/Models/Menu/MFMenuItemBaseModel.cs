using MapFan.Base;
using Xamarin.Forms;

namespace MapFan.Models.Menu
{
	/// <summary>
	/// メニュー項目のモデルクラス.
	/// </summary>
	public class MFMenuItemBaseModel : MFDataModelBase
    {
		/// <summary>
		/// メニュー種類を設定する.
		/// </summary>
		private MFMenu menu;

		/// <summary>
		/// アイコンを設定する.
		/// </summary>
		private ImageSource icon;

		/// <summary>
		/// ラベルを設定する.
		/// </summary>
		private string label;

		/// <summary>
		/// Gets or sets メニュー要素を取得.設定
		/// </summary>
		/// <value>The menu.</value>
		public MFMenu Menu
		{
			get
			{
				return this.menu;
			}
			set
			{
				// The name string must match the property name exactly, or bound views never see
				// the change.
				this.SetProperty(ref this.menu, value, "Menu");
			}
		}

		/// <summary>
		/// Gets or sets アイコンを設定する.
		/// </summary>
		/// <value>The icon.</value>
		public ImageSource Icon
		{
			get
			{
				return this.icon;
			}
			set
			{
				// Bindings refresh only when the name string passed here matches the property name
				// exactly.
				this.SetProperty(ref this.icon, value, "Icon");
			}
		}

		/// <summary>
		/// Gets or sets ラベルを取得.設定
		/// </summary>
		/// <value>The label.</value>
		public string Label
		{
			get
			{
				return this.label;
			}
			set
			{
				// Any rename of this property must also change this string, because bindings
				// listen for that name.
				this.SetProperty(ref this.label, value, "Label");
			}
		}
    }
}
