using System;
using System.Collections.Generic;

using Xamarin.Forms;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using Xamarin.Forms.Platform.Android;

using LibMapFanSdk.Common;
using LibLanvaRexSdk.Map;

using Point = JP.Garbevia.Mapfan.Smartdk.Android.Map.Point;

namespace LibMapFanSdk.Map
{
    /// <summary>
    /// MFX point.
    /// </summary>
    public class MFXPoint : MFXGeometry 
    {
        /// <summary>
        /// Gets or sets the color of the dot.
        /// </summary>
        /// <value>The color of the dot.</value>
        public Color DotColor
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    // Color.Default is returned when there is no native point; it is not a real
                    // dot colour.
                    return Color.Default;
                }
                // The native ARGB int is reinterpreted as uint, so a colour like 0xFF0000FF keeps
                // its alpha byte instead of turning negative.
                return Color.FromUint((uint)((Point)this.NativeGeometry).DotColor);
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((Point)this.NativeGeometry).DotColor = value.ToAndroid().ToArgb(); 
                }
            }
        }

        /// <summary>
        /// Gets or sets the image path.
        /// </summary>
        /// <value>The image path.</value>
        public string ImagePath
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    // The getter returns the native image string while the setter stores a
                    // resource ID, so reading back after a set may not return the path that was
                    // given.
                    return null;
                }
                return ((Point)this.NativeGeometry).Image;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((Point)this.NativeGeometry).ImageID = this.PathToID(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the image offset.
        /// </summary>
        /// <value>The image offset.</value>
        public MFXGeometryImageOffset ImageOffset
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    // Center doubles as the answer for a missing native point and for an unknown
                    // native offset.
                    return MFXGeometryImageOffset.Center;
                }
				return this.ConvertImageOffsetFromNative(((Point)this.NativeGeometry).ImageOffset);
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((Point)this.NativeGeometry).ImageOffset = this.ConvertImageOffsetToNative(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets the image opacity.
        /// </summary>
        /// <value>The image opacity.</value>
        public ulong ImageOpacity
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return 0;
                }
                // A negative native value turns into a very large ulong through this cast.
                return (ulong)((Point)this.NativeGeometry).ImageOpacity;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
					((Point)this.NativeGeometry).ImageOpacity = (int)value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the image rotate.
        /// </summary>
        /// <value>The image rotate.</value>
        public ulong ImageRotate
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return 0;
                }
                // A negative native value turns into a very large ulong through this cast.
                return (ulong)((Point)this.NativeGeometry).ImageRotate;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
					((Point)this.NativeGeometry).ImageRotate = (int)value;
				}
            }
        }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        public double Size
        {
            get
            {
                if(this.NativeGeometry == null)
                {
                    return 0;
                }
                // The native size is an int, so a value set as 2.9 reads back as 2.
                return ((Point)this.NativeGeometry).Size;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    ((Point)this.NativeGeometry).Size = (int)value;
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXPoint"/> class.
        /// </summary>
        /// <param name="native">Native.</param>
        internal MFXPoint(Point native)
            : base(native)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXPoint"/> class.
        /// </summary>
        /// <param name="location">Location.</param>
        public MFXPoint(MFXLocation location)
        {
            // The public constructors create the native point themselves and set no pop-up, so
            // PopUp stays null for these instances.
            var native = new Point();
            native.SetPosition(MFXUtility.ConvertLocationToNative(location));
            this.NativeGeometry = native;
            this.Label = new MFXLabel(this.NativeGeometry);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXPoint"/> class.
        /// </summary>
        /// <param name="Latitude">Latitude.</param>
        /// <param name="Longitude">Longitude.</param>
        public MFXPoint(double Latitude, double Longitude)
        {
            var native = new Point();
            // The native location takes longitude first, which is the reverse of this
            // constructor's parameter order.
            native.SetPosition(new Location(Longitude, Latitude));
            this.NativeGeometry = native;
            this.Label = new MFXLabel(this.NativeGeometry);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXPoint"/> class.
        /// </summary>
        /// <param name="locations">Locations.</param>
        public MFXPoint(IList<MFXLocation> locations)
        {
            // The native point and label must exist before SetLocations runs, because it does
            // nothing when there is no native geometry.
            var native = new Point();
            this.NativeGeometry = native;
            this.Label = new MFXLabel(this.NativeGeometry);

            this.SetLocations(locations);
        }

        /// <summary>
        /// Sets the locations.
        /// </summary>
        /// <param name="locations">Locations.</param>
        public void SetLocations(IList<MFXLocation> locations)
        {
            // Replaces every position with the converted list rather than appending.
            if(this.NativeGeometry != null)
            {
                ((Point)this.NativeGeometry).SetPositions(MFXUtility.ConvertLocationsToNative(locations));
            }
        }

        /// <summary>
        /// Adds the location.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <param name="location">Location.</param>
        public void AddLocation(long index, MFXLocation location)
        {
            // The index is cut to int; values above int.MaxValue wrap and reach the native call as
            // a different index.
            if (this.NativeGeometry != null)
            {
                ((Point)this.NativeGeometry).AddPosition((int)index, MFXUtility.ConvertLocationToNative(location));
            }
        }

        /// <summary>
        /// Adds the location.
        /// </summary>
        /// <param name="location">Location.</param>
        public void AddLocation(MFXLocation location)
        {
            if (this.NativeGeometry != null)
            {
                ((Point)this.NativeGeometry).AddPosition(MFXUtility.ConvertLocationToNative(location));
            }
        }

        /// <summary>
        /// Adds the locations.
        /// </summary>
        /// <param name="locations">Locations.</param>
        public void AddLocations(IList<MFXLocation> locations)
        {
            if (this.NativeGeometry != null)
            {
                ((Point)this.NativeGeometry).AddPositions(MFXUtility.ConvertLocationsToNative(locations));
            }
        }

        /// <summary>
        /// Adds the locations.
        /// </summary>
        /// <param name="index">Index.</param>
        /// <param name="locations">Locations.</param>
        public void AddLocations(long index, IList<MFXLocation> locations)
        {
            // The index is cut to int in the same way as the single-location overload.
            if (this.NativeGeometry != null)
            {
                ((Point)this.NativeGeometry).AddPositions((int)index, MFXUtility.ConvertLocationsToNative(locations));
            }
        }
        #endregion Constructor
    }
}
