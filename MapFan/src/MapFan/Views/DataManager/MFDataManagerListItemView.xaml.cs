using Xamarin.Forms;

namespace MapFan.Views.DataManager
{
	/// <summary>
	/// データ管理リストのセル(項目).
	/// </summary>
	public partial class MFDataManagerListItemView : ViewCell
	{
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public MFDataManagerListItemView()
		{
			InitializeComponent();
		}
	}
}
