// Parte do substituto de "SellaLor.IxbeZa.Util", o código de barras: ObterEAN13 desenha o EAN-13 (com o
// dígito verificador calculado quando vêm só 12 dígitos) numa imagem BMP em preto e branco, 2 pixels por módulo e
// 9 módulos de margem de cada lado, que BitmapImage.SetSource lê.
using System;
using System.IO;
using System.Linq;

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
            const int altura = 60;
            int largura = modulos.Length * escala;
            int bytesLinha = (largura * 3 + 3) / 4 * 4;

            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                int tamanhoPixels = bytesLinha * altura;
                w.Write((byte)'B'); w.Write((byte)'M');
                w.Write(14 + 40 + tamanhoPixels); w.Write(0); w.Write(14 + 40);
                w.Write(40); w.Write(largura); w.Write(altura); w.Write((short)1); w.Write((short)24);
                w.Write(0); w.Write(tamanhoPixels); w.Write(2835); w.Write(2835); w.Write(0); w.Write(0);
                byte[] linha = new byte[bytesLinha];
                for (int x = 0; x < largura; x++)
                {
                    byte cor = modulos[x / escala] == '1' ? (byte)0 : (byte)255;
                    linha[x * 3] = linha[x * 3 + 1] = linha[x * 3 + 2] = cor;
                }
                for (int y = 0; y < altura; y++)
                    w.Write(linha);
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
