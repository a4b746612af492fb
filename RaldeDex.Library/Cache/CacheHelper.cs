/*
 * Builds the configured ICache implementation by reflection: it reads the CacheType setting, loads
 * the named assembly and creates a new instance of the named type on every call.
 */
#region

using System;
using System.Reflection;

#endregion

namespace RaldeDex.Library.Cache
{
    /// <summary>
    ///     Cache helper class.
    /// </summary>
    public class CacheHelper
    {
        /// <summary>
        ///     Cache setting.
        /// </summary>
        private static readonly ICacheSetting cacheSetting = new CacheSetting();

        /// <summary>
        ///     Get instance.
        /// </summary>
        /// <returns>Cache instance.</returns>
        public static ICache GetInstance()
        {
            // The setting must read "TypeName,AssemblyName"; fewer than two parts throws
            // IndexOutOfRangeException, and any parts after the second are ignored.
            var cacheTypeArray = cacheSetting.CacheType.Split(',');

            var assemblyName = cacheTypeArray[1];

            var typeName = cacheTypeArray[0];

            var assembly = Assembly.Load(assemblyName);

            var types = assembly.GetTypes();

            // Assembly.CreateInstance returns null when the type is not found, so the caller then
            // gets null.
            var obj = assembly.CreateInstance(typeName);

            return (ICache)obj;
        }
    }
}
