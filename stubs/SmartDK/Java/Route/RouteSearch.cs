// Java side of jp.garbevia.mapfan.smartdk.android.route.RouteSearch (the route SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): the route search engine. There is no road data here. A search
// answers its listener a moment after the call, on the calling thread (the app's main thread; a thread with no
// synchronization context gets it on a worker thread), as the engine does: OK with the straight route through the
// condition's points (see RouteResult), NO_START_LINK or NO_END_LINK when the start or the goal is missing, or
// SEARCH_CANCEL with no route when cancel came first. The engine runs one search at a time: a new one takes the place
// of one not yet answered, which then answers nothing. The road type near a point is an ordinary road (NORMAL). The
// last route found is the one guidance follows (see Guide).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using IRouteSearchListener = JP.Garbevia.Mapfan.Smartdk.Android.Route.IRouteSearchListener;
using Binding = JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class RouteSearch
	{
		/// <summary>
		/// How long the engine takes to answer (ms): the caller has gone on by then.
		/// </summary>
		const int AnswerDelay = 100;

		/// <summary>
		/// The last route found.
		/// </summary>
		internal static RouteResult LastResult;

		/// <summary>
		/// The search not yet answered; cancel marks it, a new search takes its place.
		/// </summary>
		sealed class Search
		{
			public bool Cancelled;
		}

		Search running;

		public void getRouteSimple(RouteSearchParameter parameter, Binding.RouteSearch.RouteSearchType type, IRouteSearchListener listener)
		{
			var status = parameter.Start == null ? Binding.RouteSearch.RouteSearchStatus.NoStartLink
				: parameter.Goal == null ? Binding.RouteSearch.RouteSearchStatus.NoEndLink : Binding.RouteSearch.RouteSearchStatus.Ok;
			RouteResult result = null;
			if (status == Binding.RouteSearch.RouteSearchStatus.Ok)
			{
				var points = new List<Location> { parameter.Start };
				points.AddRange(parameter.Vias);
				points.Add(parameter.Goal);
				result = new RouteResult(points, parameter.getNormalRoadSpeed());
			}
			var search = new Search();
			lock (this)
			{
				running = search;
			}
			Later(AnswerDelay, () => {
				lock (this)
				{
					if (running != search)
						return;
					running = null;
					if (search.Cancelled)
					{
						status = Binding.RouteSearch.RouteSearchStatus.SearchCancel;
						result = null;
					}
					else if (result != null)
					{
						LastResult = result;
					}
				}
				listener.OnRouteSearchComplete(status, Java.Lang.Object.GetObject<Binding.RouteResult>(Android.Runtime.JNIEnv.ToLocalJniHandle(result), Android.Runtime.JniHandleOwnership.TransferLocalRef));
			});
		}

		public void cancel()
		{
			lock (this)
			{
				if (running != null)
					running.Cancelled = true;
			}
		}

		public void searchNearLinkRoadType(Location location, int radius, int angle, IRouteSearchListener listener)
		{
			Later(AnswerDelay, () => listener.OnNearLinkRoadTypeResult(Binding.RouteSearch.RoadTypeResult.RoadtypeResultSuccess,
				Binding.RouteSearch.PointRoadType.Normal, location));
		}

		/// <summary>
		/// Runs an answer after a delay (ms) on the calling thread, or on a worker thread if that has no synchronization
		/// context.
		/// </summary>
		internal static void Later(int delay, Action answer)
		{
			var caller = SynchronizationContext.Current;
			Task.Delay(delay).ContinueWith(task => {
				if (caller != null)
					caller.Post(state => answer(), null);
				else
					answer();
			});
		}
	}
}
