/*
 * Supplies the implementations the provider sections name. One Provider class implements every
 * provider interface, and its empty subclasses give each section a distinct type, so ProviderTests
 * can tell by exact type which section built which instance. MailDefaults runs MailSetting inside
 * another application domain and hands the values back.
 */
using System;
using RaldeDex.Library.Cache;
using RaldeDex.Library.Compress;
using RaldeDex.Library.Log;
using RaldeDex.Library.Mail;
using RaldeDex.Library.Safe;

namespace RaldeDex.Library.Tests
{
    /// <summary>
    /// Plays the caller's implementations that the provider sections name.
    /// </summary>
    public class Provider : CacheBase, ICache, IZip, ILog, IMail, IAntiXSS
    {
        /// <summary>
        /// Makes GetHashKey, inherited from CacheBase, callable from the tests.
        /// </summary>
        public string HashKey(string key) => GetHashKey(key);

        /// <summary>
        /// Compression, log, mail and AntiXSS operations only satisfy their interfaces; any call
        /// throws NotSupportedException, so a test that reaches one fails at once.
        /// </summary>
        public void CompressFile(string fileToZip, string zipedFile, string password, CompressLevel compressionLevel, int blockSize) => throw new NotSupportedException();
        public void CompressFolder(string folderName, string outPathname, string password, CompressLevel compressionLevel, int blockSize) => throw new NotSupportedException();
        public void ExtractZipFile(string archiveFilenameIn, string outFolder, string password) => throw new NotSupportedException();

        public void AddLog(string msg) => throw new NotSupportedException();
        public void AddLog(string msg, DateTime time) => throw new NotSupportedException();

        public void Send(string toAddress, string subject, string body, bool isBodyHtml) => throw new NotSupportedException();
        public void Send(string toAddress, string subject, string body, bool isBodyHtml, params string[] attachments) => throw new NotSupportedException();
        public void Send(string toAddress, string subject, string body, bool isBodyHtml, string[] attachments, bool async) => throw new NotSupportedException();
        public void SendAsync(string toAddress, string subject, string body, bool isBodyHtml) => throw new NotSupportedException();
        public void SendAsync(string toAddress, string subject, string body, bool isBodyHtml, params string[] attachments) => throw new NotSupportedException();
        /// <summary>
        /// The mail properties are plain auto-properties; they read nothing from config, unlike
        /// MailSetting.
        /// </summary>
        public bool EnabledSSL { get; set; }
        public string Password { get; set; }
        public int Port { get; set; }
        public string SenderAddress { get; set; }
        public string SenderName { get; set; }
        public string Server { get; set; }
        public string Username { get; set; }

        public string GetSafeHtml(string input) => throw new NotSupportedException();
        public string GetSafeHtmlFragment(string input) => throw new NotSupportedException();
        public string HtmlEncode(string input) => throw new NotSupportedException();
        public string HtmlFormUrlEncode(string input) => throw new NotSupportedException();
        public string JavaScriptEncode(string input) => throw new NotSupportedException();
        public string UrlEncode(string input) => throw new NotSupportedException();
        public string XmlEncode(string input) => throw new NotSupportedException();
        public string XmlAttributeEncode(string input) => throw new NotSupportedException();
    }

    /// <summary>
    /// Assert.IsType accepts only the exact type, so each section needs its own subclass to be
    /// checked apart from the others.
    /// </summary>
    public class TestCache : Provider { }

    public class TestZip : Provider { }

    public class TestLog : Provider { }

    public class TestMail : Provider { }

    public class TestAntiXSS : Provider { }

    /// <summary>
    /// Reads the mail settings in another application domain, whose config has only MailType.
    /// </summary>
    public class MailDefaults : MarshalByRefObject
    {
        /// <summary>
        /// Runs in the domain ProviderTests creates, so MailSetting sees that domain's
        /// Defaults.config; the port and SSL flag come back as boxed values in an array, which can
        /// cross the domain boundary.
        /// </summary>
        public object[] Read()
        {
            var setting = new MailSetting();
            return new object[] { setting.Port, setting.EnabledSSL };
        }
    }
}
