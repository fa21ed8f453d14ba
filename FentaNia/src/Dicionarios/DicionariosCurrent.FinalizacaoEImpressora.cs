/*
 * Manages the state of the current point of sale: the sale in progress, the fiscal printer record,
 * a working directory, the point-of-sale id and the current stock count. Each value is cached in
 * Application.Current.Resources and persisted to disk or isolated storage. Most methods call
 * GetPontoVendaCurrent and build their folder and resource key from its pathApp and idPontoVenda,
 * using a fixed folder and a key ending in 0 when it returns null. Reads check the resource cache
 * first and fill it from the persisted copy. Writes replace both the cache and the persisted copy.
 */
using DraleRio.Models;
using GartaLix.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.IsolatedStorage;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using ZenviRix.Services;
using DraleRio.MyModels;
using System.Xml.Linq;
using FentaNia.Helpers;

namespace FentaNia.Dicionarios
{
    public partial class DicionariosCurrent
    {
        static DadosContext contextoDinCtrl = null;

        /// <summary>
        /// Returns true on every path that completes. A null sale does nothing. Otherwise the
        /// sale's six XML files go from the temp folder to the sales folder, or the SQLite helper
        /// does the work, and then the cached sale is dropped.
        /// </summary>
        public static bool FinalizaCupomFiscalVendaCurrent(CupomFiscalVenda cupomFiscal)
        {
            // move os arquivos do cupom fiscal para a pasta de vendas
            // zerar itens do cupom fiscal 

            if (cupomFiscal == null)
            {
                return true;
            }
            if(string.IsNullOrEmpty(cupomFiscal.idu))
            {
                // The id names all six files, so it must be set before the names are built. The
                // format is two-digit year, month, day, four fraction-of-second digits, seconds,
                // minutes, hours.
                cupomFiscal.idu = System.DateTime.Now.ToString("yyMMddffffssmmHH");
            }

            string caminho = "";
            string nomeArquivo = "";
            string nomeArquivoItens = "";
            string nomeArquivoPags = "";
            string nomeArquivoSItef = "";
            string nomeArquivoTef = "";
            string nomeArquivoSeriais = "";
            PontoVenda pdv = GetPontoVendaCurrent();
            if (pdv == null)
            {
                caminho = "c:/sellalor/Vendas0/";
            }
            else
            {
                // For example, pathApp "D:/app" and idPontoVenda 3 give "D:/app/Vendas3/".
                caminho = pdv.pathApp + "/Vendas" + pdv.idPontoVenda + "/";
            }
            String identVendaCurrent = "";
            if (pdv == null)
            {
                identVendaCurrent = "vendaCurrent0";
            }
            else
            {
                // This is the resource key for the current sale of this point of sale, for example
                // "vendaCurrent3". It is removed at the end of both storage branches.
                identVendaCurrent = "vendaCurrent" + pdv.idPontoVenda;
            }

            // In SQLite mode the helper gets the base folder and does the finalizing. No
            // subfolders are created here.
            if (pdv != null && pdv.usarSQLite)
            {
                FentaNia.Helpers.UtilSQLiteDic.FinalizaCupomFiscalVendaCurrent(caminho, cupomFiscal);
                if (Application.Current.Resources.Contains(identVendaCurrent))
                    Application.Current.Resources.Remove(identVendaCurrent);
                return true;
            }
            else { 

            // The temp folder holds the sale being built, Vendas receives finished sales, and the
            // backup folder mirrors the temp files.
            string caminhoTemp = caminho + "VendasTemp/";
            string caminhoVenda = caminho + "Vendas/";
            string caminhoTempBkp = caminho + "VendasTempBackup/";

            // Creating any missing folder first keeps the Move and EnumerateFiles calls below from
            // throwing DirectoryNotFoundException.
            if (!System.IO.Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }
            if (!System.IO.Directory.Exists(caminhoTemp))
            {
                Directory.CreateDirectory(caminhoTemp);
            }
            if (!System.IO.Directory.Exists(caminhoVenda))
            {
                Directory.CreateDirectory(caminhoVenda);
            }
            if (!System.IO.Directory.Exists(caminhoTempBkp))
            {
                Directory.CreateDirectory(caminhoTempBkp);
            }

            // All six names share the idu. For example, idu "X" gives vX.xml, itensX.xml,
            // pagsX.xml, sitefX.xml, tefX.xml and seriaisX.xml.
            nomeArquivo = "v" + cupomFiscal.idu + ".xml";
            nomeArquivoItens = "itens" + cupomFiscal.idu + ".xml";
            nomeArquivoPags = "pags" + cupomFiscal.idu + ".xml";
            nomeArquivoSItef = "sitef" + cupomFiscal.idu + ".xml";
            nomeArquivoTef = "tef" + cupomFiscal.idu + ".xml";
            nomeArquivoSeriais = "seriais" + cupomFiscal.idu + ".xml";

            // move para definitivo
            System.IO.File.Move(caminhoTemp + nomeArquivo, caminhoVenda + nomeArquivo);
            // File.Move throws if the source is missing or the destination already exists. The
            // exception leaves the files moved so far in Vendas, the rest in the temp folder, and
            // the cache untouched.
            System.IO.File.Move(caminhoTemp + nomeArquivoItens, caminhoVenda + nomeArquivoItens);
            System.IO.File.Move(caminhoTemp + nomeArquivoPags, caminhoVenda + nomeArquivoPags);
            System.IO.File.Move(caminhoTemp + nomeArquivoSItef, caminhoVenda + nomeArquivoSItef);
            System.IO.File.Move(caminhoTemp + nomeArquivoTef, caminhoVenda + nomeArquivoTef);
            System.IO.File.Move(caminhoTemp + nomeArquivoSeriais, caminhoVenda + nomeArquivoSeriais);

            // After the moves, every remaining file in the temp folder is deleted, whatever its
            // idu.
            foreach (string f in Directory.EnumerateFiles(caminhoTemp))
            {
                System.IO.File.Delete(f);
            }
            // The backup folder is emptied as well, so it holds nothing from the finished sale.
            foreach (string f in Directory.EnumerateFiles(caminhoTempBkp))
            {
                System.IO.File.Delete(f);
            }

            // Dropping the key means the next lookup under it finds no cached sale.
            if (Application.Current.Resources.Contains(identVendaCurrent))
                Application.Current.Resources.Remove(identVendaCurrent);
            return true;
            }
        }


        /// <summary>
        /// Returns the cached printer if one exists. Otherwise it deserializes the first file in
        /// the sales folder whose name starts with "ECF", which includes the ECF.xml written by
        /// SetImpressoraCurrent, and caches it. It returns null when no such file exists, and null
        /// is not cached, so later calls scan the folder again.
        /// </summary>
        public static ECF GetImpressoraCurrent()
        {
            PontoVenda pdv = GetPontoVendaCurrent();
            String valAux = "";
            if (pdv == null)
            {
                valAux = "ecfCurrent0";
            }
            else
            {
                valAux = "ecfCurrent" + pdv.idPontoVenda;
            }

            ECF retorno = null;
            // verificar se no App.Resources existe o parametro
            if (Application.Current.Resources.Contains(valAux))
            {
                // A non-ECF object stored under this key makes the cast throw
                // InvalidCastException.
                retorno = (ECF)Application.Current.Resources[valAux];
            }
            else
            {
                // busca o conteudo do arquivo
                string caminho = "";
                if (pdv == null)
                {
                    caminho = "c:/sellalor/Vendas0/";
                }
                else
                {
                    caminho = pdv.pathApp + "/Vendas" + pdv.idPontoVenda + "/";
                }
                if (!System.IO.Directory.Exists(caminho))
                {
                    Directory.CreateDirectory(caminho);
                }
                DirectoryInfo di = new DirectoryInfo(caminho);
                IEnumerable<FileInfo> fil = di.EnumerateFiles();
                // File enumeration order is not specified, so when several files start with "ECF",
                // which one is picked depends on the file system.
                FileInfo info = fil.FirstOrDefault(it => it.Name.StartsWith("ECF"));
                if (info == null)
                {
                    return retorno;
                }
                using (StreamReader sr = File.OpenText(caminho + info.Name))
                {
                    retorno = (ECF)Util4.Deserializar(sr.ReadToEnd(), typeof(ECF));
                }
                Application.Current.Resources.Add(valAux, retorno);

            }

            return retorno;
            
        }

        /// <summary>
        /// Returns false only for null. Otherwise it overwrites ECF.xml in the sales folder with
        /// the serialized printer and replaces the cached entry.
        /// </summary>
        public static bool SetImpressoraCurrent(ECF ecf)
        {
            if (ecf == null)
            {
                return false;
            }
            PontoVenda pdv = GetPontoVendaCurrent();
            String valAux = "";
            if (pdv == null)
            {
                valAux = "ecfCurrent0";
            }
            else
            {
                valAux = "ecfCurrent" + pdv.idPontoVenda;
            }
            string caminho = "";
            string nomeArquivo = "";
            if (pdv == null)
            {
                caminho = "c:/sellalor/Vendas0/";
            }
            else
            {
                caminho = pdv.pathApp + "/Vendas" + pdv.idPontoVenda + "/";
            }
            if (!System.IO.Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }
            nomeArquivo = "ECF.xml";

            // CreateText truncates the file before serialization runs. If Serializar or Parse
            // throws, ECF.xml is left empty and the cache keeps its old value.
            using (StreamWriter sw = System.IO.File.CreateText(caminho + nomeArquivo))
            {
                String texto = Util4.Serializar(ecf);
                // Parsing and re-emitting with DisableFormatting writes the XML as a single
                // unindented line.
                XDocument x = XDocument.Parse(texto);
                sw.WriteLine(x.ToString(SaveOptions.DisableFormatting));
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }

            if (Application.Current.Resources.Contains(valAux))
                Application.Current.Resources.Remove(valAux);

            Application.Current.Resources.Add(valAux, ecf);

            return true;

        }

        /// <summary>
        /// Does the same file and cache update as the one-argument overload. It also submits the
        /// printer to the database when a point of sale exists and sincBanco is true.
        /// </summary>
        public static bool SetImpressoraCurrent(ECF ecf, bool sincBanco)
        {
            if (ecf == null)
            {
                return false;
            }
            PontoVenda pdv = GetPontoVendaCurrent();
            String valAux = "";
            if (pdv == null)
            {
                valAux = "ecfCurrent0";
            }
            else
            {
                valAux = "ecfCurrent" + pdv.idPontoVenda;
            }
            string caminho = "";
            string nomeArquivo = "";
            if (pdv == null)
            {
                caminho = "c:/sellalor/Vendas0/";
            }
            else
            {
                caminho = pdv.pathApp + "/Vendas" + pdv.idPontoVenda + "/";
            }
            if (!System.IO.Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }
            nomeArquivo = "ECF.xml";

            using (StreamWriter sw = System.IO.File.CreateText(caminho + nomeArquivo))
            {
                String texto = Util4.Serializar(ecf);
                XDocument x = XDocument.Parse(texto);
                sw.WriteLine(x.ToString(SaveOptions.DisableFormatting));
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }

            if (Application.Current.Resources.Contains(valAux))
                Application.Current.Resources.Remove(valAux);

            Application.Current.Resources.Add(valAux, ecf);

            if (pdv != null)
            {
                //Banco de dados
                if (sincBanco)
                {
                    try
                    {
                        DadosContext cnt = new DadosContext();
                        // The property is set to null and back to its own value after Attach. This
                        // makes the context register a change, so the attached entity counts as
                        // modified and SubmitChanges has an update to send.
                        cnt.ECFs.Attach(ecf);
                        string valor = ecf.grandeTotalCriptografado;
                        ecf.grandeTotalCriptografado = null;
                        ecf.grandeTotalCriptografado = valor;
                        // The submit is asynchronous, so this method returns true before it
                        // completes. Server-side failures reach SubmitECFCompleto, while
                        // exceptions thrown synchronously by Attach or SubmitChanges are swallowed
                        // by the empty catch.
                        cnt.SubmitChanges(lo => SubmitECFCompleto(lo), null);
                    }
                    catch
                    {
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// MarkErrorAsHandled stops the RIA Services framework from rethrowing the failed submit.
        /// The error text is shown to the user instead.
        /// </summary>
        static void SubmitECFCompleto(SubmitOperation lo)
        {
            // Mensagem quando ocorrer qualquer tipo de erro ao gravar o ECF
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                AvisoHomeControl.ExibeAvisoHome("Dificuldade ao gravar ECF", lo.Error.Message);
            }
        }
        

        /// <summary>
        /// Looks in the resource cache first, then in isolated storage, and caches a value found
        /// there. It returns an empty string when neither has the key.
        /// </summary>
        public static string GetDiretorioCurrent()
        {
            String valAux = "dirCurrent";
            string retorno = "";
            // verificar se no App.Resources existe o parametro
            if (Application.Current.Resources.Contains(valAux))
            {
                retorno = Application.Current.Resources[valAux].ToString();
            }
            else
            {
                // buscar no isolatedstorage
                if (IsolatedStorageSettings.ApplicationSettings.Contains(valAux))
                {
                    retorno = IsolatedStorageSettings.ApplicationSettings[valAux].ToString();
                    Application.Current.Resources.Add(valAux, retorno);
                }
            }
            return retorno;
        }
        /// <summary>
        /// Null returns false and changes nothing. Any other value replaces both the cached and the
        /// isolated-storage entry, removing first because Add throws on an existing key.
        /// </summary>
        public static bool SetDiretorioCurrent(string valor)
        {
            String valAux = "dirCurrent";
            if (valor == null)
            {
                return false;
            }
            // verificar se no App.Resources existe o parametro
            if (Application.Current.Resources.Contains(valAux))
                Application.Current.Resources.Remove(valAux);

            if (IsolatedStorageSettings.ApplicationSettings.Contains(valAux))
                IsolatedStorageSettings.ApplicationSettings.Remove(valAux);


           Application.Current.Resources.Add(valAux, valor);
           IsolatedStorageSettings.ApplicationSettings.Add(valAux, valor);
           return true;
        }

        
        /// <summary>
        /// Lookup order is the resource cache, then isolated storage, then a text file. It returns
        /// 0 when nothing is found, and 0 is never cached, so the next call searches again.
        /// </summary>
        public static int GetIdPontoVenda()
        {
            String valAux = "idPontoVenda";
            int retorno = 0;
            // verificar se no App.Resources existe o parametro
            if (Application.Current.Resources.Contains(valAux))
            {
                retorno = Convert.ToInt32(Application.Current.Resources[valAux]);
            }
            else
            {
                // buscar no isolatedstorage
                if (IsolatedStorageSettings.ApplicationSettings.Contains(valAux))
                {
                    retorno = Convert.ToInt32(IsolatedStorageSettings.ApplicationSettings[valAux]);
                    Application.Current.Resources.Add(valAux, retorno);
                    try
                    {
                        // The text file is written only when it is absent, so an existing file
                        // with a different id is kept. File errors are ignored.
                        if (File.Exists("c:\\sellalor\\idPontoVenda.txt") == false)
                        {
                            File.WriteAllText("c:\\sellalor\\idPontoVenda.txt", retorno.ToString());
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // retorno is still 0 in this branch, so this test always passes.
                    if (retorno == 0)
                    {
                        try
                        {
                            if (File.Exists("c:\\sellalor\\idPontoVenda.txt"))
                            {
                                String idPontoVendaTxt = File.ReadAllText("c:\\sellalor\\idPontoVenda.txt");
                                // TryParse leaves 0 for empty or non-numeric text. That 0 is not
                                // cached, so the file is read again on the next call.
                                int.TryParse(idPontoVendaTxt, out retorno);
                                if (retorno != 0)
                                {
                                    Application.Current.Resources.Add(valAux, retorno);
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }

            }
            return retorno;
        }

        /// <summary>
        /// Replaces the cached and isolated-storage values and overwrites the text file. A failure
        /// to write the file is ignored, so the method always returns true.
        /// </summary>
        public static bool SetIdPontoVenda(int valor)
        {
            String valAux = "idPontoVenda";
            bool retorno = false;
            // verificar se no App.Resources existe o parametro
            if (Application.Current.Resources.Contains(valAux))
                Application.Current.Resources.Remove(valAux);

            if (IsolatedStorageSettings.ApplicationSettings.Contains(valAux))
                IsolatedStorageSettings.ApplicationSettings.Remove(valAux);


            Application.Current.Resources.Add(valAux, valor);
            IsolatedStorageSettings.ApplicationSettings.Add(valAux, valor);
            try
            {
                File.WriteAllText("c:\\sellalor\\idPontoVenda.txt", valor.ToString());
            }
            catch
            {

            }
            return true;
        }

        /// <summary>
        /// Null returns true and does nothing. Otherwise it writes the count's items to
        /// itens&lt;idu&gt;.xml in the temp folder, copies that file to the backup folder, and
        /// caches the whole object.
        /// </summary>
        public static bool SetBalancoCurrent(Balancos balanco)
        {
            if (balanco == null)
            {
                return true;
            }
            if (string.IsNullOrEmpty(balanco.idu))
            {
                balanco.idu = System.DateTime.Now.ToString("yyMMddffffssmmHH");
            }

            string caminho = "";
            string nomeArquivo = "";
            PontoVenda pdv = GetPontoVendaCurrent();
            if (pdv == null)
            {
                caminho = "c:/sellalor/Balanco0/";
            }
            else
            {
                // Unlike the sales folder, this path does not include idPontoVenda.
                caminho = pdv.pathApp + "/Balanco/";
            }
           
            string caminhoTemp = caminho + "BalancosTemp/";
            string caminhoTempBkp = caminho + "BalancosTempBackup/";

            if (!System.IO.Directory.Exists(caminho))
            {
                Directory.CreateDirectory(caminho);
            }
            if (!System.IO.Directory.Exists(caminhoTemp))
            {
                Directory.CreateDirectory(caminhoTemp);
            }
            if (!System.IO.Directory.Exists(caminhoTempBkp))
            {
                Directory.CreateDirectory(caminhoTempBkp);
            }

            nomeArquivo = "itens" + balanco.idu + ".xml";

            using (StreamWriter sw = System.IO.File.CreateText(caminhoTemp + nomeArquivo))
            {
                // Only ItensBalancos is serialized. The object's other fields are kept only in the
                // cache.
                String cupomFiscalXml = XDocument.Parse(Util4.Serializar(balanco.ItensBalancos)).ToString(SaveOptions.DisableFormatting);
                sw.WriteLine(cupomFiscalXml);
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }

            // copia para o backup
            System.IO.File.Copy(caminhoTemp + nomeArquivo, caminhoTempBkp + nomeArquivo, true);
            string valAux = "";
            if (pdv == null)
            {
                valAux = "balancoCurrent";
            }
            else
            {
                // Both branches use the same key, so one count is cached for the application
                // whatever the point of sale.
                valAux = "balancoCurrent";
            }
            if (Application.Current.Resources.Contains(valAux))
                Application.Current.Resources.Remove(valAux);

            Application.Current.Resources.Add(valAux, balanco);
            
            return true;
        }
        }
}
