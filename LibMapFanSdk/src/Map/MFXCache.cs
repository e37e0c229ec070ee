/*
 * Wraps a native map cache object and forwards its auto-delete size, storage folder, subfolder tag
 * and enable flag to it, plus a call that clears all cached data. Every member checks the wrapped
 * reference for null first. Before construction supplies an object, or after Dispose releases it,
 * reads return a default and writes or clears do nothing.
 */
namespace LibMapFanSdk.Map
{
    public class MFXCache : Java.Lang.Object
    {
        /// <summary>
        /// Assigned only by the internal constructor and set to null by Dispose. After disposal,
        /// getters return 0, null or false, setters are ignored and ClearCacheAll returns false.
        /// </summary>
        JP.Garbevia.Mapfan.Smartdk.Android.Map.Cache NativeCache;

        /// <summary>
        /// キャッシュ自動削除のサイズ（MB）
        /// </summary>
        public ulong AutoDeleteSize
        {
            get
            {
                if (NativeCache == null)
                {
                    return 0;
                }
                // The native size is an int, so it is widened to ulong here. A negative native
                // value would come back as a very large number.
                return (ulong)NativeCache.AutoDeleteSize;
            }
            set
            {
                if (NativeCache != null)
                {
                    // The ulong is narrowed to int. With the default unchecked conversion, sizes
                    // above int.MaxValue wrap around instead of failing, for example 2147483648
                    // arrives as int.MinValue.
                    NativeCache.SetAutoDeleteSize((int)value);
                }
            }
        }

        /// <summary>
        /// キャッシュ保存先のフォルダ名
        /// </summary>
        public string CacheFolder
        {
            get
            {
                if (NativeCache == null)
                {
                    return null;
                }
                return NativeCache.CacheFolder;
            }
            set
            {
                if (NativeCache != null)
                {
                    NativeCache.SetCacheFolder(value);
                }
            }
        }

        /// <summary>
        /// キャッシュ保存するサブフォルダ名
        /// </summary>
        public string CacheTag
        {
            get
            {
                if (NativeCache == null)
                {
                    return null;
                }
                return NativeCache.CacheTag;
            }
            set
            {
                if (NativeCache != null)
                {
                    NativeCache.SetCacheTag(value);
                }
            }
        }

        /// <summary>
        /// キャッシュ使用設定
        /// </summary>
        public bool CacheEnabled
        {
            get
            {
                if (NativeCache == null)
                {
                    return false;
                }
                return NativeCache.IsCacheEnable;
            }
            set
            {
                if (NativeCache != null)
                {
                    NativeCache.SetCacheEnable(value);
                }
            }
        }

        internal MFXCache(JP.Garbevia.Mapfan.Smartdk.Android.Map.Cache native)
        {
            NativeCache = native;
        }

        /// <summary>
        /// キャッシュクリア（地図、個人情報）
        /// </summary>
        /// <returns></returns>
        public bool ClearCacheAll()
        {
            // Returns whatever the native clear reports. With no native cache, it returns false
            // without doing anything.
            if (NativeCache != null)
            {
                return NativeCache.ClearCacheAll();
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && NativeCache != null)
            {
                // The native object is released only on an explicit dispose. The field is then
                // nulled so every later call takes the null branch instead of using a released
                // object.
                NativeCache.Dispose();
                NativeCache = null;
            }
            base.Dispose(disposing);
        }
    }
}
