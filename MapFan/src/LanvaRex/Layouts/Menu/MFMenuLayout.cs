/*
 * Menu layout that sets its own styles and view model.
 */
using MapFan.Base;
using MapFan.ViewModels.Menu;
using Xamarin.Forms.Xaml;

namespace LanvaRex.Layouts.Menu
{
    public partial class MFMenuLayout : MFLayoutBase
    {
        public MFMenuLayout()
        {
            // Must come before InitializeComponent so the XAML's static resource lookups resolve
            // against these menu styles.
            Resources = new Styles.Menu.MFMenuStyle();
            BindingContext = new MFMenuViewModel();
            this.InitializeComponent();
        }
    }
}
