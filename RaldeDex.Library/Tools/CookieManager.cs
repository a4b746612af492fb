/*
 * Reads, writes and expires cookies on the current ASP.NET request and response through
 * HttpContext.Current, so every method needs an active request. A cookie can be scoped to a given
 * domain or to the last two labels of the request host, which GetCookieTopDomain computes.
 * Deletion sends a same-named cookie with a past expiry. The browser drops its copy only when name
 * and domain match the ones the cookie was set with.
 */
using System;

using System.Web;

namespace RaldeDex.Library.Tools
{
    /// <summary>
    /// Cookie管理类
    /// </summary>
    public class CookieManager
    {
        /// <summary>
        /// 获取顶级域名
        /// </summary>
        /// <returns></returns>
        public static string GetCookieTopDomain()
        {
            string doMain = HttpContext.Current.Request.Url.Host;
            string[] strArray = doMain.Split('.');
            int length = strArray.Length;
            // IP addresses are not DNS names and come back unchanged, and so does a one-label host
            // such as localhost.
            if (length >= 2 && HttpContext.Current.Request.Url.HostNameType == UriHostNameType.Dns)
            {
                doMain = string.Format("{0}.{1}", strArray[length - 2], strArray[length - 1]);
            }
            return doMain;
        }

        /// <summary>
        /// 设置Cookie
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public static void AddCookie(string name, string value)
        {
            // No domain or expiry is set, so the browser keeps this cookie only for the session
            // and only for the current host.
            HttpCookie cookie = new HttpCookie(name, value);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 设置Cookie
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="doMain">Cookie的有效域</param>
        public static void AddCookie(string name, string value, string doMain)
        {
            HttpCookie cookie = new HttpCookie(name, value);
            // The domain is passed through as given; a cookie is later deleted only by
            // DeleteCookie with the same domain.
            cookie.Domain = doMain;
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 设置Cookie
        /// </summary>
        /// <param name="name">Cookie key</param>
        /// <param name="value">Cookie value</param>
        public static void AddCookie(string name, string value, bool SetTopDomain)
        {
            HttpCookie cookie = new HttpCookie(name, value);
            if (SetTopDomain)
                cookie.Domain = GetCookieTopDomain();
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        ///  设置Cookie
        /// </summary>
        /// <param name="name">cookie key</param>
        /// <param name="value">Cookie value</param>
        /// <param name="SetTopDomain">是否默认设置Cookie的有效域为顶级域名，eg：www.abc.com，顶级域名（abc.com）</param>
        /// <param name="expiresDays">失效时间（天数）</param>
        public static void AddCookie(string name, string value, bool SetTopDomain, int expiresDays)
        {
            HttpCookie cookie = new HttpCookie(name, value);
            if (SetTopDomain)
                cookie.Domain = GetCookieTopDomain();
            // Expiry is counted from server local time. Zero days expires the cookie at once, and
            // a negative count sets a date already in the past.
            cookie.Expires = DateTime.Now.AddDays(expiresDays);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 删除Cookie
        /// </summary>
        /// <param name="name"></param>
        public static void DeleteCookie(string name)
        {
            HttpCookie cookie = new HttpCookie(name);
            //注意这儿，必须Add，之前忘记，导致无法删除
            cookie.Values.Add(name, null);
            // Any date already in the past tells the browser to discard its stored copy.
            cookie.Expires = DateTime.Parse("1970-01-01");
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        public static void DeleteCookie(string name, string doMain)
        {
            HttpCookie cookie = new HttpCookie(name);
            // Must equal the domain the cookie was set with, or the browser keeps the original.
            cookie.Domain = doMain;
            //注意这儿，必须Add，之前忘记，导致无法删除
            cookie.Values.Add(name, null);
            cookie.Expires = DateTime.Parse("1970-01-01");
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 删除Cookie
        /// </summary>
        /// <param name="name"></param>
        /// <param name="SetTopDomain">是否默认设置Cookie的有效域为顶级域名，eg：www.abc.com，顶级域名（abc.com）</param>
        public static void DeleteCookie(string name, bool SetTopDomain)
        {
            HttpCookie cookie = new HttpCookie(name);
            if (SetTopDomain)
                cookie.Domain = GetCookieTopDomain();
            //注意这儿，必须Add，之前忘记，导致无法删除
            cookie.Values.Add(name, null);
            cookie.Expires = DateTime.Parse("1970-01-01");
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 获取Cookie的值
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetCookie(string name)
        {
            string value = "";
            // Indexing Request.Cookies does not create a cookie, and an absent name yields null.
            // Both a missing cookie and an empty value give an empty string.
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            if (cookie != null && !string.IsNullOrEmpty(cookie.Value))
                value = cookie.Value;
            return value;
        }
    }
}
