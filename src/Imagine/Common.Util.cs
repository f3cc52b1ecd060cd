using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace Imagine.Common.Util
{
    /// <summary>
    /// A time span in a form the serializers can write.
    /// </summary>
    public class SerializableTimeSpan
    {
    }

    public static class CryptoUtil
    {
        /// <summary>
        /// Decrypts data made by AES-256 in CBC mode with PKCS7 padding, the 16-byte IV in front of
        /// the ciphertext, and reads the plaintext as T written by XmlSerializer in UTF-8. Any
        /// failure, such as a wrong key, sets value to default(T) and returns false.
        /// </summary>
        public static bool TryDecryptObject<T>(byte[] key, byte[] encrypted, out T value)
        {
            try
            {
                using (var aes = Aes.Create())
                {
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;
                    aes.Key = key;
                    var iv = new byte[16];
                    Array.Copy(encrypted, iv, iv.Length);
                    aes.IV = iv;

                    using (var decryptor = aes.CreateDecryptor())
                    using (var plain = new MemoryStream(decryptor.TransformFinalBlock(encrypted, iv.Length, encrypted.Length - iv.Length)))
                    {
                        value = (T)new XmlSerializer(typeof(T)).Deserialize(plain);
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                value = default(T);
                return false;
            }
        }
    }
}
