// Stand-in for JP.Garbevia.Mapfan.Smartdk.Android.Map.Cache (the map SDK's Java class, not bound by 001): the settings
// of the online map cache. No map is downloaded, so the cache stays empty; it keeps its settings.
using System;
using Android.Runtime;

namespace JP.Garbevia.Mapfan.Smartdk.Android.Map
{
	[Register("jp/garbevia/mapfan/smartdk/android/map/Cache", DoNotGenerateAcw = true)]
	public class Cache : Java.Lang.Object
	{
		public Cache()
		{
		}

		public virtual int AutoDeleteSize { get; private set; }
		public virtual string CacheFolder { get; private set; }
		public virtual string CacheTag { get; private set; }
		public virtual bool IsCacheEnable { get; private set; }

		public virtual void SetAutoDeleteSize(int size)
		{
			AutoDeleteSize = size;
		}

		public virtual void SetCacheFolder(string folder)
		{
			CacheFolder = folder;
		}

		public virtual void SetCacheTag(string tag)
		{
			CacheTag = tag;
		}

		public virtual void SetCacheEnable(bool enable)
		{
			IsCacheEnable = enable;
		}

		public virtual bool ClearCacheAll()
		{
			return false;
		}
	}
}
