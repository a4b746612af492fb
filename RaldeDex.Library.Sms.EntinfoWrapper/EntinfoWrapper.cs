/*
 * Sends SMS messages through a SOAP web service, with account name and password read from app
 * settings. Send calls the service and waits, while SendAsync only starts the call, and a
 * completion handler reads the result later. Both paths take the credential as getMD5 of the
 * account name joined to the password.
 */
using System;
using System.Configuration;
using System.Text;

namespace RaldeDex.Library.Sms.EntinfoWrapper
{
    public class EntinfoWrapper : ISms
    {
        // AppSetting 帳號密碼
        public string SN
        {
            // Read from app settings on every access, so it is null when the key is missing.
            get
            {
                return ConfigurationManager.AppSettings["SMS_EntinfoSN"];
            }
        }

        // AppSetting 帳號密碼
        public string Password
        {
            get
            {
                return ConfigurationManager.AppSettings["SMS_EntinfoPassword"];
            }
        }

        // 簡訊呼叫端DLL方法
        public bool Send(string mobileNumber, string message)
        {
            bool bolSend = false;
            string Password = this.Password;
            string SN = this.SN;
            string Ref = "";
            string SendTime = "";
            //產生業務的webservice物件
            csmd_sms_ws.WebServiceSoapClient ws = new csmd_sms_ws.WebServiceSoapClient();

            //帳密轉md5帳密
            string strMD5Pw = getMD5(SN + Password);

            try
            {
                //mt回傳值
                string mt_result = ws.mt(SN, strMD5Pw, mobileNumber, message, Ref, SendTime, "");

                // A reply starting with "-" counts as failure and any other non-empty reply as
                // success, so "-1" gives false and "12345" gives true.
                if (mt_result.StartsWith("-"))
                {//失敗
                    if (mt_result != "")
                    {
                        bolSend = false;
                    }

                }
                else
                {//成功
                    if (mt_result != "")
                    {
                        bolSend = true;
                    }
                }
            }
            catch
            {

            }
            // An empty reply or any exception from the service leaves the initial false.
            return bolSend;
        }

        // 簡訊呼叫端DLL方法-MD5加密字串方法
        public string getMD5(string source)
        {
            string md5Str = "";
            try
            {
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] md5Byte = md5.ComputeHash(Encoding.UTF8.GetBytes(source));
                // BitConverter gives uppercase hex pairs joined by dashes, such as "9F-0A-…";
                // removing the dashes leaves a 32-character string.
                md5Str = BitConverter.ToString(md5Byte);
                md5Str = md5Str.Replace("-", "");
                return md5Str;
            }
            catch (Exception)
            {
                // When hashing fails, "0" is returned and used as the credential.
                return "0";
            }
        }

        // 簡訊呼叫端DLL方法-非同步發送簡訊
        public bool SendAsync(string mobileNumber, string message)
        {
            string Password = this.Password;
            string SN = this.SN;
            string Ref = "";
            string SendTime = "";
            //產生業務的webservice物件
            async_csmd_sms_ws.WebServiceSoapClient ws = new async_csmd_sms_ws.WebServiceSoapClient();

            //帳密轉md5帳密
            string strMD5Pw = getMD5(SN + Password);

            try
            {
                // *** 非同步呼叫 ***
                // Each call creates its own client, so the handler is attached once per client.
                ws.mtCompleted += sms_mtCompleted;
                ws.mtAsync(SN, strMD5Pw, mobileNumber, message, Ref, SendTime, "");
                // True means only that the call was started, not that the message was accepted.
                return true;
            }
            catch
            {
                return false;
            }
        }

        // 簡訊呼叫端DLL方法-非同步發送簡訊後回傳
        private void sms_mtCompleted(object sender, async_csmd_sms_ws.mtCompletedEventArgs e)
        {
            // Reading Result inside try keeps a failed call's exception from leaving the handler.
            try
            {
                // Result throws if the asynchronous call failed.
                string mt_result = e.Result;
            }
            catch
            {

            }
        }
    }
}
