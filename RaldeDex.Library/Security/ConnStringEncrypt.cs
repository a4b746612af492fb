/*
 * Turns an AES-encrypted connection string from the config file back into plain text.
 * GetConnString looks up the named entry and reads the key as the whole text of a file. It passes
 * both to AES.Decrypt with a fixed 128-bit size, so the file must hold exactly 16 UTF-8 bytes,
 * including any trailing newline. A missing entry, a missing file or an empty key throws, while a
 * failed decryption returns null.
 */
using System;
using System.Configuration;
using System.IO;

namespace RaldeDex.Library.Security
{
    /// <summary>
    /// 数据库连接字符串加密解密类
    /// </summary>
    public class ConnStringEncrypt
    {
        /// <summary>
        /// 获取解密的数据连接字符串
        /// </summary>
        /// <param name="connectionStringName"></param>
        /// <param name="dbEncryptkeyPathFile"></param>
        /// <returns></returns>
        public static string GetConnString(string connectionStringName, string dbEncryptkeyPathFile)
        {           
            string dbContent = ConfigurationManager.ConnectionStrings[connectionStringName]?.ConnectionString;

            if (string.IsNullOrEmpty(dbContent))
            {
                throw new Exception(string.Format("Not found database connection string section {0} !", connectionStringName));
            }

            if (!File.Exists(dbEncryptkeyPathFile))
            {
                throw new Exception(string.Format("Not found file {0} !", dbEncryptkeyPathFile));
            }
            string key = System.IO.File.ReadAllText(dbEncryptkeyPathFile);
            if (string.IsNullOrEmpty(key))
            {
                throw new Exception(string.Format("Key can not be emtpy!", dbEncryptkeyPathFile));
            }
            string decryptConnString = AES.Decrypt(dbContent, key, 128);
            return decryptConnString;
        }
    }
}
