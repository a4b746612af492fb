/*
 * Builds the configured IZip implementation by reflection: it reads ZipType, loads the named
 * assembly and creates a new instance of the named type on every call.
 */
#region

using System.Reflection;

#endregion

namespace RaldeDex.Library.Compress
{
    /// <summary>
    ///     Zip helper.
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        ///     Zip setting.
        /// </summary>
        private static readonly IZipSetting zipSetting = new ZipSetting();

        /// <summary>
        ///     Get instance.
        /// </summary>
        /// <returns>Zip instance.</returns>
        public static IZip GetInstance()
        {
            // ZipType must read "TypeName,AssemblyName"; with fewer than two parts the next line
            // throws, and any extra parts are ignored.
            var arrayZipType = zipSetting.ZipType.Split(',');

            var assemblyName = arrayZipType[1];

            var typeName = arrayZipType[0];

            var assembly = Assembly.Load(assemblyName);

            var types = assembly.GetTypes();

            // This yields null when the type is not found in the assembly.
            var obj = assembly.CreateInstance(typeName);

            return (IZip)obj;
        }
    }
}
