using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;

namespace LibMapFanSdk.Map
{
    /// <summary>
    /// Map parameters with default setting.
    /// </summary>
    public class MFXMapParams : Java.Lang.Object
    {
        /// <summary>
        /// Every setter below does nothing once this is null, as happens after Dispose, so calls
        /// made then are dropped without any error.
        /// </summary>
        MapParams NativeParam;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="LibMapFanSdk.Map.MFXMapParams"/> class.
        /// </summary>
        /// <param name="native">Native.</param>
        internal MFXMapParams(MapParams native)
        {
            // The wrapper takes ownership of the native parameters, and disposing it disposes them
            // too.
            this.NativeParam = native;
        }
        #endregion Constructor

        #region Method

        /// <summary>
        /// Sets the color of the annotation.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="color">Color.</param>
        public void SetAnnotationColor(string symbolId, Xamarin.Forms.Color color)
        {
            if(this.NativeParam != null)
            {
                // The colour is converted to an Android ARGB int, so the alpha channel of the
                // Forms colour is passed on with it.
                this.NativeParam.SetAnnotationColor(symbolId, color.ToAndroid().ToArgb()); 
            }
        }

        /// <summary>
        /// Sets the annotation font.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="fontPath">Font path.</param>
        public void SetAnnotationFont(string symbolId, string fontPath)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetAnnotationFont(symbolId, fontPath);
            }
        }

        /// <summary>
        /// Sets the size of the annotation.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="fontSize">Font size.</param>
        public void SetAnnotationSize(string symbolId, ulong fontSize)
        {
            if (this.NativeParam != null)
            {
                // Sizes above int.MaxValue wrap when cast, so the native side can receive a
                // negative size.
                this.NativeParam.SetAnnotationSize(symbolId, (int)fontSize);
            }
        }

        /// <summary>
        /// Sets the annotation zoom.
        /// </summary>
        /// <param name="zoomRate">Zoom rate.</param>
        public void SetAnnotationZoom(float zoomRate)
        {
            if (this.NativeParam != null)
            {
                // The rate is passed straight through with no range check.
                this.NativeParam.SetAnnotationZoom(zoomRate);
            }
        }

        /// <summary>
        /// Sets the color of the background.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="color">Color.</param>
        public void SetBackgroundColor(string symbolId, Xamarin.Forms.Color color)
        {
            if (this.NativeParam != null)
            {
                // The colour is converted to an Android ARGB int, alpha included.
                this.NativeParam.SetBackgroundColor(symbolId, color.ToAndroid().ToArgb());
            }
        }

        /// <summary>
        /// Sets the width of the background.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="width">Width.</param>
        public void SetBackgroundWidth(string symbolId, float width)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetBackgroundWidth(symbolId, width);
            }
        }

        /// <summary>
        /// Sets the annotation enabled.
        /// </summary>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetAnnotationEnabled(bool enabled)
        {
            if (this.NativeParam != null)
            {
                // This overload takes no symbol ID and applies to annotations in general; the
                // symbol overload below targets one symbol.
                this.NativeParam.SetEnabledAnnotation(enabled);
            }
        }

        /// <summary>
        /// Sets the annotation enabled.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetAnnotationEnabled(string symbolId, bool enabled)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetEnabledAnnotation(symbolId, enabled);
            }
        }

        /// <summary>
        /// Sets the background enabled.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetBackgroundEnabled(string symbolId, bool enabled)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetEnabledBackground(symbolId, enabled);
            }
        }

        /// <summary>
        /// Sets the logo mark enable
        /// </summary>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetLogoMarkEnabled(bool enabled)
        {
            if (this.NativeParam != null)
            {
                // The overload without a symbol ID sets logo marks in general.
                this.NativeParam.SetEnabledLogoMark(enabled);
            }
        }

        /// <summary>
        /// Sets the logo mark enabled.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetLogoMarkEnabled(string symbolId, bool enabled)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetEnabledLogoMark(symbolId, enabled);
            }
        }

        /// <summary>
        /// Sets the railway enabled.
        /// </summary>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetRailwayEnabled(bool enabled)
        {
            if (this.NativeParam != null)
            {
                // The overload without a symbol ID sets railways in general.
                this.NativeParam.SetEnabledRailway(enabled);
            }
        }

        /// <summary>
        /// Sets the railway enabled.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetRailwayEnabled(string symbolId, bool enabled)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetEnabledRailway(symbolId, enabled);
            }
        }

        /// <summary>
        /// Sets the road enabled.
        /// </summary>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetRoadEnabled(bool enabled)
        {
            if (this.NativeParam != null)
            {
                // The overload without a symbol ID sets roads in general.
                this.NativeParam.SetEnabledRoad(enabled);
            }
        }

        /// <summary>
        /// Sets the road enabled.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="enabled">If set to <c>true</c> enabled.</param>
        public void SetRoadEnabled(string symbolId, bool enabled)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetEnabledRoad(symbolId, enabled);
            }
        }

        /// <summary>
        /// Sets the color of the railway.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="color">Color.</param>
        public void SetRailwayColor(string symbolId, Xamarin.Forms.Color color)
        {
            if (this.NativeParam != null)
            {
                // The colour is converted to an Android ARGB int, alpha included.
                this.NativeParam.SetRailwayColor(symbolId, color.ToAndroid().ToArgb());
            }
        }

        /// <summary>
        /// Sets the width of the railway.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="width">Width.</param>
        public void SetRailwayWidth(string symbolId, float width)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetRailwayWidth(symbolId, width);
            }
        }

        /// <summary>
        /// Sets the color of the road.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="color">Color.</param>
        public void SetRoadColor(string symbolId, Xamarin.Forms.Color color)
        {
            if (this.NativeParam != null)
            {
                // The colour is converted to an Android ARGB int, alpha included.
                this.NativeParam.SetRoadColor(symbolId, color.ToAndroid().ToArgb());
            }
        }

        /// <summary>
        /// Sets the width of the road.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="width">Width.</param>
        public void SetRoadWidth(string symbolId, float width)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetRoadWidth(symbolId, width);
            }
        }

        /// <summary>
        /// Sets the type of the annotation.
        /// </summary>
        /// <param name="type">Type.</param>
        public void SetTypeAnnotation(ulong type)
        {
            if (this.NativeParam != null)
            {
                // The type is cut to int, so values above int.MaxValue wrap before they reach the
                // native side.
                this.NativeParam.SetTypeAnnotation((int)type);
            }
        }

        /// <summary>
        /// Sets the type of the annotation.
        /// </summary>
        /// <param name="symbolId">Symbol identifier.</param>
        /// <param name="type">Type.</param>
        public void SetTypeAnnotation(string symbolId, ulong type)
        {
            if (this.NativeParam != null)
            {
                this.NativeParam.SetTypeAnnotation(symbolId, (int)type);
            }
        }

        /// <summary>
        /// Sets the color of the no map.
        /// </summary>
        /// <param name="color">Color.</param>
        public void SetNoMapColor(Xamarin.Forms.Color color)
        {
            if (this.NativeParam != null)
            {
                // The colour is converted to an Android ARGB int, alpha included.
                this.NativeParam.SetNoMapColor(color.ToAndroid().ToArgb());
            }
        }
        #endregion Method

        #region IDisposable implementation

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The native parameters are released only on an explicit dispose, and the field is
                // cleared so that later setters do nothing.
                if (this.NativeParam != null)
                {
                    this.NativeParam.Dispose();
                    this.NativeParam = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion IDisposable implementation
    }
}
