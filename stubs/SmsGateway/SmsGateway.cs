// Stand-in for the two outside SMS gateways, which can't be had here: the HTTP gateway that
// SmsWrapper calls with GET ...&mobile=...&message=... (message URL-encoded as GB2312), and the
// Entinfo SOAP web service whose operation mt EntinfoWrapper calls. It listens on a loopback
// prefix only, records and prints each SMS it accepts, and sends nothing on.
// Usage: SmsGateway.exe http://127.0.0.1:8731/ SN PASSWORD
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace RaldeDex.Library.Stubs
{
    public class SmsGateway : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string sn;
        private readonly string password;
        private int lastMessageId;

        /// <summary>
        /// Accepted SMS as mobile number and message, in the order they came.
        /// </summary>
        public readonly List<KeyValuePair<string, string>> Received = new List<KeyValuePair<string, string>>();

        public SmsGateway(string prefix, string sn, string password)
        {
            this.sn = sn;
            this.password = password;
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public static void Main(string[] args)
        {
            using (new SmsGateway(args[0], args[1], args[2]))
            {
                Console.WriteLine("SMS gateway stand-in listening on {0}", args[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnContext, null);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (HttpListenerException)
            {
                return;
            }

            using (var response = context.Response)
            {
                if (context.Request.HttpMethod == "POST")
                {
                    AnswerMt(context.Request, response);
                }
                else
                {
                    AnswerGet(context.Request, response);
                }
            }
        }

        private void AnswerGet(HttpListenerRequest request, HttpListenerResponse response)
        {
            var rawUrl = request.RawUrl;
            var query = HttpUtility.ParseQueryString(rawUrl.Substring(rawUrl.IndexOf('?') + 1), Encoding.GetEncoding("gb2312"));
            var mobile = query["mobile"];
            var message = query["message"];
            if (string.IsNullOrEmpty(mobile) || string.IsNullOrEmpty(message))
            {
                response.StatusCode = 400;
                return;
            }

            Accept(mobile, message);
        }

        private void AnswerMt(HttpListenerRequest request, HttpListenerResponse response)
        {
            XElement operation;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                operation = XDocument.Load(reader).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            }

            if (operation.Name.LocalName != "mt")
            {
                response.StatusCode = 500;
                return;
            }

            Func<string, string> value = name => operation.Elements().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault();
            string reply;
            if (value("pwd") != Md5Hex(sn + password))
            {
                reply = "-2";
            }
            else if (string.IsNullOrEmpty(value("mobile")))
            {
                reply = "-3";
            }
            else
            {
                reply = Accept(value("mobile"), value("content")).ToString();
            }

            XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
            var ns = operation.Name.Namespace;
            var envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
                new XElement(soap + "Body", new XElement(ns + "mtResponse", new XElement(ns + "mtResult", reply))));
            var body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            response.ContentType = "text/xml; charset=utf-8";
            response.OutputStream.Write(body, 0, body.Length);
        }

        private int Accept(string mobile, string message)
        {
            lock (Received)
            {
                Received.Add(new KeyValuePair<string, string>(mobile, message));
                Console.WriteLine("SMS to {0}: {1}", mobile, message);
                return ++lastMessageId;
            }
        }

        private static string Md5Hex(string text)
        {
            using (var md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }
    }
}
