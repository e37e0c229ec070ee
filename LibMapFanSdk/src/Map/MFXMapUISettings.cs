using System;
using Android.Graphics;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;

using LibMapFanSdk.Common;

namespace LibMapFanSdk.Map
{
    /// <summary>
    /// MFX map UI settings.
    /// </summary>
    public class MFXMapUISettings : Java.Lang.Object
    {
        /// <summary>
        /// Every property below reads a fixed fallback and ignores writes once this is null, as
        /// happens after Dispose.
        /// </summary>
        MapUiSettings NativeSetting;

        /// <summary>
        /// Gets or sets change scroll gestures.
        /// </summary>
        /// <value><c>true</c> if scroll gestures; otherwise, <c>false</c>.</value>
        public bool ScrollGestures { 
            get {
                if (this.NativeSetting == null)
                {
                    // False with no native settings is indistinguishable from the gesture being
                    // turned off.
                    return false;
                }
                return this.NativeSetting.ScrollGesturesEnabled;
            }
            set {
                if(this.NativeSetting != null)
                {
                    this.NativeSetting.ScrollGesturesEnabled = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether rotate gestures.
        /// </summary>
        /// <value><c>true</c> if rotate gestures; otherwise, <c>false</c>.</value>
        public bool RotateGestures { 
            get {
                if (this.NativeSetting == null)
                {
                    return false;
                }
                return this.NativeSetting.RotateGesturesEnabled;
            }
            set {
                if(this.NativeSetting != null)
                {
                    this.NativeSetting.RotateGesturesEnabled = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether zoom gestures.
        /// </summary>
        /// <value><c>true</c> if zoom gestures; otherwise, <c>false</c>.</value>
        public bool ZoomGestures
        {
            get
            {
                if (this.NativeSetting == null)
                {
                    return false;
                }
                return this.NativeSetting.ZoomGesturesEnabled;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    this.NativeSetting.ZoomGesturesEnabled = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether center mark is visible or not.
        /// </summary>
        /// <value><c>true</c> if center mark visible; otherwise, <c>false</c>.</value>
        public bool CenterMarkVisible { 
            get {
                if (this.NativeSetting == null)
                {
                    return false;
                }
                return this.NativeSetting.CenterMarkEnabled;
            }
            set {
                if(this.NativeSetting != null)
                {
                    this.NativeSetting.CenterMarkEnabled = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether compass visible.
        /// </summary>
        /// <value><c>true</c> if compass visible; otherwise, <c>false</c>.</value>
        public bool CompassVisible
        {
            get
            {
                if (this.NativeSetting == null)
                {
                    return false;
                }
                return this.NativeSetting.CompassEnabled;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    this.NativeSetting.CompassEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the compass offset.
        /// </summary>
        /// <value>The compass offset.</value>
        public MFXScreenPoint CompassOffset
        {
            get
            {
                if (this.NativeSetting != null)
                {
                    // The native offset is read as a new managed point on each call, so changing
                    // the returned object does not move the compass.
                    var nativePoint = this.NativeSetting.CompassOffSet;
                    return new MFXScreenPoint(nativePoint.X, nativePoint.Y);
                }
                // Null is returned instead of a zero point when there are no native settings, so
                // callers must check before using X or Y.
                return null;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    // Fractional coordinates are truncated toward zero, so 10.7 becomes 10 and
                    // -0.5 becomes 0; a null value throws here.
                    this.NativeSetting.CompassOffSet = new Android.Graphics.Point((int)value.X, (int)value.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether copyright visible.
        /// </summary>
        /// <value><c>true</c> if copyright visible; otherwise, <c>false</c>.</value>
        public bool CopyrightVisible
        {
            get
            {
                if (this.NativeSetting == null)
                {
                    return false;
                }
                return this.NativeSetting.CopyRightEnabled;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    this.NativeSetting.CopyRightEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the copy right offset.
        /// </summary>
        /// <value>The copy right offset.</value>
        public MFXScreenPoint CopyrightOffset
        {
            get
            {
                if (this.NativeSetting != null)
                {
                    var nativePoint = this.NativeSetting.CopyRightOffSet;
                    return new MFXScreenPoint(nativePoint.X, nativePoint.Y);
                }
                return null;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    // Coordinates are truncated to whole pixels; a null value throws here.
                    this.NativeSetting.CopyRightOffSet = new Android.Graphics.Point((int)value.X, (int)value.Y);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether scale visible.
        /// </summary>
        /// <value><c>true</c> if scale visible; otherwise, <c>false</c>.</value>
        public bool ScalebarVisible
        {
            get
            {
                if (this.NativeSetting == null)
                {
                    return false;
                }
                return this.NativeSetting.ScalerEnabled;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    this.NativeSetting.ScalerEnabled = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the scale offset.
        /// </summary>
        /// <value>The scale offset.</value>
        public MFXScreenPoint ScalebarOffset
        {
            get
            {
                if (this.NativeSetting != null)
                {
                    var nativePoint = this.NativeSetting.ScalerOffSet;
                    return new MFXScreenPoint(nativePoint.X, nativePoint.Y);
                }
                return null;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    // Coordinates are truncated to whole pixels; a null value throws here.
                    this.NativeSetting.ScalerOffSet = new Android.Graphics.Point((int)value.X, (int)value.Y);         
                }
            }
        }

        /// <summary>
        /// Turns the native double-tap scroll gesture on or off; reads false when there are no
        /// native settings.
        /// </summary>
        public bool DoubleTapScrollGestures
        {
            get
            {
                if (this.NativeSetting == null)
                {
                    return false;
                }
                return this.NativeSetting.DoubleTapScrollGesturesEnabled;
            }
            set
            {
                if (this.NativeSetting != null)
                {
                    this.NativeSetting.DoubleTapScrollGesturesEnabled = value;
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXMapUISettings"/> class.
        /// </summary>
        /// <param name="native">Native.</param>
        internal MFXMapUISettings(MapUiSettings native)
        {
            // The wrapper takes ownership of the native settings, and disposing it disposes them
            // too.
            this.NativeSetting = native;
        }
        #endregion

        #region IDisposable implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Clearing the field after disposal turns every later property access into the
                // fallback path instead of a call on a released object.
                if (this.NativeSetting != null)
                {
                    this.NativeSetting.Dispose();
                    this.NativeSetting = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable implementation
    }
}
