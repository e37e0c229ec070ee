/*
 * Wraps a native route search result and exposes its sections and totals through library types.
 * Each getter reads the wrapped Instance on every call, so replacing Instance changes what later
 * calls return.
 */
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace LibMapFanSdk.RouteSearch
{
	public class MFXRouteResult
	{
        public RouteResult Instance { get; set;}
		public MFXRouteResult(RouteResult routeResult)
        {
			Instance = routeResult;
		}

        /// <summary>
        /// Builds a new list on every call, wrapping each native section in a new MFXRouteSection
        /// in the native order. No sections yields an empty list.
        /// </summary>
        public IList<MFXRouteSection> GetRouteSections() {
            List<MFXRouteSection> list = new List<MFXRouteSection>();
            foreach (RouteSection section in Instance.RouteSections) {
                MFXRouteSection mfxRoute = new MFXRouteSection(section);
                list.Add(mfxRoute);
            }
            return list;
        }

        public double GetTotalDistance() {
            return Instance.TotalDistance;
        }

        public double GetTotalTime() {
            return Instance.TotalTime;
        }

        public int GetTotalToll() {
            return Instance.TotalToll;
        }
	}
}
