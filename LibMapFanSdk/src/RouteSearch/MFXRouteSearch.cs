using System;
using System.Collections.Generic;
using LibMapFanSdk.Common;
using LibLanvaRexSdk.RouteSearch;

namespace LibMapFanSdk.RouteSearch
{
    using JP.Garbevia.Mapfan.Smartdk.Android.Route;

    /// <summary>
    /// This class provides route searching features.
    /// 
    /// The following features are provided:
    /// 
    /// 1. Route searching<br/>
    /// 2. Checking nearby links<br/>
    /// 3. Retrieving nearby link road types<br/>
    /// <br/>
    /// How to use:<br/>
    /// Call the InitRouteSearch function to initialize the route search
    /// Call the GetRouteSimple function to search for a route<br/>
    /// Use the RouteSearchComplete event to acquire the results of 
    /// a route search<br/>
    /// Call the CheckNearLink function to check whether there are
    /// any roads near a specific coordinate.<br/>
    /// Use the RouteSearchNearLink event to acquire the results for 
    /// the CheckNearLink function<br/>
    /// Call the SearchNearLinkRoadType function to retrieve the road 
    /// type for a nearby link<br/>
    /// Use the RouteSearchNearLinkRoadType event to acquire the results 
    /// for the SearchNearLinkRoadType function<br/>
    /// Call the DestroyInstance function to terminate the route search<br/>
    /// 
    /// Threading Rules:<br/>
    /// [ This class does not guarantee thread safety ]
    /// </summary>
    public class MFXRouteSearch 
        : Java.Lang.Object, IRouteSearchListener, Android.Runtime.IJavaObject, System.IDisposable
    {
        /// <summary>
        /// Search Route Complete Event Handler
        /// </summary>
        public delegate void RouteSearchCompleteEventHandler(
            object sender, MFXRouteSearchCompleteArgs args);

        /// <summary>
        /// Route Search Error Event Handler
        /// </summary>
        public delegate void RouteSearchErrorEventHandler(
            object sender, MFRouteSearchErrorArgs args);
        
        /// <summary>
        /// Route Search Near Link Event Handler
        /// </summary>
        public delegate void RouteSearchNearLinkEventHandler(
            object sender, MFRouteSearchNearLinkArgs args);
        
        /// <summary>
        /// Route Search Near Link Road Type Event Handler
        /// </summary>
        public delegate void RouteSearchNearLinkRoadTypeEventHandler(
            object sender, MFRouteSearchNearLinkRoadTypeArgs args);

        
        /// <summary>
        /// Route Search Complete Event
        /// </summary>
        public event RouteSearchCompleteEventHandler RouteSearchComplete;

        /// <summary>
        /// Route Search Error Event
        /// </summary>
        public event RouteSearchErrorEventHandler RouteSearchError;

        /// <summary>
        /// Route Search Near Link Event
        /// </summary>
        public event RouteSearchNearLinkEventHandler RouteSearchNearLink;

        /// <summary>
        /// Route Search Near Link Road Type Event
        /// </summary>
        public event RouteSearchNearLinkRoadTypeEventHandler RouteSearchNearLinkRoadType;
    
        /// <summary>
        /// Application instance of RouteSearch
        /// </summary>
        static JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch Instance;

        /// <summary>
        /// The native RouteSearch is fetched once per process on first use, so every MFXRouteSearch
        /// shares the same native object.
        /// </summary>
        static Lazy<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch> instance = new Lazy<JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch>(()=>CreateInstance());

        /// <summary>
        /// Returns the native singleton; this does not create a new native search object.
        /// </summary>
        static RouteSearch CreateInstance()
        {
            return JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.Instance;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public MFXRouteSearch()
        {
            // Stores the shared native instance in a static field, so the most recently
            // constructed wrapper is the one all instance methods act on.
            Instance = instance.Value;
            // Only one listener is held by the shared native object, so constructing a second
            // wrapper redirects callbacks away from the first.
            Instance.RouteSearchListener = this;
        }

        /// <summary>
        /// Starts up the RouteSearch, and designates destinations for IRouteSearchListener.
        /// </summary>
        /// <param name="isOnline">
        ///[true] Online<br/>
        ///[false] Offline      
        /// </param>
        /// <param name="listener">
        ///[IRouteSearchListener]
        /// Callback when a route search has been performed
        /// </param>
        public static RouteSearch InitRouteSearch(bool isOnline, IRouteSearchListener listener)
        {
            // Static helper that goes straight to the native call; the listener passed here
            // replaces any wrapper registered by the constructor.
            return JP.Garbevia.Mapfan.Smartdk.Android.Route.RouteSearch.InitRouteSearch(isOnline, listener);
        }

        /// <summary>
        /// Terminates the RouteSearch and releases the resources.
        /// </summary>
        public void DestroyInstance()
        {
            // Acts on the shared static instance, so it ends route search for every wrapper, not
            // just this one.
            Instance.DestroyInstance();
        }

        /// <summary>
        /// Sets the callback to receive the route search results.
        /// </summary>
        /// <param name="listener">
        ///[IRouteSearchListener]
        /// Object that receives the route search results
        /// </param>
        void SetRouteSearchListener(IRouteSearchListener listener)
        {
            // Replacing the listener stops this wrapper's events from firing for callbacks that go
            // through the shared listener.
            Instance.RouteSearchListener = listener;
        }

        /// <summary>
        /// Changes the data used in searches to either [Online] or [Offline] data.
        /// </summary>
        public void SetIsOnline(bool isOnline)
        {
            Instance.IsOnline = isOnline;
        }

        /// <summary>
        /// Starts an asynchronous search; the result arrives through RouteSearchComplete, or
        /// RouteSearchError when locations are rejected. Passing this as the listener routes that
        /// search's result back to this wrapper.
        /// </summary>
        public void GetRouteSimple(MFXRouteSearchParameter param, MFXRouteSearchType searchType)
        {
            var parameter = param.GetInstance();
            var type = MFXRouteSearchUtil.ConvertRouteSearchTypeToNative(searchType);
            Instance.GetRouteSimple(parameter, type, this);
        }

        /// <summary>
        /// Cancels work on the shared native instance, which may belong to a search started by
        /// another wrapper.
        /// </summary>
        public void Cancel()
        {
            Instance.Cancel();
        }

        /// <summary>
        /// Radius and angle are passed through unchanged; any range checking is left to the native
        /// call. The result is raised through RouteSearchNearLinkRoadType.
        /// </summary>
        public void SearchNearLinkRoadType(
            MFXLocation mfxLocation, int radius, int angle)
        {
            var location = MFXUtility.ConvertLocationToNative(mfxLocation);
            Instance.SearchNearLinkRoadType(location, radius, angle, this);
        }

        /// <summary>
        /// The result is raised through RouteSearchNearLink.
        /// </summary>
        public void CheckNearLink(
            MFXLocation mfxLocation, int angle, MFXPointRoadType type)
        {
            var location = MFXUtility.ConvertLocationToNative(mfxLocation);
            var roadType = MFXRouteSearchUtil.ConvertPointRoadTypeToNative(type);
            Instance.CheckNearLink(location, angle, roadType, this);
        }

        #region IRouteSearchListener members
        public void OnRouteSearchComplete(
            RouteSearch.RouteSearchStatus routeStatus, 
            RouteResult routeResult)
        {
            // Copying the delegate to a local first prevents a null call if the last subscriber
            // detaches between the check and the call.
            var handler = RouteSearchComplete;
            if (handler != null)
            {
                // Status and result are converted before the event fires, so subscribers never see
                // native types.
                handler(this, new MFXRouteSearchCompleteArgs()
                {
                    Result = new MFXRouteResult(routeResult),
                    Status = MFXRouteSearchUtil.ConvertRouteSearchStatusFromNative(routeStatus),
                });
            }
        }

        public void OnSetLocationError(IList<JP.Garbevia.Mapfan.Smartdk.Android.Map.Location> locations)
        {
            var handler = RouteSearchError;
            if (handler != null)
            {
                // Builds the list only when someone is subscribed, so unhandled errors cost no
                // conversion. An empty native list gives an empty LocationList.
                var locList = new List<MFXLocation>();
                for (int x = 0; x < locations.Count; x++)
                {
                    var mfxLoc = MFXUtility.ConvertLocationFromNative(locations[x]);
                    locList.Add(mfxLoc);
                }
                    
                handler(this, new MFRouteSearchErrorArgs()
                {
                    LocationList = locList,
                });
            }
        }

        public void OnCheckNearLinkResult(
            RouteSearch.NearLinkResult checkResult,
            bool existsLink, 
            JP.Garbevia.Mapfan.Smartdk.Android.Map.Location location)
        {
            var handler = RouteSearchNearLink;
            if (handler != null)
            {
                handler(this, new MFRouteSearchNearLinkArgs()
                {
                    CheckResult = MFXRouteSearchUtil.ConvertNearLinkResultFromNative(checkResult),
                    ExistsLink = existsLink,
                    Location = MFXUtility.ConvertLocationFromNative(location),
                });
            }
        }

        public void OnNearLinkRoadTypeResult(
            RouteSearch.RoadTypeResult searchResult,
            RouteSearch.PointRoadType roadType, 
            JP.Garbevia.Mapfan.Smartdk.Android.Map.Location location)
        {
            var handler = RouteSearchNearLinkRoadType;
            if (handler != null)
            {
                handler(this, new MFRouteSearchNearLinkRoadTypeArgs()
                {
                    SearchResult = MFXRouteSearchUtil.ConvertRoadTypeResultFromNative(searchResult),
                    RoadType = MFXRouteSearchUtil.ConvertPointRoadTypeFromNative(roadType),
                    Location = MFXUtility.ConvertLocationFromNative(location),
                });
            }
        }
        #endregion
    }

}
