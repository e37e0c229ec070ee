/*
 * Creates a native map start-up parameter object in its constructor and exposes its settings as
 * read-write properties: annotation zoom, camera and map angles, centre location, scale level,
 * style, online-map use and logo mark. Each property forwards to the native object. When none is
 * held, which happens after Dispose, getters return fixed defaults and setters are ignored.
 * Location values pass through MFXUtility, style values through the static converters on
 * MFXMapView, and other code in the assembly reaches the native object through NativeInstance.
 */
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    using System;

    using LibMapFanSdk.Common;

    public class MFXMapStartUpParameter : Java.Lang.Object
    {
        private JP.Garbevia.Mapfan.Smartdk.Android.Map.MapStartUpParameter nativeInstance;

        public double AnnotationZoom
        {
            get
            {
                // The getter falls back to 1 when detached.
                return nativeInstance == null ? 1 : nativeInstance.AnnotationZoom;
            }
            set
            {
                if (nativeInstance != null)
                {
                    // The native zoom is a float, so the double is narrowed. For example,
                    // 1.123456789 is stored as about 1.1234568.
                    nativeInstance.AnnotationZoom = (float)value;
                }
            }
        }

        public int CameraAngle
        {
            get
            {
                return nativeInstance == null ? 0 : nativeInstance.CameraAngle;
            }
            set
            {
                if (nativeInstance != null)
                {
                    nativeInstance.CameraAngle = value;
                }
            }
        }

        public MFXLocation CenterLocation
        {
            get
            {
                // Converted from the native centre position on each read; a detached instance
                // returns null.
                return nativeInstance == null ? null : MFXUtility.ConvertLocationFromNative(nativeInstance.CenterPosition);
            }
            set
            {
                if (nativeInstance != null)
                {
                    nativeInstance.CenterPosition = MFXUtility.ConvertLocationToNative(value);
                }
            }
        }

        public int MapAngle
        {
            get
            {
                return nativeInstance == null ? 0 : nativeInstance.MapAngle;
            }
            set
            {
                if (nativeInstance != null)
                {
                    nativeInstance.MapAngle = value;
                }
            }
        }

        public double MapScaleLevel
        {
            get
            {
                // The fallback level when detached is 9; set values go to the native side
                // unchanged as doubles.
                return nativeInstance == null ? 9 : nativeInstance.MapScaleLevel;
            }
            set
            {
                if (nativeInstance != null)
                {
                    nativeInstance.MapScaleLevel = value;
                }
            }
        }

        public MFXMapViewStyle MapStyle
        {
            get
            {
                // Uses the same static style converters as MFXMapView, so both map styles through
                // one pair of methods.
                return nativeInstance == null ? MFXMapViewStyle.Standard : MFXMapView.ConvertMapStyleFromNative(nativeInstance.MapStyle);
            }
            set
            {
                if (nativeInstance != null)
                {
                    nativeInstance.MapStyle = MFXMapView.ConvertMapStyleToNative(value);
                }
            }
        }

        public bool UseOnlineMap
        {
            get
            {
                // A detached instance reports true here and for EnabledLogoMark, unlike the other
                // flags, which fall back to false.
                return nativeInstance == null ? true : nativeInstance.UseOnlineMap;
            }
            set
            {
                if (nativeInstance != null)
                {
                    nativeInstance.UseOnlineMap = value;
                }
            }
        }

        public bool EnabledLogoMark
        {
            get
            {
                return nativeInstance == null ? true : nativeInstance.EnabledLogoMark;
            }
            set
            {
                if (nativeInstance != null)
                {
                    nativeInstance.EnabledLogoMark = value;
                }
            }
        }

        /// <summary>
        /// Gives other code in the assembly the wrapped native object; it is null after Dispose, so
        /// anything passing it on receives null.
        /// </summary>
        internal JP.Garbevia.Mapfan.Smartdk.Android.Map.MapStartUpParameter NativeInstance
        {
            get
            {
                return nativeInstance;
            }
        }

        /// <summary>
        /// The native object is created immediately, so a new instance reports native values rather
        /// than the detached fallbacks.
        /// </summary>
        public MFXMapStartUpParameter()
        {
            this.nativeInstance = new JP.Garbevia.Mapfan.Smartdk.Android.Map.MapStartUpParameter();
        }

        // Override
        protected override void Dispose(bool disposing)
        {
            // Disposes the native parameter object and clears the field, which switches every
            // property to its fallback.
            if (disposing && nativeInstance != null)
            {
                nativeInstance.Dispose();
                nativeInstance = null;
            }
            base.Dispose(disposing);
        }
    }
}
