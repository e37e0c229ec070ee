/*
 * Wraps a native map circle as an MFXGeometry, exposing fill color, radius, a two-value style and
 * an edge flag by casting the inherited NativeGeometry to the circle type. The public constructors
 * create the native circle, attach a label to it, then set the center and radius. The internal
 * constructor wraps a circle that already exists. Each property returns a default when
 * NativeGeometry is null. Style values cross the native boundary as small integer codes,
 * translated in both directions by two private switches.
 */
using LibMapFanSdk.Common;
using Xamarin.Forms.Platform.Android;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    public class MFXCircle : MFXGeometry
    {
        public Xamarin.Forms.Color FillColor
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return Xamarin.Forms.Color.Default;
                }
                // The native fill is an int in ARGB layout, the form the setter writes with
                // ToAndroid().ToArgb(). Reinterpreting the int as uint keeps the same bits for
                // Color.FromUint, for example an opaque color with a top byte of 0xFF is a
                // negative int but the same uint.
                return Xamarin.Forms.Color.FromUint((uint)((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).FillColor);
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).FillColor = value.ToAndroid().ToArgb();
                }
            }
        }

        public ulong Radius
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return 0;
                }
                // The native radius is an int. The getter widens it and the setter narrows the
                // ulong, so values above int.MaxValue do not survive the round trip.
                return (ulong)((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).Radius;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).Radius = (int)value;
                }
            }
        }

        public MFXCircleStyle Style
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    // Solid is also what ConvertStyleFromNative yields for an unknown code, so a
                    // missing circle and an unrecognized style read the same.
                    return MFXCircleStyle.Solid;
                }
                return ConvertStyleFromNative(((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).Style);
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).Style = ConvertStyleToNative(value);
                }
            }
        }

        public bool EdgeEnabled
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return false;
                }
                return ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).EnabledEdge;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle)this.NativeGeometry).EnabledEdge = value;
                }
            }
        }

        /// <summary>
        /// Wraps an existing native circle through the base constructor, without creating a new one
        /// or building a label here.
        /// </summary>
        internal MFXCircle(JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle native) : base(native) { }

        public MFXCircle(MFXLocation center, ulong radius)
        {
            var native = new JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle();
            // NativeGeometry is assigned before the label is built, because MFXLabel receives this
            // reference when it is constructed.
            NativeGeometry = native;
            Label = new MFXLabel(NativeGeometry);
            SetLocation(center);
            // The radius is written directly on the local native circle and narrowed from ulong to
            // int.
            native.Radius = (int)radius;
        }

        /// <summary>
        /// Same steps as the other public constructor, except the center is first built from the
        /// raw latitude and longitude.
        /// </summary>
        public MFXCircle(double latitude, double longitude, ulong radius)
        {
            var native = new JP.Garbevia.Mapfan.Smartdk.Android.Map.Circle();
            NativeGeometry = native;
            Label = new MFXLabel(NativeGeometry);
            SetLocation(new MFXLocation(latitude, longitude));
            native.Radius = (int)radius;
        }

        /// <summary>
        /// Code 0 maps to Solid and 1 to Transparent. Any other code, for example 5, falls back to
        /// Solid.
        /// </summary>
        MFXCircleStyle ConvertStyleFromNative(int style)
        {
            switch (style)
            {
                case 0:
                    return MFXCircleStyle.Solid;
                case 1:
                    return MFXCircleStyle.Transparent;
                default:
                    return MFXCircleStyle.Solid;
            }
        }

        /// <summary>
        /// This is the inverse of ConvertStyleFromNative. Any enum value outside the two known ones
        /// is sent as 0, the Solid code.
        /// </summary>
        int ConvertStyleToNative(MFXCircleStyle style)
        {
            switch (style)
            {
                case MFXCircleStyle.Solid:
                    return 0;
                case MFXCircleStyle.Transparent:
                    return 1;
                default:
                    return 0;
            }
        }
    }
}
