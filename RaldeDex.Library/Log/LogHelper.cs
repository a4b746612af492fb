/*
 * Builds the configured ILog implementation by reflection: it reads LogType, loads the named
 * assembly and creates a new instance of the named type on every call.
 */
#region

using System.Reflection;

#endregion

namespace RaldeDex.Library.Log
{
    /// <summary>
    ///     Log helper.
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        ///     Log setting.
        /// </summary>
        private static readonly ILogSetting logSetting = new LogSetting();

        /// <summary>
        ///     Get instance.
        /// </summary>
        /// <returns>Log instance.</returns>
        public static ILog GetInstance()
        {
            // LogType must read "TypeName,AssemblyName"; with fewer than two parts the next line
            // throws IndexOutOfRangeException.
            var logTypeArray = logSetting.LogType.Split(',');

            var assemblyName = logTypeArray[1];

            var typeName = logTypeArray[0];

            var assembly = Assembly.Load(assemblyName);

            var types = assembly.GetTypes();

            var obj = assembly.CreateInstance(typeName);

            return (ILog)obj;
        }
    }
}
