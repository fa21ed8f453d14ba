/*
 * Gathers the distinct payment forms seen in one ECF's sales and MaloteMovimentos with
 * idSituacoesItens 1, either those with no idMaloteCuponsFiscais or those in the given one. It
 * then adds the form marked dinheiro and returns a query over FormaPagamento for that id set.
 * Payment rows flagged creditoDevolucao are left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;

namespace SiLib
{
    public partial class FormasPagamentoLib
    {
        public static IQueryable<FormaPagamento> GetFormaPagamentoUltimasVendas(int idECF, int? idMaloteCupomFiscal, DadosEntities ObjectContext)
        {
            IQueryable<PagamentosCupomFiscal> itensPagamentos = null;
            
            // A missing id selects rows whose sale is not yet tied to any idMaloteCuponsFiscais,
            // tested with an explicit null comparison.
            if (!idMaloteCupomFiscal.HasValue)
            {
                itensPagamentos = ObjectContext.PagamentosCupomFiscal.Include("ConfigTef").Where(it => it.CupomFiscalVenda.idECF == idECF
                      && it.CupomFiscalVenda.idMaloteCuponsFiscais == null
                      && it.CupomFiscalVenda.idSituacoesItens == 1 && it.creditoDevolucao == false);
            }
            else
            {
                itensPagamentos = ObjectContext.PagamentosCupomFiscal.Include("ConfigTef").Where(it => it.CupomFiscalVenda.idECF == idECF
                     && it.CupomFiscalVenda.idMaloteCuponsFiscais == idMaloteCupomFiscal
                     && it.CupomFiscalVenda.idSituacoesItens == 1 && it.creditoDevolucao == false);
            }

            // Enumerating the query runs it, and the Contains check keeps each form id once, so a
            // form used by many payments appears once.
            var listaFP = new List<int>();
            foreach (var item in itensPagamentos)
            {
                if (!listaFP.Contains(item.idFormaPagamento))
                    listaFP.Add(item.idFormaPagamento);
            }

            IQueryable<MaloteMovimentos> itensMovimentos = null;

            if (!idMaloteCupomFiscal.HasValue)
            {
                itensMovimentos = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF
                 && it.idMaloteCuponsFiscais == null && it.idSituacoesItens == 1);
            }
            else
            {
                itensMovimentos = ObjectContext.MaloteMovimentos.Where(it => it.idECF == idECF
                 && it.idMaloteCuponsFiscais == idMaloteCupomFiscal && it.idSituacoesItens == 1);
            }

            // Movements without a form id are skipped because they add nothing to the set.
            foreach (var mov in itensMovimentos.Where(it => it.idFormaPagamento.HasValue))
            {
                if (!listaFP.Contains(mov.idFormaPagamento.Value))
                    listaFP.Add(mov.idFormaPagamento.Value);
            }

            // The form flagged dinheiro is added even when no sale or movement used it.
            var fpDinheiro = ObjectContext.FormaPagamento.FirstOrDefault(it => it.dinheiro == true);

            if (!listaFP.Contains(fpDinheiro.idFormaPagamento))
            {
                listaFP.Add(fpDinheiro.idFormaPagamento);
            }
            // The query is returned unexecuted, and the local id list becomes part of the database
            // filter.
            return ObjectContext.FormaPagamento.Where(it => listaFP.Contains(it.idFormaPagamento));
        }
    }
}
