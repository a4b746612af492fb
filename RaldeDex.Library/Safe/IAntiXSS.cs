/*
 * Contract of string-in, string-out transforms: two HTML sanitizing methods and six encoders, one
 * each for HTML, form URL, JavaScript, URL, XML and XML attribute output.
 */
namespace RaldeDex.Library.Safe
{
    /// <summary>
    /// 安全的跨網站指令碼片斷偵測.
    /// </summary>
    public interface IAntiXSS
    {
        string GetSafeHtml(string input);

        string GetSafeHtmlFragment(string input);

        string HtmlEncode(string input);

        string HtmlFormUrlEncode(string input);

        string JavaScriptEncode(string input);

        string UrlEncode(string input);

        string XmlEncode(string input);

        string XmlAttributeEncode(string input);
    }
}
