/*
 * Renders MFUnbounceListView as the standard Xamarin.Forms Android list, with the vertical scroll
 * bar turned off once the native control exists.
 */
using MapFan.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(MFUnbounceListView), typeof(MapFan.Views.MFUnbounceListViewRenderer))]
namespace MapFan.Views
{
    public class MFUnbounceListViewRenderer : ListViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);

            ((Android.Views.View)Control).VerticalScrollBarEnabled = false;
        }
    }
}
