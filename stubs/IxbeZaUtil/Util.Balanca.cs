// Parte do substituto de "SellaLor.IxbeZa.Util": a balança do caixa (Filizola pelo componente, Urano pela porta
// serial). Não há balança: o peso sobre o prato é o que está escrito, em kg, no arquivo Balanca.txt da pasta
// Dispositivos da pasta temporária (sem o arquivo, nenhuma leitura firme). O que o programa manda à balança (preço,
// modo, modelo, abertura e fechamento da porta) é acrescentado ao arquivo Balanca-Saida.txt da mesma pasta.
using System;
using System.Globalization;
using System.IO;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        /// <summary>Situações da leitura imediata da Filizola: sem leitura firme e peso estável.</summary>
        const int PesoOscilando = 1;
        const int PesoEstavel = 2;

        /// <summary>O peso no prato em kg; null sem leitura.</summary>
        private static decimal? PesoNoPrato()
        {
            string arquivo = Path.Combine(Pasta, "Balanca.txt");
            decimal peso;
            if (File.Exists(arquivo) && decimal.TryParse(File.ReadAllText(arquivo).Trim().Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out peso))
                return peso;
            return null;
        }

        private static void ParaBalanca(string comando)
        {
            Directory.CreateDirectory(Pasta);
            File.AppendAllText(Path.Combine(Pasta, "Balanca-Saida.txt"), comando + "\n");
        }

        public bool ConfiguraBalancaFilizola(int balanca)
        {
            ParaBalanca("CONFIGURA " + balanca);
            return true;
        }

        public bool InicializaLeituraFilizola(int balanca)
        {
            ParaBalanca("INICIA LEITURA " + balanca);
            return true;
        }

        public bool FinalizaLeituraFilizola(int balanca)
        {
            ParaBalanca("FINALIZA LEITURA " + balanca);
            return true;
        }

        public bool EnviaPrecoCS(int balanca, double preco)
        {
            ParaBalanca("PRECO " + balanca + " " + preco.ToString("0.00", CultureInfo.InvariantCulture));
            return true;
        }

        /// <summary>Campo 0: situação da leitura (2 estável, 1 sem leitura firme); 1: a tara (0); 3: o peso em gramas.</summary>
        public double ObtemInformacao(int balanca, int campo)
        {
            decimal? peso = PesoNoPrato();
            switch (campo)
            {
                case 0:
                    return peso.HasValue ? PesoEstavel : PesoOscilando;
                case 3:
                    return (double)Math.Round((peso ?? 0) * 1000);
                default:
                    return 0;
            }
        }

        public void AlteraModoOperacao(int modo)
        {
            ParaBalanca("MODO " + modo);
        }

        public void AlteraModeloBalanca(int modelo)
        {
            ParaBalanca("MODELO " + modelo);
        }

        /// <summary>1: porta aberta.</summary>
        public int AbrePortaSerial(string porta)
        {
            ParaBalanca("ABRE " + porta);
            return 1;
        }

        public int FechaPortaSerial()
        {
            ParaBalanca("FECHA");
            return 1;
        }

        /// <summary>
        /// A resposta da Urano na porta: a linha com o peso líquido (" L:" seguido do peso e "kg"); só asteriscos sem
        /// leitura firme.
        /// </summary>
        public string LePeso(string porta)
        {
            decimal? peso = PesoNoPrato();
            if (!peso.HasValue)
                return new string('*', 53) + "\r\n";
            return "PESO L:" + peso.Value.ToString("0.000", CultureInfo.InvariantCulture).PadLeft(9) + "kg\r\n";
        }
    }
}
