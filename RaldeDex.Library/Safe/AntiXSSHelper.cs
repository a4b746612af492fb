/*
 * Creates the configured IAntiXSS implementation by reflection. AntiXSSSetting reads the
 * AntiXSSType entry of the RaldeDexLibrary/Safe config section. GetInstance splits that value at
 * the comma into class name and assembly name, loads the assembly and creates the class through
 * its default constructor.
 */
using System;
using System.Configuration;
using System.Reflection;

namespace RaldeDex.Library.Safe
{
    /// <summary>
    /// 编码防XSS工具类
    /// </summary>
    public class AntiXSSHelper
    {
        /// <summary>
        /// AntiXssType queries configuration on each read, so every GetInstance call sees the
        /// current setting.
        /// </summary>
        private static IAntiXSSSetting antiXSSSetting = new AntiXSSSetting();

        /// <summary>
        /// 获取AntiXSSHelper实例
        /// </summary>
        /// <returns>返回AntiXSSHelper实例</returns>
        public static IAntiXSS GetInstance()
        {
            // Expected form is "Namespace.Class,AssemblyName". A value without a comma throws
            // IndexOutOfRangeException at dSetting[1].
            string[] dSetting = antiXSSSetting.AntiXssType.Split(',');
            string assName = dSetting[1];   // 实现IAntiXSS接口的程序集
            string typeName = dSetting[0];  // 实现IAntiXSS接口的类
            Assembly assembly = Assembly.Load(assName);

            Type[] types = assembly.GetTypes();

            // With ignoreCase false the full type name must match exactly. An unknown name returns
            // null, which the cast passes through as null.
            object obj = assembly.CreateInstance(typeName, false);

            return (IAntiXSS)obj;
        }
    }

    /// <summary>
    /// 编码防XSS 配置信息类
    /// </summary>
    public class AntiXSSSetting : IAntiXSSSetting
    {
        /// <summary>
        /// 获取编码防XSS方式字符串
        /// 方式字符串格式：类名,程序集名
        /// </summary>
        /// <returns>返回编码防XSS方式字符串</returns>
        public string AntiXssType
        {
            get
            {
                // A missing section makes the indexer throw NullReferenceException, and a missing
                // key returns null.
                return ((System.Collections.Specialized.NameValueCollection)ConfigurationManager.GetSection("RaldeDexLibrary/Safe"))["AntiXSSType"];
            }
        }
    }

}
