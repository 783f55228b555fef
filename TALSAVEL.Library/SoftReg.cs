using System;
using System.Security.Cryptography;
using System.Text;

namespace TALSAVEL.Library
{
    /// <summary>
    /// 软件注册：由机器信息生成机器码，由机器码生成注册码
    /// </summary>
    public class SoftReg
    {
        /// <summary>
        /// 按密钥加密文本（DES），返回大写十六进制串
        /// </summary>
        /// <param name="text">明文</param>
        /// <param name="key">密钥</param>
        public string EnText(string text, string key)
        {
            // MD5 yields 16 bytes. The first 8 become the DES key and the last 8 the IV.
            byte[] k = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            using (DES des = DES.Create())
            {
                des.Key = Copy(k, 0);
                des.IV = Copy(k, 8);
                byte[] data = Encoding.UTF8.GetBytes(text);
                // With the default CBC mode and PKCS7 padding, the output rounds up to the next 8
                // bytes. For example, 5 bytes of text give 8 bytes, which is 16 hex characters.
                return ToHex(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 由机器码与密钥计算注册码
        /// </summary>
        /// <param name="sn">机器码</param>
        /// <param name="key">密钥</param>
        public string transActSn(string sn, string key)
        {
            using (HMACSHA1 h = new HMACSHA1(Encoding.UTF8.GetBytes(key)))
            {
                // The SHA-1 hash is 20 bytes, or 40 hex characters. Only the first 24 form the
                // code.
                return ToHex(h.ComputeHash(Encoding.UTF8.GetBytes(sn))).Substring(0, 24);
            }
        }

        private static byte[] Copy(byte[] b, int start)
        {
            byte[] r = new byte[8];
            Array.Copy(b, start, r, 0, 8);
            return r;
        }

        private static string ToHex(byte[] b)
        {
            // Turns "0A-FF" into "0AFF". The letters stay upper case as BitConverter writes them.
            return BitConverter.ToString(b).Replace("-", "");
        }
    }
}
