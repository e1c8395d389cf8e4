using System;
using System.Security.Cryptography;
using System.Text;

namespace ValdeVel.Common
{
    /// <summary>
    /// 配置文件加密/解密(xmlfile.config)
    /// </summary>
    public class Encryption
    {
        /// <summary>
        /// DES with the first 8 characters of key as key and IV; the result is Base64 text.
        /// </summary>
        public static string EncryPW(string text, string key)
        {
            using (DES des = DES.Create())
            {
                byte[] k = Encoding.UTF8.GetBytes(key.Substring(0, 8));
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor(k, k).TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// Inverse of EncryPW. Surrounding white space (the line ending the file was written with)
        /// is ignored.
        /// </summary>
        public static string DisEncryPW(string text, string key)
        {
            using (DES des = DES.Create())
            {
                byte[] k = Encoding.UTF8.GetBytes(key.Substring(0, 8));
                byte[] data = Convert.FromBase64String(text.Trim());
                return Encoding.UTF8.GetString(des.CreateDecryptor(k, k).TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
