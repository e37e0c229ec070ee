/*
 * Exposes the label settings of a native map geometry as properties: title text, background and
 * text colours, offset, text gravity, text size, edge and visibility. Each getter returns a fixed
 * default when no geometry is attached, and each setter then does nothing. Four private switch
 * methods translate offset and gravity between the wrapper enums and native integer codes.
 * MFXMarker builds its label over its own NativeGeometry, so the same native object is held by
 * both wrappers. Dispose only drops this reference.
 */
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    using System;

    using Xamarin.Forms;
    using Xamarin.Forms.Platform.Android;

    using JP.Garbevia.Mapfan.Smartdk.Android.Map;

    public class MFXLabel : Java.Lang.Object
    {
        /// <summary>
        /// Geometry whose label attributes are read and written; it is null if the constructor got
        /// null or after Dispose.
        /// </summary>
        private JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry nativeGeometry;

        public string Text
        {
            get
            {
                return nativeGeometry == null ? null : nativeGeometry.Title;
            }
            set
            {
                if (nativeGeometry != null)
                {
                    nativeGeometry.Title = value;
                }
            }
        }

        public Xamarin.Forms.Color BackgroundColor
        {
            get
            {
                if (nativeGeometry == null)
                {
                    return Xamarin.Forms.Color.Default;
                }
                else
                {
                    // The native colour is a packed ARGB int, and casting it to uint keeps the bit
                    // pattern for FromUint. For example, -16777216 (0xFF000000) becomes opaque
                    // black.
                    return Xamarin.Forms.Color.FromUint((uint)nativeGeometry.LabelColor);
                }
            }
            set
            {
                if (nativeGeometry != null)
                {
                    // ToAndroid then ToArgb packs the colour back into the signed ARGB int the
                    // native side stores, the reverse of the getter.
                    nativeGeometry.LabelColor = value.ToAndroid().ToArgb();
                }
            }
        }

        public MFXLabelOffset OffsetType
        {
            get
            {
                // Center is returned both when detached and for native code 0; unknown native
                // codes read as Top instead.
                return nativeGeometry == null ? MFXLabelOffset.Center : ConvertOffsetFromNative(nativeGeometry.LabelOffsetType);
            }
            set
            {
                if (nativeGeometry != null)
                {
                    nativeGeometry.LabelOffsetType = ConvertOffsetToNative(value);
                }
            }
        }

        public Xamarin.Forms.Color TextColor
        {
            get
            {
                if (nativeGeometry == null)
                {
                    return Xamarin.Forms.Color.Default;
                }
                else
                {
                    // Same ARGB unpacking as BackgroundColor, applied to the text colour.
                    return Xamarin.Forms.Color.FromUint((uint)nativeGeometry.LabelTextColor);
                }
            }
            set
            {
                if (nativeGeometry != null)
                {
                    nativeGeometry.LabelTextColor = value.ToAndroid().ToArgb();
                }
            }
        }

        public MFXLabelTextGravity TextGravity
        {
            get
            {
                // Left is returned when detached, for native code 0 and for any unknown code.
                return nativeGeometry == null ? MFXLabelTextGravity.Left : ConvertGravityFromNative(nativeGeometry.LabelTextGravity);
            }
            set
            {
                if (nativeGeometry != null)
                {
                    nativeGeometry.LabelTextGravity = ConvertGravityToNative(value);
                }
            }
        }

        public ulong TextSize
        {
            get
            {
                return nativeGeometry == null ? 0 : (ulong)nativeGeometry.LabelTextSize;
            }
            set
            {
                if (nativeGeometry != null)
                {
                    // The native size is an int, so the value is narrowed before it is stored.
                    nativeGeometry.LabelTextSize = (int)value;
                }
            }
        }

        public bool EdgeEnabled
        {
            get
            {
                // A detached label reports false, so reading false does not mean a geometry has
                // the edge switched off.
                return nativeGeometry != null && nativeGeometry.LabelEnabledEdge;
            }
            set
            {
                if (nativeGeometry != null)
                {
                    nativeGeometry.LabelEnabledEdge = value;
                }
            }
        }

        public bool Visible
        {
            get
            {
                return nativeGeometry != null && nativeGeometry.LabelVisible;
            }
            set
            {
                if (nativeGeometry != null)
                {
                    nativeGeometry.LabelVisible = value;
                }
            }
        }

        internal MFXLabel(JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry native)
        {
            nativeGeometry = native;
        }

        /// <summary>
        /// Native codes 0 to 4 mean Center, Top, Bottom, Left and Right, and ConvertOffsetToNative
        /// is the exact inverse. Any named value survives a write and a read unchanged, while any
        /// other code reads as Top.
        /// </summary>
        private MFXLabelOffset ConvertOffsetFromNative(int offset)
        {
            switch (offset)
            {
                case 0:
                    return MFXLabelOffset.Center;
                case 1:
                    return MFXLabelOffset.Top;
                case 2:
                    return MFXLabelOffset.Bottom;
                case 3:
                    return MFXLabelOffset.Left;
                case 4:
                    return MFXLabelOffset.Right;
                default:
                    return MFXLabelOffset.Top;
            }
        }

        private int ConvertOffsetToNative(MFXLabelOffset offset)
        {
            int result;
            switch (offset)
            {
                case MFXLabelOffset.Center:
                    result = 0;
                    break;

                case MFXLabelOffset.Top:
                    result = 1;
                    break;

                case MFXLabelOffset.Bottom:
                    result = 2;
                    break;

                case MFXLabelOffset.Left:
                    result = 3;
                    break;

                case MFXLabelOffset.Right:
                    result = 4;
                    break;

                // Enum values outside the five named members, such as a cast integer like 7, are
                // written as 1, the Top code.
                default:
                    result = 1;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Native codes 0 to 2 mean Left, Center and Right, and any other code reads as Left. This
        /// matches the 0 that ConvertGravityToNative writes for unnamed enum values.
        /// </summary>
        private MFXLabelTextGravity ConvertGravityFromNative(int gravity)
        {
            switch (gravity)
            {
                case 0:
                    return MFXLabelTextGravity.Left;
                case 1:
                    return MFXLabelTextGravity.Center;
                case 2:
                    return MFXLabelTextGravity.Right;
                default:
                    return MFXLabelTextGravity.Left;
            }
        }

        private int ConvertGravityToNative(MFXLabelTextGravity gravity)
        {
            int result;
            switch (gravity)
            {
                case MFXLabelTextGravity.Left:
                    result = 0;
                    break;

                case MFXLabelTextGravity.Center:
                    result = 1;
                    break;

                case MFXLabelTextGravity.Right:
                    result = 2;
                    break;

                default:
                    result = 0;
                    break;
            }
            return result;
        }

        // Override
        protected override void Dispose(bool disposing)
        {
            // The native geometry is not disposed here, only unreferenced. Afterwards the getters
            // return their defaults and the setters are ignored.
            if (disposing && nativeGeometry != null)
            {
                nativeGeometry = null;
            }
            base.Dispose(disposing);
        }
    }
}
