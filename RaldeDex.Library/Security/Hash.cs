/*
 * Produces string digests in two forms. One is MD5 over the UTF-7 bytes of the input, written as
 * 32 lowercase hex characters. The other is SHA-1 over the UTF-8 bytes, written as Base64, which
 * is 28 characters for its 20 bytes.
 */
#region

using System;
using System.Security.Cryptography;
using System.Text;

#endregion

namespace RaldeDex.Library.Security
{
    public class Hash
    {
        /// <summary>
        ///     32位MD5哈希
        /// </summary>
        /// <param name="toHash">要散列的字符串</param>
        /// <returns>散列后的字符串(返回格式小写)</returns>
        public static string Get32BitHash(string toHash)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();

            // UTF-7 writes plain letters and digits as ASCII but encodes many other characters
            // differently. For such input this digest differs from an MD5 of the UTF-8 bytes.
            byte[] hash = Encoding.UTF7.GetBytes(toHash);
            hash = md5.ComputeHash(hash);

            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                // x2 writes each byte as two zero-padded lowercase hex digits, so 16 bytes give 32
                // characters.
                sb.AppendFormat("{0:x2}", b);
            }

            return sb.ToString();
        }

        /// <summary>
        /// 使用SHA1哈希字符串
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string HashStringBySHA1(string s)
        {
            var bytes = Encoding.UTF8.GetBytes(s);
            var hasher = new SHA1CryptoServiceProvider();
            var encryptedBytes = hasher.ComputeHash(bytes);
            hasher.Clear();
            return Convert.ToBase64String(encryptedBytes);
        }
    }
}
