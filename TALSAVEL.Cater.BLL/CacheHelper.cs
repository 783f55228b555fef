using System.Collections.Generic;

namespace TALSAVEL.Cater.BLL
{
    /// <summary>
    /// 缓存: the lookup tables loaded at start (FrmStart fills it from a pool thread), shared by key.
    /// </summary>
    public static class CacheHelper
    {
        private static readonly Dictionary<string, object> cache = new Dictionary<string, object>();

        /// <summary>Adds or replaces the value under key; null is kept as null.</summary>
        public static void Add(string key, object value)
        {
            lock (cache) { cache[key] = value; }
        }

        /// <summary>The value under key, or default(T) when there is none.</summary>
        public static T GetCache<T>(string key)
        {
            object value;
            lock (cache) { cache.TryGetValue(key, out value); }
            return value is T ? (T)value : default(T);
        }
    }
}
