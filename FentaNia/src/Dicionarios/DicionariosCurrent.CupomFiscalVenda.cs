/*
 * Keeps the sale in progress for the current point of sale on disk and in the WPF application
 * resources, under a key and folder built from the point-of-sale id. Each method works out that
 * key and base folder. It then either hands off to UtilSQLiteDic, when the point of sale uses
 * SQLite, or works with XML files. Set writes the sale as six XML files into VendasTemp and copies
 * them to VendasTempBackup. Get rebuilds the sale from that set and falls back to the backup when
 * reading the temp set throws. Remove deletes the files, and Cancela saves the sale with
 * idSituacoesItens zeroed before passing it to FinalizaCupomFiscalVendaCurrent. The key and path
 * code is repeated in every method and must stay identical, or Get will not find what Set wrote.
 */
using DraleRio.Models;
using FentaNia.Helpers;
using GartaLix.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using System.Xml.Linq;

namespace FentaNia.Dicionarios
{
    public partial class DicionariosCurrent
    {
        /// <summary>
        /// Returns the current sale. With doDisco false and an entry in the cache, the cached
        /// object is returned without touching storage. Otherwise the sale is reloaded from SQLite
        /// or from the XML files and the cache entry is replaced. Returns null when no complete
        /// file set exists or when both the temp read and the backup read fail.
        /// </summary>
        public static CupomFiscalVenda GetCupomFiscalVendaCurrent(bool doDisco)
        {
            PontoVenda pv = GetPontoVendaCurrent();
            string nome = "";
            // Without a point of sale, id 0 is used. For point of sale 3 the key is vendaCurrent3
            // and the folder is pathApp/Vendas3/.
            if (pv == null)
            {
                nome = "vendaCurrent" + "0";
            }
            else
            {
                nome = "vendaCurrent" + pv.idPontoVenda;
            }
            CupomFiscalVenda vendaCurrent = null;
            // A cached entry is used only when the caller does not force a disk read.
            if (Application.Current.Resources.Contains(nome) && !doDisco)
            {
                vendaCurrent = (CupomFiscalVenda)Application.Current.Resources[nome];
            }
            else
            {
                string pathVendas = "";
                if (pv == null)
                {
                    pathVendas = "c:/sellalor/Vendas" + "0" + "/";
                }
                else
                {
                    pathVendas = pv.pathApp + "/" + "Vendas" + pv.idPontoVenda + "/";
                }

                // The old cache entry is removed before the loaded sale is added, and a null
                // result is not cached. A later call without doDisco then goes back to storage
                // instead of returning a stale sale.
                if (pv != null && pv.usarSQLite)
                {
                    vendaCurrent = UtilSQLiteDic.GetCupomFiscalVendaCurrent(pathVendas);
                    if (Application.Current.Resources.Contains(nome))
                    {
                        Application.Current.Resources.Remove(nome);
                    }
                    if (vendaCurrent != null)
                    {
                        Application.Current.Resources.Add(nome, vendaCurrent);
                    }
                    return vendaCurrent;
                }

                string pathVendasTemp = pathVendas + "VendasTemp" + "/";
                string pathVendasTempBackup = pathVendas + "VendasTempBackup" + "/";

                // The folders are created first so that a first run enumerates an empty folder
                // instead of failing with a missing directory.
                if (!Directory.Exists(pathVendas))
                {
                    Directory.CreateDirectory(pathVendas);
                }
                if (!Directory.Exists(pathVendasTemp))
                {
                    Directory.CreateDirectory(pathVendasTemp);
                }
                if (!Directory.Exists(pathVendasTempBackup))
                {
                    Directory.CreateDirectory(pathVendasTempBackup);
                }

                ///Pega últimos dados
                try
                {
                    DirectoryInfo di = new DirectoryInfo(pathVendasTemp);
                    IEnumerable<FileInfo> QtdArq = di.EnumerateFiles();

                    // Each part is found as the first file whose name matches its prefix. The
                    // loader therefore expects the folder to hold the files of a single sale;
                    // Remove keeps it that way by emptying the folder.
                    FileInfo cfvxml = QtdArq.FirstOrDefault(file => file.Name.Contains("v"));
                    FileInfo cfvixml = QtdArq.FirstOrDefault(file => file.Name.Contains("itens"));
                    FileInfo cfvpxml = QtdArq.FirstOrDefault(file => file.Name.Contains("pags"));
                    FileInfo cfvsitefxml = QtdArq.FirstOrDefault(file => file.Name.Contains("sitef"));
                    // StartsWith is used rather than Contains because the sitef file name also
                    // contains "tef".
                    FileInfo cfvtefxml = QtdArq.FirstOrDefault(file => file.Name.StartsWith("tef"));
                    FileInfo cfvsxml = QtdArq.FirstOrDefault(file => file.Name.Contains("seriais"));

                    // The serials file is not part of this check. If any of the other five is
                    // missing, vendaCurrent is still null here, so null is returned and the cache
                    // is left as it was.
                    if ((cfvxml != null && cfvixml != null && cfvpxml != null && cfvsitefxml != null && cfvtefxml != null))
                    {
                        using (StreamReader arq = File.OpenText(pathVendasTemp + cfvxml.Name))
                        {
                            vendaCurrent = (CupomFiscalVenda)Util4.Deserializar(arq.ReadToEnd(), typeof(CupomFiscalVenda));
                        }
                        using (StreamReader arq = File.OpenText(pathVendasTemp + cfvixml.Name))
                        {
                            List<ItensCupomFiscal> itexml = (List<ItensCupomFiscal>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<ItensCupomFiscal>));
                            foreach (var item in itexml)
                            {
                                // The items are added to the collection on the freshly
                                // deserialized sale.
                                vendaCurrent.ItensCupomFiscal.Add(item);
                            }
                        }
                        if (File.Exists(pathVendasTemp + cfvsxml))
                        {
                            using (StreamReader arq = File.OpenText(pathVendasTemp + cfvsxml.Name))
                            {
                                List<ItensCupomFiscalSeriais> itenserxml = (List<ItensCupomFiscalSeriais>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<ItensCupomFiscalSeriais>));
                                foreach (var item in itenserxml)
                                {
                                    // Serials are reattached through the idInfo numbers that Set
                                    // assigned. For example, a serial stored with
                                    // idItensCupomFiscal 2 goes back to the item with idInfo 2. A
                                    // serial with no matching item is dropped.
                                    ItensCupomFiscal icf = vendaCurrent.ItensCupomFiscal.FirstOrDefault(x => x.idInfo == item.idItensCupomFiscal);
                                    if (icf != null)
                                    {
                                        icf.ItensCupomFiscalSeriais.Add(item);
                                    }
                                }
                            }
                        }
                        using (StreamReader arq = File.OpenText(pathVendasTemp + cfvpxml.Name))
                        {
                            var pagxml = (List<PagamentosCupomFiscal>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<PagamentosCupomFiscal>));
                            foreach (var item in pagxml)
                            {
                                vendaCurrent.PagamentosCupomFiscal.Add(item);
                            }
                        }
                        using (StreamReader arq = File.OpenText(pathVendasTemp + cfvsitefxml.Name))
                        {
                            List<SITEF> tefxml = (List<SITEF>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<SITEF>));
                            // SITEF entries are matched to payments by position, so payment i
                            // receives tefxml[i]. If the list is shorter than the payment list,
                            // the indexer throws, and control moves to the catch, which tries the
                            // backup.
                            int count0 = 0;
                            foreach (var item in vendaCurrent.PagamentosCupomFiscal)
                            {
                                item.SITEF = tefxml[count0];
                                count0++;
                            }
                        }
                        using (StreamReader arq = File.OpenText(pathVendasTemp + cfvtefxml.Name))
                        {
                            List<TEFDial> tefdialxml = (List<TEFDial>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<TEFDial>));
                            // TEFDial entries are matched the same way, by position in payment
                            // order. A shorter list also ends in the backup path.
                            int count0 = 0;
                            foreach (var item in vendaCurrent.PagamentosCupomFiscal)
                            {
                                item.TEFDial = tefdialxml[count0];
                                count0++;
                            }
                        }
                    }
                    else
                    {
                        return vendaCurrent;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading the temp set is logged first. The same rebuild is
                    // then tried from VendasTempBackup, which Set refreshes only after all six
                    // temp files have been written.
                    FentaNia.Erros.TrataErros.GravaErroLocal(ex);
                    try
                    {
                        DirectoryInfo di1 = new DirectoryInfo(pathVendasTempBackup);
                        IEnumerable<FileInfo> QtdArq1 = di1.EnumerateFiles();

                        FileInfo cfvxml1 = QtdArq1.FirstOrDefault(file => file.Name.Contains("v"));
                        FileInfo cfvixml1 = QtdArq1.FirstOrDefault(file => file.Name.Contains("itens"));
                        FileInfo cfvpxml1 = QtdArq1.FirstOrDefault(file => file.Name.Contains("pags"));
                        FileInfo cfvsitefxml1 = QtdArq1.FirstOrDefault(file => file.Name.Contains("sitef"));
                        FileInfo cfvtefxml1 = QtdArq1.FirstOrDefault(file => file.Name.StartsWith("tef"));
                        FileInfo cfvsxml1 = QtdArq1.FirstOrDefault(file => file.Name.Contains("seriais"));

                        // When the backup set is incomplete as well, there is no sale to restore
                        // and null is returned.
                        if ((cfvxml1 != null && cfvixml1 != null && cfvpxml1 != null && cfvsitefxml1 != null && cfvtefxml1 != null))
                        {
                            using (StreamReader arq = File.OpenText(pathVendasTempBackup + cfvxml1.Name))
                            {
                                // vendaCurrent is replaced here, so any partial sale built by the
                                // failed temp read is discarded.
                                vendaCurrent = (CupomFiscalVenda)Util4.Deserializar(arq.ReadToEnd(), typeof(CupomFiscalVenda));
                            }
                            using (StreamReader arq = File.OpenText(pathVendasTempBackup + cfvixml1.Name))
                            {
                                List<ItensCupomFiscal> itexml = (List<ItensCupomFiscal>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<ItensCupomFiscal>));
                                foreach (var item in itexml)
                                {
                                    vendaCurrent.ItensCupomFiscal.Add(item);
                                }
                            }
                            if (File.Exists(pathVendasTempBackup + cfvsxml1))
                            {
                                using (StreamReader arq = File.OpenText(pathVendasTempBackup + cfvsxml1.Name))
                                {
                                    List<ItensCupomFiscalSeriais> itenserxml = (List<ItensCupomFiscalSeriais>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<ItensCupomFiscalSeriais>));
                                    foreach (var item in itenserxml)
                                    {
                                        ItensCupomFiscal icf = vendaCurrent.ItensCupomFiscal.FirstOrDefault(x => x.idInfo == item.idItensCupomFiscal);
                                        if (icf != null)
                                        {
                                            icf.ItensCupomFiscalSeriais.Add(item);
                                        }
                                    }
                                }
                            }
                            using (StreamReader arq = File.OpenText(pathVendasTempBackup + cfvpxml1.Name))
                            {
                                var pagxml = (List<PagamentosCupomFiscal>)Util4.Deserializar(arq.ReadToEnd(), typeof(List<PagamentosCupomFiscal>));
                                foreach (var item in pagxml)
                                {
                                    vendaCurrent.PagamentosCupomFiscal.Add(item);
                                }
                            }
                            using (StreamReader arq4 = File.OpenText(pathVendasTempBackup + cfvsitefxml1.Name))
                            {
                                var tefxml = (List<SITEF>)Util4.Deserializar(arq4.ReadToEnd(), typeof(List<SITEF>));
                                int count0 = 0;
                                foreach (var item in vendaCurrent.PagamentosCupomFiscal)
                                {
                                    // As in the temp read, a SITEF list shorter than the payments
                                    // throws. Here that lands in the inner catch and null is
                                    // returned.
                                    item.SITEF = tefxml[count0];
                                    count0++;
                                }
                            }
                            using (StreamReader arq4 = File.OpenText(pathVendasTempBackup + cfvtefxml1.Name))
                            {
                                List<TEFDial> tefdialxml = (List<TEFDial>)Util4.Deserializar(arq4.ReadToEnd(), typeof(List<TEFDial>));
                                int count0 = 0;
                                foreach (var item in vendaCurrent.PagamentosCupomFiscal)
                                {
                                    item.TEFDial = tefdialxml[count0];
                                    count0++;
                                }
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception excc)
                    {
                        // When the backup read also fails, the error is logged and null is
                        // returned without updating the cache.
                        FentaNia.Erros.TrataErros.GravaErroLocal(excc);
                        return null;
                    }
                }
                // This point is reached only after a full rebuild from either folder, and the
                // restored sale replaces any cached entry.
                if (Application.Current.Resources.Contains(nome))
                {
                    Application.Current.Resources.Remove(nome);
                }
                Application.Current.Resources.Add(nome, vendaCurrent);
            }
            return vendaCurrent;
        }

        /// <summary>
        /// Saves the sale as the current one, in SQLite or as XML files, and refreshes the cache. A
        /// null sale counts as success. Every path that returns gives true; I/O and serialization
        /// failures propagate as exceptions.
        /// </summary>
        public static bool SetCupomFiscalVendaCurrent(CupomFiscalVenda cupomFiscal)
        {
            if (cupomFiscal == null)
            {
                return true;
            }

            if (string.IsNullOrEmpty(cupomFiscal.idu))
            {
                // A missing idu is filled from the clock as a 16-digit string (yy MM dd ffff ss mm
                // HH). The file names below and Remove's deletions depend on it.
                cupomFiscal.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
            }

            string pathVendas = "";
            string aveven = "";
            string arqitens = "";
            string aitenser = "";
            string arqpag = "";
            string arqtefsitef = "";
            string arqtefdial = "";

            PontoVenda pv = GetPontoVendaCurrent();
            if (pv == null)
            {
                pathVendas = "c:/sellalor/Vendas" + "0" + "/";
            }
            else
            {
                pathVendas = pv.pathApp + "/" + "Vendas" + pv.idPontoVenda + "/";
            }

            string nome = "";
            if (pv == null)
            {
                nome = "vendaCurrent" + "0";
            }
            else
            {
                nome = "vendaCurrent" + pv.idPontoVenda;
            }
            // The SQLite branch reports true without using anything from the store call, and
            // caches the passed object directly.
            if (pv != null && pv.usarSQLite)
            {
                UtilSQLiteDic.SetCupomFiscalVendaCurrent(pathVendas, cupomFiscal);
                if (Application.Current.Resources.Contains(nome))
                {
                    Application.Current.Resources.Remove(nome);
                }
                Application.Current.Resources.Add(nome, cupomFiscal);
                return true;
            }

            string pathVendasTemp = pathVendas + "VendasTemp" + "/";
            string pathVendasTempBackup = pathVendas + "VendasTempBackup" + "/";

            if (!Directory.Exists(pathVendas))
            {
                Directory.CreateDirectory(pathVendas);
            }
            if (!Directory.Exists(pathVendasTemp))
            {
                Directory.CreateDirectory(pathVendasTemp);
            }
            if (!Directory.Exists(pathVendasTempBackup))
            {
                Directory.CreateDirectory(pathVendasTempBackup);
            }

            // Each part of the sale gets its own file, named by a fixed prefix followed by the
            // idu. Get identifies the parts only by these prefixes.
            aveven = "v" + cupomFiscal.idu + ".xml";
            arqitens = "itens" + cupomFiscal.idu + ".xml";
            arqpag = "pags" + cupomFiscal.idu + ".xml";
            arqtefsitef = "sitef" + cupomFiscal.idu + ".xml";
            arqtefdial = "tef" + cupomFiscal.idu + ".xml";
            aitenser = "seriais" + cupomFiscal.idu + ".xml";

            using (StreamWriter arq = File.CreateText(pathVendasTemp + aveven))
            {
                string str0 = Util4.Serializar(cupomFiscal);
                // The serializer output is parsed and written back without formatting, so each
                // file holds one line. Parse also throws if the serializer output is not
                // well-formed XML, before anything is written for that part.
                XDocument xxb = XDocument.Parse(str0);
                arq.WriteLine(xxb.ToString(SaveOptions.DisableFormatting));
                arq.Flush();
                arq.Close();
                arq.Dispose();
            }

            using (StreamWriter arq = File.CreateText(pathVendasTemp + arqitens))
            {
                // Items are renumbered 1..n in list order, replacing any earlier values. This has
                // to happen before the serials are stamped below and before Get matches serials
                // back by idInfo.
                var iinfo = 1;
                foreach (var item in cupomFiscal.ItensCupomFiscal)
                {
                    item.idInfo = iinfo;
                    iinfo++;
                }
                string str0 = Util4.Serializar(cupomFiscal.ItensCupomFiscal);
                XDocument xxb = XDocument.Parse(str0);
                arq.WriteLine(xxb.ToString(SaveOptions.DisableFormatting));
                arq.Flush();
                arq.Close();
                arq.Dispose();
            }

            using (StreamWriter arq = File.CreateText(pathVendasTemp + aitenser))
            {
                List<ItensCupomFiscalSeriais> ls = new List<ItensCupomFiscalSeriais>();
                foreach (var iaux in cupomFiscal.ItensCupomFiscal)
                {
                    foreach (var item in iaux.ItensCupomFiscalSeriais)
                    {
                        // Each serial is stamped with its owning item's new idInfo and collected
                        // into one flat list for the whole sale.
                        item.idItensCupomFiscal = iaux.idInfo;
                        ls.Add(item);
                    }
                }
                string pagxml = Util4.Serializar(ls);
                XDocument xxb = XDocument.Parse(pagxml);
                arq.WriteLine(xxb.ToString(SaveOptions.DisableFormatting));
                arq.Flush();
                arq.Close();
                arq.Dispose();
            }

            using (StreamWriter arq = File.CreateText(pathVendasTemp + arqpag))
            {
                string pagxml = Util4.Serializar(cupomFiscal.PagamentosCupomFiscal);
                XDocument xxb = XDocument.Parse(pagxml);
                arq.WriteLine(xxb.ToString(SaveOptions.DisableFormatting));
                arq.Flush();
                arq.Close();
                arq.Dispose();
            }

            using (StreamWriter arq = File.CreateText(pathVendasTemp + arqtefsitef))
            {
                // One SITEF entry is written per payment, in payment order, so Get can put them
                // back by index.
                var tefsitefxml = new List<SITEF>();
                foreach (var item in cupomFiscal.PagamentosCupomFiscal)
                {
                    tefsitefxml.Add(item.SITEF);
                }
                string pagxml = Util4.Serializar(tefsitefxml);
                XDocument xxb = XDocument.Parse(pagxml);
                arq.WriteLine(xxb.ToString(SaveOptions.DisableFormatting));
                arq.Flush();
                arq.Close();
                arq.Dispose();
            }

            using (StreamWriter arq = File.CreateText(pathVendasTemp + arqtefdial))
            {
                var tefTEFDialxml = new List<TEFDial>();
                foreach (var item in cupomFiscal.PagamentosCupomFiscal)
                {
                    // TEFDial entries follow the same positional order as the SITEF list.
                    tefTEFDialxml.Add(item.TEFDial);
                }
                string pagxml = Util4.Serializar(tefTEFDialxml);
                XDocument xxb = XDocument.Parse(pagxml);
                arq.WriteLine(xxb.ToString(SaveOptions.DisableFormatting));
                arq.Flush();
                arq.Close();
                arq.Dispose();
            }
            ///Salva em arquivo backup
            File.Copy(pathVendasTemp + aveven, pathVendasTempBackup + aveven, true);
            // The copies to the backup folder start only after all six temp files have been
            // written. If a write throws earlier, the backup still holds the previous complete
            // set. Overwrite is on, so an existing set with the same idu is replaced.
            File.Copy(pathVendasTemp + arqitens, pathVendasTempBackup + arqitens, true);
            File.Copy(pathVendasTemp + arqpag, pathVendasTempBackup + arqpag, true);
            File.Copy(pathVendasTemp + arqtefsitef, pathVendasTempBackup + arqtefsitef, true);
            File.Copy(pathVendasTemp + arqtefdial, pathVendasTempBackup + arqtefdial, true);
            File.Copy(pathVendasTemp + aitenser, pathVendasTempBackup + aitenser, true);

            if (Application.Current.Resources.Contains(nome))
            {
                Application.Current.Resources.Remove(nome);
            }
            // The saved object itself becomes the cached current sale, replacing any earlier
            // entry.
            Application.Current.Resources.Add(nome, cupomFiscal);

            return true;
        }

        /// <summary>
        /// Cancels the sale by saving it with idSituacoesItens set to 0 and then passing it to
        /// FinalizaCupomFiscalVendaCurrent. Returns true without checking either call's result;
        /// exceptions from them propagate.
        /// </summary>
        public static bool CancelaCupomFiscalVendaCurrent(CupomFiscalVenda cupomFiscal)
        {
            if (cupomFiscal == null)
            {
                return true;
            }
            if (string.IsNullOrEmpty(cupomFiscal.idu))
            {
                // The idu is set here, before either call, so both the save and the finalize step
                // see the same value.
                cupomFiscal.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
            }
            cupomFiscal.idSituacoesItens = 0;
            
            // The save comes first so that the zeroed state is on disk and in the cache before the
            // finalize step runs.
            SetCupomFiscalVendaCurrent(cupomFiscal);
            FinalizaCupomFiscalVendaCurrent(cupomFiscal);

            return true;
        }

        /// <summary>
        /// Clears the current sale from storage and from the cache. A null sale counts as success.
        /// In the SQLite branch the store's own result is returned; the file branch returns true
        /// unless a deletion throws.
        /// </summary>
        public static bool RemoveCupomFiscalVendaCurrent(CupomFiscalVenda cupomFiscal)
        {
            if (cupomFiscal == null)
            {
                return true;
            }

            string pathVendas = "";
            string aveven = "";
            string arqitens = "";
            string aitenser = "";
            string arqpag = "";
            string arqtefsitef = "";
            string arqtefdial = "";
            
            PontoVenda pv = GetPontoVendaCurrent();
            if (pv == null)
            {
                pathVendas = "c:/sellalor/Vendas" + "0" + "/";
            }
            else
            {
                pathVendas = pv.pathApp + "/" + "Vendas" + pv.idPontoVenda + "/";
            }

            string nome = "";
            if (pv == null)
            {
                nome = "vendaCurrent" + "0";
            }
            else
            {
                nome = "vendaCurrent" + pv.idPontoVenda;
            }
            if (pv != null && pv.usarSQLite)
            {
                // Only the base folder is passed to the SQLite helper, and the cache entry is
                // removed whatever the helper returns.
                bool ret = FentaNia.Helpers.UtilSQLiteDic.RemoveCupomFiscalVendaCurrent(pathVendas);
                if (Application.Current.Resources.Contains(nome))
                {
                    Application.Current.Resources.Remove(nome);
                }
                return ret;
            }

            string pathVendasTemp = pathVendas + "VendasTemp" + "/";
            string pathVendasTempBackup = pathVendas + "VendasTempBackup" + "/";
            // The Vendas subfolder is created alongside the others but is not used further in this
            // method.
            string pathVendasOnline = pathVendas + "Vendas" + "/";

            if (!Directory.Exists(pathVendas))
            {
                Directory.CreateDirectory(pathVendas);
            }
            if (!Directory.Exists(pathVendasTemp))
            {
                Directory.CreateDirectory(pathVendasTemp);
            }
            if (!Directory.Exists(pathVendasOnline))
            {
                Directory.CreateDirectory(pathVendasOnline);
            }
            if (!Directory.Exists(pathVendasTempBackup))
            {
                Directory.CreateDirectory(pathVendasTempBackup);
            }

            aveven = "v" + cupomFiscal.idu + ".xml";
            arqitens = "itens" + cupomFiscal.idu + ".xml";
            arqpag = "pags" + cupomFiscal.idu + ".xml";
            arqtefsitef = "sitef" + cupomFiscal.idu + ".xml";
            arqtefdial = "tef" + cupomFiscal.idu + ".xml";
            aitenser = "seriais" + cupomFiscal.idu + ".xml";

            // Deleting a file that does not exist does not throw, so a partial set is handled. The
            // folders were created above, so the directory itself always exists at this point.
            File.Delete(pathVendasTemp + aveven);
            File.Delete(pathVendasTemp + arqitens);
            File.Delete(pathVendasTemp + arqpag);
            File.Delete(pathVendasTemp + arqtefsitef);
            File.Delete(pathVendasTemp + arqtefdial);
            File.Delete(pathVendasTemp + aitenser);

            ///Limpa Temp Principal (por precaução também para desenvolvimento)
            foreach (var file in Directory.EnumerateFiles(pathVendasTemp))
            {
                File.Delete(file);
            }
            foreach (var file in Directory.EnumerateFiles(pathVendasTempBackup))
            {
                File.Delete(file);
            }
            // The cache entry is removed last, so the next Get with doDisco false goes to storage
            // and finds nothing.
            if (Application.Current.Resources.Contains(nome))
            {
                Application.Current.Resources.Remove(nome);
            }

            return true;
        }
    }
}
