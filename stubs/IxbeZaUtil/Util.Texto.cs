// Parte do substituto de "SellaLor.IxbeZa.Util": a compactação de texto com que o cliente guarda os XML das notas
// (ArquivosXML.arquivoXML). O formato é o mesmo do servidor (SiLib UtilZip.CompactarTexto/DescompactarTexto): os 4 bytes
// do tamanho do texto em UTF-8, seguidos do GZip, tudo em base64. GetUnzip lê o texto de um arquivo compactado (ZIP:
// o primeiro arquivo dele; ou GZip).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        public string CompactarTexto(string texto)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(texto ?? "");
            var ms = new MemoryStream();
            using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }
            byte[] compactado = ms.ToArray();
            byte[] saida = new byte[compactado.Length + 4];
            Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, saida, 0, 4);
            Buffer.BlockCopy(compactado, 0, saida, 4, compactado.Length);
            return Convert.ToBase64String(saida);
        }

        public string DescompactarTexto(string texto)
        {
            if (string.IsNullOrEmpty(texto))
            {
                return "";
            }
            byte[] entrada = Convert.FromBase64String(texto);
            int tamanho = BitConverter.ToInt32(entrada, 0);
            byte[] buffer = new byte[tamanho];
            using (var ms = new MemoryStream(entrada, 4, entrada.Length - 4))
            using (var zip = new GZipStream(ms, CompressionMode.Decompress))
            {
                int lidos = 0;
                int n;
                while (lidos < tamanho && (n = zip.Read(buffer, lidos, tamanho - lidos)) > 0)
                {
                    lidos += n;
                }
            }
            return Encoding.UTF8.GetString(buffer);
        }

        public string GetUnzip(byte[] dados)
        {
            using (var ms = new MemoryStream(dados))
            {
                if (dados.Length > 1 && dados[0] == 'P' && dados[1] == 'K')
                {
                    using (var zip = new ZipArchive(ms, ZipArchiveMode.Read))
                    using (var leitor = new StreamReader(zip.Entries.First().Open(), Encoding.UTF8))
                        return leitor.ReadToEnd();
                }
                using (var leitor = new StreamReader(new GZipStream(ms, CompressionMode.Decompress), Encoding.UTF8))
                    return leitor.ReadToEnd();
            }
        }
    }
}
