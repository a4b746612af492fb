#region

using System.Collections.Specialized;
using System.Configuration;

#endregion

namespace RaldeDex.Library.Compress
{
    /// <summary>
    /// Reads ZipType from the RaldeDexLibrary/Compress section each time it is accessed.
    /// </summary>
    public class ZipSetting : IZipSetting
    {
        public string ZipType
        {
            get { return ((NameValueCollection)ConfigurationManager.GetSection("RaldeDexLibrary/Compress"))["ZipType"]; }
        }
    }
}
