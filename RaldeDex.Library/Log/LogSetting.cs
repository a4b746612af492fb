#region

using System.Collections.Specialized;
using System.Configuration;

#endregion

namespace RaldeDex.Library.Log
{
    /// <summary>
    ///     Log setting.
    /// </summary>
    public class LogSetting : ILogSetting
    {
        public string LogType
        {
            // Throws a NullReferenceException if the RaldeDexLibrary/Log section is missing.
            get { return ((NameValueCollection)ConfigurationManager.GetSection("RaldeDexLibrary/Log"))["LogType"]; }
        }
    }
}
