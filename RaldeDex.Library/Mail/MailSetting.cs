/*
 * Exposes mail-sending settings read from the "RaldeDexLibrary/Mail" configuration section, which
 * must be a name/value collection. Each property getter fetches the section from
 * ConfigurationManager anew and reads one key, so nothing is cached and properties can be read in
 * any order. String settings come back as stored, while the SSL flag and port are parsed, with
 * fallbacks when blank.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;

namespace RaldeDex.Library.Mail
{
    /// <summary>
    /// Email設定
    /// </summary>
    public class MailSetting : IMailSetting
    {
        /// <summary>
        /// Every getter reads this section. If the section is absent, GetSection returns null and
        /// the key lookup that follows throws NullReferenceException.
        /// </summary>
        private const string ConfigSectionHandler = "RaldeDexLibrary/Mail";

        public string MailType
        {
            get
            {
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                // The indexer behaves like Get and yields null when the key is missing.
                return configGroup["MailType"];
            }
        }

        /// <summary>
        /// SSL
        /// </summary>
        public bool EnabledSSL
        {
            get
            {
                bool enabledSSL = false;
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                string value = configGroup.Get("EnabledSSL");
                // A missing or empty value falls back to false. Otherwise Convert.ToBoolean
                // accepts only "true" or "false" in any letter case and throws FormatException for
                // anything else, such as "1".
                if (!string.IsNullOrEmpty(value))
                {
                    enabledSSL = Convert.ToBoolean(value);
                }
                return enabledSSL;
            }
        }

        /// <summary>
        /// Password
        /// </summary>
        public string Password
        {
            get
            {
                string password = string.Empty;
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                // The lookup replaces the empty default, so a missing key yields null rather than
                // an empty string; the same holds for the other string settings below.
                password = configGroup.Get("Password");
                return password;
            }
        }

        /// <summary>
        /// Smtp Port
        /// </summary>
        public int Port
        {
            get
            {
                // Used when the Port key is missing or empty.
                int iPort = 25;
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                string value = configGroup.Get("Port");
                if (!string.IsNullOrEmpty(value))
                {
                    // Convert.ToInt32("587") gives 587; non-numeric text throws FormatException,
                    // and values outside the int range throw OverflowException.
                    iPort = Convert.ToInt32(value);
                }
                return iPort;
            }
        }

        /// <summary>
        /// Sender's Email
        /// </summary>
        public string SenderAddress
        {
            get
            {
                string senderAddress = string.Empty;
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                senderAddress = configGroup.Get("SenderAddress");
                return senderAddress;
            }
        }

        /// <summary>
        /// Sender's Name
        /// </summary>
        public string SenderName
        {
            get
            {
                string senderName = string.Empty;
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                senderName = configGroup.Get("SenderName");
                return senderName;
            }
        }

        /// <summary>
        /// SMTP mail server
        /// </summary>
        public string Server
        {
            get
            {
                string server = string.Empty;
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                // No validation is done here; the server name is returned exactly as configured.
                server = configGroup.Get("Server");
                return server;
            }
        }

        /// <summary>
        /// Username
        /// </summary>
        public string Username
        {
            get
            {
                string username = string.Empty;
                NameValueCollection configGroup = (NameValueCollection)ConfigurationManager.GetSection(ConfigSectionHandler);
                // Returned as configured, with null when the key is absent.
                username = configGroup.Get("Username");
                return username;
            }
        }
    }
}
