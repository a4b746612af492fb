/*
 * Sends a text message by appending the mobile number and the GB2312 URL-encoded message to the
 * configured SmsUrl and issuing an HTTP GET, then closing the response unread.
 */
using System;
using System.Text;
using System.Web;
using System.Net;

namespace RaldeDex.Library.Sms.SmsWrapper
{
    public class SmsWrapper : ISms
    {
        string smsurl;//发送短信的URL地址

        public string SmsUrl
        {
            get { return smsurl; }
            set { smsurl = value; }
        }
               
        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="mobileNumber">接收短信的手机号码</param>
        /// <param name="message">发送短信的内容</param>
        /// <returns>发送结果</returns>
        public bool Send(string mobileNumber, string message)
        {          
            var result = true;          
            var url = SmsUrl;           
            var encoding = Encoding.GetEncoding("gb2312");
            url = string.Format("{0}&mobile={1}&message={2}", url, mobileNumber, HttpUtility.UrlEncode(message, encoding));
            var uri = new Uri(url);
            var httpRequest = (HttpWebRequest)WebRequest.Create(uri);
            httpRequest.Method = "GET";
            // An error status makes GetResponse throw WebException, so a failed send surfaces as
            // an exception.
            var response = httpRequest.GetResponse();
            response.Close();
            return result;
        }

        public bool SendAsync(string mobileNumber, string message)
        {
            throw new NotSupportedException();
        }
    }
}
