// Substituto de ImageTools.IO.Png.PngEncoder: escreve a imagem como PNG RGBA de 8 bits (IHDR, um IDAT zlib e IEND).
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace ImageTools.IO.Png
{
    public class PngEncoder
    {
        private static readonly uint[] tabelaCrc = CriaTabelaCrc();

        public void Encode(ExtendedImage image, Stream stream)
        {
            stream.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);

            byte[] cabecalho = new byte[13];
            EscreveInt(cabecalho, 0, (uint)image.PixelWidth);
            EscreveInt(cabecalho, 4, (uint)image.PixelHeight);
            cabecalho[8] = 8;
            cabecalho[9] = 6;
            EscreveBloco(stream, "IHDR", cabecalho);

            int linha = image.PixelWidth * 4;
            byte[] bruto = new byte[(linha + 1) * image.PixelHeight];
            for (int y = 0; y < image.PixelHeight; y++)
            {
                Buffer.BlockCopy(image.Pixels, y * linha, bruto, y * (linha + 1) + 1, linha);
            }
            using (MemoryStream dados = new MemoryStream())
            {
                dados.WriteByte(0x78);
                dados.WriteByte(0x9C);
                using (DeflateStream deflate = new DeflateStream(dados, CompressionMode.Compress, true))
                {
                    deflate.Write(bruto, 0, bruto.Length);
                }
                byte[] adler = new byte[4];
                EscreveInt(adler, 0, Adler32(bruto));
                dados.Write(adler, 0, 4);
                EscreveBloco(stream, "IDAT", dados.ToArray());
            }
            EscreveBloco(stream, "IEND", new byte[0]);
        }

        private static void EscreveBloco(Stream stream, string tipo, byte[] dados)
        {
            byte[] tamanho = new byte[4];
            EscreveInt(tamanho, 0, (uint)dados.Length);
            stream.Write(tamanho, 0, 4);
            byte[] tipoBytes = Encoding.ASCII.GetBytes(tipo);
            stream.Write(tipoBytes, 0, 4);
            stream.Write(dados, 0, dados.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in tipoBytes) crc = tabelaCrc[(crc ^ b) & 0xFF] ^ (crc >> 8);
            foreach (byte b in dados) crc = tabelaCrc[(crc ^ b) & 0xFF] ^ (crc >> 8);
            byte[] crcBytes = new byte[4];
            EscreveInt(crcBytes, 0, crc ^ 0xFFFFFFFF);
            stream.Write(crcBytes, 0, 4);
        }

        private static void EscreveInt(byte[] destino, int posicao, uint valor)
        {
            destino[posicao] = (byte)(valor >> 24);
            destino[posicao + 1] = (byte)(valor >> 16);
            destino[posicao + 2] = (byte)(valor >> 8);
            destino[posicao + 3] = (byte)valor;
        }

        private static uint Adler32(byte[] dados)
        {
            uint a = 1, b = 0;
            foreach (byte d in dados)
            {
                a = (a + d) % 65521;
                b = (b + a) % 65521;
            }
            return (b << 16) | a;
        }

        private static uint[] CriaTabelaCrc()
        {
            uint[] tabela = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
                tabela[n] = c;
            }
            return tabela;
        }
    }
}
