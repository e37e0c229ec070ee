/*
 * Wraps a native Orbis utility object and exposes its data version and provider name as read-only
 * strings. Both return null once the native reference is cleared, which Dispose does after
 * disposing the native object.
 */
namespace LibMapFanSdk.Map
{
    using System;

    using JP.Garbevia.Mapfan.Smartdk.Android.Utility;

    public class MFXOrbis : Java.Lang.Object
    {
        private JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis nativeOrbis;

        public string DataVersion
        {
            get
            {
                return nativeOrbis == null ? null : nativeOrbis.DataVersion;
            }
        }

        public string ProviderName
        {
            get
            {
                return nativeOrbis == null ? null : nativeOrbis.ProviderName;
            }
        }

        internal MFXOrbis(JP.Garbevia.Mapfan.Smartdk.Android.Utility.Orbis native)
        {
            // Stored as given; a null argument leaves both properties returning null.
            nativeOrbis = native;
        }

        // Override
        protected override void Dispose(bool disposing)
        {
            if (disposing && nativeOrbis != null)
            {
                nativeOrbis.Dispose();
                nativeOrbis = null;
            }
            base.Dispose(disposing);
        }
    }
}
