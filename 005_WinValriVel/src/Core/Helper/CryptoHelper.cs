/*
 * Provides an MD5 hex digest and a reversible Base64 encoding of text, both over UTF-8 bytes; null
 * input is treated as an empty string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace WinValriVel.Core.Helper
{
    /// <summary>
    /// 摘要和本地保存密码的编码
    /// </summary>
    public static class CryptoHelper
    {
        /// <summary>
        /// UTF-8文本的MD5，32位大写十六进制
        /// </summary>
        public static string GetMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash)
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 保存在本地设置中的密码的编码
        /// </summary>
        public static string EncodePassword(string password)
        {
            // Plain Base64 of the UTF-8 bytes, so DecodePassword returns the original text.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(password ?? string.Empty));
        }

        /// <summary>
        /// EncodePassword的反向，无法解码时返回空串
        /// </summary>
        public static string DecodePassword(string encoded)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(encoded ?? string.Empty));
            }
            catch (FormatException)
            {
                return string.Empty;
            }
        }
    }
}
