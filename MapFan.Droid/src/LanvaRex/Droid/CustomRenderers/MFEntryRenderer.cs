/*
 * Android renderer for MFEntry that, once the base renderer has made the native control, copies
 * the element's BackgroundColor to it and centres its text vertically.
 */
using Android.Views;
using LanvaRex.Views.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace LanvaRex.Droid.CustomRenderers
{
    /// <summary>
    /// Android向けエントリーレンダラーの実装
    /// </summary>
    internal class MFEntryRenderer : EntryRenderer
    {
        /// <summary>
        /// OnElementChanged
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged( ElementChangedEventArgs<Entry> e )
        {
            base.OnElementChanged( e );

            var control = this.Control;
            var element = ( MFEntry ) this.Element;

            if ( control != null && element != null )
            {
                // The Forms color is converted to an ARGB int and back into an Android color,
                // which keeps its alpha.
                control.SetBackgroundColor( new Android.Graphics.Color( element.BackgroundColor.ToAndroid().ToArgb() ) );
                control.Gravity = GravityFlags.CenterVertical;
            }
        }
    }
}
