// Parte do substituto de "SellaLor.IxbeZa.Util", os códigos de barras em imagens BMP em preto e branco, que
// BitmapImage.SetSource lê: ObterEAN13 desenha o EAN-13 (com o dígito verificador calculado quando vêm só 12 dígitos),
// 2 pixels por módulo e 9 módulos de margem de cada lado; ObterEAN128C o Code 128 (conjunto C) e GetQRCode o
// QR-Code (QRCoder).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using QRCoder;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        private static readonly string[] ladoL = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        private static readonly string[] paridade = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };

        /// <summary>Dígito verificador do EAN-13 para os 12 primeiros dígitos (pesos 1 e 3 alternados).</summary>
        public static int DigitoEAN13(string dozeDigitos)
        {
            int soma = 0;
            for (int i = 0; i < 12; i++)
                soma += (dozeDigitos[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return (10 - soma % 10) % 10;
        }

        /// <summary>Os 95 módulos do EAN-13 ('1' barra, '0' espaço).</summary>
        public static string ModulosEAN13(string codigo)
        {
            codigo = (codigo ?? "").Trim();
            if (codigo.Length == 12 && codigo.All(char.IsDigit))
                codigo += DigitoEAN13(codigo);
            if (codigo.Length != 13 || !codigo.All(char.IsDigit))
                throw new ArgumentException("Código EAN-13 inválido: " + codigo);

            string p = paridade[codigo[0] - '0'];
            string modulos = "101";
            for (int i = 1; i <= 6; i++)
            {
                string l = ladoL[codigo[i] - '0'];
                modulos += p[i - 1] == 'L' ? l : new string(Complemento(l).Reverse().ToArray());
            }
            modulos += "01010";
            for (int i = 7; i <= 12; i++)
                modulos += Complemento(ladoL[codigo[i] - '0']);
            return modulos + "101";
        }

        /// <summary>A imagem (BMP) do código de barras EAN-13 do código.</summary>
        public byte[] ObterEAN13(string codigoEAN)
        {
            string modulos = new string('0', 9) + ModulosEAN13(codigoEAN) + new string('0', 9);
            const int escala = 2;
            return Bmp(modulos.Length * escala, 60, (x, y) => modulos[x / escala] == '1');
        }

        /// <summary>Larguras (barra, espaço, barra...) dos símbolos 0 a 106 do Code 128 (105 início C, 106 fim).</summary>
        private static readonly string[] code128 = ("212222 222122 222221 121223 121322 131222 122213 122312 132212 221213 221312 231212 112232 "
            + "122132 122231 113222 123122 123221 223211 221132 221231 213212 223112 312131 311222 321122 321221 312212 322112 322211 "
            + "212123 212321 232121 111323 131123 131321 112313 132113 132311 211313 231113 231311 112133 112331 132131 113123 113321 "
            + "133121 313121 211331 231131 213113 213311 213131 311123 311321 331121 312113 312311 332111 314111 221411 431111 111224 "
            + "111422 121124 121421 141122 141221 112214 112412 122114 122411 142112 142211 241211 221114 413111 241112 134111 111242 "
            + "121142 121241 114212 124112 124211 411212 421112 421211 212141 214121 412121 111143 111341 131141 114113 114311 411113 "
            + "411311 113141 114131 311141 411131 211412 211214 211232 2331112").Split(' ');

        /// <summary>Os módulos do Code 128 conjunto C ('1' barra, '0' espaço): início C, os pares de dígitos, o dígito verificador e o fim.</summary>
        public static string ModulosCode128C(string valor)
        {
            valor = (valor ?? "").Trim();
            if (valor.Length == 0 || valor.Length % 2 != 0 || !valor.All(char.IsDigit))
                throw new ArgumentException("Code 128 C pede um número par de dígitos: " + valor);
            var simbolos = new List<int> { 105 };
            for (int i = 0; i < valor.Length; i += 2)
                simbolos.Add(int.Parse(valor.Substring(i, 2)));
            simbolos.Add((105 + simbolos.Skip(1).Select((v, i) => v * (i + 1)).Sum()) % 103);
            simbolos.Add(106);
            var modulos = new StringBuilder();
            foreach (int simbolo in simbolos)
            {
                string larguras = code128[simbolo];
                for (int i = 0; i < larguras.Length; i++)
                    modulos.Append(i % 2 == 0 ? '1' : '0', larguras[i] - '0');
            }
            return modulos.ToString();
        }

        /// <summary>A imagem (BMP) do código de barras Code 128 (conjunto C, pares de dígitos) do valor.</summary>
        public byte[] ObterEAN128C(string valor)
        {
            string modulos = new string('0', 10) + ModulosCode128C(valor) + new string('0', 10);
            return Bmp(modulos.Length, 60, (x, y) => modulos[x] == '1');
        }

        /// <summary>A imagem (BMP) do QR-Code do texto, 4 pixels por módulo.</summary>
        public byte[] GetQRCode(string dados)
        {
            using (var gerador = new QRCodeGenerator())
            using (QRCodeData qr = gerador.CreateQrCode(dados ?? "", QRCodeGenerator.ECCLevel.M))
            {
                List<BitArray> matriz = qr.ModuleMatrix;
                const int escala = 4;
                return Bmp(matriz.Count * escala, matriz.Count * escala, (x, y) => matriz[y / escala][x / escala]);
            }
        }

        /// <summary>Imagem BMP de 24 bits em preto e branco, que BitmapImage.SetSource lê.</summary>
        private static byte[] Bmp(int largura, int altura, Func<int, int, bool> preto)
        {
            int bytesLinha = (largura * 3 + 3) / 4 * 4;
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                int tamanhoPixels = bytesLinha * altura;
                w.Write((byte)'B'); w.Write((byte)'M');
                w.Write(14 + 40 + tamanhoPixels); w.Write(0); w.Write(14 + 40);
                w.Write(40); w.Write(largura); w.Write(altura); w.Write((short)1); w.Write((short)24);
                w.Write(0); w.Write(tamanhoPixels); w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
                // As linhas do BMP vão de baixo para cima.
                for (int y = altura - 1; y >= 0; y--)
                {
                    byte[] linha = new byte[bytesLinha];
                    for (int x = 0; x < largura; x++)
                    {
                        byte cor = preto(x, y) ? (byte)0 : (byte)255;
                        linha[x * 3] = linha[x * 3 + 1] = linha[x * 3 + 2] = cor;
                    }
                    w.Write(linha);
                }
                w.Flush();
                return ms.ToArray();
            }
        }

        private static string Complemento(string bits)
        {
            return new string(bits.Select(c => c == '1' ? '0' : '1').ToArray());
        }
    }
}
