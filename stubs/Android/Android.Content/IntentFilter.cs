// Stand-in for Android.Content.IntentFilter (Xamarin.Android): the actions a receiver is registered for.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string>();

		public IntentFilter()
		{
		}

		public IntentFilter(string action)
		{
			AddAction(action);
		}

		public virtual void AddAction(string action)
		{
			actions.Add(action);
		}
	}
}
