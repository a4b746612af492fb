using System;

namespace RaldeDex.Library.Cache
{
    /// <summary>
    /// Cache設定介面.
    /// </summary>
    public interface ICacheSetting
    {
        /// <summary>
        /// Names the implementation type used for ICache; read-only for consumers.
        /// </summary>
        String CacheType { get; }
    }
}
