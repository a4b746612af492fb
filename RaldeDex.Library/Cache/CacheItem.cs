/*
 * Pairs a cached object with its expiry time, and is marked Serializable.
 */
using System;

namespace RaldeDex.Library.Cache
{
    [Serializable]
    public class CacheItem
    {
        public DateTime ExpiryDate;
        public object Item;

        public CacheItem(object entry, DateTime utcExpiry)
        {
            this.Item = entry;
            this.ExpiryDate = utcExpiry;
        }
    }
}
