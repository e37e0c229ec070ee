using Xamarin.Forms;

namespace MapFan.Views.DataManager
{
	/// <summary>
	/// データ管理リストのセル(ヘッダ).
	/// </summary>
	public partial class MFDataManagerListHeaderView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFDataManagerListHeaderView()
		{
			InitializeComponent();
		}
	}
}
