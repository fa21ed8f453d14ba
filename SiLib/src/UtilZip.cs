using System;
using System.Linq;
using System.Text;

using System.IO.Compression;
using System.IO;

namespace SiLib
{
    /// <summary>
    /// Helpers that gzip UTF-8 text and restore it. The compress methods write a 4-byte length
    /// prefix before the gzip data, so their output can be read back only by DescompactarTexto, not
    /// by the Descompactar methods.
    /// </summary>
    public class UtilZip
    {
        /// <summary>
        /// Returns base64 of [4-byte UTF-8 length][gzip bytes]. For "abc" the prefix holds 3, the
        /// byte count before compression, not the character count.
        /// </summary>
        public static string CompactarSTR(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            var ms = new MemoryStream();
            // leaveOpen is true so that ms survives the dispose, and the dispose must come before
            // reading ms because it flushes the last gzip block and footer.
            using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }

            // Rewind before copying out, or Read would start at the end and return nothing.
            ms.Position = 0;
            MemoryStream outStream = new MemoryStream();

            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);

            byte[] gzBuffer = new byte[compressed.Length + 4];
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            // The prefix uses the machine's byte order via BitConverter, and DescompactarTexto
            // reads it back the same way.
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);
            return Convert.ToBase64String(gzBuffer);
        }


        /// <summary>
        /// Same layout as CompactarSTR but returns the raw bytes, not base64. The leading 4 bytes
        /// are not gzip, so DescompactarByte and Descompactar cannot read this output directly.
        /// </summary>
        public static byte[] Compactar(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            var ms = new MemoryStream();
            using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }

            ms.Position = 0;
            MemoryStream outStream = new MemoryStream();

            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);

            byte[] gzBuffer = new byte[compressed.Length + 4];
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);
            return gzBuffer;
        }

        /// <summary>
        /// Expects a bare gzip stream with no length prefix and returns the restored bytes. Empty
        /// or non-gzip input throws from the stream.
        /// </summary>
        public static byte[] DescompactarByte(byte[] gzip)
        {
            // Cria um stream GZIP com os dados
            using (GZipStream stream = new GZipStream(new MemoryStream(gzip),
                                                      CompressionMode.Decompress))
            {
                // nunca use um StreamReader para ler dados binários!!!!
                // é usado para ler um stream binário aos poucos, nele
                //  colocamos a quantidade de bytes que por vez quero
                //  recuperar, para não prender a memória e ter uma aplicação performática
                byte[] buffer = new byte[4096];
                using (MemoryStream memory = new MemoryStream())
                {
                    int count = 0;
                    do
                    {
                        // Lê por padrão 4096 bytes por vez do conteúdo GZip
                        //  e coloca em buffer
                        count = stream.Read(buffer, 0, 4096);
                        if (count > 0)
                        {
                            // Pega os bytes que foram colocados no buffer e
                            //   joga na memory. Então da proxima vez,
                            //   os próximos 4096 serão adicionados, e assim por
                            //   diante ate a descompactação terminar
                            memory.Write(buffer, 0, count);
                        }
                    }
                    while (count > 0);
                    // ToArray copies only the written bytes, not the stream's spare capacity.
                    return memory.ToArray();
                    // retorna o array de bytes
                }
            }
        }


        /// <summary>
        /// Like DescompactarByte but decodes the result as UTF-8. Input must again be bare gzip.
        /// </summary>
        public static string Descompactar(byte[] gzip)
        {
            // Cria um stream GZIP com os dados
            using (GZipStream stream = new GZipStream(new MemoryStream(gzip),
                                                      CompressionMode.Decompress))
            {
                // Lê os dados gzip e converte para string
                // nunca use um StreamReader para ler dados binários!!!!
                // é usado para ler um stream binário aos poucos, nele
                //  colocamos a quantidade de bytes que por vez quero
                //  recuperar, para não prender a memória e ter uma aplicação performática
                byte[] buffer = new byte[4096];
                using (MemoryStream memory = new MemoryStream())
                {
                    int count = 0;
                    do
                    {
                        // Lê por padrão 4096 bytes por vez do conteúdo GZip
                        //  e coloca em buffer
                        count = stream.Read(buffer, 0, 4096);
                        if (count > 0)
                        {
                            // Pega os bytes que foram colocados no buffer e
                            //   joga na memory. Então da proxima vez,
                            //   os próximos 4096 serão adicionados, e assim por
                            //   diante ate a descompactação terminar
                            memory.Write(buffer, 0, count);
                        }
                    }
                    while (count > 0);
                    return Encoding.UTF8.GetString(memory.ToArray());

                    // vai converter para UTF8. Ou seja, pega os bytes e converte
                    //   em uma string útil para uso em .NET
                }
            }
        }

        public static string CompactarTexto(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            var ms = new MemoryStream();
            using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }

            ms.Position = 0;
            MemoryStream outStream = new MemoryStream();

            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);

            byte[] gzBuffer = new byte[compressed.Length + 4];
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);
            return Convert.ToBase64String(gzBuffer);
        }

        /// <summary>
        /// Reverses CompactarTexto and CompactarSTR. It trusts the stored length to size the
        /// output, so a base64 string shorter than 4 bytes throws when the prefix is read.
        /// </summary>
        public static string DescompactarTexto(string compressedText)
        {
            byte[] gzBuffer = Convert.FromBase64String(compressedText);
            using (MemoryStream ms = new MemoryStream())
            {
                int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                // Skip the length prefix so the gzip stream sees only gzip data.
                ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

                byte[] buffer = new byte[msgLength];

                ms.Position = 0;
                using (var zip = new GZipStream(ms, CompressionMode.Decompress))
                {
                    int offset = 0;
                    int count;
                    // Read can return fewer bytes than asked, so loop until the buffer is full or
                    // the stream ends. If it ends early, the rest of the buffer stays zero bytes.
                    while (offset < buffer.Length && (count = zip.Read(buffer, offset, buffer.Length - offset)) > 0)
                        offset += count;
                }

                return Encoding.UTF8.GetString(buffer);
            }
        }
    }
}
