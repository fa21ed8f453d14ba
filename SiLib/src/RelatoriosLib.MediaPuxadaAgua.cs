/*
 * Builds report rows about water sales. One method totals the quantity of each product sold on
 * fiscal receipts to customers whose record has state code SE. Four methods summarize, per
 * customer, the purchases of item code "1" or "11", two of them from fiscal receipt items and two
 * from electronic invoice items. Each method narrows an Entity Framework query by status and an
 * inclusive date range, then walks the distinct products or customers and runs separate aggregate
 * queries for each one. Each row is appended to the caller's list with an id taken from the
 * running idDado counter, and the next free id is returned so calls can be chained into one list.
 */
using DraleRio.Models;
using SiLibUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Web;
using DraleRio.MyModels;
using DraleRio;
using SiBackupNuvem;
using System.Transactions;
using System.Security.Cryptography;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Importador;
using System.ServiceModel;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Encoding = System.Text.Encoding;
using System.Data.EntityClient;
using System.Data.Entity;
using System.Data;
using System.Drawing.Imaging;



namespace SiLib
{
    public partial class RelatoriosLib
    {
        /// <summary>
        /// Adds one row per distinct product. Valor holds that product's quantity and ValorTotal
        /// holds the quantity over all matching lines, so each row can be read as a share of the
        /// whole.
        /// </summary>
        private static int ProdutosByQuantUF_SE(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // The receipt must be emitted or in expedition, and the item itself must be emitted.
            // The state test reads codigoUF from the receipt's customer record.
            IQueryable<ItensCupomFiscal> queryIC = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.Emitido || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.EmExpedicao) && it.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.Emitido && it.CupomFiscalVenda.Pessoa.codigoUF == "SE");

            // Zero or a negative id keeps receipts from all companies; a positive id must match
            // the receipt's idECF.
            if (idEmpresa > 0)
            {
                queryIC = queryIC.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }

            // Both bounds are inclusive on dataInicioEmissao. If dFim is at midnight, receipts
            // issued later that same day fall outside the range.
            queryIC = queryIC.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);

            queryIC = queryIC.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal grandTotal = 0;
            // Sum over an empty Entity Framework query reads a null from the database and cannot
            // cast it to decimal, so the Any check leaves grandTotal at zero when nothing matches.
            if (queryIC.Any())
            {
                grandTotal = queryIC.Sum(it => it.quantidade);
            }

            // The query is deferred, so the distinct product ids are only fetched when the loop
            // enumerates them.
            var uids = queryIC.Select(it => it.idProdutos).Distinct();

            foreach (var item in uids)
            {
                // Id takes the counter before it is advanced, so ids stay consecutive across
                // methods that share the counter.
                ListaDado ld = new ListaDado() { Id = idDado };
                idDado++;
                ld.ValorTotal = grandTotal;

                // Include loads ProdutosBase along with the product, because the label is built
                // from the base record's code and description.
                Produtos cl = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item);
                if (cl != null)
                {
                    ld.Descricao = cl.ProdutosBase.codigo + " - " + cl.ProdutosBase.descricao;
                }
                else
                {
                    // A product id with no matching row still gets a row, labeled by its id, so
                    // its quantity stays in the report.
                    ld.Descricao = "Produto de id " + item.ToString();
                }

                // Descricao2 starts as "0" so the text is filled even when the block below is
                // skipped.
                ld.Descricao2 = "0";
                if (queryIC.Where(it => it.idProdutos == item).Any())
                {
                    // Each aggregate filters the same base query to this product and runs as its
                    // own query. The net total is appended in currency format, and the quantity is
                    // kept as text with three decimals and as a decimal in Valor.
                    ld.Descricao += " (" + queryIC.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido).ToString("c2") + ")";
                    ld.Descricao2 = queryIC.Where(it => it.idProdutos == item).Sum(it => it.quantidade).ToString("f3");
                    ld.Valor = queryIC.Where(it => it.idProdutos == item).Sum(it => it.quantidade);
                }
                listaListaDado.Add(ld);
            }

            // The returned counter is the next unused id; passing it to the next method keeps ids
            // unique in the shared list.
            return idDado;

        }

        /// <summary>
        /// Adds one row per distinct customer who bought item code "1" on receipts in the period,
        /// with line count, quantity, unit price and net total figures. ValorTotal is zero on every
        /// row here.
        /// </summary>
        private static int GetClientesValorAguaMediaPuxada20L(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // Same receipt and item state filters as the SE report, but restricted to item code
            // "1" instead of a customer state.
            IQueryable<ItensCupomFiscal> queryIC = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.Emitido || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.EmExpedicao) && it.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.Emitido && it.codigoProduto == "1");

            if (idEmpresa > 0)
            {
                queryIC = queryIC.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }

            queryIC = queryIC.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);

            queryIC = queryIC.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal grandTotal = 0;

            // Customers are keyed by the receipt's idClientes, and the Pessoa lookup below matches
            // that value against idPessoa.
            var uids = queryIC.Select(it => it.CupomFiscalVenda.idClientes).Distinct();

            foreach (var item in uids)
            {


                ListaDado ld = new ListaDado() { Id = idDado };
                idDado++;

                ld.ValorTotal = grandTotal;

                Pessoa cl = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item);
                if (cl != null)
                {
                    // The label shows the name, the id and the customer's valorProd1 as currency,
                    // with zero when that field is null.
                    ld.Descricao = cl.nome + " - " + cl.idPessoa + " (" + (cl.valorProd1 ?? 0).ToString("c2") + ")";
                }
                else
                {
                    ld.Descricao = "Pessoa de id " + item.ToString();
                }

                // vendas counts item lines, not receipts, so a receipt with two lines of code "1"
                // counts twice in every average below.
                int vendas = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Count();
                Decimal quants = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Sum(it => it.quantidade);
                // quantVAgua sums unit prices rather than quantities; dividing it by vendas gives
                // the mean unit price per line.
                decimal quantVAgua = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Sum(it => it.valorUnitario);
                decimal vendasTotLiq = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Sum(it => it.valorTotalLiquido);
                // Decimal.Round without a mode rounds half to even. For example, 7 units over 2
                // lines gives 3.5 and shows 4, while 5 units over 2 lines gives 2.5 and shows 2.
                decimal media = quants / vendas;
                media = Decimal.Round(media, 0);
                ld.IdInfo = vendas.ToString("n0") + " vendas(s) / Média:" + media.ToString("n0");
                // Example: two lines with unit prices 10 and 12 and net totals 30 and 36 show
                // V.Água as 11 and Média as 33, formatted as currency in the current culture.
                ld.IdInfo2 = "V.Água:" + (quantVAgua / vendas).ToString("c2") + " / Média:" + (vendasTotLiq / vendas).ToString("c2");
                ld.Valor = vendasTotLiq;
                ld.Descricao2 = quants.ToString("n0") + " / " + vendasTotLiq.ToString("c2");



                // The figures shown as text are stored again as numbers in TotalCaixa,
                // TotalSangria and Info5 to Info8, which lets them be sorted or totaled without
                // parsing. Info7 holds the rounded mean.
                ld.TotalCaixa = vendas;
                ld.TotalSangria = quantVAgua / vendas;
                ld.Info5 = quants;
                ld.Info6 = vendasTotLiq;
                ld.Info7 = media;
                ld.Info8 = vendasTotLiq / vendas;

                listaListaDado.Add(ld);
            }

            return idDado;

        }

        /// <summary>
        /// Gives the same per-customer summary as the code "1" receipt method, but for item code
        /// "11". Here ValorTotal carries the quantity over all matching lines, and the count label
        /// reads visita(s).
        /// </summary>
        private static int GetClientesValorAguaMediaPuxada10L(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            IQueryable<ItensCupomFiscal> queryIC = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.Emitido || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.EmExpedicao) && it.idSituacoesItens == (int)DraleRio.Lib.SituacaoCupomFiscalVenda.Emitido && it.codigoProduto == "11");

            if (idEmpresa > 0)
            {
                queryIC = queryIC.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);
            }

            queryIC = queryIC.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);

            queryIC = queryIC.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal grandTotal = 0;
            // The Any guard works as in the SE report, and the result here does reach each row's
            // ValorTotal.
            if (queryIC.Any())
            {
                grandTotal = queryIC.Sum(it => it.quantidade);
            }



            var uids = queryIC.Select(it => it.CupomFiscalVenda.idClientes).Distinct();

            foreach (var item in uids)
            {


                ListaDado ld = new ListaDado() { Id = idDado };
                idDado++;

                ld.ValorTotal = grandTotal;

                Pessoa cl = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item);
                if (cl != null)
                {
                    ld.Descricao = cl.nome + " - " + cl.idPessoa + " (" + (cl.valorProd1 ?? 0).ToString("c2") + ")";
                }
                else
                {
                    ld.Descricao = "Pessoa de id " + item.ToString();
                }
                int vendas = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Count();
                Decimal quants = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Sum(it => it.quantidade);
                decimal quantVAgua = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Sum(it => it.valorUnitario);
                decimal vendasTotLiq = queryIC.Where(it => it.CupomFiscalVenda.idClientes == item).Sum(it => it.valorTotalLiquido);

                decimal media = quants / vendas;

                media = Decimal.Round(media, 0);

                ld.IdInfo = vendas.ToString("n0") + " visita(s) / Média:" + media.ToString("n0");
                ld.IdInfo2 = "V.Água:" + (quantVAgua / vendas).ToString("c2") + " / Média:" + (vendasTotLiq / vendas).ToString("c2");
                ld.Valor = vendasTotLiq;
                ld.Descricao2 = quants.ToString("n0") + " / " + vendasTotLiq.ToString("c2");



                ld.TotalCaixa = vendas;
                ld.TotalSangria = quantVAgua / vendas;
                ld.Info5 = quants;
                ld.Info6 = vendasTotLiq;
                ld.Info7 = media;
                ld.Info8 = vendasTotLiq / vendas;
                listaListaDado.Add(ld);
            }

            return idDado;

        }

        /// <summary>
        /// Builds a per-recipient summary of item code "1" from electronic invoice items, starting
        /// from the items GetNotasValidas returns. Dates are compared against the invoice's
        /// dataEmissao, and customers come from idPessoaDestinatario.
        /// </summary>
        private static int GetClientesValorAguaMediaPuxada20LNota(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            IQueryable<ItensNFE> queryIC = GetNotasValidas(ObjectContext);

            queryIC = queryIC.Where(it => it.NFE.dataEmissao >= dInicio);

            queryIC = queryIC.Where(it => it.NFE.dataEmissao <= dFim);

            queryIC = queryIC.Where(it => it.codigoProduto == "1");

            decimal grandTotal = 0;

            // The total sums quantidadeComercial, the invoice counterpart of the receipt quantity.
            if (queryIC.Any())
            {
                grandTotal = queryIC.Sum(it => it.quantidadeComercial);
            }

            var uids = queryIC.Select(it => it.NFE.idPessoaDestinatario).Distinct();

            foreach (var item in uids)
            {


                ListaDado ld = new ListaDado() { Id = idDado };
                idDado++;

                ld.ValorTotal = grandTotal;


                // Both person subtypes are loaded with the customer because the label shows a CPF
                // or a CNPJ.
                Pessoa cl = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == item);

                if (cl != null)
                {
                    string cpfcnpj = "";
                    // A person with both subtype records shows the CPF because PessoaFisica is
                    // checked first. A person with neither gets no document text, only a double
                    // space in the label.
                    if (cl.PessoaFisica != null)
                    {
                        cpfcnpj = "(PF: " + cl.PessoaFisica.cpf + ")";
                    }
                    else if (cl.PessoaJuridica != null)
                    {
                        cpfcnpj = "(PJ: " + cl.PessoaJuridica.cnpj + ")";
                    }

                    ld.Descricao = cl.nome + " " + cpfcnpj + " - " + cl.idPessoa + " (" + (cl.valorProd1 ?? 0).ToString("c2") + ")";
                }
                else
                {
                    ld.Descricao = "Pessoa de id " + item.ToString();
                }

                // Counts invoice item lines per recipient, so several code "1" lines on one
                // invoice each count as a visit.
                int vendas = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Count();
                Decimal quants = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Sum(it => it.quantidadeComercial);
                decimal quantVAgua = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Sum(it => it.valorUnitarioComercial);
                // totalComercial takes the place of valorTotalLiquido, so Média here is the
                // average commercial total per line.
                decimal vendasTotLiq = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Sum(it => it.totalComercial);
                decimal media = quants / vendas;
                media = Decimal.Round(media, 0);
                ld.IdInfo = vendas.ToString("n0") + " visita(s) / Média:" + media.ToString("n0");
                ld.IdInfo2 = "V.Água:" + (quantVAgua / vendas).ToString("c2") + " / Média:" + (vendasTotLiq / vendas).ToString("c2");
                ld.Valor = vendasTotLiq;
                ld.Descricao2 = quants.ToString("n0") + " / " + vendasTotLiq.ToString("c2");



                ld.TotalCaixa = vendas;
                ld.TotalSangria = quantVAgua / vendas;
                ld.Info5 = quants;
                ld.Info6 = vendasTotLiq;
                ld.Info7 = media;
                ld.Info8 = vendasTotLiq / vendas;

                listaListaDado.Add(ld);
            }

            return idDado;

        }

        /// <summary>
        /// Works the same way as the code "1" invoice method, but filters on item code "11"; that
        /// filter is the only difference.
        /// </summary>
        private static int GetClientesValorAguaMediaPuxada10LNota(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            IQueryable<ItensNFE> queryIC = GetNotasValidas(ObjectContext);

            queryIC = queryIC.Where(it => it.NFE.dataEmissao >= dInicio);

            queryIC = queryIC.Where(it => it.NFE.dataEmissao <= dFim);

            queryIC = queryIC.Where(it => it.codigoProduto == "11");

            decimal grandTotal = 0;

            if (queryIC.Any())
            {
                grandTotal = queryIC.Sum(it => it.quantidadeComercial);
            }

            var uids = queryIC.Select(it => it.NFE.idPessoaDestinatario).Distinct();

            foreach (var item in uids)
            {


                ListaDado ld = new ListaDado() { Id = idDado };
                idDado++;

                ld.ValorTotal = grandTotal;

                Pessoa cl = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == item);
                if (cl != null)
                {
                    string cpfcnpj = "";
                    if (cl.PessoaFisica != null)
                    {
                        cpfcnpj = "(PF: " + cl.PessoaFisica.cpf + ")";
                    }
                    else if (cl.PessoaJuridica != null)
                    {
                        cpfcnpj = "(PJ: " + cl.PessoaJuridica.cnpj + ")";
                    }

                    ld.Descricao = cl.nome + " " + cpfcnpj + " - " + cl.idPessoa + " (" + (cl.valorProd1 ?? 0).ToString("c2") + ")";
                }
                else
                {
                    ld.Descricao = "Pessoa de id " + item.ToString();
                }

                // Each of the four aggregates runs as a separate query filtered to this recipient.
                // A recipient with no Pessoa row still gets its figures under the fallback label.
                int vendas = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Count();
                Decimal quants = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Sum(it => it.quantidadeComercial);
                decimal quantVAgua = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Sum(it => it.valorUnitarioComercial);
                decimal vendasTotLiq = queryIC.Where(it => it.NFE.idPessoaDestinatario == item).Sum(it => it.totalComercial);
                decimal media = quants / vendas;
                media = Decimal.Round(media, 0);
                ld.IdInfo = vendas.ToString("n0") + " visita(s) / Média:" + media.ToString("n0");
                ld.IdInfo2 = "V.Água:" + (quantVAgua / vendas).ToString("c2") + " / Média:" + (vendasTotLiq / vendas).ToString("c2");
                ld.Valor = vendasTotLiq;
                ld.Descricao2 = quants.ToString("n0") + " / " + vendasTotLiq.ToString("c2");



                ld.TotalCaixa = vendas;
                ld.TotalSangria = quantVAgua / vendas;
                ld.Info5 = quants;
                ld.Info6 = vendasTotLiq;
                ld.Info7 = media;
                // Info8 repeats, as a number, the per-line mean of totalComercial shown in
                // IdInfo2.
                ld.Info8 = vendasTotLiq / vendas;

                listaListaDado.Add(ld);
            }

            return idDado;

        }
    }
}
