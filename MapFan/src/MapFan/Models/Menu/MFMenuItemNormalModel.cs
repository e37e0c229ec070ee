using Xamarin.Forms;

namespace MapFan.Models.Menu
{
	/// <summary>
	/// メニュー項目のモデルクラス  // 通常
	/// </summary>
	public class MFMenuItemNormalModel : MFMenuItemBaseModel
	{
		/// <summary>
		/// バッジを設定する.
		/// </summary>
		private ImageSource badge;

		/// <summary>
		/// バッジ表示フラグを設定する.
		/// </summary>
		private bool isBadgeVisible;

		/// <summary>
		/// Gets or sets バッジを取得.設定
		/// </summary>
		/// <value>The badge.</value>
		public ImageSource Badge
		{
			// Used together with IsBadgeVisible; the image is shown only while that flag is true.
			get
			{
				return this.badge;
			}
			set
			{
				this.SetProperty(ref this.badge, value, "Badge");
			}
		}

		/// <summary>
		/// Gets or sets バッジ表示フラグを取得.設定
		/// </summary>
		/// <value><c>true</c> if this instance is badge visible; otherwise, <c>false</c>.</value>
		public bool IsBadgeVisible
		{
			get
			{
				return this.isBadgeVisible;
			}
			set
			{
				this.SetProperty(ref this.isBadgeVisible, value, "IsBadgeVisible");
			}
		}
	}
}
