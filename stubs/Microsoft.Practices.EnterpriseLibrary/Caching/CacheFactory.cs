// Stand-in for Enterprise Library's Caching Application Block: hands out the default cache manager.
namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    public static class CacheFactory
    {
        private static readonly CacheManager defaultCacheManager = new CacheManager();

        /// <summary>
        /// The same in-memory cache manager on every call.
        /// </summary>
        public static CacheManager GetCacheManager()
        {
            return defaultCacheManager;
        }
    }
}
