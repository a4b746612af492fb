/*
 * Sends requests to the hosted test site and checks headers and bodies: the Server header set by a
 * module, cookies added for the request's host or a given domain, cookies read and deleted, and
 * paths resolved to the site folder.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace RaldeDex.Library.Tests
{
    public class WebTests
    {
        /// <summary>
        /// Lazy creates the host on first use, so all tests in this class share one site domain.
        /// </summary>
        private static readonly Lazy<WebHost> Host = new Lazy<WebHost>(WebHost.Create);

        [Fact]
        public void ModuleSetsTheServerHeader()
        {
            Assert.Contains("Server: Nova Webserver", Host.Value.Get("op=get", null));
        }

        [Fact]
        public void CookiesAreAddedForTheirDomain()
        {
            var added = Host.Value.Get("op=add", null);
            Assert.Contains("Set-Cookie: user=alice; domain=example.com;", added);
            // Only the date part of the expiry is compared, since the exact time differs from the
            // server's.
            Assert.Contains("expires=" + DateTime.UtcNow.AddDays(7).ToString("ddd, dd MMM yyyy", CultureInfo.InvariantCulture), added);
            Assert.Contains("Set-Cookie: user=alice; domain=example.org", Host.Value.Get("op=domain", null));
            // Changing the Host header changes the cookie domain, so the domain follows the
            // request.
            Assert.Contains("Set-Cookie: user=alice; domain=127.0.0.1;", Host.Value.Get("op=add", null, "127.0.0.1"));
        }

        [Fact]
        public void CookiesAreReadAndDeleted()
        {
            Assert.EndsWith("\n\nbob", Host.Value.Get("op=get", "user=bob"));
            Assert.EndsWith("\n\n", Host.Value.Get("op=get", null));
            var deleted = Host.Value.Get("op=delete", null);
            Assert.Contains("Set-Cookie: user=", deleted);
            // Deleting sets the cookie's expiry to the Unix epoch.
            Assert.Contains("expires=Thu, 01 Jan 1970", deleted);
        }

        [Fact]
        public void PathsAreTheSitesFolder()
        {
            var site = WebHost.Site + Path.DirectorySeparatorChar;
            // Inside a request, ApplicationPath is the site folder with a trailing separator, and
            // "~/" resolves under it.
            Assert.EndsWith("\n\n" + site + "|" + Path.Combine(site, "data.txt"), Host.Value.Get("op=path", null));
        }
    }
}
