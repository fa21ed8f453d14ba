// Substituto do componente COM "SellaLor.IxbeZa.SignBemaECF" (assinatura de arquivos do PAF-ECF e leitura de
// arquivos): lê arquivos, calcula o MD5 de um arquivo e acrescenta ao arquivo a linha EAD. Não há assinatura digital
// com as chaves do software: a linha EAD leva o MD5 do conteúdo, e validateFile confere essa linha. genkkey gera um
// novo par de chaves RSA de 1024 bits (módulo e expoente privado em hexadecimal), que nada aqui confere.
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace SellaLor.IxbeZa
{
    [ProgId("SellaLor.IxbeZa.SignBemaECF")]
    public class SignBemaECF
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding("iso-8859-1");

        static string Md5(byte[] conteudo)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(conteudo).Select(b => b.ToString("X2")));
            }
        }

        /// <summary>Novo par de chaves: a pública é o módulo, a privada o expoente privado, 256 dígitos hexadecimais cada.</summary>
        public int genkkey(ref string chavePublica, ref string chavePrivada)
        {
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                RSAParameters chaves = rsa.ExportParameters(true);
                chavePublica = string.Concat(chaves.Modulus.Select(b => b.ToString("X2")));
                chavePrivada = string.Concat(chaves.D.Select(b => b.ToString("X2")));
            }
            return 1;
        }

        public int setLibType(int tipo)
        {
            return 1;
        }

        /// <summary>Texto inteiro do arquivo; vazio quando ele não existe.</summary>
        public string LeArquivo(string caminho)
        {
            if (!File.Exists(caminho))
                return "";
            return File.ReadAllText(caminho, Latin1);
        }

        /// <summary>MD5 do arquivo em hexadecimal, seguido do terminador que o chamador retira.</summary>
        public int md5FromFile(string arquivo, ref string md5)
        {
            if (!File.Exists(arquivo))
                return 0;
            md5 = Md5(File.ReadAllBytes(arquivo)) + "\0";
            return 1;
        }

        /// <summary>
        /// Com iSign = 1 acrescenta ao arquivo a linha "EAD" + MD5 do conteúdo; em cEAD volta o registro EAD.
        /// </summary>
        public int generateEAD(string arquivo, string chavePublica, string chavePrivada, ref string ead, int iSign)
        {
            if (string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo))
                return 0;
            ead = "EAD" + Md5(File.ReadAllBytes(arquivo));
            if (iSign == 1)
                File.AppendAllText(arquivo, ead + "\r\n", Latin1);
            return 1;
        }

        /// <summary>1 quando a última linha do arquivo é o EAD do conteúdo anterior a ela.</summary>
        public int validateFile(string arquivo, string chavePublica, string chavePrivada)
        {
            if (!File.Exists(arquivo))
                return 0;
            string texto = File.ReadAllText(arquivo, Latin1);
            int fim = texto.TrimEnd('\r', '\n').LastIndexOf('\n');
            if (fim < 0)
                return 0;
            string conteudo = texto.Substring(0, fim + 1);
            string ead = texto.Substring(fim + 1).TrimEnd('\r', '\n');
            return ead == "EAD" + Md5(Latin1.GetBytes(conteudo)) ? 1 : 0;
        }
    }
}
