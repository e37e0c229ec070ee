using System;
using System.Globalization;
using LibMapFanSdk.Common;

namespace LanvaRex.Common
{
    /// <summary>
    /// 位置情報共通クラス
    /// </summary>
    public class MFLocation
    {
        #region "Property"
        /// <summary>
        /// 緯度
        /// </summary>
        public double latitude { get; set; }

        /// <summary>
        /// 経度
        /// </summary>
        public double longitude { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// 位置情報共通コンストラクタ
        /// </summary>
        /// <param name="longitude">経度</param>
        /// <param name="latitude">緯度</param>
        public MFLocation(double longitude, double latitude)
        {
            // The constructor takes longitude first, the reverse of the URL-scheme string order.
            this.longitude = longitude;
            this.latitude = latitude;
        }

        /// <summary>
        /// 位置情報 コンストラクタ
        /// </summary>
        /// <param name="location">共通クラスの位置情報ラッパー</param>
        public MFLocation(MFXLocation location)
        {
            // location must not be null. Its members are read directly.
            this.longitude = location.Longitude;
            this.latitude = location.Latitude;
        }
        #endregion

        #region "Function"
        /// <summary>
        /// URLスキーム引き渡しデータ解析
        /// </summary>
        /// <param name="scheme">URLスキームデータ(緯度,経度)</param>
        /// <returns>位置情報(解析できない場合はnull)</returns>
        public static MFXLocation ConvertStringToMFXLocationForUrlScheme(String scheme)
        {
            // Null, blank or comma-free input returns null without parsing.
            if (!String.IsNullOrWhiteSpace(scheme) && scheme.Contains(","))
            {
                double latitude;
                double longitude;
                // Exactly two parts are required. "35.6,139.7" parses, while "35.6,139.7,0" or
                // "35.6," returns null.
                String[] split = scheme.Split(',');
                // The first value is the latitude. Parsing follows the invariant number format,
                // so a comma-decimal culture does not misread the dot-decimal values.
                if (split.Length == 2 &&
                    double.TryParse(split[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out latitude) &&
                    double.TryParse(split[1], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out longitude))
                {
                    return new MFXLocation(latitude, longitude);
                }
            }
            // Any parse failure gives null rather than an exception, so callers must check for
            // null.
            return null;
        }
        #endregion
    }
}
