/*
 * Derives a 16-byte key from a passphrase and uses it to AES-encrypt UTF-8 text to Base64 and to
 * reverse that. Encrypt and Decrypt substitute a key derived from a fixed passphrase when given a
 * null key, so text encrypted with null must be decrypted with null.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace FentaNia.Criptografia
{
    public static class Hashing
    {
        /// <summary>
        /// Rfc2898DeriveBytes applies PBKDF2 with its default iteration count; with the fixed salt,
        /// the same passphrase always yields the same 16 bytes, which lets Decrypt rebuild the key
        /// Encrypt used.
        /// </summary>
        public static byte[] GetHashKey(String hashKey)
        {
            //the hash key passed in is usually your password or pin
            //we are going to use a salt that is constant across the application

            System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
            string salt = "I am a nice little salt";
            byte[] saltBytes = encoder.GetBytes(salt);

            Rfc2898DeriveBytes rfcDb = new Rfc2898DeriveBytes(hashKey, saltBytes);
            return rfcDb.GetBytes(16); //generate a 128-bit key
        }

        static byte[] ObtemChavePadrao()
        {
            return GetHashKey("<CHAVE_PADRAO>");
        }

        /// <summary>
        /// AesManaged defaults to CBC with PKCS7 padding, so output rounds up to whole 16-byte
        /// blocks: a 5-byte text becomes one block, or 24 Base64 characters.
        /// </summary>
        public static string Encrypt(byte[] key, string dataToEncrypt)
        {
            if (key == null)
            {
                key = ObtemChavePadrao();
            }
            AesManaged tdes = new AesManaged();

            tdes.Key = key;
            tdes.IV = key;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs =
                   new CryptoStream(ms, tdes.CreateEncryptor(),
                                    CryptoStreamMode.Write))
                {

                    byte[] unencryptedByteArray =
                      Encoding.UTF8.GetBytes(dataToEncrypt);
                    cs.Write(unencryptedByteArray, 0, unencryptedByteArray.Length);
                    cs.FlushFinalBlock();
                    cs.Close();

                    // MemoryStream.ToArray still works after the CryptoStream has closed ms.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Needs the key used by Encrypt; invalid Base64 throws FormatException, and a wrong key
        /// typically fails on padding with a CryptographicException.
        /// </summary>
        public static string Decrypt(byte[] key, string encryptedString)
        {
            if (key == null)
            {
                key = ObtemChavePadrao();
            }
            AesManaged tdes = new AesManaged();
            byte[] encryptedByteArray = Convert.FromBase64String(encryptedString);
            tdes.Key = key;
            tdes.IV = key;

            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs =
                   new CryptoStream(ms, tdes.CreateDecryptor(),
                                    CryptoStreamMode.Write))
                {
                    cs.Write(encryptedByteArray, 0, encryptedByteArray.Length);
                    cs.Flush();
                    // Closing the stream completes the final block and strips the padding before
                    // ms is read.
                    cs.Close();
                    byte[] ar = ms.ToArray();
                    return Encoding.UTF8.GetString(ar, 0, ar.Length);
                }
            }
        }
    }
}
