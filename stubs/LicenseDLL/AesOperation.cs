// Stand-in for the licence library's AES helper, written from its caller: it decrypts a Base64
// AES-CBC text with the IV and key that it is handed. It holds no key of its own.
using System;
using System.IO;
using System.Security.Cryptography;

namespace LicenseDLL_Classes
{
    public static class AesOperation
    {
        public static string Decrypt(string strCipherText, byte[] iv, byte[] key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.IV = iv;
                aes.Key = key;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(strCipherText)))
                using (CryptoStream cryptoStream = new CryptoStream(stream, decryptor, CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cryptoStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
