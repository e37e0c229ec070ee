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

		public Bundle(Bundle b)
		{
			if (b != null)
				PutAll(b);
		}

		public int Size()
		{
			return map.Count;
		}

		public bool IsEmpty {
			get { return map.Count == 0; }
		}

		public ICollection<string> KeySet()
		{
			return new List<string>(map.Keys);
		}

		public bool ContainsKey(string key)
		{
			return map.ContainsKey(key);
		}

		public void Remove(string key)
		{
			map.Remove(key);
		}

		public void Clear()
		{
			map.Clear();
		}

		public void PutAll(Bundle bundle)
		{
			foreach (var pair in bundle.map)
				map[pair.Key] = pair.Value;
		}

		internal void Put(string key, object value)
		{
			map[key] = value;
		}

		T Get<T>(string key, T defaultValue)
		{
			object value;
			return key != null && map.TryGetValue(key, out value) && value is T ? (T)value : defaultValue;
		}

		public void PutString(string key, string value) { Put(key, value); }
		public void PutBoolean(string key, bool value) { Put(key, value); }
		public void PutInt(string key, int value) { Put(key, value); }
		public void PutLong(string key, long value) { Put(key, value); }
		public void PutDouble(string key, double value) { Put(key, value); }
		public void PutFloat(string key, float value) { Put(key, value); }
		public void PutBundle(string key, Bundle value) { Put(key, value); }
		public void PutStringArrayList(string key, IList<string> value) { Put(key, value); }

		public string GetString(string key) { return Get<string>(key, null); }
		public string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
		public bool GetBoolean(string key) { return Get(key, false); }
		public bool GetBoolean(string key, bool defaultValue) { return Get(key, defaultValue); }
		public int GetInt(string key) { return Get(key, 0); }
		public int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
		public long GetLong(string key) { return Get(key, 0L); }
		public long GetLong(string key, long defaultValue) { return Get(key, defaultValue); }
		public double GetDouble(string key) { return Get(key, 0.0); }
		public double GetDouble(string key, double defaultValue) { return Get(key, defaultValue); }
		public float GetFloat(string key) { return Get(key, 0f); }
		public float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
		public Bundle GetBundle(string key) { return Get<Bundle>(key, null); }
		public IList<string> GetStringArrayList(string key) { return Get<IList<string>>(key, null); }

		public Java.Lang.Object Get(string key)
		{
			object value;
			if (key == null || !map.TryGetValue(key, out value) || value == null)
				return null;
			if (value is Java.Lang.Object jo)
				return jo;
			if (value is string s)
				return s;
			if (value is bool z)
				return z;
			if (value is int i)
				return i;
			if (value is long l)
				return l;
			if (value is float f)
				return f;
			if (value is double d)
				return d;
			return null;
		}
	}
}
