/*
 * Computes per-payment-method totals for one fiscal printer's open period, counting only sales and
 * movements whose idMaloteCuponsFiscais is null and whose idSituacoesItens is 1, and builds two
 * related payment queries. GetTotaisFormaPagamentoSistemaSemItens starts from the methods returned
 * by GetFormaPagamentoUltimasVendas and sums coupon payments for each. It adjusts the first cash
 * line with cash movements and change, then folds in movements for non-cash methods and sorts the
 * lines by id. GetTotaisFormaPagamentoSistemaResumoCartoes and
 * GetFormaPagamentoUltimasVendasSemECF each return an unexecuted query for the caller to run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects;
using SiLibUtil.Helpers;
using DraleRio.MyModels;

namespace SiLib{
    public partial class FormasPagamentoLib
    {
        /// <summary>
        /// Most variables below are deferred Entity Framework queries, so each Count, Any or Sum
        /// sends a new query to the database through ObjectContext.
        /// </summary>
        public static List<ListaDado> GetTotaisFormaPagamentoSistemaSemItens(int idECF, decimal trocoQueFica, DadosEntities ObjectContext)
        {
            // Can be null; the change branch further down treats a missing default row as
            // usaTrocoFica being on.
            var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

            var cupons = ObjectContext.PagamentosCupomFiscal
                .Where(it => it.CupomFiscalVenda.idECF == idECF
                && it.CupomFiscalVenda.idMaloteCuponsFiscais == null
                && it.CupomFiscalVenda.idSituacoesItens == 1);

            // The order of this list decides which cash method receives the movement and change
            // adjustments, because only the first line with dinheiro set gets them.
            var formasPagamento = GetFormaPagamentoUltimasVendas(idECF, null, ObjectContext);

            // Materialized to a list so that Contains can be translated into an IN clause inside
            // the movement queries below.
            List<int> formasPagamentoDinheiro = ObjectContext.FormaPagamento.Where(it => it.dinheiro).Select(it => it.idFormaPagamento).ToList();

            List<ListaDado> listaDados = new List<ListaDado>();
            // Keeps the cash adjustment from being applied to more than one cash line.
            bool dinheiroSomado = false;


            foreach (var item in formasPagamento)
            {
                decimal soma = 0;
                var cupomFormaPagamento = cupons.Where(it => it.idFormaPagamento == item.idFormaPagamento);

                // The Count check avoids summing an empty set, which comes back from SQL as null
                // and cannot be converted to a non-nullable decimal.
                if (cupomFormaPagamento != null && cupomFormaPagamento.Count() > 0)
                {
                    soma = cupomFormaPagamento.Sum(it => it.valorPago);
                }

                ListaDado ld = new ListaDado()
                {
                    Descricao = item.descricao,
                    Valor = soma,
                    Id = item.idFormaPagamento,
                    Dinheiro = item.dinheiro
                };

                // Cash movements and change are added to the first cash line only.
                if (item.dinheiro && !dinheiroSomado)
                {
                    dinheiroSomado = true;
                    // Movements with Suprimento false are subtracted from cash; movements with no
                    // payment method count as cash here.
                    var suprimentos = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento == false && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento == null));
                    // Movements with Suprimento true are added to cash, with the same rule for a
                    // missing payment method.
                    var suprimentosf = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento == true && (formasPagamentoDinheiro.Contains(it.idFormaPagamento ?? 0) || it.idFormaPagamento == null));
                    decimal suprimento = suprimentos.Any() ? suprimentos.Sum(it => it.valor) : 0;
                    decimal suprimentof = suprimentosf.Any() ? suprimentosf.Sum(it => it.valor) : 0;

                    var lma = MaloteLib.GetUltimoMaloteCuponsFiscais(idECF, ObjectContext);

                    // An empty instance is the fallback when no last record is found, so its
                    // trocoFica is null and adds 0 below.
                    MaloteCuponsFiscais ultimoMalote = new MaloteCuponsFiscais();

                    if (lma != null)
                        ultimoMalote = lma.FirstOrDefault() ?? ultimoMalote;

                    ld.Dinheiro = true;

                    decimal? ultTrocoFica = ultimoMalote.trocoFica;

                    if (parametrosGerais == null || parametrosGerais.usaTrocoFica)
                    {
                        // Example: coupons 500, suprimentof 100, ultTrocoFica 50, suprimento 200
                        // and trocoQueFica 30 give 500 + 100 + 50 - 200 - 30 = 420.
                        ld.Valor = ld.Valor + suprimentof + (ultTrocoFica ?? 0) - suprimento - trocoQueFica;
                    }
                    else
                    {
                        // The same figures without subtracting trocoQueFica give 450.
                        ld.Valor = ld.Valor + suprimentof + (ultTrocoFica ?? 0) - suprimento;
                    }
                }
                
                

                listaDados.Add(ld);
            }

            // Only non-cash methods are selected here, because cash movements were already counted
            // in the cash line above.
            var suprimentosComFormaPagamentoEspecifico = ObjectContext.MaloteMovimentos.Include("FormaPagamento").Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento == true && it.FormaPagamento != null && it.FormaPagamento.dinheiro == false);
            if (suprimentosComFormaPagamentoEspecifico.Any())
            {
                // The FormaPagamento filter means each id here refers to an existing method.
                var idsFormasPagamentos = suprimentosComFormaPagamentoEspecifico.Select(it => it.idFormaPagamento).Distinct();

                foreach (var item in idsFormasPagamentos)
                {
                    decimal soma = 0;
                    var cupomFormaPagamento = suprimentosComFormaPagamentoEspecifico.Where(it => it.idFormaPagamento == item);

                    if (cupomFormaPagamento != null && cupomFormaPagamento.Any())
                    {
                        soma = cupomFormaPagamento.Sum(it => it.valor);
                    }

                    // Adds to an existing line when the method already has sales; a line whose
                    // total becomes exactly 0 is dropped.
                    ListaDado ld = listaDados.FirstOrDefault(it => it.Id == item);

                    if (ld != null)
                    {
                        ld.Valor += soma;

                        if (ld.Valor == 0)
                        {
                            listaDados.Remove(ld);
                        }
                    }
                    else
                    {
                        // Creates a line for a method that had no sales, with Dinheiro left at its
                        // default.
                        var formaPagamento = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);

                        var ldx = new ListaDado()
                        {
                            Descricao = formaPagamento.descricao,
                            Valor = soma,
                            Id = formaPagamento.idFormaPagamento
                        };

                        listaDados.Add(ldx);
                    }
                }
            }

            // Mirrors the Suprimento block above for movements with Suprimento false, subtracting
            // instead of adding.
            var sangriasComFormaPagamentoEspecifico = ObjectContext.MaloteMovimentos.Include("FormaPagamento").Where(it => it.idECF == idECF && it.idSituacoesItens == 1 && it.idMaloteCuponsFiscais == null && it.Suprimento == false && it.FormaPagamento != null && it.FormaPagamento.dinheiro == false);

            if (sangriasComFormaPagamentoEspecifico.Any())
            {
                var idsFormasPagamentos = sangriasComFormaPagamentoEspecifico.Select(it => it.idFormaPagamento).Distinct();

                foreach (var item in idsFormasPagamentos)
                {
                    decimal soma = 0;
                    var cupomFormaPagamento = sangriasComFormaPagamentoEspecifico.Where(it => it.idFormaPagamento == item);

                    if (cupomFormaPagamento != null && cupomFormaPagamento.Any())
                    {
                        soma = cupomFormaPagamento.Sum(it => it.valor);
                    }

                    ListaDado ld = listaDados.FirstOrDefault(it => it.Id == item);

                    if (ld != null)
                    {
                        // Example: a line of 300 with withdrawals of 300 ends at 0 and is removed
                        // from the result.
                        ld.Valor -= soma;

                        if (ld.Valor == 0)
                        {
                            listaDados.Remove(ld);
                        }
                    }
                    else
                    {
                        var formaPagamento = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == item);

                        // A method with only withdrawals appears as a negative line, so a
                        // withdrawal of 80 yields -80.
                        ListaDado ldx = new ListaDado()
                        {
                            Descricao = formaPagamento.descricao,
                            Valor = soma * -1,
                            Id = formaPagamento.idFormaPagamento
                        };

                        listaDados.Add(ldx);
                    }
                }
            }

            //recria ordenando por formaPagamento
            return listaDados.OrderBy(t => t.Id).ToList();
        }

        /// <summary>
        /// Returns an unexecuted query over payments that have a SITEF or TEFDial record, narrowed
        /// by each filter that is given.
        /// </summary>
        public static IQueryable<PagamentosCupomFiscal> GetTotaisFormaPagamentoSistemaResumoCartoes(int idECF, DateTime? dIni, DateTime? dFim, string idModalidadePagamento, string NumParcelas, string idInstituicao, int agrupamento, DadosEntities ObjectContext)
        {
            IQueryable<PagamentosCupomFiscal> pagamentosCupomFiscal = ObjectContext.PagamentosCupomFiscal
                                    .Include("TEFDial")
                                    .Include("SITEF")
                                    .Include("CupomFiscalVenda")
                                    .Include("CupomFiscalVenda.MaloteCuponsFiscais")
                                    .Where(it => it.SITEF != null || it.TEFDial != null);

            // Each text filter becomes a list; when a list is empty, the matching filter is
            // skipped and all values pass.
            List<string> listaModalidadePagamento = Util.ExtraiValoresString(idModalidadePagamento);
            List<string> listaInstituicoes = Util.ExtraiValoresString(idInstituicao);
            List<int> listaParcelas = Util.ExtraiValoresInt(NumParcelas);

            // An idECF of 0 applies no printer filter, so payments from every printer are
            // included.
            if (idECF != 0)
            {
                pagamentosCupomFiscal = pagamentosCupomFiscal.Where(it => it.CupomFiscalVenda.idECF == idECF);
            }

            // Both date bounds are inclusive and compare against the coupon's dataInicioEmissao.
            if (dIni != null)
            {
                pagamentosCupomFiscal = pagamentosCupomFiscal.Where(it => it.CupomFiscalVenda.dataInicioEmissao >= dIni);
            }

            if (dFim != null)
            {
                pagamentosCupomFiscal = pagamentosCupomFiscal.Where(it => it.CupomFiscalVenda.dataInicioEmissao <= dFim);
            }


            if (listaInstituicoes.Count > 0)
            {
                // A payment passes when either its SITEF or its TEFDial institution is in the
                // list.
                pagamentosCupomFiscal = pagamentosCupomFiscal.Where(it => listaInstituicoes.Contains(it.SITEF.instituicao) || (listaInstituicoes.Contains(it.TEFDial.instituicao)));
            }


            if (listaModalidadePagamento.Count > 0)
            {
                // SITEF payments are matched by modalidadePagamento, and TEFDial payments by
                // tipoTransacao against the same list.
                pagamentosCupomFiscal = pagamentosCupomFiscal.Where(it => listaModalidadePagamento.Contains(it.SITEF.modalidadePagamento) || (listaModalidadePagamento.Contains(it.TEFDial.tipoTransacao)));
            }


            if (listaParcelas.Count > 0)
            {
                pagamentosCupomFiscal = pagamentosCupomFiscal.Where(it => listaParcelas.Contains(it.parcelas));
            }


            return pagamentosCupomFiscal;
        }

        /// <summary>
        /// Collects the ids of methods used by open coupons (excluding those with creditoDevolucao)
        /// and by open movements, across all printers, and adds the first cash method.
        /// </summary>
        public static IQueryable<FormaPagamento> GetFormaPagamentoUltimasVendasSemECF(DadosEntities ObjectContext)
        {
             var pagamentosCupomFiscal = ObjectContext.PagamentosCupomFiscal.Where(it => it.CupomFiscalVenda.idMaloteCuponsFiscais == null
                    && it.CupomFiscalVenda.idSituacoesItens == 1
                    && it.creditoDevolucao == false);

             List<int> listaFP = new List<int>();

             // Runs the query and keeps each id once by checking Contains before adding.
             foreach (var item in pagamentosCupomFiscal)
             {
                 if(!listaFP.Contains(item.idFormaPagamento))
                listaFP.Add(item.idFormaPagamento);
             }

             var malotemovimento = ObjectContext.MaloteMovimentos.Where(it => it.idMaloteCuponsFiscais == null && it.idSituacoesItens == 1);

             // Movements without a payment method are skipped, since they carry no id to add.
             foreach (var item in malotemovimento.Where(it => it.idFormaPagamento != null))
             {
                 if(!listaFP.Contains(item.idFormaPagamento.Value))
                    listaFP.Add(item.idFormaPagamento.Value);
             }

             // Adds a cash method even when no sale or movement used one, so a cash line is still
             // available.
             var formaDinheiro = ObjectContext.FormaPagamento.FirstOrDefault(it => it.dinheiro == true);

             if (!listaFP.Contains(formaDinheiro.idFormaPagamento))
             {
                listaFP.Add(formaDinheiro.idFormaPagamento);
             }


            // The caller runs this query; listaFP is translated into an IN clause over the
            // collected ids.
            return ObjectContext.FormaPagamento.Where(it => listaFP.Contains(it.idFormaPagamento));
        }
    }
}
