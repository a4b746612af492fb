/*
 * Hosts the test site in an ASP.NET application domain and feeds it requests through a
 * SimpleWorkerRequest subclass that injects Host and Cookie headers and records response headers,
 * so tests can see what CookieManager and PathUtility do during a real request. WebHandler is the
 * site's handler, choosing an action by the op query value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using RaldeDex.Library.IO;
using RaldeDex.Library.Tools;

namespace RaldeDex.Library.Tests
{
    /// <summary>
    /// Runs requests through ASP.NET's own pipeline on the test site (site/Web.config).
    /// </summary>
    public class WebHost : MarshalByRefObject
    {
        /// <summary>
        /// The site folder sits beside the test binaries.
        /// </summary>
        public static readonly string Site = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site");

        public static WebHost Create()
        {
            // Every DLL from the test output is copied into site/bin, overwriting older copies, so
            // the hosted domain can load the library and these test types.
            var bin = Directory.CreateDirectory(Path.Combine(Site, "bin")).FullName;
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)), true);
            }

            // CreateApplicationHost starts a domain rooted at Site under virtual path "/" and
            // returns a proxy to a WebHost created inside it.
            return (WebHost)ApplicationHost.CreateApplicationHost(typeof(WebHost), "/", Site);
        }

        /// <summary>
        /// A null lease keeps the remoting proxy alive for the whole run instead of letting it
        /// expire between tests.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Returns the response headers, a line each, then an empty line and the body.
        /// </summary>
        public string Get(string query, string cookie, string host = "www.example.com")
        {
            // The result is returned after EndOfRequest or after 30 seconds, whichever comes
            // first.
            var output = new StringWriter();
            var request = new Request(query, cookie, host, output);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne(TimeSpan.FromSeconds(30));
            return string.Join("\n", request.Headers) + "\n\n" + output;
        }

        private class Request : SimpleWorkerRequest
        {
            public readonly List<string> Headers = new List<string>();
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            private readonly string cookie;
            private readonly string host;

            /// <summary>
            /// Every request goes to cookies.ashx; the query string carries the op value.
            /// </summary>
            public Request(string query, string cookie, string host, TextWriter output) : base("cookies.ashx", query, output)
            {
                this.cookie = cookie;
                this.host = host;
            }

            public override string GetKnownRequestHeader(int index)
            {
                // Host is answered with the server name so both agree; Cookie comes from the
                // caller, and null sends none.
                return index == HeaderHost ? GetServerName() : index == HeaderCookie ? cookie : base.GetKnownRequestHeader(index);
            }

            // Mono's HttpRequest.Url takes its host from the server name, which a web server derives from the Host header.
            public override string GetServerName()
            {
                return host;
            }

            public override void SendKnownResponseHeader(int index, string value)
            {
                // Headers are kept as "Name: value" in the order they are sent.
                Headers.Add(GetKnownResponseHeaderName(index) + ": " + value);
            }

            public override void SendUnknownResponseHeader(string name, string value)
            {
                Headers.Add(name + ": " + value);
            }

            public override void EndOfRequest()
            {
                Done.Set();
            }
        }
    }

    /// <summary>
    /// The test site's handler: calls CookieManager and PathUtility as a page would.
    /// </summary>
    public class WebHandler : IHttpHandler
    {
        /// <summary>
        /// The handler keeps no state, so one instance may serve every request.
        /// </summary>
        public bool IsReusable
        {
            get { return true; }
        }

        /// <summary>
        /// A missing or unknown op writes nothing and sets no cookie.
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            switch (context.Request.QueryString["op"])
            {
                case "add":
                    // WebTests expects this cookie to carry the request's host as its domain and
                    // an expiry seven days ahead.
                    CookieManager.AddCookie("user", "alice", true, 7);
                    break;
                case "domain":
                    CookieManager.AddCookie("user", "alice", "example.org");
                    break;
                case "delete":
                    CookieManager.DeleteCookie("user");
                    break;
                case "get":
                    // Writes the cookie's value; with no cookie the body stays empty.
                    context.Response.Write(CookieManager.GetCookie("user"));
                    break;
                case "path":
                    // Writes the application path and the physical path of ~/data.txt, separated
                    // by "|".
                    context.Response.Write(PathUtility.ApplicationPath() + "|" + PathUtility.GetPhysicalPath("~/data.txt"));
                    break;
            }
        }
    }
}
