#region

using System.Collections.Specialized;
using System.Configuration;

#endregion

namespace RaldeDex.Library.Cache
{
    /// <summary>
    ///     Cache setting.
    /// </summary>
    public class CacheSetting : ICacheSetting
    {
        /// <summary>
        /// This reads the RaldeDexLibrary/Cache section on every call. It throws if that section is
        /// not registered.
        /// </summary>
        public string CacheType
        {
            get { return ((NameValueCollection)ConfigurationManager.GetSection("RaldeDexLibrary/Cache"))["CacheType"]; }
        }
    }
}
