/*
 * Checks that each helper's GetInstance creates the type its configuration section names, that
 * MailSetting reads typed values from the test config and falls back to port 25 without SSL when
 * they are absent, and that the cache key is a hash of the key.
 */
using System;
using RaldeDex.Library.Cache;
using RaldeDex.Library.Compress;
using RaldeDex.Library.Log;
using RaldeDex.Library.Mail;
using RaldeDex.Library.Safe;
using RaldeDex.Library.Sms;
using Xunit;

namespace RaldeDex.Library.Tests
{
    public class ProviderTests
    {
        [Fact]
        public void EachHelperCreatesTheTypeItsSectionNames()
        {
            // TestCache, TestZip, TestLog, TestMail and TestAntiXSS come from Providers.cs; SMS
            // instead names the library's own SmsWrapper.
            Assert.IsType<TestCache>(CacheHelper.GetInstance());
            Assert.IsType<TestZip>(ZipHelper.GetInstance());
            Assert.IsType<TestLog>(LogHelper.GetInstance());
            Assert.IsType<TestMail>(MailHelper.GetInstance());
            Assert.IsType<TestAntiXSS>(AntiXSSHelper.GetInstance());
            Assert.IsType<RaldeDex.Library.Sms.SmsWrapper.SmsWrapper>(SmsHelper.GetInstance());
        }

        [Fact]
        public void MailSettingReadsTypedValues()
        {
            var setting = new MailSetting();
            Assert.Equal(587, setting.Port);
            Assert.True(setting.EnabledSSL);
            Assert.Equal("smtp.example.com", setting.Server);
            Assert.Equal("user", setting.Username);
            Assert.Equal("secret", setting.Password);
            Assert.Equal("noreply@example.com", setting.SenderAddress);
            Assert.Equal("RaldeDex", setting.SenderName);
        }

        [Fact]
        public void MailSettingDefaultsToPort25WithoutSsl()
        {
            // An application domain's config file is fixed when the domain is created, so reading
            // the defaults needs a new domain started with Defaults.config; it is unloaded in
            // finally even when an assert fails.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = "Defaults.config" };
            var domain = AppDomain.CreateDomain("defaults", null, setup);
            try
            {
                var defaults = (MailDefaults)domain.CreateInstanceAndUnwrap(typeof(MailDefaults).Assembly.FullName, typeof(MailDefaults).FullName);
                Assert.Equal(new object[] { 25, false }, defaults.Read());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void CacheKeyIsTheHashOfTheKey()
        {
            // The expected key is the MD5 hex digest that SecurityTests expects from
            // MD5Entry.GetMd5Hash("abc").
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", ((TestCache)CacheHelper.GetInstance()).HashKey("abc"));
        }
    }
}
