/*
 * Stores, reads back and deletes TEF receipt texts as numbered files named cupom_N.txt in a
 * CuponsTef folder under the current sale point's Vendas folder. All three methods build the same
 * path from DicionariosCurrent.GetPontoVendaCurrent(), falling back to c:/sellalor/Vendas0/ when
 * no sale point is set. They create any missing folder before touching it, so an absent folder is
 * never an error here. SalvaCupom numbers each new file by how many files already exist,
 * ObterCupons returns the texts in that numeric order, and RemoverCupons empties the folder so the
 * next saved receipt starts again at cupom_0.txt.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;
using Directory = System.IO.Directory;
using File = System.IO.File;

namespace JalveDor.TEFDial
{
    public class ManipulaCupom
    {
        /// <summary>
        /// Writes one receipt as a new file and always returns true. The number in the name is the
        /// count of existing cupom*.txt files: with cupom_0.txt and cupom_1.txt present the count
        /// is 2, so the text goes to cupom_2.txt. File.CreateText replaces any file that already
        /// has that name.
        /// </summary>
        public static bool SalvaCupom(string cupom)
        {
            PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
            var caminho = "";
            if (pontoVenda==null)
            {
                caminho = "c:/sellalor/Vendas" + "0" + "/";
            }
            else
            {
                // pathApp and idPontoVenda are joined as they are, so a sale point with id 3 uses
                // pathApp + "/Vendas3/".
                caminho = pontoVenda.pathApp + "/Vendas" + pontoVenda.idPontoVenda + "/";
            }
            var caminhoCupom = caminho + "CuponsTef/";
            if (!Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }
            if (!Directory.Exists(caminhoCupom))
            {
                Directory.CreateDirectory(caminhoCupom);
            }
            var info = new DirectoryInfo(caminhoCupom);
            IEnumerable<FileInfo> cupons = info.EnumerateFiles("cupom*.txt");
            string nomeCupom = "cupom_" + cupons.Count() + ".txt";
            using (StreamWriter f = File.CreateText(caminhoCupom + nomeCupom))
            {
                f.Write(cupom);
                f.Flush();
                f.Close();
                f.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Returns one string per cupom*.txt file, indexed by number. Entry k holds the text of the
        /// first file whose name contains "_k", or an empty string if no file matches, so the list
        /// length always equals the file count. An empty folder gives an empty list.
        /// </summary>
        public static List<string> ObterCupons()
        {
            PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
            var listaCupons = new List<string>();
            var caminho = "";
            if (pontoVenda == null)
            {
                caminho = "c:/sellalor/Vendas" + "0" + "/";
            }
            else
            {
                caminho = pontoVenda.pathApp + "/Vendas" + pontoVenda.idPontoVenda + "/";
            }
            var caminhoCupom = caminho + "CuponsTef/";
            if (!Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }
            if (!Directory.Exists(caminhoCupom))
            {
                Directory.CreateDirectory(caminhoCupom);
            }
            var info = new DirectoryInfo(caminhoCupom);
            List<FileInfo> cupons = info.EnumerateFiles("cupom*.txt").ToList();
            var i = cupons.Count;
            for (int i1 = 0; i1 < i; i1++)
            {
                string cupom = "";
                FileInfo cupomAux = cupons.FirstOrDefault(it => it.Name.Contains("_" + i1));
                if (cupomAux != null)
                {
                    using (StreamReader sr = File.OpenText(cupomAux.FullName))
                    {
                        cupom += sr.ReadToEnd();
                    }
                }
                listaCupons.Add(cupom);
            }
            return listaCupons;
        }

        /// <summary>
        /// Deletes every cupom*.txt file in the folder and always returns a new, empty list.
        /// </summary>
        public static List<string> RemoverCupons()
        {
            PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
            var listaCupons = new List<string>();
            var caminho = "";
            if (pontoVenda == null)
            {
                caminho = "c:/sellalor/Vendas" + "0" + "/";
            }
            else
            {
                caminho = pontoVenda.pathApp + "/Vendas" + pontoVenda.idPontoVenda + "/";
            }
            var caminhoCupom = caminho + "CuponsTef/";
            if (!Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }
            if (!Directory.Exists(caminhoCupom))
            {
                Directory.CreateDirectory(caminhoCupom);
            }
            var info = new DirectoryInfo(caminhoCupom);
            List<FileInfo> cupons = info.EnumerateFiles("cupom*.txt").ToList();
            for (int i = 0; i < cupons.Count; i++)
            {
                File.Delete(cupons[i].FullName);
            }
            return listaCupons;
        }
    }
}
