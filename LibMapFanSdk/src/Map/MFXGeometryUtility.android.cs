/*
 * Maps a native geometry to its wrapper type by testing its runtime type in a fixed order: point,
 * circle, polyline, marker, then collection. The first match wins, and the native object is handed
 * to that wrapper's constructor.
 */
namespace LibMapFanSdk.Map
{
    using System;

    using JP.Garbevia.Mapfan.Smartdk.Android.Map;

    internal static class MFXGeometryUtility
    {
        internal static object ConvertGeometryFromNative(Java.Lang.Object geometry)
        {
            if (geometry != null)
            {
                if (geometry is Point)
                {
                    return new MFXPoint((Point)geometry);
                }
                else if (geometry is Circle)
                {
                    return new MFXCircle((Circle)geometry);
                }
                else if (geometry is Polyline)
                {
                    return new MFXPolyline((Polyline)geometry);
                }
                else if (geometry is Marker)
                {
                    return new MFXMarker((Marker)geometry);
                }
                else if (geometry is GeometryCollection)
                {
                    return new MFXGeometryCollection((GeometryCollection)geometry);
                }
            }
            // Reached for null input and for any native type outside the five tested ones, so
            // callers must handle a null result.
            return null;
        }
    }
}
