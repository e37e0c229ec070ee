// Helper of the SmartDK stand-in (no SDK type): the keyed, ordered members of GeometryCollection and RouteCollection.
// Move takes the z-order as 0 bring to front, 1 send to back, 2 bring forward, 3 send backward; the last member is
// the front one.
using System;
using System.Collections.Generic;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	internal sealed class KeyedMembers
	{
		readonly List<KeyValuePair<string, Java.Lang.Object>> items = new List<KeyValuePair<string, Java.Lang.Object>>();

		int IndexOf(string key)
		{
			return items.FindIndex(p => p.Key == key);
		}

		int IndexOf(Java.Lang.Object item)
		{
			return items.FindIndex(p => ReferenceEquals(p.Value, item));
		}

		public bool Add(string key, Java.Lang.Object item)
		{
			if (IndexOf(key) >= 0)
				return false;
			items.Add(new KeyValuePair<string, Java.Lang.Object>(key, item));
			return true;
		}

		public bool Contains(string key)
		{
			return key != null && IndexOf(key) >= 0;
		}

		public Java.Lang.Object Get(string key)
		{
			int i = key == null ? -1 : IndexOf(key);
			return i < 0 ? null : items[i].Value;
		}

		public bool Remove(string key)
		{
			int i = key == null ? -1 : IndexOf(key);
			if (i < 0)
				return false;
			items.RemoveAt(i);
			return true;
		}

		public bool Remove(Java.Lang.Object item)
		{
			int i = item == null ? -1 : IndexOf(item);
			if (i < 0)
				return false;
			items.RemoveAt(i);
			return true;
		}

		public void Clear()
		{
			items.Clear();
		}

		public bool Move(Java.Lang.Object item, int zOrder)
		{
			int i = item == null ? -1 : IndexOf(item);
			if (i < 0)
				return false;
			var pair = items[i];
			items.RemoveAt(i);
			switch (zOrder) {
			case 0:
				items.Add(pair);
				break;
			case 1:
				items.Insert(0, pair);
				break;
			case 2:
				items.Insert(Math.Min(i + 1, items.Count), pair);
				break;
			default:
				items.Insert(Math.Max(i - 1, 0), pair);
				break;
			}
			return true;
		}
	}
}
