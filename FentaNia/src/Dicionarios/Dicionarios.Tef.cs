using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraleRio.Models;
using GartaLix.Helpers;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Transações de cartão (SiTef e TEF Dial) guardadas no próprio computador: as "Temp" esperam a confirmação ou o
    /// desfazimento junto com o cupom; as outras, já concluídas, esperam o servidor. Cada registro é um arquivo
    /// tipo_idu.xml na pasta do tipo dentro da pasta de vendas do ponto de venda (c:/sellalor/Vendas0/ sem ponto de venda).
    /// </summary>
    public partial class Dicionarios
    {
        /// <summary>
        /// Pasta dos registros locais de um tipo (SiTef, SiTefTemp, TefDial, TefDialTemp) na pasta de vendas do ponto de
        /// venda, a mesma das outras vendas locais.
        /// </summary>
        private static string PastaRegistros(string tipo)
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            string caminho = "";
            if (pdv == null)
                caminho = "c:/sellalor/Vendas0/";
            else
                caminho = pdv.pathApp + "/Vendas" + pdv.idPontoVenda + "/";
            caminho += tipo + "/";
            if (!Directory.Exists(caminho))
                Directory.CreateDirectory(caminho);
            return caminho;
        }

        /// <summary>
        /// Identificador local de um registro novo, pelo relógio (como o das vendas).
        /// </summary>
        private static string NovoIdu(string idu)
        {
            return string.IsNullOrEmpty(idu) ? System.DateTime.Now.ToString("yyMMddffffssmmHH") : idu;
        }

        /// <summary>
        /// Grava o registro no arquivo tipo_idu.xml, substituindo o anterior do mesmo idu.
        /// </summary>
        private static void GravaRegistro(string tipo, string idu, object registro)
        {
            using (StreamWriter sw = File.CreateText(PastaRegistros(tipo) + tipo + "_" + idu + ".xml"))
            {
                sw.Write(Util4.Serializar(registro));
            }
        }

        private static List<T> LeRegistros<T>(string tipo) where T : class
        {
            List<T> lista = new List<T>();
            foreach (FileInfo arq in new DirectoryInfo(PastaRegistros(tipo)).EnumerateFiles(tipo + "_*.xml").OrderBy(it => it.Name))
            {
                using (StreamReader sr = File.OpenText(arq.FullName))
                {
                    T registro = Util4.Deserializar(sr.ReadToEnd(), typeof(T)) as T;
                    if (registro != null)
                        lista.Add(registro);
                }
            }
            return lista;
        }

        private static void RemoveRegistros(string tipo, string idu)
        {
            foreach (FileInfo arq in new DirectoryInfo(PastaRegistros(tipo)).EnumerateFiles(tipo + "_" + (idu ?? "*") + ".xml").ToList())
            {
                File.Delete(arq.FullName);
            }
        }

        /// <summary>
        /// Transações SiTef aprovadas que ainda esperam a confirmação (ou o cancelamento) junto com o cupom.
        /// </summary>
        public static List<SITEF> GetTodosSiTefTemp()
        {
            return LeRegistros<SITEF>("SiTefTemp");
        }

        public static void SalvaSiTefTemp(SITEF sitef)
        {
            sitef.idu = NovoIdu(sitef.idu);
            GravaRegistro("SiTefTemp", sitef.idu, sitef);
        }

        public static void RemoveTodosSiTefTemp()
        {
            RemoveRegistros("SiTefTemp", null);
        }

        /// <summary>
        /// Transação SiTef concluída, guardada até o servidor recebê-la.
        /// </summary>
        public static void SalvaSiTef(SITEF sitef)
        {
            if (sitef == null)
                return;
            sitef.idu = NovoIdu(sitef.idu);
            GravaRegistro("SiTef", sitef.idu, sitef);
        }

        /// <summary>
        /// Transações TEF Dial autorizadas que ainda não foram confirmadas ou desfeitas.
        /// </summary>
        public static List<TEFDial> GetTodosTefDialTemp()
        {
            return LeRegistros<TEFDial>("TefDialTemp");
        }

        public static void SalvaTefDialTemp(TEFDial tefDial)
        {
            tefDial.idu = NovoIdu(tefDial.idu);
            GravaRegistro("TefDialTemp", tefDial.idu, tefDial);
        }

        public static void RemoveTefDialTemp(TEFDial tefDial)
        {
            if (tefDial == null || string.IsNullOrEmpty(tefDial.idu))
                return;
            RemoveRegistros("TefDialTemp", tefDial.idu);
        }

        public static void RemoveTodosTefDialTemp()
        {
            RemoveRegistros("TefDialTemp", null);
        }

        /// <summary>
        /// Transação TEF Dial concluída (confirmada ou cancelada), guardada até o servidor recebê-la.
        /// </summary>
        public static void SalvaTefDial(TEFDial tefDial)
        {
            tefDial.idu = NovoIdu(tefDial.idu);
            GravaRegistro("TefDial", tefDial.idu, tefDial);
        }
    }
}
