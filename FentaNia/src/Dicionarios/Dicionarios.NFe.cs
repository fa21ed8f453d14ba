using System.IO;
using DraleRio.Models;
using FentaNia.Helpers;
using GartaLix.Helpers;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// NF-e guardadas no próprio computador, na pasta NFe do ponto de venda que GetTodasNFeAutorizada e
    /// DicionariosCurrent.TemNFesLocais leem: as ainda não autorizadas em "Salvas", as autorizadas (também as emitidas
    /// em contingência, que a própria nota marca pelo status e pela forma de emissão) em "Autorizadas", um arquivo
    /// NFe_idu.xml por nota; as autorizadas vão para o SQLite quando o ponto de venda o usa.
    /// </summary>
    public partial class Dicionarios
    {
        private static string PastaNFe(string subpasta)
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            string sPath = (pdv == null ? "c:/sellalor/" : pdv.pathApp + "/") + "NFe/";
            if (!Directory.Exists(sPath + subpasta))
                Directory.CreateDirectory(sPath + subpasta);
            return sPath;
        }

        private static void GravaNFe(string subpasta, NFE nota)
        {
            if (string.IsNullOrEmpty(nota.idu))
                nota.idu = System.DateTime.Now.ToString("yyMMddffffssmmHH");
            using (StreamWriter sw = File.CreateText(PastaNFe(subpasta) + subpasta + "/NFe_" + nota.idu + ".xml"))
            {
                sw.Write(Util4.Serializar(nota));
            }
        }

        /// <summary>
        /// Guarda a nota ainda não autorizada (rascunho), substituindo a cópia anterior da mesma nota.
        /// </summary>
        public static void SalvaNFe(NFE nota)
        {
            GravaNFe("Salvas", nota);
        }

        /// <summary>
        /// Guarda a nota autorizada e tira o rascunho dela.
        /// </summary>
        public static void SalvaNFeAutorizada(NFE nota)
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            if (pdv != null && pdv.usarSQLite)
            {
                UtilSQLiteDic.SalvaNFeAutorizada(PastaNFe("Autorizadas"), nota);
            }
            else
            {
                GravaNFe("Autorizadas", nota);
            }
            string rascunho = PastaNFe("Salvas") + "Salvas/NFe_" + nota.idu + ".xml";
            if (!string.IsNullOrEmpty(nota.idu) && File.Exists(rascunho))
                File.Delete(rascunho);
        }

        /// <summary>
        /// Nota emitida em contingência: fica com as autorizadas até ser transmitida.
        /// </summary>
        public static void SalvaNFeAutorizadaContingencia(NFE nota)
        {
            SalvaNFeAutorizada(nota);
        }
    }
}
