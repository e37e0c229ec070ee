/*
 * A Xamarin.Forms Android renderer for MFXMapView. On first attachment it uses the element's
 * ready-made ContainerView as its native control instead of creating one. If ContainerView is
 * null, no native control is set.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using Android.Graphics;

using LibMapFanSdk.Common;

namespace LibMapFanSdk.Map
{
    class MFXMapViewRenderer : ViewRenderer<MFXMapView, Android.Views.View>
    {
        protected override void OnElementChanged(ElementChangedEventArgs<MFXMapView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                var mapView = e.NewElement as MFXMapView;
                if (mapView != null)
                {
					if (mapView.ContainerView != null)
					{
						this.SetNativeControl(mapView.ContainerView);
					}
				}
            }
        }
    }
}
