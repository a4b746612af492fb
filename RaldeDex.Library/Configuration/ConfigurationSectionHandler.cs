/*
 * Parses a configuration section by passing it to NameValueSectionHandler, so its key/value
 * entries come back as the NameValueCollection that the setting classes cast GetSection results
 * to.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Xml;

namespace RaldeDex.Library.Configuration
{
    /// <summary>
    /// Configuration section handler.
    /// </summary>
    public class ConfigurationSectionHandler : IConfigurationSectionHandler
    {
        #region Public Methods

        public object Create(object parent, object configContext, XmlNode section)
        {
            NameValueCollection nameValueCollection;

            var nameValueSectionHandler = new NameValueSectionHandler();

            // Passing parent lets values from a parent configuration level carry over, with this
            // section's entries applied on top.
            nameValueCollection = (NameValueCollection)nameValueSectionHandler.Create(parent, configContext, section);

            return nameValueCollection;
        }

        #endregion
    }
}
