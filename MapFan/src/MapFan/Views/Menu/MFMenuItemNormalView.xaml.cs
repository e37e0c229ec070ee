/*
 * List cell for a plain menu item, built wholly from its paired XAML.
 */
using Xamarin.Forms;

namespace MapFan.Views.Menu
{
    /// <summary>
    /// メニュー項目のセル(通常).
    /// </summary>
    public partial class MFMenuItemNormalView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFMenuItemNormalView()
        {
            InitializeComponent();
        }
    }
}
