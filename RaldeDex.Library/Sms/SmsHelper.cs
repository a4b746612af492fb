/*
 * Creates the configured ISms implementation by reflection. SmsSetting reads the SmsType entry of
 * the RaldeDexLibrary/Sms config section, written as class name and assembly name separated by a
 * comma. GetInstance loads that assembly and creates the class through its default constructor.
 */
using System;

using System.Configuration;
using System.Reflection;

namespace RaldeDex.Library.Sms
{
    /// <summary>
    /// 短信工具类
    /// </summary>
    public class SmsHelper
    {
        private static ISmsSetting smsSetting = new SmsSetting();
         
        /// <summary>
        /// 获取短信管理器;
        /// </summary>
        /// <returns></returns>
        public static ISms GetInstance()
        {
            // A value without a comma throws at sms[1]. An unknown or differently cased type name
            // makes CreateInstance return null, not throw.
            string[] sms = smsSetting.SmsType.Split(',');
            string assName = sms[1];
            string typeName = sms[0];

            Assembly assembly = Assembly.Load(assName);

            Type[] types = assembly.GetTypes();

            object obj = assembly.CreateInstance(typeName, false);

            return (ISms)obj;
        }
    }

    /// <summary>
    /// 短信配置类
    /// </summary>
    public class SmsSetting : ISmsSetting
    {        
        /// <summary>
        /// 获取短信类的配置字符串
        /// </summary>
        /// <returns></returns>
        public string SmsType
        {
            get 
            {
                return ((System.Collections.Specialized.NameValueCollection)ConfigurationManager.GetSection("RaldeDexLibrary/Sms"))["SmsType"];
            }
        }
    }
}
