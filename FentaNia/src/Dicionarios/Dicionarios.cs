using System.Collections.Generic;
using System.IO;
using DraleRio.Models;
using FentaNia.Helpers;
using FentaNia.LocalModels;
using GartaLix.Helpers;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Documentos guardados no próprio computador enquanto o servidor não os recebe. As NF-e autorizadas ficam na pasta
    /// NFe do ponto de venda (arquivos .xml em "Autorizadas"), ou no SQLite quando o ponto de venda usa SQLite; é a
    /// mesma pasta que DicionariosCurrent.TemNFesLocais consulta.
    /// </summary>
    public partial class Dicionarios
    {
        /// <summary>
        /// Todas as NF-e autorizadas guardadas localmente. Sem nenhuma, a lista volta vazia.
        /// </summary>
        public List<NFE> GetTodasNFeAutorizada()
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            string sPathSistema = "";
            if (pdv == null)
                sPathSistema = "c:/sellalor/";
            else
                sPathSistema = pdv.pathApp + "/";
            string sPath = sPathSistema + "NFe/";

            List<NFE> lista = new List<NFE>();
            if (pdv != null && pdv.usarSQLite)
            {
                List<NFELocal> nfesLocais = UtilSQLiteDic.GetTodasNFeAutorizadas(sPath);
                if (nfesLocais != null)
                {
                    foreach (NFELocal item in nfesLocais)
                    {
                        int id = item.id;
                        NFE nfe = UtilSQLiteDic.GetNFEObj(item.nfe, item.listaItens, item.listaPags, item.listaTransmissoes, item.listaDuplicatas, item.listaVolumes, item.listaAnexos, item.listaXMLs, ref id);
                        if (nfe != null)
                            lista.Add(nfe);
                    }
                }
                return lista;
            }

            if (Directory.Exists(sPath + "Autorizadas"))
            {
                foreach (FileInfo arq in new DirectoryInfo(sPath + "Autorizadas").EnumerateFiles("*.xml"))
                {
                    using (StreamReader sr = File.OpenText(arq.FullName))
                    {
                        NFE nfe = Util4.Deserializar(sr.ReadToEnd(), typeof(NFE)) as NFE;
                        if (nfe != null)
                            lista.Add(nfe);
                    }
                }
            }
            return lista;
        }
    }
}
