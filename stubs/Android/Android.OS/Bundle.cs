// Stand-in for Android.OS.Bundle (Xamarin.Android): a key/value map of saved state and intent extras.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> map = new Dictionary<string, object>();

		public Bundle()
		{
		}

		/// <summary>
		/// A null key throws here, unlike Android's Bundle, which accepts null keys.
		/// </summary>
		internal void Put(string key, object value)
		{
			map[key] = value;
		}

		T Get<T>(string key, T defaultValue)
		{
			object value;
			return key != null && map.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
		}

		public void PutFloat(string key, float value) { Put(key, value); }

		public string GetString(string key) { return Get<string>(key, null); }
	}
}
