/*
 * Wraps a native map annotation and exposes its text, numeric identifier and position as read-only
 * properties. Each getter checks the native reference first, so once Dispose has released the
 * native object and cleared the field, reads return null or zero.
 */
namespace LibMapFanSdk.Map
{
    using System;

    using LibMapFanSdk.Common;

    public class MFXAnnotation : Java.Lang.Object
    {
        private JP.Garbevia.Mapfan.Smartdk.Android.Map.Annotation NativeAnnotation;

        public string Annotation
        {
            get
            {
                return NativeAnnotation == null ? null : NativeAnnotation.GetAnnotation();
            }
        }

        public ulong Code
        {
            get
            {
                // The native Id is cast to ulong, and a detached wrapper also reports 0, so 0
                // alone does not show whether a native annotation is attached.
                return NativeAnnotation == null ? 0 : (ulong)NativeAnnotation.Id;
            }
        }

        public MFXLocation Location
        {
            get
            {
                return NativeAnnotation == null ? null : MFXUtility.ConvertLocationFromNative(NativeAnnotation.Location);
            }
        }

        internal MFXAnnotation(JP.Garbevia.Mapfan.Smartdk.Android.Map.Annotation native)
        {
            NativeAnnotation = native;
        }

        // Override
        protected override void Dispose(bool disposing)
        {
            if (disposing && NativeAnnotation != null)
            {
                NativeAnnotation.Dispose();
                NativeAnnotation = null;
            }
            base.Dispose(disposing);
        }
    }
}
