/*
 * Turns text into uppercase hexadecimal strings in two ways: an MD5 digest of its UTF-8 bytes, or
 * DES encryption with a key taken from the MD5 digest of the fixed sKey. Both go through ToHex, so
 * results can be stored and compared as plain strings.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace miraTor.Helper
{
    /// <summary>
    /// 加密
    /// </summary>
    public static class Helper_Encrypt
    {
        #region MD5
        /// <summary>
        /// MD5 加密(UTF-8 文本,32位大写十六进制,即 PE_User.UserPassword 保存的形式)
        /// </summary>
        public static string MD5Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
        #endregion

        #region DES
        private const string sKey = "miraTor";

        /// <summary>
        /// DES 加密(密钥取 sKey 的 MD5 前8位),返回大写十六进制
        /// </summary>
        public static string Encrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // The first 8 hex characters of the digest, read as ASCII, give exactly the 8
                // bytes DES needs. The same bytes are also the IV, so equal input text always
                // gives equal output.
                byte[] key = Encoding.ASCII.GetBytes(MD5Encrypt(sKey).Substring(0, 8));
                des.Key = key;
                des.IV = key;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(text);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(inputByteArray, 0, inputByteArray.Length);
                        // Writes the padded last block, so the output is a whole number of 8-byte
                        // blocks: 5 input bytes give 8 bytes (16 hex characters), and 8 input
                        // bytes give 16.
                        cs.FlushFinalBlock();
                    }
                    return ToHex(ms.ToArray());
                }
            }
        }
        #endregion

        private static string ToHex(byte[] bytes)
        {
            StringBuilder ret = new StringBuilder();
            foreach (byte b in bytes)
            {
                // Each byte becomes two uppercase hex digits, so a 16-byte MD5 digest becomes 32
                // characters.
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }
    }
}
