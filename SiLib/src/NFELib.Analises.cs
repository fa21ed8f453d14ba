/*
 * Produces reports over invoices (NFE) whose emission falls in a window of whole days. Each report
 * can be narrowed to recipients (Pessoa1) with a given UF code, and the query is then passed
 * through FiltraNotasValidas. GetAnaliseValoresUnitarios and GetAnaliseDatas build the same query
 * and select items by the same tipo codes. They group the matching items in memory into
 * ValoresUnitarioClienteDado rows: the first keys rows by unit value, the second mostly by
 * emission day. Every selected item is handed to SetMaisMenos together with its row and invoice.
 * GetAnalise returns the invoices themselves, optionally only those with an item whose unit value
 * is in a supplied list.
 */
using DraleRio.Models;
using SiLibUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using DraleRio.MyModels;
using System.IO.Compression;
using System.Xml.Serialization;
using Newtonsoft.Json;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Net.Http;

namespace SiLib
{
    public partial class NFELib
    {

        #region Analises

        /// <summary>
        /// Builds one row per distinct valorUnitarioComercial among the items that tipo selects,
        /// and returns the rows sorted by unit value ascending. Each row lists the distinct
        /// recipient names that used that value. tipo 1 and 5 select product codes "1" and "11", 2
        /// selects only "1", 3 only "11", and 4 selects items whose CFOP is 5401, 6401, 5102 or
        /// 6102. Any other tipo selects every item. tipo 5 differs from 1 only in passing 1 instead
        /// of 0 to SetMaisMenos.
        /// </summary>
        public static List<ValoresUnitarioClienteDado> GetAnaliseValoresUnitarios(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo, DadosEntities ObjectContext)
        {
            IQueryable<NFE> cons = null;
            // The Include paths fetch both parties, their PessoaFisica and PessoaJuridica records,
            // and the items along with each invoice. The loops below read Pessoa1.nome and
            // ItensNFE from these.
            cons = ObjectContext.NFE
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1")
                .Include("Pessoa1.PessoaFisica")
                .Include("Pessoa1.PessoaJuridica")
                .Include("ItensNFE");

            {
                var dataI = dataInicioEmissao.Date;
                // The window ends at the last second of the final day. Any time on final day D
                // becomes D at midnight, plus one day, minus one second, which is D 23:59:59. So
                // the whole final day counts whatever time part the argument carried, and the
                // start is likewise moved back to midnight.
                var dataF = dataFinalEmissao.Date.AddDays(1).AddSeconds(-1);
                cons = cons.Where(it => it.dataEmissao >= dataI && it.dataEmissao <= dataF);
            }
            // A null or empty codUF means no UF filter. Otherwise invoices with no Pessoa1 are
            // dropped along with those whose recipient has another UF.
            if (codUF != null && codUF != "")
            {
                cons = cons.Where(it => it.Pessoa1 != null && it.Pessoa1.codigoUF == codUF);
            }
            // cons is still an IQueryable here, so the date, UF and FiltraNotasValidas conditions
            // all belong to the query that the foreach below enumerates.
            cons = FiltraNotasValidas(ObjectContext, cons);

            // Holds the next id to hand out. It grows only when a new row is created, so ids run
            // 0, 1, 2 in order of first appearance, not in the final sorted order.
            int codItemFin = 0;

            // Accumulates rows across all invoices and items. A row found again is updated in
            // place rather than replaced.
            List<ValoresUnitarioClienteDado> lFin = new List<ValoresUnitarioClienteDado>();
            foreach (var item in cons)
            {
                // The client is the recipient, Pessoa1, and not the issuer, Pessoa. The same name
                // is used for every item of this invoice.
                string nomeCliente = item.Pessoa1 != null ? item.Pessoa1.nome : null;
                foreach (var itemNFe in item.ItensNFE)
                {
                    // Every tipo branch below repeats the same merge. It finds the row for the
                    // key, or creates one with the first client, the value and the next id. It
                    // then records the client once and passes the item to SetMaisMenos. Only the
                    // item condition, and for tipo 5 the last argument, differ.
                    if (tipo == 1)
                    {
                        // Product codes are compared as strings, so "01" or " 1" would not match
                        // "1".
                        if (itemNFe.codigoProduto == "1"|| itemNFe.codigoProduto == "11")
                        {
                            ValoresUnitarioClienteDado obj = null;
                            // The lookup scans lFin linearly with decimal equality. 10.50 and 10.5
                            // share a row, while values that differ in any decimal place get rows
                            // of their own.
                            if (!lFin.Any(it => it.valorUnitario == itemNFe.valorUnitarioComercial))
                            {
                                obj = new ValoresUnitarioClienteDado();
                                // The list is created only when the row is created, and later
                                // items append to it. Each row therefore starts with exactly one
                                // name, possibly null.
                                obj.clientes = new List<string>();
                                // nomeCliente is null when the invoice has no Pessoa1.
                                obj.clientes.Add(nomeCliente);
                                obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                // The id is assigned before codItemFin is incremented, so the
                                // first row created gets id 0.
                                obj.id = codItemFin;

                                // SetMaisMenos receives the row, the item and its invoice. It is
                                // called for the item that creates a row as well as for every
                                // later item merged into it, so each selected item reaches it
                                // exactly once.
                                SetMaisMenos(obj, itemNFe, item, 0 );

                                codItemFin++;

                                lFin.Add(obj);
                            }
                            else
                            {
                                // This always finds a row, because the Any check just above showed
                                // one exists for this value.
                                obj = lFin.FirstOrDefault(it => it.valorUnitario == itemNFe.valorUnitarioComercial);
                                // A name is added only when it is not already present, so clientes
                                // holds distinct names, with at most one null for invoices lacking
                                // a recipient.
                                if (!obj.clientes.Any(it => it == nomeCliente))
                                {
                                    obj.clientes.Add(nomeCliente);
                                }
                                SetMaisMenos(obj, itemNFe, item, 0 );
                            }
                        }

                    }
                    else if (tipo == 2)
                    {
                        // tipo 2 narrows tipo 1 to product code "1" alone.
                        if (itemNFe.codigoProduto == "1")
                        {
                            ValoresUnitarioClienteDado obj = null;
                            if (!lFin.Any(it => it.valorUnitario == itemNFe.valorUnitarioComercial))
                            {
                                obj = new ValoresUnitarioClienteDado();
                                obj.clientes = new List<string>();
                                obj.clientes.Add(nomeCliente);
                                obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                obj.id = codItemFin;

                                SetMaisMenos(obj, itemNFe, item, 0 );

                                codItemFin++;

                                lFin.Add(obj);
                            }
                            else
                            {
                                obj = lFin.FirstOrDefault(it => it.valorUnitario == itemNFe.valorUnitarioComercial);
                                if (!obj.clientes.Any(it => it == nomeCliente))
                                {
                                    obj.clientes.Add(nomeCliente);
                                }
                                SetMaisMenos(obj, itemNFe, item, 0 );
                            }
                        }
                    }

                    else if (tipo == 3)
                    {
                        // tipo 3 narrows tipo 1 to product code "11" alone.
                        if (itemNFe.codigoProduto == "11")
                        {
                            ValoresUnitarioClienteDado obj = null;
                            if (!lFin.Any(it => it.valorUnitario == itemNFe.valorUnitarioComercial))
                            {
                                obj = new ValoresUnitarioClienteDado();
                                obj.clientes = new List<string>();
                                obj.clientes.Add(nomeCliente);
                                obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                obj.id = codItemFin;

                                SetMaisMenos(obj, itemNFe, item, 0 );

                                codItemFin++;

                                lFin.Add(obj);
                            }
                            else
                            {
                                obj = lFin.FirstOrDefault(it => it.valorUnitario == itemNFe.valorUnitarioComercial);
                                if (!obj.clientes.Any(it => it == nomeCliente))
                                {
                                    obj.clientes.Add(nomeCliente);
                                }
                                SetMaisMenos(obj, itemNFe, item, 0 );
                            }
                        }
                    }
                    else if (tipo == 4)
                    {
                        // tipo 4 selects by CFOP and ignores the product code, so any product sold
                        // under these four codes is counted.
                        if (itemNFe.codigoCFOP == "5401" || itemNFe.codigoCFOP == "6401" || itemNFe.codigoCFOP == "5102" || itemNFe.codigoCFOP == "6102")
                        {
                            ValoresUnitarioClienteDado obj = null;
                            if (!lFin.Any(it => it.valorUnitario == itemNFe.valorUnitarioComercial))
                            {
                                obj = new ValoresUnitarioClienteDado();
                                obj.clientes = new List<string>();
                                obj.clientes.Add(nomeCliente);
                                obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                obj.id = codItemFin;

                                SetMaisMenos(obj, itemNFe, item, 0 );

                                codItemFin++;

                                lFin.Add(obj);
                            }
                            else
                            {
                                obj = lFin.FirstOrDefault(it => it.valorUnitario == itemNFe.valorUnitarioComercial);
                                if (!obj.clientes.Any(it => it == nomeCliente))
                                {
                                    obj.clientes.Add(nomeCliente);
                                }
                                SetMaisMenos(obj, itemNFe, item, 0 );
                            }
                        }
                    }

                    else if (tipo == 5)
                    {

                        // tipo 5 selects the same items as tipo 1. Its only difference is the 1
                        // passed to SetMaisMenos on both the create and the merge path.
                        if (itemNFe.codigoProduto == "1" || itemNFe.codigoProduto == "11")
                        {
                            ValoresUnitarioClienteDado obj = null;
                            if (!lFin.Any(it => it.valorUnitario == itemNFe.valorUnitarioComercial))
                            {
                                obj = new ValoresUnitarioClienteDado();
                                obj.clientes = new List<string>();
                                obj.clientes.Add(nomeCliente);
                                obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                obj.id = codItemFin;

                                SetMaisMenos(obj, itemNFe, item, 1);

                                codItemFin++;

                                lFin.Add(obj);
                            }
                            else
                            {
                                obj = lFin.FirstOrDefault(it => it.valorUnitario == itemNFe.valorUnitarioComercial);
                                if (!obj.clientes.Any(it => it == nomeCliente))
                                {
                                    obj.clientes.Add(nomeCliente);
                                }
                                SetMaisMenos(obj, itemNFe, item, 1 );
                            }
                        }

                    }
                    else
                    {
                        // Any tipo outside 1 to 5, including 0 or a negative number, takes every
                        // item of the invoice with no code check.
                        ValoresUnitarioClienteDado obj = null;
                        if (!lFin.Any(it => it.valorUnitario == itemNFe.valorUnitarioComercial))
                        {
                            obj = new ValoresUnitarioClienteDado();
                            obj.clientes = new List<string>();
                            obj.clientes.Add(nomeCliente);
                            obj.valorUnitario = itemNFe.valorUnitarioComercial;
                            obj.id = codItemFin;

                            SetMaisMenos(obj, itemNFe, item, 0 );

                            codItemFin++;

                            lFin.Add(obj);
                        }
                        else
                        {
                            // As in the branches above, the row is certain to exist, and a
                            // repeated client name is not added twice.
                            obj = lFin.FirstOrDefault(it => it.valorUnitario == itemNFe.valorUnitarioComercial);
                            if (!obj.clientes.Any(it => it == nomeCliente))
                            {
                                obj.clientes.Add(nomeCliente);
                            }
                            SetMaisMenos(obj, itemNFe, item, 0 );
                        }
                    }

                }

            }

            // Sorting happens only at the end, so ids keep their first-appearance order. For
            // example, items valued 12, 10, 12 create id 0 for 12 and id 1 for 10, and the call
            // returns [10 (id 1), 12 (id 0)].
            return lFin.OrderBy(it => it.valorUnitario).ToList();
        }

        /// <summary>
        /// Uses the same query and the same tipo selection as GetAnaliseValoresUnitarios. Except
        /// under tipo 5, rows are keyed by emission day (dataRef), and the list is returned newest
        /// day first. A day row's valorUnitario is the unit value of the first selected item seen
        /// for that day. Later items of that day only update the client list, where the branch
        /// keeps one, and go through SetMaisMenos.
        /// </summary>
        public static List<ValoresUnitarioClienteDado> GetAnaliseDatas(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo, DadosEntities ObjectContext)
        {
            IQueryable<NFE> cons = null;
            cons = ObjectContext.NFE
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1")
                .Include("Pessoa1.PessoaFisica")
                .Include("Pessoa1.PessoaJuridica")
                .Include("ItensNFE");

            {
                // Applies the same whole-day window as the method above. Here the UF filter,
                // FiltraNotasValidas, the grouping and the return all sit inside this block.
                var dataI = dataInicioEmissao.Date;
                var dataF = dataFinalEmissao.Date.AddDays(1).AddSeconds(-1);
                cons = cons.Where(it => it.dataEmissao >= dataI && it.dataEmissao <= dataF);
                if (codUF != null && codUF != "")
                {
                    cons = cons.Where(it => it.Pessoa1 != null && it.Pessoa1.codigoUF == codUF);
                }

                cons = FiltraNotasValidas(ObjectContext, cons);
                // Ids are handed out in the order in which days first appear while invoices are
                // enumerated, which need not be date order.
                int codItemFin = 0;

                List<ValoresUnitarioClienteDado> lFin = new List<ValoresUnitarioClienteDado>();
                foreach (var item in cons)
                {
                    // Only the date part is kept, so invoices issued at any time on the same
                    // calendar day merge into one row. For example, invoices at 08:00 and 17:45 on
                    // day D both land in the D row.
                    DateTime data = item.dataEmissao.Date;
                    string nomeCliente = item.Pessoa1 != null ? item.Pessoa1.nome : null;
                    foreach (var itemNFe in item.ItensNFE)
                    {
                        // The tipo codes select the same items as in GetAnaliseValoresUnitarios,
                        // but in the day-keyed branches the lookup compares dataRef instead of the
                        // unit value.
                        if (tipo == 1)
                        {
                            if (itemNFe.codigoProduto == "1"|| itemNFe.codigoProduto == "11")
                            {
                                ValoresUnitarioClienteDado obj = null;
                                // This is a linear scan over the rows built so far, comparing
                                // whole dates.
                                if (!lFin.Any(it => it.dataRef == data))
                                {
                                    obj = new ValoresUnitarioClienteDado();
                                    obj.dataRef = data;
                                    obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                    obj.id = codItemFin;

                                    SetMaisMenos(obj, itemNFe, item, 0 );

                                    codItemFin++;

                                    lFin.Add(obj);
                                }
                                else
                                {
                                    // The row exists because the check above found one for this
                                    // day. Under tipo 1 only SetMaisMenos is applied here, with no
                                    // client bookkeeping.
                                    obj = lFin.FirstOrDefault(it => it.dataRef == data);
                                    SetMaisMenos(obj, itemNFe, item, 0 );
                                }
                            }

                        }
                        else if (tipo == 2)
                        {
                            if (itemNFe.codigoProduto == "1")
                            {
                                ValoresUnitarioClienteDado obj = null;
                                // A day row under tipo 2 keeps the distinct recipient names of
                                // that day, added in the same way as in
                                // GetAnaliseValoresUnitarios.
                                if (!lFin.Any(it => it.dataRef == data))
                                {
                                    obj = new ValoresUnitarioClienteDado();
                                    obj.dataRef = data;
                                    obj.clientes = new List<string>();
                                    obj.clientes.Add(nomeCliente);
                                    obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                    obj.id = codItemFin;

                                    SetMaisMenos(obj, itemNFe, item, 0 );

                                    codItemFin++;

                                    lFin.Add(obj);
                                }
                                else
                                {
                                    obj = lFin.FirstOrDefault(it => it.dataRef == data);
                                    if (!obj.clientes.Any(it => it == nomeCliente))
                                    {
                                        obj.clientes.Add(nomeCliente);
                                    }
                                    SetMaisMenos(obj, itemNFe, item, 0 );
                                }
                            }
                        }
                        else if (tipo == 3)
                        {
                            if (itemNFe.codigoProduto == "11")
                            {
                                ValoresUnitarioClienteDado obj = null;
                                if (!lFin.Any(it => it.dataRef == data))
                                {
                                    obj = new ValoresUnitarioClienteDado();
                                    obj.dataRef = data;
                                    obj.clientes = new List<string>();
                                    obj.clientes.Add(nomeCliente);
                                    obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                    obj.id = codItemFin;

                                    SetMaisMenos(obj, itemNFe, item, 0 );

                                    codItemFin++;

                                    lFin.Add(obj);
                                }
                                else
                                {
                                    obj = lFin.FirstOrDefault(it => it.dataRef == data);
                                    if (!obj.clientes.Any(it => it == nomeCliente))
                                    {
                                        obj.clientes.Add(nomeCliente);
                                    }
                                    SetMaisMenos(obj, itemNFe, item, 0 );
                                }
                            }
                        }
                        else if (tipo == 4)
                        {
                            // The CFOP selection matches tipo 4 of the other method: four codes,
                            // with no product code check.
                            if (itemNFe.codigoCFOP == "5401" || itemNFe.codigoCFOP == "6401" || itemNFe.codigoCFOP == "5102" || itemNFe.codigoCFOP == "6102")
                            {
                                ValoresUnitarioClienteDado obj = null;
                                if (!lFin.Any(it => it.dataRef == data))
                                {
                                    obj = new ValoresUnitarioClienteDado();
                                    obj.dataRef = data;
                                    obj.clientes = new List<string>();
                                    obj.clientes.Add(nomeCliente);
                                    obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                    obj.id = codItemFin;

                                    SetMaisMenos(obj, itemNFe, item, 0 );

                                    codItemFin++;

                                    lFin.Add(obj);
                                }
                                else
                                {
                                    obj = lFin.FirstOrDefault(it => it.dataRef == data);
                                    if (!obj.clientes.Any(it => it == nomeCliente))
                                    {
                                        obj.clientes.Add(nomeCliente);
                                    }
                                    SetMaisMenos(obj, itemNFe, item, 0 );
                                }
                            }
                        }
                        else if (tipo == 5)
                        {

                            if (itemNFe.codigoProduto == "1" || itemNFe.codigoProduto == "11")
                            {
                                ValoresUnitarioClienteDado obj = null;
                                if (!lFin.Any(it => it.valorUnitario == itemNFe.valorUnitarioComercial))
                                {
                                    obj = new ValoresUnitarioClienteDado();
                                    obj.clientes = new List<string>();
                                    obj.clientes.Add(nomeCliente);
                                    obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                    obj.id = codItemFin;

                                    SetMaisMenos(obj, itemNFe, item, 1);

                                    codItemFin++;

                                    lFin.Add(obj);
                                }
                                else
                                {
                                    obj = lFin.FirstOrDefault(it => it.valorUnitario == itemNFe.valorUnitarioComercial);
                                    if (!obj.clientes.Any(it => it == nomeCliente))
                                    {
                                        obj.clientes.Add(nomeCliente);
                                    }
                                    SetMaisMenos(obj, itemNFe, item, 1  );
                                }
                            }

                        }
                        else
                        {
                            // Any other tipo groups every item by day, with no code check.
                            ValoresUnitarioClienteDado obj = null;
                            if (!lFin.Any(it => it.dataRef == data))
                            {
                                obj = new ValoresUnitarioClienteDado();
                                obj.dataRef = data;
                                obj.clientes = new List<string>();
                                obj.clientes.Add(nomeCliente);
                                obj.valorUnitario = itemNFe.valorUnitarioComercial;
                                obj.id = codItemFin;

                                SetMaisMenos(obj, itemNFe, item, 0 );

                                codItemFin++;

                                lFin.Add(obj);
                            }
                            else
                            {
                                obj = lFin.FirstOrDefault(it => it.dataRef == data);
                                if (!obj.clientes.Any(it => it == nomeCliente))
                                {
                                    obj.clientes.Add(nomeCliente);
                                }
                                SetMaisMenos(obj, itemNFe, item, 0 );
                            }
                        }

                    }

                }

                // The rows are sorted by dataRef newest first, so ids, assigned in first-seen
                // order, are not in sequence in the result.
                return lFin.OrderByDescending(it => it.dataRef).ToList();
            }
        }

        /// <summary>
        /// Returns the invoices themselves rather than grouped rows, with NaturezaOperacaoNFE also
        /// loaded, sorted by idNFE descending. The date, UF and FiltraNotasValidas filters are the
        /// same as in the other methods. With a value list, an invoice is kept when at least one of
        /// its items has a unit value in the list. Under tipo 1 only items with product code "1" or
        /// "11" count.
        /// </summary>
        public static List<NFE> GetAnalise(DateTime dataInicioEmissao, DateTime dataFinalEmissao, string codUF, int tipo, List<decimal> listaValores, DadosEntities ObjectContext)
        {

            IQueryable<NFE> cons = null;
            cons = ObjectContext.NFE
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1")
                .Include("Pessoa1.PessoaFisica")
                .Include("Pessoa1.PessoaJuridica")
                .Include("ItensNFE")
                .Include("NaturezaOperacaoNFE");

            {
                // Uses the same whole-day window: the start day from midnight through the final
                // day at 23:59:59.
                var dataI = dataInicioEmissao.Date;
                var dataF = dataFinalEmissao.Date.AddDays(1).AddSeconds(-1);
                cons = cons.Where(it => it.dataEmissao >= dataI && it.dataEmissao <= dataF);
            }

            if (codUF != null && codUF != "")
            {
                cons = cons.Where(it => it.Pessoa1 != null && it.Pessoa1.codigoUF == codUF);
            }
            // The value filter below is not part of this query. It runs in memory after
            // FiltraNotasValidas has been applied.
            cons = FiltraNotasValidas(ObjectContext, cons);

            // A null list and an empty list are treated the same and mean no value filter.
            if (listaValores == null || listaValores.Count == 0)
            {
                // Without values, the ordering is part of the query and the result is materialized
                // here.
                return cons.OrderByDescending(it => it.idNFE).ToList();
            }
            else
            {
                List<NFE> lFin = new List<NFE>();
                // Enumerating cons runs the query, and each invoice's items are then tested in
                // memory.
                foreach (var item in cons)
                {
                    // Only tipo 1 limits which items are tested. Every other tipo, 2 to 5
                    // included, tests every item, unlike the grouping methods. For example, with
                    // listaValores [10.5], an invoice whose only 10.5 item has product code "7" is
                    // dropped under tipo 1 but kept under tipo 2.
                    if (tipo == 1)
                    {
                        // Contains uses decimal equality, so 10.50 in the list matches an item
                        // valued 10.5. Any matches once per invoice, so an invoice with several
                        // matching items is still added only once.
                        if (item.ItensNFE.Where(it => it.codigoProduto == "1" || it.codigoProduto == "11").Any(it => listaValores.Contains(it.valorUnitarioComercial)))
                        {
                            lFin.Add(item);
                        }
                    }
                    else
                    {
                        // Every item counts here, whatever its product code or CFOP.
                        if (item.ItensNFE.Any(it => listaValores.Contains(it.valorUnitarioComercial)))
                        {
                            lFin.Add(item);
                        }
                    }
                }

                // The sort matches the unfiltered branch, so both paths return invoices by idNFE
                // descending.
                return lFin.OrderByDescending(it => it.idNFE).ToList();
            }
        }

        #endregion

    }
}
