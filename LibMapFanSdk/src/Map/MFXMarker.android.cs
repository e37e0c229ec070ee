/*
 * Wraps a native marker geometry, exposing its dot colour, image settings, size and one or more
 * positions. It derives from MFXGeometry, keeps the native object in the inherited NativeGeometry
 * and casts it to Marker on each access. Every member returns a default or does nothing while
 * NativeGeometry is null. The public constructors create a new native marker, set its positions
 * and attach an MFXLabel over the same native object. The internal constructor wraps an existing
 * marker and passes it to the base class.
 */
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    using System.Collections.Generic;

    using Xamarin.Forms;
    using Xamarin.Forms.Platform.Android;

    using JP.Garbevia.Mapfan.Smartdk.Android.Map;

    using LibMapFanSdk.Common;

    public class MFXMarker : MFXGeometry
    {
        public Xamarin.Forms.Color DotColor
        {
            get
            {
                // The native dot colour is a packed ARGB int, and casting it to uint keeps its bit
                // pattern for FromUint; the setter packs it back with ToArgb.
                return NativeGeometry == null ? Xamarin.Forms.Color.Default : Xamarin.Forms.Color.FromUint((uint)((Marker)NativeGeometry).DotColor);
            }
            set
            {
                if (NativeGeometry != null)
                {
                    ((Marker)NativeGeometry).DotColor = value.ToAndroid().ToArgb();
                }
            }
        }

        public string ImagePath
        {
            get
            {
                return NativeGeometry == null ? null : ((Marker)NativeGeometry).Image;
            }
            // The setter writes an ID produced by PathToID, while the getter reads the native
            // Image. The value read back therefore comes from the native side and may differ from
            // the string assigned.
            set
            {
                if (NativeGeometry != null)
                {
                    ((Marker)NativeGeometry).ImageID = PathToID(value);
                }
            }
        }

        public MFXGeometryImageOffset ImageOffset
        {
            get
            {
                // Detached markers report Center; conversion in both directions goes through
                // ConvertImageOffsetFromNative and ConvertImageOffsetToNative.
                return NativeGeometry == null ? MFXGeometryImageOffset.Center : ConvertImageOffsetFromNative(((Marker)NativeGeometry).ImageOffset);
            }
            set
            {
                if (NativeGeometry != null)
                {
                    ((Marker)NativeGeometry).ImageOffset = ConvertImageOffsetToNative(value);
                }
            }
        }

        public ulong ImageOpacity
        {
            get
            {
                return NativeGeometry == null ? 0 : (ulong)((Marker)NativeGeometry).ImageOpacity;
            }
            // Opacity is stored natively as an int, so the value is narrowed on write and widened
            // back on read.
            set
            {
                if (NativeGeometry != null)
                {
                    ((Marker)NativeGeometry).ImageOpacity = (int)value;
                }
            }
        }

        public ulong ImageRotate
        {
            get
            {
                return NativeGeometry == null ? 0 : (ulong)((Marker)NativeGeometry).ImageRotate;
            }
            // Rotation is narrowed to int on write, like opacity.
            set
            {
                if (NativeGeometry != null)
                {
                    ((Marker)NativeGeometry).ImageRotate = (int)value;
                }
            }
        }

        public double Size
        {
            get
            {
                return NativeGeometry == null ? 0 : ((Marker)NativeGeometry).Size;
            }
            // The size is truncated to int on write, so setting 12.9 stores 12 and the getter then
            // returns 12.0.
            set
            {
                if (NativeGeometry != null)
                {
                    ((Marker)NativeGeometry).Size = (int)value;
                }
            }
        }

        /// <summary>
        /// Wraps an existing native marker and leaves setup to the MFXGeometry base constructor; no
        /// label is created here.
        /// </summary>
        internal MFXMarker(Marker native) : base(native)
        {
        }

        public MFXMarker(MFXLocation location)
        {
            // NativeGeometry must be assigned before the position is set and before MFXLabel is
            // built, because both use it.
            NativeGeometry = new Marker();
            ((Marker)NativeGeometry).SetPosition(MFXUtility.ConvertLocationToNative(location));
            Label = new MFXLabel(NativeGeometry);
        }

        public MFXMarker(double Latitude, double Longitude)
        {
            // The native Location constructor takes longitude first, so the arguments are given in
            // the reverse of this method's parameter order.
            NativeGeometry = new Marker();
            ((Marker)NativeGeometry).SetPosition(new JP.Garbevia.Mapfan.Smartdk.Android.Map.Location(Longitude, Latitude));
            Label = new MFXLabel(NativeGeometry);
        }

        public MFXMarker(IList<MFXLocation> locations)
        {
            // The native marker and its label exist before SetLocations runs, so its null check
            // passes and the positions are applied.
            NativeGeometry = new Marker();
            Label = new MFXLabel(NativeGeometry);
            SetLocations(locations);
        }

        /// <summary>
        /// Converts the whole list and passes it to the native SetPositions in one call.
        /// </summary>
        public void SetLocations(IList<MFXLocation> locations)
        {
            if (NativeGeometry != null)
            {
                ((Marker)NativeGeometry).SetPositions(MFXUtility.ConvertLocationsToNative(locations));
            }
        }

        /// <summary>
        /// The index is narrowed from long to int before it reaches the native AddPosition.
        /// </summary>
        public void AddLocation(long index, MFXLocation location)
        {
            if (NativeGeometry != null)
            {
                ((Marker)NativeGeometry).AddPosition((int)index, MFXUtility.ConvertLocationToNative(location));
            }
        }

        /// <summary>
        /// Without an index, the converted location goes to the native AddPosition overload that
        /// takes only a position.
        /// </summary>
        public void AddLocation(MFXLocation location)
        {
            if (NativeGeometry != null)
            {
                ((Marker)NativeGeometry).AddPosition(MFXUtility.ConvertLocationToNative(location));
            }
        }

        public void AddLocations(IList<MFXLocation> locations)
        {
            if (NativeGeometry != null)
            {
                ((Marker)NativeGeometry).AddPositions(MFXUtility.ConvertLocationsToNative(locations));
            }
        }
        /// <summary>
        /// Inserting overload; like the single-location version, the index is narrowed to int.
        /// </summary>
        public void AddLocations(long index, IList<MFXLocation> locations)
        {
            if (NativeGeometry != null)
            {
                ((Marker)NativeGeometry).AddPositions((int)index, MFXUtility.ConvertLocationsToNative(locations));
            }
        }
    }
}
