using System;
using System.Security.Cryptography;
using System.Text;

namespace TALSAVEL.Library
{
    /// <summary>
    /// AES加解密（ECB，PKCS7，密钥为appKey的UTF-8字节，密文为Base64）
    /// </summary>
    public class AESHelper
    {
        /// <summary>
        /// Key length is the UTF-8 byte count of appKey, so appKey must encode to 16, 24 or 32
        /// bytes. Any other length makes setting Key in Create throw.
        /// </summary>
        private byte[] key;

        public AESHelper(string appKey)
        {
            key = Encoding.UTF8.GetBytes(appKey);
        }

        /// <summary>
        /// 加密
        /// </summary>
        public string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (Aes aes = Create())
            {
                // PKCS7 always adds padding. For example, 10 bytes of text become one 16-byte
                // block, which is 24 Base64 characters.
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        public string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Create())
            {
                // Text not encrypted with this key usually fails padding removal and throws
                // CryptographicException.
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private Aes Create()
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            return aes;
        }
    }
}
