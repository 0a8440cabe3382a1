using System;
using System.Security.Cryptography;
using System.Text;

namespace TExcelBackup
{
    /// <summary>
    /// Encrypts with TripleDES keyed by the MD5 hash of the key, and gives the result in Base64.
    /// </summary>
    class SecurityController
    {
        public string Encrypt(string key, string data)
        {
            using (MD5 md5 = MD5.Create())
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                des.Mode = CipherMode.ECB;
                byte[] bytes = Encoding.UTF8.GetBytes(data);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }
}
