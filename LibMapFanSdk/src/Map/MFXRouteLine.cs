/*
 * Wraps one native route object, as returned by MFXRouteLayer.AddRoute, exposing its visibility,
 * scale-level mask, line width and edge drawing. It also lets callers set a line color per road
 * type. Road types are translated to native integer codes 0 to 3, and colors are packed to Android
 * ARGB ints. Each member returns a default or does nothing once the native object is gone.
 */
using System;
using LibMapFanSdk.RouteSearch;
using Xamarin.Forms.Platform.Android;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    public class MFXRouteLine : Java.Lang.Object
    {
        /// <summary>
        /// Public read so MFXRouteLayer.ZOrder can pass this object back to the native layer. Only
        /// the constructor and Dispose set it.
        /// </summary>
        public JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection NativeObject { get; private set; }

        public ulong ScaleLevelMask
        {
            get
            {
                if (this.NativeObject == null)
                {
                    return 0;
                }
                return (ulong)NativeObject.ScaleLevelMask;
            }
            set
            {
                if (this.NativeObject != null)
                {
                    NativeObject.ScaleLevelMask = (int)value;
                }
            }
        }

        public bool Visible
        {
            get
            {
                if (this.NativeObject == null)
                {
                    return false;
                }
                return NativeObject.Visible;
            }
            set
            {
                if (this.NativeObject != null)
                {
                    this.NativeObject.Visible = value;
                }
            }
        }

        public float Width
        {
            get { 
                if (this.NativeObject == null)
                {
                    // A missing native object reads as -1, unlike the 0 or false that the other
                    // getters return.
                    return -1;
                }
                // The native width is an int converted to float.
                return Convert.ToSingle(this.NativeObject.Width);
            }
            set
            {
                if (this.NativeObject != null)
                {
                    // Convert.ToInt32 rounds to the nearest integer, with ties going to the even
                    // neighbour: 2.5 becomes 2, 3.5 becomes 4 and 2.6 becomes 3. Out-of-range
                    // floats throw OverflowException.
                    this.NativeObject.Width = Convert.ToInt32(value);
                }
            }
        }

        public bool EnabledEdge
        {
            get
            {
                if (this.NativeObject == null)
                {
                    return false;
                }
                return this.NativeObject.EnabledEdge;
            }
            set
            {
                if (this.NativeObject != null)
                {
                    this.NativeObject.EnabledEdge = value;
                }
            }
        }

        public MFXRouteLine(JP.Garbevia.Mapfan.Smartdk.Android.Map.RouteCollection nativeObject)
        {
            this.NativeObject = nativeObject;
        }

        /// <summary>
        /// Sets the native color used for one road type. The type becomes its 0 to 3 code and the
        /// color becomes an Android ARGB int.
        /// </summary>
        public void RouteLineRoadTypeColor(MFXRouteLineRoadType roadType, Xamarin.Forms.Color color)
        {
            if (NativeObject != null)
            {
                NativeObject.RouteColor(ConvertRouteLineRoadTypeToNative(roadType), color.ToAndroid().ToArgb());
            }
        }

        /// <summary>
        /// OrdinaryRoad maps to 0, NarrowStreet to 1, TollRoad to 2 and FerryRoute to 3.
        /// </summary>
        int ConvertRouteLineRoadTypeToNative(MFXRouteLineRoadType mfxRoadType)
        {
            switch (mfxRoadType)
            {
                case MFXRouteLineRoadType.OrdinaryRoad:
                    return 0;
                case MFXRouteLineRoadType.NarrowStreet:
                    return 1;
                case MFXRouteLineRoadType.TollRoad:
                    return 2;
                case MFXRouteLineRoadType.FerryRoute:
                    return 3;
            }
            // Any other enum value throws instead of picking a default, so RouteLineRoadTypeColor
            // throws for it even when the native object exists.
            throw new ArgumentOutOfRangeException();
        }
        protected override void Dispose(bool disposing)
        {
            // Releases this wrapper's native reference only on an explicit dispose, then nulls it.
            if (disposing && this.NativeObject != null)
            {
                this.NativeObject.Dispose();
                this.NativeObject = null;
            }
            base.Dispose(disposing);
        }
    }
}
