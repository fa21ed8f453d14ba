using System.Security.Cryptography;
using System.Text;

/// <summary>
/// MD5 de um vetor de bytes em hexadecimal maiúsculo, sem separadores.
/// </summary>
public static class MD5Core
{
    public static string GetHashString(byte[] input)
    {
        using (MD5 md5 = MD5.Create())
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in md5.ComputeHash(input))
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
