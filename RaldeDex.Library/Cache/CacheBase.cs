#region

using RaldeDex.Library.Security;

#endregion

namespace RaldeDex.Library.Cache
{
    /// <summary>
    ///     Cache helper base.
    /// </summary>
    public abstract class CacheBase
    {
        /// <summary>
        /// Keys are reduced to the 32 hex characters of their MD5 hash, so two different keys can
        /// map to the same cache key.
        /// </summary>
        protected virtual string GetHashKey(string key)
        {
            var hashKey = Hash.Get32BitHash(key);

            return hashKey;
        }
    }
}
