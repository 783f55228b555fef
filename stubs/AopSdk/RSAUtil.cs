// Stand-in for the Alipay SDK's signing helper (Aop.Api.Util.RSAUtil), which no reachable registry
// serves: RSA-SHA1 over the text with the merchant's PKCS#1 PEM private key, Base64 signature.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Aop.Api.Util
{
    public class RSAUtil
    {
        public static string RSASign(string data, string privateKeyPem, string charset)
        {
            string pem = File.ReadAllText(privateKeyPem);
            string body = pem.Replace("-----BEGIN RSA PRIVATE KEY-----", "").Replace("-----END RSA PRIVATE KEY-----", "");
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(ReadPkcs1(Convert.FromBase64String(body.Trim())));
                return Convert.ToBase64String(rsa.SignData(Encoding.GetEncoding(charset).GetBytes(data), "SHA1"));
            }
        }

        // RSAPrivateKey ::= SEQUENCE { version, n, e, d, p, q, dp, dq, qinv }
        static RSAParameters ReadPkcs1(byte[] der)
        {
            int pos = 0;
            ReadHeader(der, ref pos);
            ReadInteger(der, ref pos);
            RSAParameters p = new RSAParameters();
            p.Modulus = ReadInteger(der, ref pos);
            p.Exponent = ReadInteger(der, ref pos);
            p.D = Pad(ReadInteger(der, ref pos), p.Modulus.Length);
            p.P = Pad(ReadInteger(der, ref pos), p.Modulus.Length / 2);
            p.Q = Pad(ReadInteger(der, ref pos), p.Modulus.Length / 2);
            p.DP = Pad(ReadInteger(der, ref pos), p.Modulus.Length / 2);
            p.DQ = Pad(ReadInteger(der, ref pos), p.Modulus.Length / 2);
            p.InverseQ = Pad(ReadInteger(der, ref pos), p.Modulus.Length / 2);
            return p;
        }

        static int ReadHeader(byte[] der, ref int pos)
        {
            pos++;
            int len = der[pos++];
            if (len > 0x80)
            {
                int n = len - 0x80;
                len = 0;
                for (int i = 0; i < n; i++) len = (len << 8) | der[pos++];
            }
            return len;
        }

        static byte[] ReadInteger(byte[] der, ref int pos)
        {
            int len = ReadHeader(der, ref pos);
            int start = pos;
            pos += len;
            while (len > 1 && der[start] == 0) { start++; len--; }
            byte[] value = new byte[len];
            Array.Copy(der, start, value, 0, len);
            return value;
        }

        static byte[] Pad(byte[] value, int size)
        {
            if (value.Length >= size) return value;
            byte[] padded = new byte[size];
            Array.Copy(value, 0, padded, size - value.Length, value.Length);
            return padded;
        }
    }
}
