using System;
using System.Security.Cryptography;
using System.Text;

namespace SiLibUtil.Helpers
{
    public static class Criptografia
    {
        /// <summary>
        /// Hash da senha guardado no usuário: SHA-1 dos bytes UTF-16 (Unicode), cada byte em
        /// hexadecimal maiúsculo sem zero à esquerda. É a mesma conta do login local do cliente
        /// (Criptografia.GetSHA1), que compara com ele.
        /// </summary>
        public static string GerarSHA1(string valorOriginal)
        {
            byte[] result = new SHA1Managed().ComputeHash(Encoding.Unicode.GetBytes(valorOriginal));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                sb.Append(result[i].ToString("X"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// MD5 dos bytes UTF-8, 32 dígitos hexadecimais maiúsculos.
        /// </summary>
        public static string GerarMD5(string valor)
        {
            byte[] result = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(valor));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in result)
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
