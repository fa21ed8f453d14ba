/*
 * Works out, for the point of sale returned by GetPontoVendaCurrent, whether local NFe data is
 * waiting and what the sale in progress is. Both methods build their folders under the point of
 * sale's pathApp, or under the fixed c:/sellalor/ root when there is none, and create missing
 * folders before reading them. The sale is cached in Application.Current.Resources under a key
 * built from the point-of-sale id, so storage is read only when that key is absent. It is then
 * read through UtilSQLiteDic or from a set of JSON files, and a backup folder is tried when
 * reading the primary folder throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Windows;
using System.IO;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using AcessoDados;
using System.Collections;
using System.Windows.Browser;
using System.Net.NetworkInformation;
using FentaNia.Erros;
using System.Xml.Linq;
using ImageTools;
using ImageTools.IO.Png;
using FentaNia.Helpers;
using System.Net.Http;
using GartaLix.Helpers;
namespace FentaNia.Dicionarios
{
    public partial class DicionariosCurrent
    {
        /// <summary>
        /// Returns true when NFe/Autorizadas holds at least one .xml file or when
        /// UtilSQLiteDic.TemNotasPendentes reports pending notes for the NFe folder. The folder
        /// tree is created first, so on a fresh install the enumeration finds an empty folder
        /// instead of throwing.
        /// </summary>
        public static bool TemNFesLocais()
        {
            PontoVenda pdv0 = GetPontoVendaCurrent();
            string resource0 = "";
            if (pdv0 == null)
                resource0 = "vendaCurrent0";
            else
                resource0 = "vendaCurrent" + pdv0.idPontoVenda;

            // The root is pathApp plus a slash. With no point of sale it falls back to
            // c:/sellalor/, so that NFe data then lives in c:/sellalor/NFe/.
            string sPathSistema0 = "";
            if (pdv0 == null)
                sPathSistema0 = "c:/sellalor/";
            else
                sPathSistema0 = pdv0.pathApp + "/";

            string sPath0 = sPathSistema0 + "NFe/";
            if (!Directory.Exists(sPathSistema0))
            {
                Directory.CreateDirectory(sPathSistema0);
            }
            if (!Directory.Exists(sPath0))
            {
                Directory.CreateDirectory(sPath0);
            }
            // After this call both Autorizadas and Salvas exist, even though only Autorizadas is
            // read below.
            if (!Directory.Exists(sPath0 + "/Autorizadas"))
            {
                Directory.CreateDirectory(sPath0 + "/Autorizadas");
            }
            if (!Directory.Exists(sPath0 + "/Salvas"))
            {
                Directory.CreateDirectory(sPath0 + "/Salvas");
            }

            bool bTemNotas = false;
            IEnumerable<FileInfo> list0 = null;
            DirectoryInfo dir0 = null;
            dir0 = new DirectoryInfo(sPath0 + "/Autorizadas");
            // Any file with the .xml extension counts, whatever it contains.
            list0 = dir0.EnumerateFiles("*.xml");
            if (list0.Count() > 0)
            {
                bTemNotas = true;
            }
            // The SQLite check runs even when XML files were already found, so it is called on
            // every invocation. Either source alone is enough to make the result true.
            bool temNotasPendentes = FentaNia.Helpers.UtilSQLiteDic.TemNotasPendentes(sPath0);
            if( temNotasPendentes ){
                bTemNotas = true;
            }
            return bTemNotas;
        }

        /// <summary>
        /// Returns the sale in progress for the current point of sale, building it from storage on
        /// the first call per key and caching it. Returns null when no complete sale can be read.
        /// Null results are never cached, so each later call tries storage again.
        /// </summary>
        public static CupomFiscalVenda GetCupomFiscalVendaCurrent()
        {
            PontoVenda pdv = DicionariosCurrent.GetPontoVendaCurrent();
            // A point of sale with idPontoVenda 3 gives the key vendaCurrent3. Without a point of
            // sale the key is vendaCurrent0, which shares the cache slot with the
            // c:/sellalor/Vendas0/ folder chosen below.
            string resource = "";
            if( pdv == null )
                resource = "vendaCurrent0";
            else
                resource = "vendaCurrent" + pdv.idPontoVenda;

            CupomFiscalVenda CF = null;
            // On a cache hit the stored object is returned as is, and nothing on disk or in SQLite
            // is read again.
            if (Application.Current.Resources.Contains(resource))
            {
                CF = (CupomFiscalVenda)Application.Current.Resources[resource];
            }
            else
            {
                string sPathSistema = "";
                // For example, pathApp d:/loja with id 3 gives d:/loja/Vendas3/. This folder is
                // also what the SQLite helper receives.
                if( pdv == null )
                    sPathSistema = "c:/sellalor/Vendas0/";
                else
                    sPathSistema = pdv.pathApp + "/Vendas" + pdv.idPontoVenda + "/";
                
                // The SQLite branch needs a real point of sale with usarSQLite set. It returns
                // straight away and never touches the JSON folders or their backup.
                if( pdv != null && pdv.usarSQLite )
                {
                    CF = FentaNia.Helpers.UtilSQLiteDic.GetCupomFiscalVendaCurrent(sPathSistema);
                    
                    if (Application.Current.Resources.Contains(resource))
                    {
                        Application.Current.Resources.Remove(resource);
                    }
                    
                    // Only a non-null sale is cached, so an empty result leaves the key absent and
                    // the next call asks SQLite again.
                    if( CF != null )
                        Application.Current.Resources.Add(resource, CF);
                    return CF;
                }

                // VendasTemp holds the primary JSON set and VendasTempBackup holds the copy used
                // when reading the primary set throws. All three folders are created so that
                // EnumerateFiles below does not fail on a missing folder.
                string sPath =  sPathSistema + "VendasTemp/";
                string sPathBackup = sPathSistema + "VendasTempBackup/";

                if (!Directory.Exists(sPathSistema))
                {
                    Directory.CreateDirectory(sPathSistema);
                }
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }
                if (!Directory.Exists(sPathBackup))
                {
                    Directory.CreateDirectory(sPathBackup);
                }
                
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(sPath);
                    IEnumerable<FileInfo> list = dir.EnumerateFiles();
                    // Files are matched by suffix, and the first match wins if several end the
                    // same way. ItensCupomFiscalSeriais.json does not end with
                    // ItensCupomFiscal.json, so the two item lists cannot be confused.
                    FileInfo fi = list.FirstOrDefault(a => a.FullName.EndsWith("CupomFiscalVenda.json"));
                    FileInfo fi1 = list.FirstOrDefault(a => a.FullName.EndsWith("ItensCupomFiscal.json"));
                    FileInfo fi2 = list.FirstOrDefault(a => a.FullName.EndsWith("PagamentosCupomFiscal.json"));
                    FileInfo fi3 = list.FirstOrDefault(a => a.FullName.EndsWith("SITEF.json"));
                    FileInfo fiDial = list.FirstOrDefault(a => a.FullName.EndsWith("TEFDial.json"));                    
                    FileInfo fiIS = list.FirstOrDefault(a => a.FullName.EndsWith("ItensCupomFiscalSeriais.json"));                    
                   
                    // The header, items, payments, SITEF and TEFDial files must all be present,
                    // while the serials file is optional. If any required file is missing, CF is
                    // still null and is returned without caching and without trying the backup.
                    if (fi != null && fi1 != null && fi2 != null && fi3 != null && fiDial != null )
                    {
                        // O nome do arquivo (Name) vai junto da pasta; o FullName repetiria o caminho.
                        using (StreamReader arq = File.OpenText(sPath + fi.Name))
                        {
                            // The header is read first because the items, serials and payments
                            // that follow are added into its collections, so those collections
                            // must exist on the deserialized object.
                            CF = (CupomFiscalVenda)GartaLix.Helpers.Util4.Deserializar(arq.ReadToEnd(), typeof(CupomFiscalVenda));
                        }
                        using (StreamReader arq1 = File.OpenText(sPath + fi1.Name))
                        {
                             List<ItensCupomFiscal> li = (List<ItensCupomFiscal>)GartaLix.Helpers.Util4.Deserializar(arq1.ReadToEnd(), typeof(List<ItensCupomFiscal>));
                             foreach (ItensCupomFiscal ics in li)
                             {
                                 CF.ItensCupomFiscal.Add(ics);
                             }
                        }
                        // When fiIS is null the concatenation is just the folder path, which
                        // File.Exists reports as false, so a sale without a serials file skips
                        // this block.
                        if( File.Exists(sPath + fiIS) )
                        {
                            using( StreamReader arqIS = File.OpenText(sPath + fiIS.Name) )
                            {
                                List<ItensCupomFiscalSeriais> lIS = (List<ItensCupomFiscalSeriais>)GartaLix.Helpers.Util4.Deserializar(arqIS.ReadToEnd(),typeof(List<ItensCupomFiscalSeriais>));
                                foreach( ItensCupomFiscalSeriais item in lIS )
                                {
                                    // Each serial is attached to the item with the same
                                    // idItensCupomFiscal. A serial whose id matches no item is
                                    // silently dropped.
                                    ItensCupomFiscal icf = CF.ItensCupomFiscal.FirstOrDefault( a => a.idItensCupomFiscal == item.idItensCupomFiscal );
                                    if( icf != null )
                                    {
                                        icf.ItensCupomFiscalSeriais.Add(item);
                                    }
                                }
                            }
                        }
                        using (StreamReader arq2 = File.OpenText(sPath + fi2.Name))
                        {
                             List<PagamentosCupomFiscal> lp = (List<PagamentosCupomFiscal>)GartaLix.Helpers.Util4.Deserializar(arq2.ReadToEnd(), typeof(List<PagamentosCupomFiscal>));
                             foreach (PagamentosCupomFiscal pcf in lp)
                             {
                                 CF.PagamentosCupomFiscal.Add(pcf);
                             }
                        }
                        // SITEF entries are paired with payments by position: payment 0 gets
                        // lsitef[0], payment 1 gets lsitef[1], and so on. With three payments but
                        // two SITEF entries, the third index throws and control passes to the
                        // catch, which reloads everything from the backup.
                        using (StreamReader arq3 = File.OpenText(sPath + fi3.Name))
                        {
                            List<SITEF> lsitef = (List<SITEF>)GartaLix.Helpers.Util4.Deserializar(arq3.ReadToEnd(), typeof(List<SITEF>));
                            int i = 0;
                            foreach (PagamentosCupomFiscal pcf in CF.PagamentosCupomFiscal)
                            {
                                pcf.SITEF = lsitef[i];
                                i++;
                            }
                        }
                        // TEFDial entries are paired with payments by position in the same way as
                        // SITEF, with the same effect when the list is shorter than the payments.
                        using (StreamReader arq4 = File.OpenText(sPath + fiDial.Name))
                        {
                            List<TEFDial> lTefDial = (List<TEFDial>)GartaLix.Helpers.Util4.Deserializar(arq4.ReadToEnd(), typeof(List<TEFDial>));
                            int i = 0;
                            foreach (PagamentosCupomFiscal pcf in CF.PagamentosCupomFiscal)
                            {
                                pcf.TEFDial = lTefDial[i];
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // Reached only when a required file is missing. The result is null and
                        // nothing is cached.
                        return CF;
                    }
                }
                catch (Exception e)
                {
                    // Any exception while reading the primary set, whether a deserialization
                    // error, an indexing error or an I/O error, is logged and followed by one full
                    // reload from the backup folder.
                    FentaNia.Erros.TrataErros.GravaErroLocal(e);
                    try
                    {
                        // The backup is read with the same steps as the primary set. Because the
                        // header is deserialized again into CF, anything partly loaded from the
                        // primary folder is discarded.
                        DirectoryInfo dir = new DirectoryInfo(sPathBackup);
                        IEnumerable<FileInfo> list = dir.EnumerateFiles();
                        FileInfo fi = list.FirstOrDefault(a => a.FullName.EndsWith("CupomFiscalVenda.json"));
                        FileInfo fi1 = list.FirstOrDefault(a => a.FullName.EndsWith("ItensCupomFiscal.json"));
                        FileInfo fi2 = list.FirstOrDefault(a => a.FullName.EndsWith("PagamentosCupomFiscal.json"));
                        FileInfo fi3 = list.FirstOrDefault(a => a.FullName.EndsWith("SITEF.json"));
                        FileInfo fiDial = list.FirstOrDefault(a => a.FullName.EndsWith("TEFDial.json"));
                        FileInfo fiIS = list.FirstOrDefault(a => a.FullName.EndsWith("ItensCupomFiscalSeriais.json"));                        
               

                        // If the backup lacks any of the five required files, the method gives up
                        // with null rather than returning a partly built sale.
                        if (fi != null && fi1 != null && fi2 != null && fi3 != null && fiDial != null )
                        {
                            using (StreamReader arq = File.OpenText(sPathBackup + fi.Name))
                            {
                                CF = (CupomFiscalVenda)GartaLix.Helpers.Util4.Deserializar(arq.ReadToEnd(), typeof(CupomFiscalVenda));
                            }
                            using (StreamReader arq1 = File.OpenText(sPathBackup + fi1.Name))
                            {
                                List<ItensCupomFiscal> li = (List<ItensCupomFiscal>)GartaLix.Helpers.Util4.Deserializar(arq1.ReadToEnd(), typeof(List<ItensCupomFiscal>));
                                foreach (ItensCupomFiscal ics in li)
                                {
                                    CF.ItensCupomFiscal.Add(ics);
                                }
                            }
                            if (File.Exists(sPathBackup + fiIS))
                            {
                                using (StreamReader arqIS = File.OpenText(sPathBackup + fiIS.Name))
                                {
                                    List<ItensCupomFiscalSeriais> lIS = (List<ItensCupomFiscalSeriais>)GartaLix.Helpers.Util4.Deserializar(arqIS.ReadToEnd(), typeof(List<ItensCupomFiscalSeriais>));
                                    foreach (ItensCupomFiscalSeriais item in lIS)
                                    {
                                        ItensCupomFiscal icf = CF.ItensCupomFiscal.FirstOrDefault(a => a.idItensCupomFiscal == item.idItensCupomFiscal);
                                        if (icf != null)
                                        {
                                            icf.ItensCupomFiscalSeriais.Add(item);
                                        }
                                    }
                                }
                            }
                            using (StreamReader arq2 = File.OpenText(sPathBackup + fi2.Name))
                            {
                                List<PagamentosCupomFiscal> lp = (List<PagamentosCupomFiscal>)GartaLix.Helpers.Util4.Deserializar(arq2.ReadToEnd(), typeof(List<PagamentosCupomFiscal>));
                                foreach (PagamentosCupomFiscal pcf in lp)
                                {
                                    CF.PagamentosCupomFiscal.Add(pcf);
                                }
                            }
                            using (StreamReader arq3 = File.OpenText(sPathBackup + fi3.Name))
                            {
                                List<SITEF> lsitef = (List<SITEF>)GartaLix.Helpers.Util4.Deserializar(arq3.ReadToEnd(), typeof(List<SITEF>));
                                int i = 0;
                                foreach (PagamentosCupomFiscal pcf in CF.PagamentosCupomFiscal)
                                {
                                    pcf.SITEF = lsitef[i];
                                    i++;
                                }
                            }
                            using (StreamReader arq4 = File.OpenText(sPathBackup + fiDial.Name))
                            {
                                List<TEFDial> lTefDial = (List<TEFDial>)GartaLix.Helpers.Util4.Deserializar(arq4.ReadToEnd(), typeof(List<TEFDial>));
                                int i = 0;
                                foreach (PagamentosCupomFiscal pcf in CF.PagamentosCupomFiscal)
                                {
                                    pcf.TEFDial = lTefDial[i];
                                    i++;
                                }
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception err)
                    {
                        // A failure while reading the backup is logged and ends the call with
                        // null, so the caller never receives an exception from this method.
                        FentaNia.Erros.TrataErros.GravaErroLocal(err);
                        return null;
                    }
                }
                // Reached after a successful primary or backup load. Any existing entry is removed
                // before Add, and later calls return this cached object instead of rereading the
                // files.
                if (Application.Current.Resources.Contains(resource))
                {
                    Application.Current.Resources.Remove(resource);
                }
                Application.Current.Resources.Add(resource, CF);
            }
            return CF;
        }
    }
}
