// Stand-in for Enterprise Library's Caching Application Block: keeps items in memory by key.
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    public class CacheManager
    {
        private readonly Dictionary<string, object> items = new Dictionary<string, object>();

        internal CacheManager()
        {
        }

        /// <summary>
        /// Adds the item, replacing any item already kept under the key.
        /// </summary>
        public void Add(string key, object value)
        {
            lock (items)
                items[key] = value;
        }

        public bool Contains(string key)
        {
            lock (items)
                return items.ContainsKey(key);
        }

        /// <summary>
        /// The item kept under the key, or null.
        /// </summary>
        public object GetData(string key)
        {
            object value;
            lock (items)
                items.TryGetValue(key, out value);
            return value;
        }
    }
}
