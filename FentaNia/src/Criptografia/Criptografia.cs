/*
 * Static string helpers: two SHA-1 hex digests over different encodings of the input, an MD5 hex
 * digest delegated to MD5Core, and a Base64 encoding of UTF-8 text. GetSHA1 and GerarSHA1_2 hash
 * different bytes for the same string, so their outputs are not interchangeable.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace FentaNia.Criptografia
{
    public static class Criptografia
    {
        public static string GetSHA1(string valorOriginal)
        {
            // Encodes as UTF-16 little-endian, two bytes per char, so "ab" is hashed as the four
            // bytes 61 00 62 00.
            Encoder enc = Encoding.Unicode.GetEncoder();
            byte[] unicodeEncodedBytes = new byte[valorOriginal.Length * 2];
            enc.GetBytes(valorOriginal.ToCharArray(), 0, valorOriginal.Length, unicodeEncodedBytes, 0, true);

            SHA1 sha1 = new SHA1Managed();
            byte[] result = sha1.ComputeHash(unicodeEncodedBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                sb.Append(result[i].ToString("X"));
            }

            return sb.ToString();
        }


        public static string GerarSHA1_2(string value)
        {
            // Hashes the UTF-8 bytes and writes each of the 20 digest bytes as two uppercase hex
            // digits, giving 40 characters.
            byte[] baValue = System.Text.Encoding.UTF8.GetBytes(value);
            byte[] baTransformed = new SHA1Managed().ComputeHash(baValue);
            string hexString = "";
            foreach (byte b in baTransformed)
                hexString += b.ToString("X2");
            return hexString;
        }

        public static string GetMD5Hash(string input)
        {
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(input);
            return MD5Core.GetHashString(byteArray);
        }

        /// <summary>
        /// Only Base64-encodes the UTF-8 bytes, with no key, so "abc" becomes "YWJj"; any
        /// exception, such as from a null input, yields an empty string.
        /// </summary>
        public static string Encrypt(string stringToEncrypt)
        {
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(stringToEncrypt);
                return Convert.ToBase64String(data);
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
