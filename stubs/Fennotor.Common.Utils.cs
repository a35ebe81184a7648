// Stands in for the maker's Fennotor.Common library, which is not to be had.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Fennotor.Common.Utils
{
    public static class CryptoUtils
    {
        /// <summary>
        /// Decrypts OpenSSL's salted format ("Salted__", 8 bytes of salt, CBC/PKCS7 cipher text), key and IV
        /// drawn from passphrase and salt by PBKDF2 with SHA-256 and 10000 rounds.
        /// </summary>
        public static byte[] DecryptAES(byte[] data, string passphrase, int keySize)
        {
            var salt = new byte[8];
            Array.Copy(data, 8, salt, 0, 8);
            using (var derive = new Rfc2898DeriveBytes(passphrase, salt, 10000, HashAlgorithmName.SHA256))
            using (var aes = Aes.Create())
            {
                aes.Key = derive.GetBytes(keySize / 8);
                aes.IV = derive.GetBytes(16);
                using (var decryptor = aes.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(data, 16, data.Length - 16);
                }
            }
        }
    }

    public static class SerializeUtils
    {
        public static T FromXmlString<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
