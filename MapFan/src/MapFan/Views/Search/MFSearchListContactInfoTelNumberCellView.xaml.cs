/*
 * List cell that shows the phone number of a contact search result, built wholly from its XAML.
 */
using Xamarin.Forms;

namespace MapFan.Views.Search
{
    /// <summary>
    /// 連絡先検索結果 電話番号セル.
    /// </summary>
    public partial class MFSearchListContactInfoTelNumberCellView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFSearchListContactInfoTelNumberCellView()
        {
            this.InitializeComponent();
        }
    }
}
