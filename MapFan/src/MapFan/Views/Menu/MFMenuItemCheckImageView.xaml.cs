/*
 * List cell for a menu item with a toggle; its content comes wholly from the paired XAML.
 */
using Xamarin.Forms;

namespace MapFan.Views.Menu
{
    /// <summary>
    /// メニュー項目のセル(トグル付き).
    /// </summary>
    public partial class MFMenuItemCheckImageView : ViewCell
    {
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MFMenuItemCheckImageView()
        {
            InitializeComponent();
        }
    }
}
