using System;
using System.Collections.Generic;
using System.Linq;
using LibMapFanSdk;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using LibMapFanSdk.Common;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    /// <summary>
    /// Event Information Class when Map Tapped
    /// </summary>
    public class MFXMapViewTapEventArgs : EventArgs
    {
        /// <summary>
        /// Geographical longitude and latitude converted from tap position
        /// </summary>
        public MFXLocation Location { get; internal set; }
    }

    /// <summary>
    /// Event Information Class when Map Display Orientation Changes
    /// </summary>
    public class MFXMapViewAngleEventArgs : EventArgs
    {
        /// <summary>
        /// Map Display Orientation [Unit: 0.1 degree]
        /// </summary>
        public ulong Angle { get; internal set; }
    }

    /// <summary>
    /// Event Information Class when Map Long Touch (Drag)
    /// </summary>
    public class MFXMapViewLocationEventArgs : EventArgs
    {
        /// <summary>
        /// Geographical longitude and latitude in the displayed area at the center of the screen
        /// </summary>
        public MFXLocation Location { get; internal set; }
    }

    /// <summary>
    /// Event data for a change of map scale. Scale is a percentage, so the default 10000.0 means
    /// 100 times.
    /// </summary>
    public class MFXMapViewScaleEventArgs : EventArgs
    {
        /// <summary>
        /// Map Display Scale (Reduction Ratio)
        /// [Example:By defaut 10000.0]
        /// Unit: %
        /// </summary>
        public double Scale { get; internal set; }
    }

    /// <summary>
    /// Event data carrying the polylines currently drawn on screen.
    /// </summary>
    public class MFXMapViewGeometriesEventArgs : EventArgs
    {
        /// <summary>
        /// Polyline Information Drawn within the Screen Area
        /// </summary>
        public IList<MFXGeometry> Geometries { get; internal set; }
    }

    /// <summary>
    /// Event data carrying the error code of a failed map view operation.
    /// </summary>
    public class MFXMapViewErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Error Code
        /// </summary>
        public MFXMapViewProcessingErrorCode Status{ get; internal set; }
    }

    /// <summary>
    /// Event data carrying the map style after a style change.
    /// </summary>
    public class MFXMapViewStyleEventArgs : EventArgs
    {
        public MFXMapViewStyle Style{ get; internal set; }
    }

    /// <summary>
    /// Event data for a switch between online and offline display; Mode holds the new mode.
    /// </summary>
    public class MFXMapViewOnlineEventArgs : EventArgs
    {
        public bool Mode{ get; internal set; }
    }

    /// <summary>
    /// Event data for a traffic update; Time is a string and is passed on without parsing.
    /// </summary>
    public class MFXVicsUpdateEventArgs : EventArgs
    {
        public MFXVicsUpdateStatus Status{ get; internal set; }
        public string Time{ get; internal set; }
    }

    /// <summary>
    /// Event data carrying the status of a failed traffic update.
    /// </summary>
    public class MFXVicsUpdateErrorEventArgs : EventArgs
    {
        public MFXVicsUpdateErrorStatus Status{ get; internal set; }
    }
}
