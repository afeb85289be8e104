using System.Security.Cryptography;
using System.Text;
using Garneno.Common;

namespace Garneno.DAL
{
    /// <summary>
    /// 后台密码：SHA2 为 SHA-256 摘要，SHA3 为存入 Cms_Liu1 的加密摘要，UnSHA3 还原为摘要
    /// </summary>
    public static class Torvador_Common
    {
        public static string SHA2(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder ret = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    ret.AppendFormat("{0:x2}", b);
                }
                return ret.ToString();
            }
        }

        public static string SHA3(string text)
        {
            return DESEncrypt.Encrypt(SHA2(text));
        }

        public static string UnSHA3(string text)
        {
            return DESEncrypt.Decrypt(text);
        }
    }
}
