// Stand-in for Android.App.FragmentManager (Xamarin.Android): finds an activity's fragments. It holds the fragments
// that inflated layouts add (stubs' LayoutInflater, for <fragment> elements) by their id; a fragment inflated again
// under the same id takes the old one's place.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public class FragmentManager : Java.Lang.Object
	{
		readonly Dictionary<int, Fragment> fragments = new Dictionary<int, Fragment>();

		// What inflating a <fragment> element does on a device.
		internal void AddInflated(int id, Fragment fragment)
		{
			fragments[id] = fragment;
		}

		public virtual Fragment FindFragmentById(int id)
		{
			Fragment fragment;
			return fragments.TryGetValue(id, out fragment) ? fragment : null;
		}
	}
}
