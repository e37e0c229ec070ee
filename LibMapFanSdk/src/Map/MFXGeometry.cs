/*
 * Wraps a native map SDK geometry object for shared code. Locations, ScaleLevelMask, Tag, Visible
 * and the popup and location methods forward to NativeGeometry, and do nothing or return null, 0
 * or false when it is absent. The internal constructor builds PopUp and Label from the native
 * object, while the protected parameterless one leaves all three for a subclass to assign. Tag
 * values are wrapped in MFXJavaObject on write and unwrapped on read. Image offsets are translated
 * between the managed enum and native Point integer constants, and Dispose releases PopUp, Label
 * and then the native object.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using LibMapFanSdk;
using LibMapFanSdk.Common;
using LibLanvaRexSdk.Map;

namespace LibMapFanSdk.Map
{
    /// <summary>
    /// MFX geometry.
    /// </summary>
    public class MFXGeometry : Java.Lang.Object
    {
        /// <summary>
        /// Gets or sets the native geometry.
        /// </summary>
        /// <value>The native geometry.</value>
        protected internal JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry NativeGeometry { get; protected set; }
        /// <summary>
        /// Gets or sets the pop up.
        /// </summary>
        /// <value>The pop up.</value>
        public MFXPopUp PopUp { get; protected set; }

        /// <summary>
        /// Gets the locations.
        /// </summary>
        /// <value>The locations.</value>
        public IList<MFXLocation> Locations
        {
            get
            {
                // Returns null rather than an empty list when either the native object or its
                // Positions is missing; otherwise the native positions go through
                // MFXUtility.ConvertLocationsFromNative on each read.
                if (this.NativeGeometry == null || this.NativeGeometry.Positions == null)
                {
                    return null;
                }
                return MFXUtility.ConvertLocationsFromNative(this.NativeGeometry.Positions);
            }
        }
        /// <summary>
        /// Gets or sets the scaleLevel mask
        /// </summary>
        /// <value>The scale level mask.</value>
        public ulong ScaleLevelMask
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    // With no native object this returns 0, which looks the same as an empty mask.
                    return 0;
                }
                return (ulong)this.NativeGeometry.ScaleLevelMask;
            }
            set
            {
                if(this.NativeGeometry != null)
                {
                    // The native mask is an int, so in an unchecked context only the low 32 bits
                    // are kept; for example, 0x100000001 is stored as 1.
                    this.NativeGeometry.ScaleLevelMask = (int)value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        /// <value>The tag.</value>
        public object Tag
        {
            get
            {
                if (this.NativeGeometry != null)
                {
                    // Values set through this property come back wrapped, so they are unwrapped to
                    // the stored managed object; a native tag of any other type is returned
                    // unchanged.
                    var wrapper = this.NativeGeometry.Tag as MFXJavaObject;
                    if (wrapper != null)
                    {
                        return wrapper.originalObject;
                    }
                    return this.NativeGeometry.Tag;
                }
                return null;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    // Every assigned value, including null, is wrapped in a new MFXJavaObject, so
                    // the native Tag is non-null after any set. With no native object the value is
                    // dropped silently.
                    this.NativeGeometry.Tag = new MFXJavaObject(value); 
                }
            }
        }
        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        public MFXLabel Label { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:LibMapFanSdk.Map.MFXGeometry"/> visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
        public bool Visible
        {
            get
            {
                if (this.NativeGeometry == null)
                {
                    return false;
                }
                return NativeGeometry.Visible;
            }
            set
            {
                if (this.NativeGeometry != null)
                {
                    this.NativeGeometry.Visible = value;
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXGeometry"/> class.
        /// </summary>
        protected MFXGeometry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXGeometry"/> class.
        /// </summary>
        /// <param name="native">Native.</param>
        internal MFXGeometry(JP.Garbevia.Mapfan.Smartdk.Android.Map.Geometry native)
        {
            // Unlike the null checks elsewhere, this constructor needs a non-null native object,
            // because PopUp and Label are built from it immediately.
            this.NativeGeometry = native;
            // The popup wrapper is made from the native popup parameters, while the label wraps
            // the geometry itself.
            this.PopUp = new MFXPopUp(this.NativeGeometry.GeoPopUpParams);
            this.Label = new MFXLabel(this.NativeGeometry);
        }
        #endregion Constructor

        #region Method
        public void ShowPopUp(bool autoHidden)
        {
            if (this.NativeGeometry != null)
            {
                // Does nothing when the native object is missing.
                this.NativeGeometry.SetPopupStatus(true);
            }
        }

        /// <summary>
        /// Hides the pop up.
        /// </summary>
        public void HidePopUp()
        {
            if (this.NativeGeometry != null)
            {
                this.NativeGeometry.SetPopupStatus(false);
            }
        }

        /// <summary>
        /// Sets the location.
        /// </summary>
        /// <param name="location">Location.</param>
        public void SetLocation(MFXLocation location)
        {
            if (this.NativeGeometry != null)
            {
                // Converts the managed location with MFXUtility before passing it as a single
                // native position.
                this.NativeGeometry.SetPosition(MFXUtility.ConvertLocationToNative(location));
            }
        }

        /// <summary>
        /// Convert path of image to id.
        /// </summary>
        /// <param name="path">Path.</param>
        protected int PathToID(string path)
        {
            // Only the file name without its extension is used as the drawable resource name, so
            // "img/pin.png" looks up drawable "pin". Android's GetIdentifier returns 0 when the
            // app package has no such resource.
            var name = Path.GetFileNameWithoutExtension(path);
            return Forms.Context.Resources.GetIdentifier(name, "drawable", Forms.Context.PackageName);
        }
        #endregion Method

        #region Utility
        /// <summary>
        /// Maps each of the nine enum members to its native Point constant. Any other value falls
        /// through to Center at the end.
        /// </summary>
        protected int ConvertImageOffsetToNative(MFXGeometryImageOffset offset){
            switch(offset)
            {
                case MFXGeometryImageOffset.Bottom:
                    {
                        return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetBottom;
                    }
                case MFXGeometryImageOffset.Center:
                    {
                        return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetCenter;
                    }
                case MFXGeometryImageOffset.Left:
                    {
                        return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetLeft;
                    }
                case MFXGeometryImageOffset.LeftBottom:
                    {
                        return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetLeftBottom;
                    }
                case MFXGeometryImageOffset.LeftTop:
                    {
                        return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetLeftTop;
                    }
                case MFXGeometryImageOffset.Right:
                    {
                        return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetRight;
                    }
				case MFXGeometryImageOffset.RightBottom:
					{
						return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetRightBottom;
					}
				case MFXGeometryImageOffset.RightTop:
					{
						return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetRightTop;
					}
				case MFXGeometryImageOffset.Top:
					{
						return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetTop;
					}
            }
            return JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetCenter;
        }

		/// <summary>
		/// This is the inverse of ConvertImageOffsetToNative for the nine native constants. An
		/// unrecognised native integer maps to Center rather than throwing.
		/// </summary>
		protected MFXGeometryImageOffset ConvertImageOffsetFromNative(int offset)
		{
			switch (offset)
			{
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetBottom:
				{
					return MFXGeometryImageOffset.Bottom;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetCenter:
				{
					return MFXGeometryImageOffset.Center;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetLeft:
				{
					return MFXGeometryImageOffset.Left;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetLeftBottom:
				{
					return MFXGeometryImageOffset.LeftBottom;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetLeftTop:
				{
					return MFXGeometryImageOffset.LeftTop;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetRight:
				{
					return MFXGeometryImageOffset.Right;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetRightBottom:
				{
					return MFXGeometryImageOffset.RightBottom;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetRightTop:
				{
					return MFXGeometryImageOffset.RightTop;
				}
				case JP.Garbevia.Mapfan.Smartdk.Android.Map.Point.ImageoffsetTop:
				{
					return MFXGeometryImageOffset.Top;
				}
			}
			return MFXGeometryImageOffset.Center;
		}
        #endregion Utility

        #region IDisposable implementation

        protected override void Dispose(bool disposing)
        {
            // Managed wrappers are released only on an explicit Dispose, not on the finalizer
            // path.
            if (disposing)
            {
                if (this.PopUp != null)
                {
                    this.PopUp.Dispose();
                    // Each reference is set to null after disposal, so a repeated Dispose skips it
                    // and later property reads fall back to their null-guard defaults.
                    this.PopUp = null;
                }
                if (this.Label != null)
                {
                    this.Label.Dispose();
                    this.Label = null;
                }
                if (this.NativeGeometry != null)
                {
                    // The native object is released last, after the PopUp and Label wrappers that
                    // were built from it.
                    this.NativeGeometry.Dispose();
                    this.NativeGeometry = null;
                }
            }
            // Runs on both paths so the base Java.Lang.Object can release its Java peer.
            base.Dispose(disposing);
        }

        #endregion IDisposable implementation
    }
}
