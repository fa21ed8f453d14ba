/*
 * Moves records between the application and a COM automation object created through
 * AutomationFactory. Every method creates a fresh object and keeps no state between calls. On the
 * way out, each object is flattened into JSON strings: one for the header and one per child
 * collection. On the way in, the returned strings are deserialized and stitched back into a single
 * object graph. Sale item serials are linked to their items by a sequential idInfo, and SITEF and
 * TEFDial entries are linked to payments by list position, so the save and load paths must keep
 * the same numbering and order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Runtime.InteropServices.Automation;
using DraleRio.Models;
using System.IO.IsolatedStorage;
using System.Windows;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.Windows.Controls;
using FentaNia.LocalModels;

namespace FentaNia.Helpers
{
    /// <summary>
    /// All members are static. Each call builds its own automation object from the same ProgID
    /// string and passes caminho through unchanged, so callers pick the target location on every
    /// call.
    /// </summary>
    public class UtilSQLiteDic
    {
        #region Itens Balanco
        /// <summary>
        /// Always returns true. A failure in the automation call surfaces only as an exception
        /// thrown from the dynamic call.
        /// </summary>
        public static bool ClearItensBalanco(string caminho) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            automationObj.ClearItensBalanco(caminho);

            return true;
        }

        public static List<ItensBalancos> GetItensBalanco(string caminho)
        {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            // The automation object returns the items as one JSON array string, which is turned
            // back into typed ItensBalancos objects.
            string itensStr = automationObj.GetItensBalanco(caminho);

            List<ItensBalancos> itensb = JsonConvert.DeserializeObject<List<ItensBalancos>>(itensStr);

            return itensb;
        }

        public static int InsertItemBalanco(string caminho, ItensBalancos item)
        {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            // The item crosses the COM boundary as a JSON string rather than as an object. The
            // returned int is whatever identifier the automation object reports for the new row.
            string itemStr = JsonConvert.SerializeObject(item);

            int itemId = automationObj.InsertItemBalanco(caminho, itemStr);

            return itemId;
        }

        public static bool DeleteItemBalanco(string caminho, ItensBalancos item) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string itemStr = JsonConvert.SerializeObject(item);

            // The dynamic result is converted to bool on return, so the automation member must
            // return something convertible to bool or the call throws at run time.
            return automationObj.DeleteItemBalanco(caminho, itemStr);
        }
        #endregion

        #region Cupom Fiscal
        /// <summary>
        /// Passes the automation object's answer straight through. TemVendasPendentes and
        /// TemNotasPendentes below follow the same pattern with different members.
        /// </summary>
        public static bool TemVendasTempPendentes(string caminho) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            return automationObj.TemVendasTempPendentes(caminho);
        }

        public static bool TemVendasPendentes(string caminho) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            return automationObj.TemVendasPendentes(caminho);
        }

        public static bool TemNotasPendentes(string caminho) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            return automationObj.TemNotasPendentes(caminho);
        }

        public static CupomFiscalVenda GetCupomFiscalVendaCurrent(string caminho)
        {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string cupomFiscalVendaStr = "";
            string cupomFiscalItensStr = "";
            string cupomFiscalPgmtosStr = "";
            string cupomFiscalSITEFsStr = "";
            string cupomFiscalTEFsStr = "";
            // All six strings start empty and are passed by ref, so the automation object fills in
            // the header, items, payments, SITEF, TEFDial and serials JSON in this order.
            string cupomFiscalItensSeriaisStr = "";

            automationObj.GetCupomFiscalVendaCurrent(caminho, ref cupomFiscalVendaStr, ref cupomFiscalItensStr, ref cupomFiscalPgmtosStr, ref cupomFiscalSITEFsStr, ref cupomFiscalTEFsStr, ref cupomFiscalItensSeriaisStr);

            int id = 0;

            // Rebuilding is delegated to GetCupomObj. An empty header string yields null rather
            // than an empty sale.
            return UtilSQLiteDic.GetCupomObj(cupomFiscalVendaStr, cupomFiscalItensStr, cupomFiscalPgmtosStr, cupomFiscalSITEFsStr, cupomFiscalTEFsStr, cupomFiscalItensSeriaisStr, ref id);
        }
        /// <summary>
        /// Rebuilds a sale from the six JSON strings written by SetCupomFiscalVendaCurrent or
        /// FinalizaCupomFiscalVendaCurrent. Returns null when vendaStr is null or empty. Any other
        /// empty string simply leaves its collection as deserialized from the header. Items are
        /// appended before serials because serials are attached to items already in the list.
        /// </summary>
        public static CupomFiscalVenda GetCupomObj(string vendaStr, string itensStr, string pagsStr, string sitefsStr, string tefsStr, string seriaisStr, ref int id)
        {
            if (!string.IsNullOrEmpty(vendaStr))
            {
                CupomFiscalVenda venda = JsonConvert.DeserializeObject<CupomFiscalVenda>(vendaStr);

                if (!string.IsNullOrEmpty(itensStr))
                {
                    List<ItensCupomFiscal> lista = JsonConvert.DeserializeObject<List<ItensCupomFiscal>>(itensStr);
                    foreach (ItensCupomFiscal item in lista)
                    {
                        venda.ItensCupomFiscal.Add(item);
                    }
                }

                // Each serial is matched by idItensCupomFiscal against the idInfo that was
                // assigned at save time. For example, a serial carrying 2 goes under the item
                // whose idInfo is 2. A serial with no matching item is dropped without error.
                if (!string.IsNullOrEmpty(seriaisStr))
                {
                    List<ItensCupomFiscalSeriais> listaSeriais = JsonConvert.DeserializeObject<List<ItensCupomFiscalSeriais>>(seriaisStr);
                    foreach (var item in listaSeriais)
                    {
                        // The loop variable is copied before being captured by the FirstOrDefault
                        // lambda.
                        var item2 = item;

                        var itemCupom = venda.ItensCupomFiscal.FirstOrDefault(it => it.idInfo == item2.idItensCupomFiscal);
                        if (itemCupom != null)
                        {
                            itemCupom.ItensCupomFiscalSeriais.Add(item2);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(pagsStr))
                {
                    List<PagamentosCupomFiscal> listas = JsonConvert.DeserializeObject<List<PagamentosCupomFiscal>>(pagsStr);
                    foreach (PagamentosCupomFiscal item in listas)
                    {
                        venda.PagamentosCupomFiscal.Add(item);
                    }

                    // SITEF entries are assigned to payments by position, so the first entry goes
                    // to the first payment and so on. The SITEF array must hold at least one entry
                    // per payment in venda.PagamentosCupomFiscal, or the indexer throws. Extra
                    // entries are ignored.
                    if (!string.IsNullOrEmpty(sitefsStr))
                    {
                        List<SITEF> lsitefsStr = JsonConvert.DeserializeObject<List<SITEF>>(sitefsStr);
                        int count = 0;
                        foreach (PagamentosCupomFiscal item in venda.PagamentosCupomFiscal)
                        {
                            item.SITEF = lsitefsStr[count];
                            count++;
                        }
                    }
                    // TEFDial entries are paired with payments by position in the same way as
                    // SITEF, with the same requirement of at least one entry per payment.
                    if (!string.IsNullOrEmpty(tefsStr))
                    {
                        List<TEFDial> ltefsStr = JsonConvert.DeserializeObject<List<TEFDial>>(tefsStr);
                        int count = 0;
                        foreach (PagamentosCupomFiscal item in venda.PagamentosCupomFiscal)
                        {
                            item.TEFDial = ltefsStr[count];
                            count++;
                        }
                    }
                }

                return venda;
            }

            return null;
        }

        /// <summary>
        /// Flattens the sale into six JSON strings and hands them to the automation object as the
        /// current sale. As a side effect it overwrites idInfo on every item and idItensCupomFiscal
        /// on every serial of the caller's object.
        /// </summary>
        public static bool SetCupomFiscalVendaCurrent(string caminho, CupomFiscalVenda cupomFiscal) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string cupomFiscalVendaStr = "";
            string cupomFiscalItensStr = "";
            string cupomFiscalPgmtosStr = "";
            string cupomFiscalSITEFsStr = "";
            string cupomFiscalTEFsStr = "";
            string cupomFiscalItensSeriaisStr = "";

            // The header is serialized before the items are renumbered, so whatever it embeds
            // reflects the idInfo values as they were on entry.
            cupomFiscalVendaStr = JsonConvert.SerializeObject(cupomFiscal);
            // Items are numbered from 1 in list order. With three items, idInfo becomes 1, 2 and
            // 3. Each save renumbers from scratch, so earlier values are not kept.
            int count = 1;
            foreach (ItensCupomFiscal item in cupomFiscal.ItensCupomFiscal)
            {
                item.idInfo = count;

                count++;
            }
            cupomFiscalItensStr = JsonConvert.SerializeObject(cupomFiscal.ItensCupomFiscal);
            List<ItensCupomFiscalSeriais> listaSeriais = new List<ItensCupomFiscalSeriais>();
            foreach (ItensCupomFiscal item in cupomFiscal.ItensCupomFiscal)
            {
                foreach (ItensCupomFiscalSeriais seria in item.ItensCupomFiscalSeriais)
                {
                    // Each serial is stamped with its parent's new idInfo and collected into one
                    // flat list. This is the key GetCupomObj uses to put the serials back under
                    // the right item.
                    seria.idItensCupomFiscal = item.idInfo;
                    listaSeriais.Add(seria);
                }
            }
            cupomFiscalItensSeriaisStr = JsonConvert.SerializeObject(listaSeriais);
            cupomFiscalPgmtosStr = JsonConvert.SerializeObject(cupomFiscal.PagamentosCupomFiscal);
            List<SITEF> listaSitef = new List<SITEF>();
            // One SITEF entry is added per payment, null included, so that position n in this list
            // always belongs to payment n when GetCupomObj reassembles it.
            foreach (PagamentosCupomFiscal pag in cupomFiscal.PagamentosCupomFiscal)
            {
                listaSitef.Add(pag.SITEF);
            }
            cupomFiscalSITEFsStr = JsonConvert.SerializeObject(listaSitef);
            List<TEFDial> listaTeff = new List<TEFDial>();
            // The TEFDial list is built the same way, keeping one entry per payment so positions
            // stay aligned.
            foreach (PagamentosCupomFiscal pag in cupomFiscal.PagamentosCupomFiscal)
            {
                listaTeff.Add(pag.TEFDial);
            }
            cupomFiscalTEFsStr = JsonConvert.SerializeObject(listaTeff);



            // The argument order matches the ref order read back in GetCupomFiscalVendaCurrent:
            // header, items, payments, SITEF, TEFDial, serials.
            automationObj.SetCupomFiscalVendaCurrent(caminho, cupomFiscalVendaStr, cupomFiscalItensStr, cupomFiscalPgmtosStr, cupomFiscalSITEFsStr, cupomFiscalTEFsStr, cupomFiscalItensSeriaisStr);

            return true;
        }

        public static bool RemoveCupomFiscalVendaCurrent(string caminho) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            // RemoveCupomFiscalVendaCurrentBool is tried first and its result returned. Any
            // exception, including one raised because the automation object does not expose that
            // member, leads to RemoveCupomFiscalVendaCurrent being called instead.
            try
            {
                bool result = automationObj.RemoveCupomFiscalVendaCurrentBool(caminho);

                return result;
            }
            catch (Exception)
            {
                // In the fallback the result is not read, and true is returned unless this call
                // also throws.
                automationObj.RemoveCupomFiscalVendaCurrent(caminho);
            }

            return true;
        }

        /// <summary>
        /// Uses the same flattening, renumbering and positional SITEF/TEFDial lists as
        /// SetCupomFiscalVendaCurrent, but sends them to FinalizaCupomFiscalVendaCurrent instead.
        /// </summary>
        public static bool FinalizaCupomFiscalVendaCurrent(string caminho, CupomFiscalVenda cupomFiscal) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string cupomFiscalVendaStr = "";
            string cupomFiscalItensStr = "";
            string cupomFiscalPgmtosStr = "";
            string cupomFiscalSITEFsStr = "";
            string cupomFiscalTEFsStr = "";
            string cupomFiscalItensSeriaisStr = "";

            cupomFiscalVendaStr = JsonConvert.SerializeObject(cupomFiscal);
            int count = 1;
            foreach (ItensCupomFiscal item in cupomFiscal.ItensCupomFiscal)
            {
                item.idInfo = count;

                count++;
            }
            cupomFiscalItensStr = JsonConvert.SerializeObject(cupomFiscal.ItensCupomFiscal);
            List<ItensCupomFiscalSeriais> listaSeriais = new List<ItensCupomFiscalSeriais>();
            foreach (ItensCupomFiscal item in cupomFiscal.ItensCupomFiscal)
            {
                foreach (ItensCupomFiscalSeriais seria in item.ItensCupomFiscalSeriais)
                {
                    seria.idItensCupomFiscal = item.idInfo;
                    listaSeriais.Add(seria);
                }
            }
            cupomFiscalItensSeriaisStr = JsonConvert.SerializeObject(listaSeriais);
            cupomFiscalPgmtosStr = JsonConvert.SerializeObject(cupomFiscal.PagamentosCupomFiscal);
            List<SITEF> listaSitef = new List<SITEF>();
            foreach (PagamentosCupomFiscal pag in cupomFiscal.PagamentosCupomFiscal)
            {
                listaSitef.Add(pag.SITEF);
            }
            cupomFiscalSITEFsStr = JsonConvert.SerializeObject(listaSitef);
            List<TEFDial> listaTeff = new List<TEFDial>();
            foreach (PagamentosCupomFiscal pag in cupomFiscal.PagamentosCupomFiscal)
            {
                listaTeff.Add(pag.TEFDial);
            }
            cupomFiscalTEFsStr = JsonConvert.SerializeObject(listaTeff);


            automationObj.FinalizaCupomFiscalVendaCurrent(caminho, cupomFiscalVendaStr, cupomFiscalItensStr, cupomFiscalPgmtosStr, cupomFiscalSITEFsStr, cupomFiscalTEFsStr, cupomFiscalItensSeriaisStr);

            // After finalizing, the current sale is cleared through RemoveCupomFiscalVendaCurrent,
            // including its fallback. Its return value is ignored, so this method returns true
            // whenever no exception escapes.
            UtilSQLiteDic.RemoveCupomFiscalVendaCurrent(caminho);

            return true;
        }

        public static List<VendasLocal> GetTodosCupomFiscalVendas(string caminho)
        {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string vendasStr = "";

            // A single ref string receives every sale as one JSON array of VendasLocal.
            automationObj.GetTodosCupomFiscalVendas(caminho, ref vendasStr);

            List<VendasLocal> vendas = JsonConvert.DeserializeObject<List<VendasLocal>>(vendasStr);

            return vendas;
        }

        public static bool RemoveTodosCupomFiscalVendas(string caminho, string ids) {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            // The ids are passed as one string, so their format is up to the caller and the
            // automation object.
            return automationObj.RemoveTodosCupomFiscalVendas(caminho, ids);
        }

        #endregion
        #region NFe
        /// <summary>
        /// Serializes the note header and each of its child collections separately. Always returns
        /// true; failures surface only as exceptions.
        /// </summary>
        public static bool SalvaNFeAutorizada(string caminho, NFE nota)
        {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string nfeStr = "";
            string itensStr = "";
            string pagsStr = "";
            string transsStr = "";
            string dupsStr = "";
            string volsStr = "";
            string anexsStr = "";
            string xmlsStr = "";

            nfeStr = JsonConvert.SerializeObject(nota);
            itensStr = JsonConvert.SerializeObject(nota.ItensNFE);
            dupsStr = JsonConvert.SerializeObject(nota.DuplicatasNFE);
            volsStr = JsonConvert.SerializeObject(nota.VolumesNFE);
            transsStr = JsonConvert.SerializeObject(nota.TransmiteNFE);
            anexsStr = JsonConvert.SerializeObject(nota.ArquivosNFE);
            pagsStr = JsonConvert.SerializeObject(nota.PagamentosNFCe);
            xmlsStr = JsonConvert.SerializeObject(nota.ArquivosXML);

            // The positional order sent here (note, items, payments, transmissions, duplicates,
            // volumes, attachments, XML files) matches the parameter order of GetNFEObj, not the
            // order in which the strings were built above.
            automationObj.SalvaNFeAutorizada(caminho, nfeStr, itensStr, pagsStr, transsStr, dupsStr, volsStr, anexsStr, xmlsStr);

            return true;
        }

        public static List<NFELocal> GetTodasNFeAutorizadas(string caminho)
        {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            string nfesStr = "";
            try
            {
                // Without usable parameters, at most 100 notes are requested. If
                // GetParametrosGeraisPadraoLocal returns null the default stays at 100. A
                // numNFESinc of 25 requests 25, and a numNFESinc of 0 falls back to 100.
                int qtNotas = 100;

                ParametrosGerais pGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                if (pGerais != null)
                {
                    qtNotas = pGerais.numNFESinc;
                    if (qtNotas == 0)
                    {
                        qtNotas = 100;
                    }
                }

                automationObj.GetTodasNFeAutorizadas(caminho, ref nfesStr, qtNotas);
            }
            catch (Exception)
            {
                // Any exception in the try block, whether from reading the parameters or from the
                // three-argument call, retries with the two-argument form, which passes no count.
                automationObj.GetTodasNFeAutorizadas(caminho, ref nfesStr);
            }

            List<NFELocal> nfes = JsonConvert.DeserializeObject<List<NFELocal>>(nfesStr);

            return nfes;
        }

        public static bool RemoveTodasNFeAutorizadas(string caminho, string ids)
        {
            dynamic automationObj = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");

            return automationObj.RemoveTodasNFeAutorizadas(caminho, ids);
        }

        /// <summary>
        /// Rebuilds an NFE from the strings in the order SalvaNFeAutorizada sends them. Returns
        /// null when nfeStr is null or empty. Each non-empty child string is deserialized and
        /// appended to the matching collection of the deserialized header, while an empty one
        /// leaves that collection unchanged. Unlike GetCupomObj, nothing here is matched by id or
        /// position, since every child list attaches directly to the note.
        /// </summary>
        public static NFE GetNFEObj(string nfeStr, string itensStr, string pagsStr, string listaTransmissoesStr, string listaDuplicatasStr, string listaVolumesStr, string listaAnexosStr, string listaXMLssStr, ref int id)
        {
            if (!string.IsNullOrEmpty(nfeStr))
            {
                NFE nfe = JsonConvert.DeserializeObject<NFE>(nfeStr);

                if (!string.IsNullOrEmpty(itensStr))
                {
                    List<ItensNFE> lista = JsonConvert.DeserializeObject<List<ItensNFE>>(itensStr);
                    foreach (ItensNFE item in lista)
                    {
                        nfe.ItensNFE.Add(item);
                    }
                }

                if (!string.IsNullOrEmpty(pagsStr))
                {
                    List<PagamentosNFCe> listas = JsonConvert.DeserializeObject<List<PagamentosNFCe>>(pagsStr);
                    foreach (PagamentosNFCe item in listas)
                    {
                        nfe.PagamentosNFCe.Add(item);
                    }
                }
                if (!string.IsNullOrEmpty(listaTransmissoesStr))
                {
                    List<TransmiteNFE> listaTransmissoes = JsonConvert.DeserializeObject<List<TransmiteNFE>>(listaTransmissoesStr);
                    foreach (TransmiteNFE item in listaTransmissoes)
                    {
                        nfe.TransmiteNFE.Add(item);
                    }
                }
                if (!string.IsNullOrEmpty(listaDuplicatasStr))
                {
                    List<DuplicatasNFE> listaDuplicatas = JsonConvert.DeserializeObject<List<DuplicatasNFE>>(listaDuplicatasStr);
                    foreach (DuplicatasNFE item in listaDuplicatas)
                    {
                        nfe.DuplicatasNFE.Add(item);
                    }
                }
                if (!string.IsNullOrEmpty(listaVolumesStr))
                {
                    List<VolumesNFE> listaVolumesStrs = JsonConvert.DeserializeObject<List<VolumesNFE>>(listaVolumesStr);
                    foreach (VolumesNFE item in listaVolumesStrs)
                    {
                        nfe.VolumesNFE.Add(item);
                    }
                }
                if (!string.IsNullOrEmpty(listaAnexosStr))
                {
                    List<ArquivosNFE> listaNotasAnexasStrs = JsonConvert.DeserializeObject<List<ArquivosNFE>>(listaAnexosStr);
                    foreach (ArquivosNFE item in listaNotasAnexasStrs)
                    {
                        nfe.ArquivosNFE.Add(item);
                    }
                }
                if (!string.IsNullOrEmpty(listaXMLssStr))
                {
                    List<ArquivosXML> listaXMLs = JsonConvert.DeserializeObject<List<ArquivosXML>>(listaXMLssStr);
                    foreach (ArquivosXML item in listaXMLs)
                    {
                        nfe.ArquivosXML.Add(item);
                    }
                }

                return nfe;
            }

            return null;
        }
        #endregion
    }
}
