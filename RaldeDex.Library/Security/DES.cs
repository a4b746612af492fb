/*
 * Encrypts and decrypts strings with DES, using the static byte array as the IV and the first 8
 * characters of the supplied key as the key. The provider's default mode and padding apply, and
 * ciphertext travels as Base64. Encrypt returns null on any failure. Decrypt instead returns its
 * input unchanged, so text that cannot be decrypted comes back as it was.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace RaldeDex.Library.Security
{
    public class DES
    {

        /// <summary>
        /// Serves as the IV in both directions. Decryption only recovers the text because it uses
        /// the same bytes as encryption.
        /// </summary>
        private static byte[] Keys = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encryptString">需要加密的明文，推荐编码为UTF-8</param>
        /// <param name="encryptKey">8个字符的秘钥，如12345678</param>
        /// <returns>返回经过base64编码的密文字符串,失败则返回null</returns>
        public static string Encrypt(string encryptString, string encryptKey)
        {
            try
            {
                // Keys shorter than 8 characters make Substring throw, giving null. The 8
                // characters must also encode to exactly 8 UTF-8 bytes, so a non-ASCII character
                // makes the key too long and the call fails.
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);

                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock pads and writes the last partial block. Without it a 5-byte
                // input would produce no ciphertext at all; with it the result is 8 bytes, or 12
                // Base64 characters.
                cStream.FlushFinalBlock();

                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="decryptString">需要解密的经过base64编码的密文</param>
        /// <param name="decryptKey">8个字符的秘钥，如12345678</param>
        /// <returns>明文，如果失败则返回原值</returns>
        public static string Decrypt(string decryptString, string decryptKey)
        {
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);

                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();

                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                // Bad Base64, a short key or a padding error on decryption all end here and return
                // the ciphertext string itself.
                return decryptString;
            }
        }
    }
}
