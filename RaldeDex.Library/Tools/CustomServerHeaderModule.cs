/*
 * An IHttpModule that overwrites the Server response header on every request, just before headers
 * are sent, by handling PreSendRequestHeaders.
 */
using System;
using System.Web;

namespace RaldeDex.Library.Tools
{
    public class CustomServerHeaderModule :IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.PreSendRequestHeaders += new EventHandler(OnPreSendRequestHeaders);
        }

        public void Dispose()
        {
             
        }

        private void OnPreSendRequestHeaders(Object sender, EventArgs e)
        {
           HttpContext.Current.Response.Headers.Set("Server", "Nova Webserver");
        }
    }
}
