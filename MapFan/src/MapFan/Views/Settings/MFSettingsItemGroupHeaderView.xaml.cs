using Xamarin.Forms;

namespace MapFan.Views.Settings
{
	/// <summary>
	/// 設定リストのセル(グループヘッダ).
	/// </summary>
	public partial class MFSettingsItemGroupHeaderView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFSettingsItemGroupHeaderView()
		{
			InitializeComponent();
		}
	}
}
