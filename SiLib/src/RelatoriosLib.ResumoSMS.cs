/*
 * Builds report rows that summarize sales: customer SMS star ratings grouped by seller, individual
 * SMS comments, sales grouped by phone, and sold items grouped by product. Each private static
 * method filters the DadosEntities context the same way. It keeps only the store given by
 * idEmpresa when that value is positive, and only emissions between dInicio and dFim, both ends
 * included. It then appends ListaDado rows to the caller's list. The idDado argument is a running
 * row id: each new row takes the current value, and the method returns the next free one so calls
 * can be chained over one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

using System.Data.Objects;
using SiBackupNuvem;

using System.Data;
using System.Net.Mail;
using System.Windows;
using System.Linq;


using System.Data.Objects.SqlClient;
using System.Web.Hosting;
using CalviDex;
using SiLibUtil;
using DraleRio.Models;
using DraleRio.MyModels;

namespace SiLib
{
    public partial class RelatoriosLib {

        /// <summary>
        /// Groups rated sales by seller, one row per distinct seller, and writes a count per star
        /// level, the rating count, the star sum and the mean into Descricao2.
        /// </summary>
        private static int PontuacaoSMSVendas(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // Only sales that received an SMS rating take part, both in the grouping and in the
            // overall total.
            var consulta = ObjectContext.CupomFiscalVenda.Where(it => it.notaSMS != null);

            if (idEmpresa > 0)
                consulta = consulta.Where(it => it.idECF == idEmpresa);

            consulta = consulta.Where(it => it.dataInicioEmissao >= dInicio);

            consulta = consulta.Where(it => it.dataInicioEmissao <= dFim);

            decimal Tot = 0;

            // On an empty query, SQL SUM returns null, which the non-nullable decimal result
            // cannot hold, so Tot stays 0 unless at least one sale matched.
            if (consulta.Any())
                Tot = consulta.Sum(it => it.valorTotalLiquido);
            
            // Sales without a seller are folded into the key 0, so they form a single group.
            var s = consulta.Select(it => it.idVendedor ?? 0).Distinct();

            foreach (var item in s)
            {
                ListaDado Item = new ListaDado();

                Item.Id = idDado;
                idDado += 1;
                // Every row carries the same overall net total of the filtered sales, not the
                // total of its own group.
                Item.ValorTotal = Tot;
                Item.Descricao = "";

                if (item == 0)
                {
                    
                    Item.Descricao = "SEM VENDEDOR";
                    
                }
                else
                {
                    // The seller's name and id label the row, so the Pessoa lookup is expected to
                    // find the seller.
                    var pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item);
                    Item.Descricao = pessoa.nome + " - " + pessoa.idPessoa;
                }

                Item.Descricao2 = "";

                // The 0 group is tallied by matching idVendedor == null, so only sales with no
                // seller are counted here.
                if (item == 0)
                {
                    var aTot = 0;
                    var ss = 0;

                    if (consulta.Where(it => it.idVendedor == null).Any())
                    {
                        Item.Descricao += " (" + consulta.Where(it => it.idVendedor == null).Count().ToString("f0") + ")";

                        // Each star level from 0 to 5 is queried separately, and only levels that
                        // occur add a line. Zero-star ratings raise the rating count but add
                        // nothing to the star sum.
                        if (consulta.Any(it => it.idVendedor == null && it.notaSMS == 0))
                        {
                            var l = consulta.Where(it => it.idVendedor == null && it.notaSMS == 0).Count();
                            aTot += l;
                            Item.Descricao2 += "NENHUMA ESTRELA: " + l + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == null && it.notaSMS == 1))
                        {
                            // Each level adds its count times its star value to ss. Ratings
                            // outside 0 to 5 appear in neither the level lines nor aTot.
                            var three = consulta.Where(it => it.idVendedor == null && it.notaSMS == 1).Count();
                            aTot += three;
                            ss += three;
                            Item.Descricao2 += "1 ESTRELA: " + three + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == null && it.notaSMS == 2))
                        {
                            var four = consulta.Where(it => it.idVendedor == null && it.notaSMS == 2).Count();
                            aTot += four;
                            ss += four * 2;
                            Item.Descricao2 += "2 ESTRELAS: " + four + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == null && it.notaSMS == 3))
                        {
                            var five = consulta.Where(it => it.idVendedor == null && it.notaSMS == 3).Count();
                            aTot += five;
                            ss += five * 3;
                            Item.Descricao2 += "3 ESTRELAS: " + five + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == null && it.notaSMS == 4))
                        {
                            var seven = consulta.Where(it => it.idVendedor == null && it.notaSMS == 4).Count();
                            aTot += seven;
                            ss += seven * 4;
                            Item.Descricao2 += "4 ESTRELAS: " + seven + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == null && it.notaSMS == 5))
                        {
                            var eigth = consulta.Where(it => it.idVendedor == null && it.notaSMS == 5).Count();
                            aTot += eigth;
                            ss += eigth * 5;
                            Item.Descricao2 += "5 ESTRELAS: " + eigth + "\n";
                        }

                        Item.Descricao2 += "AVALIAÇÕES: " + aTot + "\n";
                        Item.Descricao2 += "TOT.ESTRELAS: " + ss + "\n";

                        // The mean is the star sum divided by the rating count. For example, two
                        // 5-star, one 3-star and one 0-star rating give 13 / 4 = 3.25.
                        Decimal algo = Convert.ToDecimal(ss) / Convert.ToDecimal(aTot);

                        Item.Descricao2 += "MÉDIA: " + algo.ToString("f2") + "\n";

                        // The row's own Valor is zero, because this report carries its figures as
                        // text in Descricao2.
                        Item.Valor = Decimal.Zero;
                    }


                     
                    // The no-seller row is appended even when none of its sales matched, and then
                    // only its label is set.
                    listaListaDado.Add(Item);
                }
                else
                {
                    // Runs the same per-level tally for a real seller, matching on the seller id
                    // instead of null.
                    if (consulta.Where(it => it.idVendedor == item).Any())
                    {
                        var aTot = 0;
                        var ss = 0;

                        Item.Descricao += " (" + consulta.Where(it => it.idVendedor == item).Count().ToString("f0") + ")";

                        if (consulta.Any(it => it.idVendedor == item && it.notaSMS == 0))
                        {
                            var l = consulta.Where(it => it.idVendedor == item && it.notaSMS == 0).Count();
                            aTot += l;
                            Item.Descricao2 += "NENHUMA ESTRELA: " + l + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == item && it.notaSMS == 1))
                        {
                            var three = consulta.Where(it => it.idVendedor == item && it.notaSMS == 1).Count();
                            aTot += three;
                            ss += three;
                            Item.Descricao2 += "1 ESTRELA: " + three + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == item && it.notaSMS == 2))
                        {
                            var four = consulta.Where(it => it.idVendedor == item && it.notaSMS == 2).Count();
                            aTot += four;
                            ss += four * 2;
                            Item.Descricao2 += "2 ESTRELAS: " + four + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == item && it.notaSMS == 3))
                        {
                            var five = consulta.Where(it => it.idVendedor == item && it.notaSMS == 3).Count();
                            aTot += five;
                            ss += five * 3;
                            Item.Descricao2 += "3 ESTRELAS: " + five + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == item && it.notaSMS == 4))
                        {
                            var seven = consulta.Where(it => it.idVendedor == item && it.notaSMS == 4).Count();
                            aTot += seven;
                            ss += seven * 4;
                            Item.Descricao2 += "4 ESTRELAS: " + seven + "\n";
                        }

                        if (consulta.Any(it => it.idVendedor == item && it.notaSMS == 5))
                        {
                            var eigth = consulta.Where(it => it.idVendedor == item && it.notaSMS == 5).Count();
                            aTot += eigth;
                            ss += eigth * 5;
                            Item.Descricao2 += "5 ESTRELAS: " + eigth + "\n";
                        }


                        Item.Descricao2 += "AVALIAÇÕES: " + aTot + "\n";
                        Item.Descricao2 += "TOT.ESTRELAS: " + ss + "\n";

                        // Same mean as for the no-seller group: ss divided by aTot.
                        Decimal algo = Convert.ToDecimal(ss) / Convert.ToDecimal(aTot);

                        Item.Descricao2 += "MÉDIA: " + algo.ToString("f2") + "\n";

                        Item.Valor = Decimal.Zero;
                    }

                    // The seller row is appended whether or not the tally block ran.
                    listaListaDado.Add(Item);
                }
            }            

            return idDado;
        }

        /// <summary>
        /// Lists rated sales that also have a non-empty SMS comment, one row per sale, without
        /// grouping.
        /// </summary>
        private static int ComentariosSMSVendas(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // Null and empty comments are both excluded, and a rating must be present.
            var consulta = ObjectContext.CupomFiscalVenda.Where(it => it.notaSMS != null && it.comentarioSMS != null && it.comentarioSMS != "");

            if (idEmpresa > 0)
                consulta = consulta.Where(it => it.idECF == idEmpresa);

            consulta = consulta.Where(it => it.dataInicioEmissao >= dInicio);

            consulta = consulta.Where(it => it.dataInicioEmissao <= dFim);

            decimal Tot = 0;

            if (consulta.Any())
                Tot = consulta.Sum(it => it.valorTotalLiquido);

            // Each matching sale becomes its own row, so several comments from one seller produce
            // several rows.
            foreach (var item in consulta)
            {
                ListaDado Item = new ListaDado();

                Item.Id = idDado;
                idDado += 1;
                Item.ValorTotal = Tot;
                if (!item.idVendedor.HasValue)
                {
                    Item.Descricao = "SEM VENDEDOR";
                }
                else
                {
                    var pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == item.idVendedor.Value);
                    Item.Descricao = pessoa.nome + " - " + pessoa.idPessoa;
                }

                // The line shows the star value, the emission time in day/month/year hour:minute
                // form, and the comment text.
                Item.Descricao2 = "ESTRELAS " + item.notaSMS + " => " + item.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm") + " - " + item.comentarioSMS;

                
                listaListaDado.Add(Item);
            }

            return idDado;
        }

        /// <summary>
        /// Groups sales by the phone stored on the sale, with the sale count and net value for each
        /// phone.
        /// </summary>
        private static int VendasPorTelRef(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
            // Only sales whose status is 1 or 200 pass this filter.
            var consulta = ObjectContext.CupomFiscalVenda
                            .Where(it => (it.idSituacoesItens == 1 || it.idSituacoesItens == 200)); 

            if (idEmpresa > 0)
                consulta = consulta.Where(it => it.idECF == idEmpresa);

            consulta = consulta.Where(it => it.dataInicioEmissao >= dInicio);

            consulta = consulta.Where(it => it.dataInicioEmissao <= dFim);

            decimal Tot = 0;

            if(consulta.Any())
                Tot = consulta.Sum(it => it.valorTotalLiquido);

            // The distinct phone values include null, so sales without a phone form their own
            // group.
            var s = consulta.Select(it => it.tel).Distinct();

            foreach (var item in s)
            {
                ListaDado Item = new ListaDado();

                Item.Id = idDado;
                idDado += 1;
                Item.ValorTotal = Tot;
                // A null phone is shown as an empty label.
                Item.Descricao = (item ?? "").ToString();
                // Stays "0" only if the group lookup below finds no sales.
                Item.Descricao2 = "0";

                // SQL equality never matches null, so the extra clause lets the null group find
                // the sales that have no phone.
                if (consulta.Where(it => it.tel == item || (item == null && it.tel == null)).Any())
                {
                    Item.Descricao += " (" + consulta.Where(it => it.tel == item || (item == null && it.tel == null)).Count().ToString("f0") + ")";
                    // The "c2" format uses the current culture's currency symbol and two decimals.
                    Item.Descricao2 = consulta.Where(it => it.tel == item || (item == null && it.tel == null)).Sum(it => it.valorTotalLiquido).ToString("c2");
                    // Valor holds the same group sum as a number, next to its formatted text in
                    // Descricao2.
                    Item.Valor = consulta.Where(it => it.tel == item || (item == null && it.tel == null)).Sum(it => it.valorTotalLiquido);
                }

                listaListaDado.Add(Item);
            }

            return idDado;
        }



        /// <summary>
        /// Groups sold items by product, giving the quantity sold and the net value for each
        /// product.
        /// </summary>
        private static int ProdutosByQuantVendida(DadosEntities ObjectContext, List<ListaDado> listaListaDado, DateTime dInicio, DateTime dFim, int idDado, int idEmpresa)
        {
             // An item counts only if its own status is 1 and its parent sale's status is 1 or
             // 200. Store and date filters go through the parent sale.
             var consulta = ObjectContext.ItensCupomFiscal
                            .Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200) && it.idSituacoesItens == 1); 

             if (idEmpresa > 0)
                 consulta = consulta.Where(it => it.CupomFiscalVenda.idECF == idEmpresa);

             consulta = consulta.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dInicio);

             consulta = consulta.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);

            decimal Tot = 0;

                // Tot here is the sum of item net values, not of sale totals.
                if (consulta.Any())
                    Tot = consulta.Sum(it => it.valorTotalLiquido);

            var s = consulta.Select(it => it.idProdutos).Distinct();

            foreach (var item in s)
            {
                ListaDado Item = new ListaDado();

                Item.Id = idDado;
                idDado += 1;
                Item.ValorTotal = Tot;


                // ProdutosBase is loaded together with the product because its code and
                // description form the label.
                var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item);

                if(produto != null)
                {
                    Item.Descricao = produto.ProdutosBase.codigo + " - " + produto.ProdutosBase.descricao;
                }
                else
                {
                    // If no product is found, the row is still labelled with the raw product id.
                    Item.Descricao = "Produto de id "+item.ToString();
                }

                Item.Descricao2 = "0";



                if (consulta.Where(it => it.idProdutos == item).Any())
                {
                    // Quantities are summed and shown with three decimals, so fractional
                    // quantities stay visible.
                    Item.Descricao += " (" + consulta.Where(it => it.idProdutos == item).Sum(it => it.quantidade).ToString("f3") + ")";
                    Item.Descricao2 = consulta.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido).ToString("c2");
                    Item.Valor = consulta.Where(it => it.idProdutos == item).Sum(it => it.valorTotalLiquido);
                }

                listaListaDado.Add(Item);
            }

            // Returns the next unused row id for the caller's next section.
            return idDado;
        }
    }
}
