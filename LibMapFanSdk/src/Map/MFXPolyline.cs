/*
 * Wraps a native map polyline as an MFXGeometry, exposing color, texture, texture opacity, width
 * and edge drawing, and letting callers set, append or insert vertices. Each member casts the
 * inherited NativeGeometry to the polyline type and does nothing, or returns a default, while it
 * is null. Vertex lists are converted with ConvertLocationToNative and ConvertLocationsToNative
 * before they reach the native methods. The public constructor creates the native polyline,
 * attaches a label, then loads the initial vertices. The internal constructor wraps an existing
 * polyline.
 */
using LibMapFanSdk.Common;
using Xamarin.Forms.Platform.Android;

namespace LibMapFanSdk.Map
{
    public class MFXPolyline : MFXGeometry
    {
        public Xamarin.Forms.Color Color
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return Xamarin.Forms.Color.Default;
                }
                // The native color is an ARGB int, as written by the setter through
                // ToAndroid().ToArgb(). Casting it to uint keeps the same bits for Color.FromUint.
                return Xamarin.Forms.Color.FromUint((uint)((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).Color);
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).Color = value.ToAndroid().ToArgb();
                }
            }
        }

        public string TexturePath
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return null;
                }
                // The getter reads the native Texture string.
                return ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).Texture;
            }
            set
            {
                // The setter does not assign Texture. It converts the path with PathToID and
                // stores the resulting image ID on the native polyline.
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).ImageID = PathToID(value);
                }
            }
        }

        public ulong TextureOpacity
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return 0;
                }
                // Opacity is an int on the native side, widened here and narrowed in the setter,
                // so values above int.MaxValue wrap.
                return (ulong)((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).TextureOpacity;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).TextureOpacity = (int)value;
                }
            }
        }

        public double Width
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return 0;
                }
                return ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).Width;
            }
            set
            {
                // The native width is an int. The cast truncates toward zero, for example 2.9 is
                // stored as 2, and the getter then returns 2.0.
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).Width = (int)value;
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
                return ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).EnabledEdge;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)this.NativeGeometry).EnabledEdge = value;
                }
            }
        }

        /// <summary>
        /// Wraps an existing native polyline through the base constructor, without creating a label
        /// or setting vertices.
        /// </summary>
        internal MFXPolyline(JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline native) : base(native) { }

        public MFXPolyline(System.Collections.Generic.IList<MFXLocation> locations)
        {
            var native = new JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline();
            // NativeGeometry must be assigned before MFXLabel and SetLocations run. The label
            // takes this reference, and SetLocations does nothing while it is null.
            NativeGeometry = native;
            Label = new MFXLabel(NativeGeometry);
            SetLocations(locations);
        }

        /// <summary>
        /// Inserts one vertex at index. The long index is narrowed to int before the native call.
        /// </summary>
        public void AddLocation(long index, MFXLocation location)
        {
            if(NativeGeometry != null)
            {
                ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)NativeGeometry).AddPosition((int)index, location.ConvertLocationToNative());
            }
        }

        /// <summary>
        /// Appends one vertex after the existing ones.
        /// </summary>
        public void AddLocation(MFXLocation location)
        {
            if (NativeGeometry != null)
            {
                ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)NativeGeometry).AddPosition(location.ConvertLocationToNative());
            }
        }

        /// <summary>
        /// Appends the converted list, in order, after the existing vertices.
        /// </summary>
        public void AddLocations(System.Collections.Generic.IList<MFXLocation> locations)
        {
            if (NativeGeometry != null)
            {
                ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)NativeGeometry).AddPositions(locations.ConvertLocationsToNative());
            }
        }

        /// <summary>
        /// Inserts the whole converted list starting at index, which is narrowed from long to int.
        /// </summary>
        public void AddLocations(long index, System.Collections.Generic.IList<MFXLocation> locations)
        {
            if (NativeGeometry != null)
            {
                ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)NativeGeometry).AddPositions((int)index, locations.ConvertLocationsToNative());
            }
        }

        /// <summary>
        /// Replaces all existing vertices with the converted list. The constructor also uses it for
        /// the initial points.
        /// </summary>
        public void SetLocations(System.Collections.Generic.IList<MFXLocation> locations)
        {
            if (NativeGeometry != null)
            {
                ((JP.Garbevia.Mapfan.Smartdk.Android.Map.Polyline)NativeGeometry).SetPositions(locations.ConvertLocationsToNative());
            }
        }
    }
}
