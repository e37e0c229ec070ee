/*
 * Builds web links for a single spot or a navigation route and passes each link, with a title, to
 * an MFLibShare created on every call from the Strings.UrlBitly, BitlyAccount and BitlyApiKey
 * values. Each public Share method calls a private builder that returns either the link or null. A
 * null link, an exception while sharing, or a null spot in ShareSpot each show the same failure
 * toast, and exceptions are also logged. Spot links take their form from SpotType. Route links
 * join a points part, one travel-mode settings part stamped with the local time, an optional
 * bookmark id and a closing "/routes". Only one instance exists, created lazily.
 */
using System;

using LibLog;
using MapFan.Models.RouteSearch;
using LibMapFanSdk.RouteSearch;
using LibShare;
using MapFan.Models.SpotInfo;
using MapFan.Models.RouteGuide;
using MapFan.Resources;
using MapFan.Views;
using LibLanvaRexSdk.RouteSearch;

namespace MapFan.Models.Share
{
    class MFShareModel : Base.MFModelBase
    {
        /// <summary>
        /// Path segments that all start with a slash, so they join by plain concatenation; for
        /// example UrlStringTypes + UrlStringCar + UrlStringSettings gives "/types/car/settings".
        /// </summary>
        private const string UrlStringSpots = "/spots";
        private const string UrlStringAddress = "/A";
        private const string UrlStringParking = "/P";
        private const string UrlStringGasStation = "/G";
        private const string UrlStringPoints = "/points";
        private const string UrlStringTypes = "/types";
        private const string UrlStringCar = "/car";
        private const string UrlStringWalk = "/walk";
        private const string UrlStringTruck = "/truck";
        private const string UrlStringSettings = "/settings";
        private const string UrlStringRoutes = "/routes";
        private const string UrlStringBookmarkId = "/b";
        private const string UrlStringSeparator = "/";
        private const string UrlStringComma = ",";
        /// <summary>
        /// Read from Strings once, when the singleton is built, and used as the prefix of every
        /// link this class returns.
        /// </summary>
        private string UrlStringDomain = Strings.UrlMapFanWebMap;

        /// <summary>
        /// Lazy defers construction to the first read of Instance; in the default Lazy&lt;T&gt;
        /// mode, concurrent first reads still get a single instance.
        /// </summary>
        private static Lazy<MFShareModel> instance = new Lazy<MFShareModel>(() => new MFShareModel());
        public static MFShareModel Instance { get { return instance.Value; } }

        private MFShareModel() { }

        /// <summary>
        /// Shares under the spot's Title. A null spot is rejected before the builder runs. The
        /// builder also returns null for spot types it has no case for, and that leads to the same
        /// toast as a failure during sharing.
        /// </summary>
        public void ShareSpot(MFSpotInfoModel spotInfo) {
            if(spotInfo == null) {
                MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, "spotInfo is null");
                MFToast.Show(Strings.ShareRouteFailedAlertMessage, MFToast.LENGTH_LONG);
                return;
            }

            var url = ShareSpotUrl(spotInfo);
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format("url={0}", url));
            if(url != null) {
                try {
                    // The share object is created inside the try, so an exception from either its
                    // construction or ShareSpot is logged and shown as a toast instead of reaching
                    // the caller.
                    var share = new MFLibShare(Strings.UrlBitly, Strings.BitlyAccount, Strings.BitlyApiKey);
                    share.ShareSpot(spotInfo.Title, url);
                } catch(Exception e) {
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("{0},{1}", e.Message, e.StackTrace));
                    MFToast.Show(Strings.ShareRouteFailedAlertMessage, MFToast.LENGTH_LONG);
                }
            }else{
                MFToast.Show(Strings.ShareRouteFailedAlertMessage, MFToast.LENGTH_LONG);
            }
        }

        /// <summary>
        /// The title is the goal spot's Title plus Strings.ShareRouteSuffix. GoalSpot is only read
        /// once the URL is non-null, and the builder returns non-null only when targetInfo, its
        /// start and goal spots and its RouteSearchParameter are all set.
        /// </summary>
        public void ShareRoute(MFNavigationTarget targetInfo) {
            var url = ShareRouteUrl(targetInfo);
            MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format("url={0}", url));
            if(url != null) {
                try {
                    var share = new MFLibShare(Strings.UrlBitly, Strings.BitlyAccount, Strings.BitlyApiKey);
                    share.ShareRoute(targetInfo.GoalSpot.Title + Strings.ShareRouteSuffix, url);
                } catch(Exception e) {
                    MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Error, string.Format("{0},{1}", e.Message, e.StackTrace));
                    MFToast.Show(Strings.ShareRouteFailedAlertMessage, MFToast.LENGTH_LONG);
                }
            }else{
                MFToast.Show(Strings.ShareRouteFailedAlertMessage, MFToast.LENGTH_LONG);
            }
        }

        /// <summary>
        /// Temp, Home, Work, history and general search results use the address form, Parking and
        /// GasStation use the title form, and Bookmark uses the address form plus its id. Any other
        /// type, such as Unknown, leaves url null.
        /// </summary>
        private string ShareSpotUrl(MFSpotInfoModel spotInfo) {
            if(spotInfo == null) {
                return null;
            }

            string url = null;
            switch(spotInfo.Type) {
                case SpotType.Temp:
                case SpotType.Home:
                case SpotType.Work:
                case SpotType.GeneralHistory:
                case SpotType.GeneralSearchResult:
                    url = ShareSpotUrlAddress(spotInfo);
                    break;
                case SpotType.Parking:
                    url = ShareSpotUrlParking(spotInfo);
                    break;
                case SpotType.GasStation:
                    url = ShareSpotUrlGasStation(spotInfo);
                    break;
                case SpotType.Bookmark:
                    url = ShareSpotUrlBookmark(spotInfo);
                    break;
                default:
                    break;
            }

            return url;
        }

        /// <summary>
        /// Parts are joined in a fixed order: points, then one of the walk, car or truck settings,
        /// then "/b/&lt;RouteId&gt;" when RouteId is non-empty, then "/routes". RouteTag is checked
        /// before IsUseLargeCarRegulation, so a walk route never gets truck settings. For a car
        /// route with no id, the result is
        /// &lt;domain&gt;/points/&lt;start&gt;/&lt;goal&gt;/types/car/settings/&lt;date&gt;,&lt;eight
        /// values&gt;/routes.
        /// </summary>
        private string ShareRouteUrl(MFNavigationTarget targetInfo) {
            if(targetInfo == null || targetInfo.StartSpot == null || targetInfo.GoalSpot == null || targetInfo.RouteSearchParameter == null) {
                return null;
            }

            string url = RoutePointsUrl(targetInfo);
            // The timestamp is taken once and passed to whichever settings builder runs.
            var date = DateString();
            if(targetInfo.RouteTag == MFRouteSearchModel.MFRouteSearchRouteType.WalkRouteTag) {
                url += ShareRouteUrlWalk(targetInfo, date);
            } else if(!targetInfo.IsUseLargeCarRegulation) {
                url += ShareRouteUrlCar(targetInfo, date);
            } else {
                url += ShareRouteUrlTruck(targetInfo, date);
            }
            if(!string.IsNullOrEmpty(targetInfo.RouteId)) {
                url += UrlStringBookmarkId;
                url += UrlStringSeparator + targetInfo.RouteId;
            }

            url += UrlStringRoutes;

            return url;
        }

        /// <summary>
        /// Produces &lt;domain&gt;/spots/A,&lt;lat&gt;,&lt;lon&gt;,&lt;address&gt;,&lt;zip&gt;.
        /// Only spaces in the address become %20, and no other character is escaped. A null Address
        /// leaves that field empty but keeps both commas, so 35.5,139.5 gives
        /// "/spots/A,35.5,139.5,,&lt;zip&gt;".
        /// </summary>
        private string ShareSpotUrlAddress(MFSpotInfoModel spotInfo) {
            var url = UrlStringDomain + UrlStringSpots;
            url += "/A,";
            url += LocationString(spotInfo.Latitude, spotInfo.Longitude) + ",";
            if(spotInfo.Address != null) {
                url += spotInfo.Address.Replace(" ", "%20");
            }
            url += ",";
            url += spotInfo.Zipcode;

            return url;
        }

        /// <summary>
        /// Uses the same "/A," prefix as the address form, but the third field is the unescaped
        /// Title, followed by a trailing comma and no zip field.
        /// </summary>
        private string ShareSpotUrlParking(MFSpotInfoModel spotInfo) {
            var url = UrlStringDomain + UrlStringSpots;
            url += "/A,";
            url += LocationString(spotInfo.Latitude, spotInfo.Longitude) + ",";
            url += spotInfo.Title + ",";

            return url;
        }

        /// <summary>
        /// Produces exactly the same string as ShareSpotUrlParking.
        /// </summary>
        private string ShareSpotUrlGasStation(MFSpotInfoModel spotInfo) {
            var url = UrlStringDomain + UrlStringSpots;
            url += "/A,";
            url += LocationString(spotInfo.Latitude, spotInfo.Longitude) + ",";
            url += spotInfo.Title + ",";

            return url;
        }

        /// <summary>
        /// Appends "/b/&lt;SpotId&gt;" only when SpotId is non-empty; otherwise the link is the
        /// plain address form.
        /// </summary>
        private string ShareSpotUrlBookmark(MFSpotInfoModel spotInfo) {
            var url = ShareSpotUrlAddress(spotInfo);
            if(!string.IsNullOrEmpty(spotInfo.SpotId)) {
                url += UrlStringBookmarkId;
                url += UrlStringSeparator + spotInfo.SpotId;
            }

            return url;
        }

        /// <summary>
        /// Each point is written as /lat,lon,address with an optional ",code". A null Address of
        /// the start, goal or any via spot is written as an empty address.
        /// </summary>
        private string RoutePointsUrl(MFNavigationTarget targetInfo) {
            var url = UrlStringDomain + UrlStringPoints;
            url += UrlStringSeparator + LocationString(targetInfo.StartSpot.Latitude, targetInfo.StartSpot.Longitude);
            url += "," + (targetInfo.StartSpot.Address ?? "").Replace(" ", "%20");
            // The spot code field is added only when non-empty, so each point has either three or
            // four comma-separated fields.
            if(!string.IsNullOrEmpty(targetInfo.StartSpot.ObfuscatedSpotCode)) {
                url += "," + targetInfo.StartSpot.ObfuscatedSpotCode;
            }
            // Via spots are written in list order between the start and the goal; a null list
            // writes no via points.
            if(targetInfo.ViaSpotList != null) {
                foreach(var spot in targetInfo.ViaSpotList) {
                    url += UrlStringSeparator + LocationString(spot.Latitude, spot.Longitude);
                    url += "," + (spot.Address ?? "").Replace(" ", "%20");
                    if(!string.IsNullOrEmpty(spot.ObfuscatedSpotCode)) {
                        url += "," + spot.ObfuscatedSpotCode;
                    }
                }
            }
            url += UrlStringSeparator + LocationString(targetInfo.GoalSpot.Latitude, targetInfo.GoalSpot.Longitude);
            url += "," + (targetInfo.GoalSpot.Address ?? "").Replace(" ", "%20");
            if(!string.IsNullOrEmpty(targetInfo.GoalSpot.ObfuscatedSpotCode)) {
                url += "," + targetInfo.GoalSpot.ObfuscatedSpotCode;
            }

            return url;
        }

        /// <summary>
        /// Walk settings hold only the date and the normal-road speed:
        /// "/types/walk/settings/&lt;date&gt;,&lt;speed&gt;".
        /// </summary>
        private string ShareRouteUrlWalk(MFNavigationTarget targetInfo, string date) {
            var url = UrlStringTypes + UrlStringWalk + UrlStringSettings + UrlStringSeparator + date;
            url += UrlStringComma + targetInfo.RouteSearchParameter.GetNormalRoadSpeed();

            return url;
        }

        /// <summary>
        /// After the date come eight values in a fixed order. These are the search priority, ferry
        /// use, the smart IC flag as 1 or 0, tollway use and car type as enum integers, and then
        /// the normal-road, highway and toll-way speeds. The values carry no names, so only their
        /// position identifies them.
        /// </summary>
        private string ShareRouteUrlCar(MFNavigationTarget targetInfo, string date) {
            var url = UrlStringTypes + UrlStringCar + UrlStringSettings + UrlStringSeparator + date;
            url += UrlStringComma + (int)(targetInfo.RouteSearchParameter.GetSearchPriority());
            url += UrlStringComma + (int)(targetInfo.RouteSearchParameter.GetUseFerry());
            url += UrlStringComma + (targetInfo.RouteSearchParameter.GetSmartIC() ? 1 : 0);
            url += UrlStringComma + (int)(targetInfo.RouteSearchParameter.GetUseTollway());
            url += UrlStringComma + (int)(targetInfo.RouteSearchParameter.GetCarType());
            url += UrlStringComma + targetInfo.RouteSearchParameter.GetNormalRoadSpeed();
            url += UrlStringComma + targetInfo.RouteSearchParameter.GetHighwaySpeed();
            url += UrlStringComma + targetInfo.RouteSearchParameter.GetTollWaySpeed();

            return url;
        }

        /// <summary>
        /// Starts from the car string and swaps "/car" for "/truck"; nothing after the date
        /// contains a slash, so only the "/types/car" segment changes. It then appends the
        /// regulation vehicle code, width, height, weight and hazardous-material flag as 1 or 0,
        /// giving thirteen values after the date.
        /// </summary>
        private string ShareRouteUrlTruck(MFNavigationTarget targetInfo, string date) {
            var url = ShareRouteUrlCar(targetInfo, date);
            url = url.Replace(UrlStringCar, UrlStringTruck);
            url += UrlStringComma + VehicleTypeString(targetInfo.RouteSearchParameter.GetRegulationCarType());
            url += UrlStringComma + targetInfo.RouteSearchParameter.GetRouteCarWidth();
            url += UrlStringComma + targetInfo.RouteSearchParameter.GetRouteCarHeight();
            url += UrlStringComma + targetInfo.RouteSearchParameter.GetRouteCarWeight();
            var hazardousMaterial = (targetInfo.RouteSearchParameter.GetHazardousMaterial() ? 1 : 0);
            url += UrlStringComma + hazardousMaterial;

            return url;
        }

        /// <summary>
        /// Uses the default double-to-string conversion with no format or culture argument; 35.68
        /// and 139.76 give "35.68,139.76".
        /// </summary>
        private string LocationString(double latitude, double longitude) {
            return latitude + "," + longitude;
        }

        /// <summary>
        /// Local time as fifteen characters: eight date digits, an underscore and six time digits.
        /// </summary>
        private string DateString() {
            return DateTime.Now.ToString("yyyyMMdd_HHmmss");
        }

        /// <summary>
        /// The three listed regulation types get their own codes, and every other value gets "0".
        /// </summary>
        private string VehicleTypeString(MFXRegulationCarType type) {
            string typeString = "";
            switch(type) {
                case MFXRegulationCarType.CarOfLarge:
                    typeString = "1";
                    break;
                case MFXRegulationCarType.FreightOfLarge:
                    typeString = "6";
                    break;
                case MFXRegulationCarType.SpecialparticularOfLarge:
                    typeString = "11";
                    break;
                default:
                    typeString = "0";
                    break;
            }
            return typeString;
        }
    }
}
