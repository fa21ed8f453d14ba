/*
 * Writes a collection of ProdutosICMS as one unindented line of XML to
 * c:/lojaapp/<diretorio>/<arquivo>, creating the folder when missing.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using DraleRio.Models;
using GartaLix.Helpers;

namespace FentaNia.Helpers
{
    public class UtilDat
    {
       public static  void GravaDat(ObservableCollection<ProdutosICMS> lista, string diretorio, string arquivo)
        {
           
            string path = "";
            PontoVenda pv = null;
            if (pv == null)
            {
                path = "c:/lojaapp/"+diretorio+"/";
            }
            else
            {
                path = pv.pathApp + "/"+diretorio+"/";
            }

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // File.CreateText truncates an existing file of that name, so each call replaces its
            // contents.
            using (StreamWriter file = File.CreateText(path + arquivo))
            {

                var json = Util4.Serializar(lista);

               // The serializer output is parsed as XML, so it must be well-formed XML text or
               // Parse throws and the created file stays empty.
               var xml = XDocument.Parse(json);
            
                file.WriteLine(xml.ToString(SaveOptions.DisableFormatting));

                file.Flush();
                file.Close();
                file.Dispose();

            }
        }

       
    }
}
