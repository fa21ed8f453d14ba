using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace JalveDor.SiTef
{
    /// <summary>
    /// Guarda as vias dos comprovantes SiTef de cada cupom (COO) como arquivos em pathApp/Vendas + idPontoVenda/CuponsSiTef/:
    /// para a transação N do cupom, via_COO_N_cliente.txt e via_COO_N_adm.txt. A via do cliente abre uma transação e a
    /// via do estabelecimento fica com a última aberta. Sem ponto de venda corrente usa a pasta do ponto de venda 0,
    /// como o TEF Dial.
    /// </summary>
    public class ManipulaCupom
    {
        private static string PastaVias()
        {
            PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
            var caminho = "";
            if (pontoVenda == null)
            {
                caminho = "c:/sellalor/Vendas" + "0" + "/";
            }
            else
            {
                caminho = pontoVenda.pathApp + "/Vendas" + pontoVenda.idPontoVenda + "/";
            }
            var caminhoVias = caminho + "CuponsSiTef/";
            if (!Directory.Exists(caminhoVias))
            {
                Directory.CreateDirectory(caminhoVias);
            }
            return caminhoVias;
        }

        private static string NomeVia(int coo, int transacao, string via)
        {
            return PastaVias() + "via_" + coo + "_" + transacao + "_" + via + ".txt";
        }

        /// <summary>
        /// Quantas transações o cupom tem (a maior transação com alguma via salva, mais um).
        /// </summary>
        private static int Transacoes(int coo)
        {
            int n = 0;
            while (File.Exists(NomeVia(coo, n, "cliente")) || File.Exists(NomeVia(coo, n, "adm")))
            {
                n++;
            }
            return n;
        }

        private static string LeVia(int coo, int transacao, string via)
        {
            string arquivo = NomeVia(coo, transacao, via);
            return File.Exists(arquivo) ? File.ReadAllText(arquivo) : "";
        }

        public static bool SalvaViaCliente(string via, int coo)
        {
            File.WriteAllText(NomeVia(coo, Transacoes(coo), "cliente"), via);
            return true;
        }

        public static bool SalvaViaAdm(string via, int coo)
        {
            int n = Transacoes(coo);
            if (n > 0 && !File.Exists(NomeVia(coo, n - 1, "adm")))
            {
                n--;
            }
            File.WriteAllText(NomeVia(coo, n, "adm"), via);
            return true;
        }

        /// <summary>
        /// Uma entrada por transação do cupom (via do cliente e via do estabelecimento juntas); lista vazia quando não
        /// há comprovante.
        /// </summary>
        public static List<string> ObterVias(int coo)
        {
            var vias = new List<string>();
            for (int n = 0; n < Transacoes(coo); n++)
            {
                string cliente = LeVia(coo, n, "cliente");
                string adm = LeVia(coo, n, "adm");
                vias.Add(cliente + (cliente != "" && adm != "" ? Environment.NewLine + Environment.NewLine : "") + adm);
            }
            return vias;
        }

        public static void RemoverVias(int coo)
        {
            foreach (FileInfo via in new DirectoryInfo(PastaVias()).EnumerateFiles("via_" + coo + "_*.txt").ToList())
            {
                File.Delete(via.FullName);
            }
        }

        /// <summary>
        /// Texto do banco para o rodapé do cupom fiscal: a via do cliente de cada transação do cupom, sem linhas em
        /// branco; vazio quando o cupom não tem transação SiTef.
        /// </summary>
        public static string ObterReduzidoCupom(int coo)
        {
            var linhas = new List<string>();
            for (int n = 0; n < Transacoes(coo); n++)
            {
                linhas.AddRange(LeVia(coo, n, "cliente").Split('\n').Select(it => it.Trim()).Where(it => it != ""));
            }
            return linhas.Count == 0 ? "" : string.Join("\n", linhas) + "\n";
        }
    }
}
