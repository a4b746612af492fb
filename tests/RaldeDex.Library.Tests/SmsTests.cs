using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Threading;
using RaldeDex.Library.Sms;
using RaldeDex.Library.Sms.EntinfoWrapper;
using RaldeDex.Library.Stubs;
using Xunit;

namespace RaldeDex.Library.Tests
{
    public class SmsTests
    {
        // The client endpoints of App.config point here.
        private const string Prefix = "http://127.0.0.1:18731/";

        /// <summary>
        /// Chinese text, spaces and an ampersand check that the message survives GB2312 URL
        /// encoding intact.
        /// </summary>
        private static readonly KeyValuePair<string, string> Sms = new KeyValuePair<string, string>("13800138000", "驗證碼 123 & more");

        [Fact]
        public void SmsWrapperSendsMobileAndGb2312Message()
        {
            using (var gateway = new SmsGateway(Prefix, "SDK-TEST-001", "test-password"))
            {
                var sms = (Sms.SmsWrapper.SmsWrapper)SmsHelper.GetInstance();
                sms.SmsUrl = Prefix + "send?account=test";

                Assert.True(sms.Send(Sms.Key, Sms.Value));
                Assert.Equal(new[] { Sms }, gateway.Received);
                Assert.Throws<WebException>(() => sms.Send(Sms.Key, ""));
            }
        }

        [Fact]
        public void EntinfoWrapperSendsThroughTheWebService()
        {
            using (var gateway = new SmsGateway(Prefix, "SDK-TEST-001", "test-password"))
            {
                Assert.True(new EntinfoWrapper().Send(Sms.Key, Sms.Value));
                Assert.Equal(new[] { Sms }, gateway.Received);
            }

            using (var gateway = new SmsGateway(Prefix, "SDK-TEST-001", "other-password"))
            {
                Assert.False(new EntinfoWrapper().Send(Sms.Key, Sms.Value));
                Assert.Empty(gateway.Received);
            }
        }

        [Fact]
        public void EntinfoWrapperSendsAsync()
        {
            using (var gateway = new SmsGateway(Prefix, "SDK-TEST-001", "test-password"))
            {
                // SendAsync returns before delivery, so the loop polls every 50 ms for up to 20
                // seconds.
                Assert.True(new EntinfoWrapper().SendAsync(Sms.Key, Sms.Value));

                var watch = Stopwatch.StartNew();
                while (gateway.Received.Count == 0 && watch.Elapsed.TotalSeconds < 20)
                {
                    Thread.Sleep(50);
                }

                Assert.Equal(new[] { Sms }, gateway.Received);
            }
        }
    }
}
