/*
 * Encrypts strings with DES and returns them as uppercase hex, and reverses that, using a key and
 * IV taken from the MD5 hash of a passphrase; the one-argument overloads pass a fixed built-in
 * passphrase. Text becomes bytes through Encoding.Default, the system ANSI code page, so Decrypt
 * only restores the original when it runs with the same passphrase and code page as Encrypt.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;


namespace Garneno.Common
{
    public class DESEncrypt
    {
        //加密码 
        public static string Encrypt(string Text)
        {
            return Encrypt(Text, "DES_KEY_PLACEHOLDER");
        }

        //加密 
        public static string Encrypt(string Text, string sKey)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] inputByteArray; //定义字节数组，用来存储要加密的字符串 

                inputByteArray = Encoding.Default.GetBytes(Text); //将要加密的字符串转换为字节数组。 
                //根据网站的密钥创建密钥和初始化向量
                des.Key = ASCIIEncoding.ASCII.GetBytes(System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
                // Key and IV are the same eight ASCII characters, the first eight hex digits of
                // the passphrase's uppercase MD5 string; Decrypt derives them the same way, which
                // is what lets the two methods pair up.
                des.IV = ASCIIEncoding.ASCII.GetBytes(System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
                using (MemoryStream ms = new MemoryStream())//创建内存流 
                using (ICryptoTransform transform = des.CreateEncryptor())
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))//用于加密的流  
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);  //向加密流中写入加密信息  
                    // FlushFinalBlock adds the padding block; with the default PKCS7 padding a
                    // 5-byte input becomes 8 bytes, so 16 hex characters, and an empty string
                    // still yields one full block of 16 characters.
                    cs.FlushFinalBlock();  //释放加密流 

                    StringBuilder ret = new StringBuilder();
                    foreach (byte b in ms.ToArray())
                    {
                        ret.AppendFormat("{0:X2}", b);//转换类型 
                    }
                    return ret.ToString();
                }
            }
        }

        //解密 
        public static string Decrypt(string Text)
        {
            return Decrypt(Text, "DES_KEY_PLACEHOLDER");
        }

        //解密 
        public static string Decrypt(string Text, string sKey)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                // Each byte was written as two hex digits, so the length is halved; a trailing odd
                // character is dropped, and a non-hex pair makes Convert.ToByte throw.
                int len = Text.Length / 2;
                byte[] inputByteArray = new byte[len];
                for (int x = 0; x < len; x++)
                {
                    inputByteArray[x] = Convert.ToByte(Text.Substring(x * 2, 2), 16);
                }
                //根据网站的密钥创建密钥和初始化向量
                des.Key = ASCIIEncoding.ASCII.GetBytes(System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
                des.IV = ASCIIEncoding.ASCII.GetBytes(System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
                using (MemoryStream ms = new MemoryStream())   //创建内存流 
                using (ICryptoTransform transform = des.CreateDecryptor())
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))  //用于解密的流 
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);   //向解密流中写入解密信息 
                    cs.FlushFinalBlock();   //释放解密流 
                    return Encoding.Default.GetString(ms.ToArray());
                }
            }
        }


    }

}
