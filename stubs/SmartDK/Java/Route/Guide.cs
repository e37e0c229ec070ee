// Java side of jp.garbevia.mapfan.smartdk.android.route.Guide (the route SDK's Java class, bound by 001; reached
// through the JNI stand-in, see Android.Runtime.JNIEnv): route guidance on the last route found (see RouteSearch).
// Its guide points are the route's points: the start (0), the via points and the goal. There are no locations or road
// data here, so guidance moves along the route at a steady pace: startGuide tells its listeners START_GUIDE, then
// every quarter of a second, on the thread that started it (see RouteSearch), UPDATE_GUIDE_INFO a tenth of the route
// further on (stopping at each via point, with the VIA voice), and REACH_DEST with its voice at the goal. stopGuide and
// finishGuide end the updates. A guide point has no direction (UNKNOWN), crossing, sign, lane, facility or toll.
using System;
using System.Collections.Generic;
using JP.Garbevia.Mapfan.Smartdk.Android.Map;
using Binding = JP.Garbevia.Mapfan.Smartdk.Android.Route;

namespace jp.garbevia.mapfan.smartdk.android.route
{
	public class Guide
	{
		/// <summary>
		/// The time between two events (ms).
		/// </summary>
		const int UpdateInterval = 250;

		/// <summary>
		/// The route is covered in this many updates (and one more for each via point).
		/// </summary>
		const int UpdatesPerRoute = 10;

		readonly List<Binding.IGuideListener> listeners = new List<Binding.IGuideListener>();
		RouteResult route;

		/// <summary>
		/// Counts the starts and stops: an update scheduled before the last of them is dropped.
		/// </summary>
		int run;

		/// <summary>
		/// The distance along the route so far (m) and the last guide point reached.
		/// </summary>
		double travelled;
		int passed;

		public bool addListener(Binding.IGuideListener listener)
		{
			lock (listeners)
			{
				if (!listeners.Contains(listener))
					listeners.Add(listener);
			}
			return true;
		}

		public bool removeListener(Binding.IGuideListener listener)
		{
			lock (listeners)
			{
				return listeners.Remove(listener);
			}
		}

		public bool startGuide()
		{
			int of;
			lock (this)
			{
				if (RouteSearch.LastResult == null)
					return false;
				route = RouteSearch.LastResult;
				travelled = 0;
				passed = 0;
				of = ++run;
			}
			Tell(Binding.Guide.GuideEvent.StartGuide, null, new List<Binding.Guide.GuideVoiceType>());
			Schedule(of);
			return true;
		}

		public bool stopGuide()
		{
			lock (this)
			{
				run++;
			}
			return true;
		}

		public void finishGuide()
		{
			stopGuide();
		}

		public List<Java.Lang.Integer> getDestIndexList()
		{
			var indexes = new List<Java.Lang.Integer>();
			for (int i = 1; i < route.Points.Count; i++)
				indexes.Add(new Java.Lang.Integer(i));
			return indexes;
		}

		public List<Java.Lang.Integer> getGuidePointIndexList()
		{
			return getDestIndexList();
		}

		public Location getGuideLocation(int index)
		{
			return route.Points[index];
		}

		public int getCurrentPosIndex()
		{
			return passed;
		}

		public double getRoadDistance(int index)
		{
			return index + 1 < route.Points.Count ? getSectionRoadDistance(index, index + 1) : 0;
		}

		public double getSectionRoadDistance(int fromIndex, int toIndex)
		{
			return route.Distances[toIndex] - route.Distances[fromIndex];
		}

		public double getToTime(int fromIndex, int toIndex)
		{
			return route.TimeOf(getSectionRoadDistance(fromIndex, toIndex));
		}

		public Binding.GuideInfo.GuideDirection getGuideDirection(int index)
		{
			return GuideInfo.NoDirection;
		}

		void Schedule(int of)
		{
			RouteSearch.Later(UpdateInterval, () => Update(of));
		}

		/// <summary>
		/// One step of guidance: a tenth of the route on, or to the next via point or the goal if that is nearer.
		/// </summary>
		void Update(int of)
		{
			GuideInfo info;
			var voices = new List<Binding.Guide.GuideVoiceType>();
			bool arrived;
			lock (this)
			{
				if (of != run)
					return;
				int goal = route.Points.Count - 1;
				travelled = Math.Min(travelled + route.getTotalDistance() / UpdatesPerRoute, route.Distances[passed + 1]);
				if (travelled == route.Distances[passed + 1])
				{
					passed++;
					voices.Add(passed == goal ? Binding.Guide.GuideVoiceType.ReachDest : Binding.Guide.GuideVoiceType.Via);
				}
				arrived = passed == goal;
				info = arrived ? null : Info();
			}
			Tell(arrived ? Binding.Guide.GuideEvent.ReachDest : Binding.Guide.GuideEvent.UpdateGuideInfo, info, voices);
			if (!arrived)
				Schedule(of);
		}

		void Tell(Binding.Guide.GuideEvent guideEvent, GuideInfo info, List<Binding.Guide.GuideVoiceType> voices)
		{
			Binding.IGuideListener[] current;
			lock (listeners)
			{
				current = listeners.ToArray();
			}
			foreach (var listener in current)
			{
				listener.OnGuideEvent(guideEvent, Java.Lang.Object.GetObject<Binding.GuideInfo>(Android.Runtime.JNIEnv.ToLocalJniHandle(info),
					Android.Runtime.JniHandleOwnership.TransferLocalRef), voices);
			}
		}

		/// <summary>
		/// Where guidance is: the guide point ahead (a via point just reached while there), the one after it, and what is
		/// left to the goal.
		/// </summary>
		GuideInfo Info()
		{
			int goal = route.Points.Count - 1;
			int ahead = passed > 0 && travelled == route.Distances[passed] ? passed : passed + 1;
			var next = ahead < goal ? new NextPointInfo(ahead + 1, getRoadDistance(ahead),
				ahead + 1 == goal ? Binding.NextPointInfo.ContinuityKind.Destination : Binding.NextPointInfo.ContinuityKind.Via) : null;
			double left = route.getTotalDistance() - travelled;
			return new GuideInfo(new CurrentPointInfo(ahead, route.Distances[ahead] - travelled), next, new DestinationInfo(left, route.TimeOf(left)));
		}
	}
}
