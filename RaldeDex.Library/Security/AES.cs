/*
 * Encrypts and decrypts strings with Rijndael in ECB mode with zero padding, carrying ciphertext
 * as Base64. The two-argument overloads take the key size in bits from the key's UTF-8 byte count
 * and pass it to the three-argument forms. Both directions catch every exception and return null.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace RaldeDex.Library.Security
{
    public class AES
    {
        public static string Encrypt(string encrypt, string key)
        {
            // Bits are bytes times 8, so a 16-, 24- or 32-byte key gives 128, 192 or 256. Any
            // other length makes the KeySize setter throw, and the call returns null.
            return Encrypt(encrypt, key, Encoding.UTF8.GetByteCount(key) * 8);
        }
        public static string Decrypt(string decrypt, string key)
        {
            return Decrypt(decrypt, key, Encoding.UTF8.GetByteCount(key) * 8);
        }

        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="encrypt">要加密的字符串</param>
        /// <param name="key">密钥</param>
        /// <param name="keySize">密钥长度</param>
        /// <returns>
        /// 返回加密过的Base64字符串
        /// 错误返回null
        /// </returns>
        public static string Encrypt(string encrypt, string key, int keySize)
        {
            try
            {
                byte[] keyArray = UTF8Encoding.UTF8.GetBytes(key);
                byte[] encryptArray = UTF8Encoding.UTF8.GetBytes(encrypt);
                byte[] resultArray = null;

                using (RijndaelManaged rDel = new RijndaelManaged())
                {
                    rDel.KeySize = keySize;
                    // The key is the raw UTF-8 bytes of the string, not a derived key, so its byte
                    // count must equal KeySize / 8.
                    rDel.Key = keyArray;
                    // ECB uses no IV, so the same key and plaintext always produce the same
                    // ciphertext.
                    rDel.Mode = CipherMode.ECB;
                    // The last 16-byte block is filled with zero bytes. For example, 20 bytes of
                    // text become 32 bytes of ciphertext, which is 44 Base64 characters.
                    rDel.Padding = PaddingMode.Zeros;
                    ICryptoTransform cTransform = rDel.CreateEncryptor();
                    resultArray = cTransform.TransformFinalBlock(encryptArray, 0, encryptArray.Length);
                }

                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="decrypt">要解密的字符串</param>
        /// <param name="key">密钥</param>
        /// <param name="keySize">密钥长度</param>
        /// <returns>
        /// 返回解密过后的UTF字符串
        /// 错误返回null
        /// </returns>
        public static string Decrypt(string decrypt, string key, int keySize)
        {
            try
            {
                byte[] keyArray = UTF8Encoding.UTF8.GetBytes(key);
                // Text that is not valid Base64 throws FormatException here and is reported as
                // null.
                byte[] decryptArray = Convert.FromBase64String(decrypt);
                byte[] resultArray = null;

                using (RijndaelManaged rDel = new RijndaelManaged())
                {
                    rDel.KeySize = keySize;
                    rDel.Key = keyArray;
                    rDel.Mode = CipherMode.ECB;
                    rDel.Padding = PaddingMode.Zeros;
                    ICryptoTransform cTransform = rDel.CreateDecryptor();
                    // With zero padding the ciphertext length must be a whole number of 16-byte
                    // blocks, or this call throws and the method returns null.
                    resultArray = cTransform.TransformFinalBlock(decryptArray, 0, decryptArray.Length);
                }

                // Zero padding leaves trailing NUL characters after the text; they are not part of it.
                return UTF8Encoding.UTF8.GetString(resultArray).TrimEnd('\0');
            }
            catch (Exception ex)
            {
                return null;
            }

        }
    }
}
