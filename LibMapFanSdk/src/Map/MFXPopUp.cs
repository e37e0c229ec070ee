/*
 * Holds a native pop-up parameter object and releases it on dispose. It exposes no other members.
 */
namespace LibMapFanSdk.Map
{
    public class MFXPopUp : Java.Lang.Object
    {
        JP.Garbevia.Mapfan.Smartdk.Android.Map.GeoPopUpParams NativePopUp;

        public MFXPopUp(JP.Garbevia.Mapfan.Smartdk.Android.Map.GeoPopUpParams native)
        {
            NativePopUp = native;
        }

        protected override void Dispose(bool disposing)
        {
            // The native parameters are released only on an explicit dispose, then the field is
            // nulled.
            if (disposing && NativePopUp != null)
            {
                NativePopUp.Dispose();
                NativePopUp = null;
            }
            base.Dispose(disposing);
        }
    }
}
