/*
 * Wraps a native route section and converts its points and road type into the library's own types
 * each time a getter is called.
 */
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using LibMapFanSdk.Common;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteSearch {
    /// <summary>
    /// Route Section Information Class
    /// </summary>
    public class MFXRouteSection
    {
        /// <summary>
        /// Stored as given and read by both getters; a null section only surfaces when a getter
        /// runs.
        /// </summary>
        RouteSection Instance;

        public MFXRouteSection(RouteSection section)
        {
            Instance = section;
        }

        public IList<MFXLocation> GetLocations()
        {
            return MFXUtility.ConvertLocationsFromNative(Instance.Locations);
        }

        public MFXRoadType GetRoadType()
        {
            return MFXRouteSearchUtil.ConvertRoadTypeFromNative(Instance.RoadType);
        }
    }
}
