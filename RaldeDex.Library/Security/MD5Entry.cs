/*
 * Computes MD5 digests of strings as 32 lowercase hex characters and checks a string against a
 * given digest. The overloads without an Encoding use Encoding.Default, which depends on the
 * platform and system settings, so the same text can hash differently on different machines. The
 * Encoding overloads let the caller fix the bytes. Verification recomputes the digest and compares
 * it with OrdinalIgnoreCase, so an uppercase hex digest also matches.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace RaldeDex.Library.Security
{//MD5加密
    public class MD5Entry
    {
        /// <summary>
        /// 返回字符串的md5值，采用Encoding.Default编码
        /// </summary>
        /// <param name="input">指定字符串</param>
        /// <returns></returns>
        public static string GetMd5Hash(string input)
        {
            MD5 md5Hash = MD5.Create();
            byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                // Two lowercase hex digits per byte, zero-padded, so a byte of 0x0A becomes "0a".
                sb.Append(data[i].ToString("x2"));
            }

            return sb.ToString();
        }


        public static string GetMd5Hash(string input, Encoding encoding)
        {
            MD5 md5Hash = MD5.Create();
            // A null encoding throws NullReferenceException here, and a null input makes GetBytes
            // throw.
            byte[] data = md5Hash.ComputeHash(encoding.GetBytes(input));
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                sb.Append(data[i].ToString("x2"));
            }

            return sb.ToString();
        }


        /// <summary>
        /// 验证MD5是否一致
        /// </summary>
        /// <param name="input">需要验证的字符串</param>
        /// <param name="hash">验证字符串的md5值</param>
        /// <returns>true-验证通过，false-验证不通过</returns>
        public static bool VerifyMd5Hash(string input, string hash)
        {
            string hashOfInput = GetMd5Hash(input);
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // Compare returns 0 only for equal strings ignoring case. A null or differently sized
            // hash compares unequal and gives false.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 验证MD5是否一致
        /// </summary>
        /// <param name="input">需要验证的字符串</param>
        /// <param name="hash">验证字符串的md5值</param>
        /// <returns>true-验证通过，false-验证不通过</returns>
        public static bool VerifyMd5Hash(string input, string hash, Encoding encoding)
        {
            string hashOfInput = GetMd5Hash(input, encoding);
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // Same check as the other overload, but the digest is built from the caller's
            // encoding, which must match the one used to make the stored hash.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


    }
}
