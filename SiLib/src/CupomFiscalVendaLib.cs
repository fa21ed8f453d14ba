/*
 * Records fiscal-receipt sales and supports their later maintenance: payment-method edits,
 * card-payment summary reports, eager-loading lookups by id or idu, and validation hooks.
 * InsertVenda is the core path. It cleans the incoming sale, applies the default general
 * parameters, and cancels an earlier sale it replaces. It then links or trims the related pre-sale
 * and detects a resend of an already stored idu. Finally it attaches the sale to the caller's
 * context. Side updates are saved at once through separate DadosEntities instances. The sale
 * itself stays pending in the caller's context until that context is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DraleRio.Models;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Objects;
using Newtonsoft.Json;
using System.Web;
using DraleRio.MyModels;
using SiLib.Helpers;

namespace SiLib
{
    /// <summary>
    /// Static helpers only; every method works on the DadosEntities context passed in or on
    /// contexts it creates itself, so no state is kept between calls.
    /// </summary>
    public class CupomFiscalVendaLib
    {
        /// <summary>
        /// Never calls SaveChanges on ObjectContext, so the new sale, its stock update, the
        /// pre-sale changes made through ObjectContext and any SMS bookkeeping are written only
        /// when the caller saves. Steps that open their own DadosEntities are saved immediately and
        /// stay saved even if the caller's save later fails.
        /// </summary>
        public static void InsertVenda(CupomFiscalVenda cupomFiscalVenda, DadosEntities ObjectContext) {

            int limiteMaxVenda = 1000000;
            // Change above one million is zeroed rather than rejected, so the sale is still
            // stored.
            if (cupomFiscalVenda.troco > limiteMaxVenda) {
                cupomFiscalVenda.troco = 0;
            }

            // An oversized surcharge is first taken out of the net total and the total is floored
            // at 0. Example: net 1,500,000 with surcharge 1,200,000 gives net 300,000 and
            // surcharge 0.
            if (cupomFiscalVenda.acrescimo > 1000000) {
                cupomFiscalVenda.valorTotalLiquido -= cupomFiscalVenda.acrescimo;
                if (cupomFiscalVenda.valorTotalLiquido < 0) {
                    cupomFiscalVenda.valorTotalLiquido = 0;
                }
                cupomFiscalVenda.acrescimo = 0;//acrescimos > 1.000.000 provavelmente e erro de importacao
            }

            // Only the first row flagged padrao is used; with none, both date adjustments are
            // skipped and the employee-sale markup further down is also skipped.
            ParametrosGerais parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            if (parametrosGerais != null) {

                // When the parameters allow it, the client-supplied reference date replaces both
                // the start and end emission times, before the hour shift below is applied to
                // them.
                if (parametrosGerais.pemitirAterarDataVenda && cupomFiscalVenda.dataRef.HasValue) {
                    cupomFiscalVenda.dataInicioEmissao = cupomFiscalVenda.dataRef.Value;
                    cupomFiscalVenda.dataTerminoEmissao = cupomFiscalVenda.dataRef.Value;
                }

                // horarioVerao is a signed hour offset added to both times. Example: -1 moves an
                // emission at 14:00 to 13:00; the end time is shifted only when it has a value.
                if (parametrosGerais.horarioVerao != 0) {
                    cupomFiscalVenda.dataInicioEmissao = cupomFiscalVenda.dataInicioEmissao.AddHours(parametrosGerais.horarioVerao);
                    if (cupomFiscalVenda.dataTerminoEmissao.HasValue) {
                        cupomFiscalVenda.dataTerminoEmissao = ((DateTime)cupomFiscalVenda.dataTerminoEmissao).AddHours(parametrosGerais.horarioVerao);
                    }
                }

            }

            // The earlier sale is loaded and saved in its own context, so its cancellation and
            // stock reversal are committed before the new sale is inserted.
            if (!string.IsNullOrEmpty(cupomFiscalVenda.iduVendaModificada)) {//buscando uma venda modificada --> anterior
                //inativar a venda anterior...
                DadosEntities ObjectContextAux = new DadosEntities();
                CupomFiscalVenda cupomfiscalVendaMod = GetCupomFiscalVendaByIDU(cupomFiscalVenda.iduVendaModificada, ObjectContextAux).FirstOrDefault();
                // Only sales in status 1 or 200 are cancelled and have stock reverted through
                // AtualizaEstoqueVenda with false; any other status is left as is.
                if (cupomfiscalVendaMod != null && (cupomfiscalVendaMod.idSituacoesItens == 1 || cupomfiscalVendaMod.idSituacoesItens == 200)) {//cupomfiscalVendaMod.idSituacoesItens == 200 => uma venda nao poderia ter idSituacoesItens == 200 pois idEcf foi enviado sem data...porem foi feito para eviatr quebra
                    cupomfiscalVendaMod.dataCancelamento = DateTime.Now;
                    cupomfiscalVendaMod.motivoCancelamento = "Modificação da Venda para a Venda " + cupomFiscalVenda.idu;
                    cupomfiscalVendaMod.idSituacoesItens = 500; //Cancelado por modificacao
                    EstoqueLib.AtualizaEstoqueVenda(cupomfiscalVendaMod, ObjectContextAux, false);                        
                }
                // Overwriting iduVendaModificada on the earlier sale happens even when it was not
                // cancelled, so the earlier sale no longer carries the plain idu of a sale it
                // modified.
                if (cupomfiscalVendaMod != null) cupomfiscalVendaMod.iduVendaModificada = "ok => " + cupomFiscalVenda.idu;//para evitar que fique marcando
                ObjectContextAux.SaveChanges();
            }

            // The pre-sale gets this receipt's COO only for a sale in status 1 or 200 with no item
            // marked; a sale with marked items is handled as a partial payment at the end of the
            // method instead.
            if (cupomFiscalVenda.idPreVendas.HasValue) {
                if (cupomFiscalVenda.idSituacoesItens == 1 || cupomFiscalVenda.idSituacoesItens == 200) {
                    if (!cupomFiscalVenda.ItensCupomFiscal.Any(it => it.marcar)) {
                        PreVendas pv = ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == cupomFiscalVenda.idPreVendas);
                        if (pv != null) {
                            pv.COO = cupomFiscalVenda.COO;
                        }
                    }
                }
            }

            if (cupomFiscalVenda.idPreVendas.HasValue) {
                // Bar/restaurant case: another status-1 sale for the same pre-sale (table) already
                // exists. When no stored sale for that pre-sale has marked items, every such
                // earlier sale is cancelled with status 500 and its stock is reverted.
                if (ObjectContext.CupomFiscalVenda.Any(it => it.idPreVendas == cupomFiscalVenda.idPreVendas && it.idSituacoesItens == 1)) {//se estiver inserindo uma nota da mesma mesa
                    if (ObjectContext.Empresas.Any(it => it.barRestaurante)) {//apenas se for bar/restaurante
                        if (!ObjectContext.ItensCupomFiscal.Include("CuponsFiscaisVenda").Any(it => it.marcar && it.CupomFiscalVenda.idPreVendas == cupomFiscalVenda.idPreVendas)) {//se a nota anterior nao foi parcial
                            var dados = ObjectContext.CupomFiscalVenda.Where(it => it.idPreVendas == cupomFiscalVenda.idPreVendas && it.idSituacoesItens == 1);
                            foreach (var item in dados) {
                                // Each earlier sale gets a fresh context that is saved on its own,
                                // so every cancellation is committed separately.
                                DadosEntities contexto = new DadosEntities();
                                CupomFiscalVenda cupomExistente = GetCupomFiscalVendaByIDU(item.idu, contexto).FirstOrDefault();
                                if (cupomExistente.idSituacoesItens == 1) {
                                    cupomExistente.dataCancelamento = DateTime.Now;
                                    cupomExistente.motivoCancelamento = "Incluida outra venda da mesma mesa " + cupomFiscalVenda.idu;
                                    cupomExistente.idSituacoesItens = 500; //Cancelado por modificacao
                                    EstoqueLib.AtualizaEstoqueVenda(cupomExistente, contexto, false);
                                }

                                contexto.SaveChanges();
                            }
                        }
                    }
                }
            }

            // Cost is filled in only when the sale's cost total is missing or not positive and at
            // least one item is in status 1.
            if (cupomFiscalVenda.custoTotalLiquido == null || cupomFiscalVenda.custoTotalLiquido<=0) {
                if (cupomFiscalVenda.ItensCupomFiscal.Any(it => it.idSituacoesItens == 1)) {
                    foreach (var item in cupomFiscalVenda.ItensCupomFiscal) {
                        if (item.custoTotalLiquido <= 0) {
                            // Example: valorCusto 2.345 and quantidade 3 give 7.035, which
                            // Decimal.Round rounds to even as 7.04; a null cost gives 0. Every
                            // item with no positive cost is filled, but only status-1 items enter
                            // the sale total below.
                            item.custoTotalLiquido = Decimal.Round((item.valorCusto ?? 0) * item.quantidade, 2);
                        }
                    }
                    cupomFiscalVenda.custoTotalLiquido = Decimal.Round(cupomFiscalVenda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).Sum(it => it.custoTotalLiquido), 2);
                }
            }

            // A new context queries the database directly, so only sales already saved count as
            // duplicates; rows pending in ObjectContext are not seen.
            var ObjectContext2 = new DadosEntities();
            if (ObjectContext2.CupomFiscalVenda.Any(it => it.idu == cupomFiscalVenda.idu)) {

                // alterado decides between a genuine resend with changes (inserted normally) and
                // an identical retransmission (inserted inactive).
                bool alterado = false;
                var vendaAnterior = ObjectContext2.CupomFiscalVenda.Include("ItensCupomFiscal").Where(it => it.idu == cupomFiscalVenda.idu);

                foreach (var venda in vendaAnterior) {

                    // A stored row counts as different when its net total differs, or when, with
                    // items on both sides, any of its item numbers is missing from the incoming
                    // sale or holds another product. With equal totals and no items on either side
                    // the sale is treated as identical.
                    if (venda.valorTotalLiquido != cupomFiscalVenda.valorTotalLiquido) {
                        alterado = true;
                    }
                    else {
                        if (venda.ItensCupomFiscal.Count > 0 && cupomFiscalVenda.ItensCupomFiscal.Count > 0) {
                            foreach (var itemCup in venda.ItensCupomFiscal.OrderBy(it => it.numeroItem)) {
                                var itemCupA = cupomFiscalVenda.ItensCupomFiscal.FirstOrDefault(it => it.numeroItem == itemCup.numeroItem);
                                if (itemCupA == null || itemCupA.idProdutos != itemCup.idProdutos) {
                                    alterado = true;
                                }
                            }
                        }
                    }

                }

                // A changed resend is marked with "*" in obsVenda and still updates stock and is
                // added as a new row under the same idu.
                if (alterado) {
                    cupomFiscalVenda.obsVenda = "*";
                    EstoqueLib.AtualizaEstoqueVenda(cupomFiscalVenda, ObjectContext, false);
                    
                    // An entity already tracked by the context is forced to Added so it is
                    // inserted; a detached one is attached with AddObject. The same pattern
                    // repeats in each branch below.
                    if (cupomFiscalVenda.EntityState != System.Data.EntityState.Detached)
                        ObjectContext.ObjectStateManager.ChangeObjectState(cupomFiscalVenda, System.Data.EntityState.Added);
                    else
                        ObjectContext.CupomFiscalVenda.AddObject(cupomFiscalVenda);
                }
                else {                    
                    // An identical resend is still stored, but as status 0 with a cancellation
                    // note and date, and AtualizaEstoqueVenda is not called, so stock is not
                    // changed twice.
                    cupomFiscalVenda.motivoCancelamento = "TENTATIVA DE INCLUIR UMA VENDA JÁ EXISTENTE...POR PROBLEMAS NA INTERNET/CONECTIVIDADE\nVENDA DEFINIDA AUTOMATICAMENTE COMO INATIVA SEM ALTERAR ESTOQUES E VALORES DE VENDA";
                    cupomFiscalVenda.dataCancelamento = DateTime.Now;
                    cupomFiscalVenda.idSituacoesItens = 0;

                    if (cupomFiscalVenda.EntityState != System.Data.EntityState.Detached)
                        ObjectContext.ObjectStateManager.ChangeObjectState(cupomFiscalVenda, System.Data.EntityState.Added);
                    else
                        ObjectContext.CupomFiscalVenda.AddObject(cupomFiscalVenda);
                }
            }
            else {//atualiza estoque apenas se nao for uma venda duplicada caso contrario faz apenas insert (esse caso do else nao deveria ser menor caso passe pela tela de supervisao...)
                // First arrival of this idu: stock is updated and the sale is queued for insert.
                EstoqueLib.AtualizaEstoqueVenda(cupomFiscalVenda, ObjectContext, false);
                if (cupomFiscalVenda.EntityState != System.Data.EntityState.Detached)
                    ObjectContext.ObjectStateManager.ChangeObjectState(cupomFiscalVenda, System.Data.EntityState.Added);
                else
                    ObjectContext.CupomFiscalVenda.AddObject(cupomFiscalVenda);
            }

            // A sale stored as status 0, including the duplicate case above, reopens its pre-sale
            // (status 1) and clears the pre-sale COO so it can be billed again.
            if (cupomFiscalVenda.idSituacoesItens == 0 && cupomFiscalVenda.idPreVendas.HasValue) {
                PreVendas pv = ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == cupomFiscalVenda.idPreVendas.Value);
                pv.idSituacoesItens = 1;// ATIVA SE A VENDA FOR CANCELADA
                pv.COO = null;
            }


            //funcionario vendedor em venda de balcao
            if (cupomFiscalVenda.vendaFunc && parametrosGerais != null && parametrosGerais.indiceFuncVend > 0) {
                // This runs after the duplicate branch, so it replaces the status set there,
                // including 0, with 3.
                cupomFiscalVenda.idSituacoesItens = 3;
                // The multiplier is 1 plus indiceFuncVend as a percentage; it is applied to each
                // item's unit cost, and each item's cost total is recomputed from it without
                // rounding.
                decimal multiVenda = 1 + (parametrosGerais.indiceFuncVend / 100);
                if (cupomFiscalVenda.ItensCupomFiscal.Any(it => it.idSituacoesItens == 1)) {
                    foreach (var item in cupomFiscalVenda.ItensCupomFiscal) {
                        item.valorCusto = (item.valorCusto ?? null) * multiVenda;
                        item.custoTotalLiquido = (item.valorCusto ?? 0) * item.quantidade;
                    }
                    //pega o total pela venda...em vendas avulsas na area de venda tem valor de custo embutido
                    cupomFiscalVenda.custoTotalLiquido = Decimal.Round(cupomFiscalVenda.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1).Sum(it => it.custoTotalLiquido), 2);
                }
            }

            // The SMS is sent when any WhatsAppUser row has enviarSMS set and both phone parts are
            // present; it is sent before the caller saves the sale.
            var smsInfo = ObjectContext.WhatsAppUser.FirstOrDefault(it => it.enviarSMS);
            if (smsInfo != null && !string.IsNullOrEmpty(cupomFiscalVenda.dddTel) && !string.IsNullOrEmpty(cupomFiscalVenda.tel)) {
                SMSUtil.EnviarSMSVenda(cupomFiscalVenda.dddTel, cupomFiscalVenda.tel, cupomFiscalVenda.idu, ObjectContext);
            }

            // Partial payment of a pre-sale (table): items marked on this receipt are removed from
            // the still-active pre-sale, which is then saved in its own context.
            if (cupomFiscalVenda.idSituacoesItens == 1 && cupomFiscalVenda.idPreVendas.HasValue && cupomFiscalVenda.ItensCupomFiscal.Any(it => it.marcar)) {
                DadosEntities ObjectContext5 = new DadosEntities();
                PreVendas pvMod = PreVendasLib.GetPreVendasById(cupomFiscalVenda.idPreVendas.Value, ObjectContext5).FirstOrDefault();
                if (pvMod != null && pvMod.idSituacoesItens == 1) {//venda ativa
                    pvMod.COO = null;
                    foreach (var item in cupomFiscalVenda.ItensCupomFiscal.Where(it => it.marcar)) {
                        // A pre-sale item matches only if product, quantity, unit value and net
                        // total all equal those of the receipt item. Each marked item removes at
                        // most the first match, and an item with no match stays on the pre-sale.
                        ItensPreVenda ip = pvMod.ItensPreVenda.FirstOrDefault(it => it.idProdutos == item.idProdutos && it.quantidade == item.quantidade && it.valorUnitario == item.valorUnitario && it.valorTotalLiquido == item.valorTotalLiquido);
                        if (ip != null) {
                            ObjectContext5.ItensPreVenda.DeleteObject(ip);
                        }
                    }
                    // VerificaAcrescimoAutomatico is called on the trimmed pre-sale before it is
                    // saved.
                    PreVendasLib.VerificaAcrescimoAutomatico(pvMod, ObjectContext5);
                    ObjectContext5.SaveChanges();
                }
            }

        }
        
        /// <summary>
        /// Changes the payment method and/or installments of existing payments of one sale, then
        /// saves the context and returns null. conteudo is a JSON array of ListaDado entries. Id
        /// selects the payment row, Id2 gives the new FormaPagamento id and Id3 gives the new
        /// installment count.
        /// </summary>
        public static List<ListaDado> GetAlterarFormaPagVenda(int idCupom ,String conteudo, DadosEntities contexto) {
            CupomFiscalVenda cupomFiscalVenda = contexto.CupomFiscalVenda.Include("PagamentosCupomFiscal").FirstOrDefault(it => it.idCupomFiscalVenda == idCupom);
            if (cupomFiscalVenda == null) {
                // A missing sale or an empty payload raises ValidationException before any change
                // is made.
                throw new ValidationException("VENDA NÃO LOCALIZADA! ID: " + idCupom.ToString());
            }
            if (String.IsNullOrEmpty(conteudo)) {
                throw new ValidationException("ERRO: INFORMAÇÕES NÃO LOCALIZADAS NOS PARAMETROS");
            }

            List<ListaDado> listaItens = JsonConvert.DeserializeObject<List<ListaDado>>(conteudo);
            foreach (var item in cupomFiscalVenda.PagamentosCupomFiscal) {
                var pag = listaItens.FirstOrDefault(it => it.Id == item.idPagamentosCupomFiscal);
                // Payments with no matching entry in the payload are left untouched.
                if (pag == null) continue;
                if (pag.Id2 != item.idFormaPagamento) {
                    FormaPagamento formaPagamento = contexto.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == pag.Id2);
                    // On a method change every flag and the ECF description are copied from the
                    // chosen FormaPagamento, so the payment row matches that form.
                    item.idFormaPagamento = formaPagamento.idFormaPagamento;
                    item.dinheiro = formaPagamento.dinheiro;
                    item.debito = formaPagamento.debito;
                    item.cartao = formaPagamento.cartao;
                    item.bol = formaPagamento.bol;
                    item.boleto = formaPagamento.boleto;
                    item.cheque = formaPagamento.cheque;
                    item.meioPagamento = formaPagamento.descricaoPagECF;
                }
                // Installments change only for a positive value that differs; 0 or a negative Id3
                // keeps the current count.
                if (pag.Id3 != item.parcelas && pag.Id3 > 0) {
                    item.parcelas = pag.Id3;
                }
            }

            contexto.SaveChanges();
            return null;
        }

        /// <summary>
        /// Builds card-payment report rows from the totals given by FormasPagamentoLib. agrupamento
        /// 1 groups by payment modality, 2 by institution and 3 by installment count; 0 gives one
        /// detail row per payment. Any other value gives an empty list. No payments at all returns
        /// null.
        /// </summary>
        public static List<RelatorioCartaoDado> GetCupomFiscalVendaByResumoCartoes(int idECF, DateTime dIni, DateTime dFim, string idModalidadePagamento, string NumParcelas, string idInstituicao, int agrupamento, DadosEntities ObjectContext) {

            var cupons = FormasPagamentoLib.GetTotaisFormaPagamentoSistemaResumoCartoes(idECF, dIni, dFim, idModalidadePagamento, NumParcelas, idInstituicao, agrupamento, ObjectContext);

            RelatorioCartaoDado rel;
            List<RelatorioCartaoDado> relatorios = new List<RelatorioCartaoDado>();
            // Ids start at 2 because z is incremented before use. In groups 1 and 2 it is also
            // incremented for rows that are skipped, so Ids can have gaps.
            int z = 1;
            if (cupons.Count() == 0) return null;
            // Every percentage below is relative to this grand total of valorPago. Example: a
            // group worth 250 out of 1000 shows "25.00 %", with the decimal separator given by the
            // current culture.
            decimal valorTotal = cupons.Sum(it => it.valorPago);

            if (agrupamento == 1) {
                foreach (var item in cupons) {

                    rel = new RelatorioCartaoDado();
                    z++;
                    rel.Id = z;
                    rel.valorTOTAL = valorTotal;
                    if (item.SITEF != null) {

                        // Only the first payment of each modality creates a row; its value is the
                        // sum over all payments of that modality.
                        if (relatorios.Any(it => it.campo == item.SITEF.modalidadePagamento)) {
                            continue;
                        }

                        rel.campo = item.SITEF.modalidadePagamento;
                        rel.valor = cupons.Where(it => it.SITEF.modalidadePagamento == item.SITEF.modalidadePagamento).Sum(it => it.valorPago);
                        rel.Porcento =  ((rel.valor * 100) / valorTotal).ToString("f2") + " %";
                        rel.Empresa = "Empresa X";
                        relatorios.Add(rel);

                    }
                    else if (item.TEFDial != null) {

                        if (relatorios.Count(it => it.campo == item.TEFDial.tipoTransacao) > 0) {
                            continue;
                        }

                        rel.campo = item.TEFDial.tipoTransacao;
                        rel.valor = cupons.Where(it => it.TEFDial.tipoTransacao == item.TEFDial.tipoTransacao).Sum(it => it.valorPago);
                        rel.Porcento = ((rel.valor * 100) / valorTotal).ToString("f2") + " %";
                        rel.Empresa = "Empresa X";
                        relatorios.Add(rel);



                    }




                }
            }
            else if (agrupamento == 2) {
                foreach (var item in cupons) {

                    rel = new RelatorioCartaoDado();
                    z++;
                    rel.Id = z;
                    rel.valorTOTAL = valorTotal;

                    if (item.SITEF != null) {

                        // Same first-occurrence grouping as above, keyed by institution.
                        if (relatorios.Any(it => it.campo == item.SITEF.instituicao)) {
                            continue;
                        }

                        rel.campo = item.SITEF.instituicao;
                        rel.valor = cupons.Where(it => it.SITEF.instituicao == item.SITEF.instituicao).Sum(it => it.valorPago);
                        rel.Porcento = ((rel.valor * 100) / valorTotal).ToString("f2") + " %";
                        rel.Empresa = "Empresa X";
                        relatorios.Add(rel);

                    }
                    else if (item.TEFDial != null) {

                        if (relatorios.Where(it => it.campo == item.TEFDial.instituicao).Count() > 0) {
                            continue;
                        }

                        rel.campo = item.TEFDial.instituicao;
                        rel.valor = cupons.Where(it => it.TEFDial.instituicao == item.TEFDial.instituicao).Sum(it => it.valorPago);
                        rel.Porcento = ((rel.valor * 100) / valorTotal).ToString("f2") + " %";
                        rel.Empresa = "Empresa X";
                        relatorios.Add(rel);

                    }




                }
            }
            else if (agrupamento == 3) {

                foreach (var item in cupons) {

                    // One row per distinct installment count, found through the Parcelas already
                    // added.
                    if (relatorios.Where(it => it.Parcelas == item.parcelas).Count() > 0) {
                        continue;
                    }

                    rel = new RelatorioCartaoDado();
                    rel.valorTOTAL = valorTotal;

                    z++;
                    rel.Id = z;
                    rel.Parcelas = item.parcelas;
                    rel.campo = item.parcelas.ToString();
                    rel.valor = cupons.Where(it => it.parcelas == item.parcelas).Sum(it => it.valorPago);
                    rel.Empresa = "Empresa X";
                    rel.Porcento = ((rel.valor * 100) / valorTotal).ToString("f2") + " %";
                    relatorios.Add(rel);

                }


                // This grouping returns early, so its rows stay in first-seen order and do not go
                // through the sort at the end.
                return relatorios;
            }
            else if (agrupamento == 0) {

                foreach (var item in cupons) {

                    rel = new RelatorioCartaoDado();

                    rel.valorTOTAL = valorTotal;

                    z++;
                    rel.Id = z;
                    rel.COO = item.CupomFiscalVenda.COO;
                    rel.data = item.CupomFiscalVenda.dataInicioEmissao;
                    rel.idCupoFiscalVenda = item.idCupomFiscalVenda;
                    rel.idECF = item.CupomFiscalVenda.idECF;
                    // The cash register number is 0 when the malote has no number and stays unset
                    // when the sale has no malote.
                    if (item.CupomFiscalVenda.MaloteCuponsFiscais != null) rel.numeroCaixa = item.CupomFiscalVenda.MaloteCuponsFiscais.numero ?? 0;
                    rel.Parcelas = item.parcelas;
                    rel.valor = item.valorPago;
                    rel.Porcento = ((rel.valor * 100) / valorTotal).ToString("f2")+" %";
                    rel.Empresa = "Empresa X";
                    if (item.SITEF != null) {

                        rel.Autorizacao = item.SITEF.autorizacao;
                        rel.Cartao = item.SITEF.instituicao;
                        if (item.SITEF.dataTransacao.HasValue) rel.Hora = item.SITEF.dataTransacao.Value.Hour.ToString();
                        rel.Instituicao = item.SITEF.instituicao;
                        rel.Modalidade = item.SITEF.modalidadePagamento;
                        rel.NSU = (item.SITEF.NSU ?? 0).ToString();
                        rel.NSUHost = (item.SITEF.NSUHost ?? 0).ToString();
                        rel.TipoTef = "SiTEF";

                    }
                    else if (item.TEFDial != null) {

                        // For TEFDial payments the row's value is replaced by the sum over all
                        // payments of the same institution, and campo is set. SiTEF rows keep
                        // their own value and leave campo empty.
                        rel.campo = item.TEFDial.instituicao;
                        rel.valor = cupons.Where(it => it.TEFDial.instituicao == item.TEFDial.instituicao).Sum(it => it.valorPago);
                        rel.Autorizacao = item.TEFDial.autorizacao;
                        rel.Cartao = item.TEFDial.instituicao;
                        if (item.TEFDial.dataTransacao.HasValue) rel.Hora = item.TEFDial.dataTransacao.Value.Hour.ToString();
                        rel.Instituicao = item.TEFDial.instituicao;
                        rel.Modalidade = item.TEFDial.tipoTransacao;
                        rel.NSU = (item.TEFDial.NSU ?? 0).ToString();
                        rel.NSUHost = item.TEFDial.finalizacao;
                        rel.TipoTef = "TefDial";


                    }

                    relatorios.Add(rel);


                }



            }

            // Sorting is by campo, which decides the order for groups 1 and 2 and for detail rows.
            return relatorios.OrderBy(it => it.campo).ToList();
        }


        /// <summary>
        /// Returns sales whose emission start lies in the whole-day range from dataInicio to
        /// dataFim, with people, items and card data eager-loaded and ordered by emission time.
        /// idModalidadePagamento does not filter the query.
        /// </summary>
        public static IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByBuscaResumoCartoes(DateTime dataInicio, DateTime dataFim, int idModalidadePagamento, DadosEntities ObjectContext) {

            IQueryable<CupomFiscalVenda> query = ObjectContext.CupomFiscalVenda.Include("Pessoa").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("PagamentosCupomFiscal")
               .Include("ItensCupomFiscal").Include("ItensCupomFiscal.SituacoesItens")
             .Include("PagamentosCupomFiscal.SITEF").Include("PagamentosCupomFiscal.TEFDial");

            var dI = dataInicio.Date;
            query = query.Where(it => it.dataInicioEmissao >= dI);


            var dF = dataFim.Date;
            // The end becomes the last second of dataFim's day. Example: dataFim at 10:30 on a day
            // gives 23:59:59 of that same day.
            dF = dF.AddDays(1).AddSeconds(-1);
            query = query.Where(it => it.dataInicioEmissao <= dF);


            return query.OrderBy(it => it.dataInicioEmissao);
        }

        /// <summary>
        /// Returns a deferred query for one sale by id with its full graph (customer, employees,
        /// items with product and supplier, payments with TEF data, ECF and malote) eager-loaded;
        /// callers take FirstOrDefault.
        /// </summary>
        public static IQueryable<CupomFiscalVenda> GetCupomFiscalVendaById(Int32 idCupomFiscalVenda, DadosEntities ObjectContext) {
            IQueryable<CupomFiscalVenda> query = ObjectContext.CupomFiscalVenda
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1")
                .Include("Pessoa2")
                .Include("Funcionarios")
                .Include("Funcionarios.Pessoa")
                .Include("PagamentosCupomFiscal")
                .Include("SituacoesItens")
                .Include("ItensCupomFiscal")
                .Include("ItensCupomFiscal.SituacoesItens")
                .Include("ItensCupomFiscal.Produtos.ProdutosBase.Fornecedores.Pessoa")
                .Include("ItensCupomFiscal.Produtos.ProdutosEstoque")
                .Include("PagamentosCupomFiscal.SITEF")
                .Include("PagamentosCupomFiscal.FormaPagamento")
                .Include("PagamentosCupomFiscal.TEFDial")
                .Include("ECF")
                .Include("MaloteCuponsFiscais");

            query = query.Where(it => it.idCupomFiscalVenda == idCupomFiscalVenda);

            return query;
        }

        /// <summary>
        /// Same graph as the id lookup, keyed by idu. InsertVenda uses it to reload earlier sales
        /// into separate contexts, and more than one row can share an idu.
        /// </summary>
        public static IQueryable<CupomFiscalVenda> GetCupomFiscalVendaByIDU(String iduCupomFiscalVenda, DadosEntities ObjectContext) {
            IQueryable<CupomFiscalVenda> query = ObjectContext.CupomFiscalVenda
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa1")
                .Include("Pessoa2")
                .Include("Funcionarios")
                .Include("Funcionarios.Pessoa")
                .Include("PagamentosCupomFiscal")
                .Include("SituacoesItens")
                .Include("ItensCupomFiscal")
                .Include("ItensCupomFiscal.SituacoesItens")
                .Include("ItensCupomFiscal.Produtos.ProdutosBase.Fornecedores.Pessoa")
                .Include("ItensCupomFiscal.Produtos.ProdutosEstoque")
                .Include("PagamentosCupomFiscal.SITEF")
                .Include("PagamentosCupomFiscal.FormaPagamento")
                .Include("PagamentosCupomFiscal.TEFDial")
                .Include("ECF")
                .Include("MaloteCuponsFiscais");

            query = query.Where(it => it.idu == iduCupomFiscalVenda);

            return query;
        }


        /// <summary>
        /// Validation hook with the (object, ValidationContext) signature. It writes defaults into
        /// the sale: emission time now for a new row (id 0), and "D", "V" and "V" for unset order
        /// and surcharge/discount types. No check appends to errorMessage, so it returns Success.
        /// </summary>
        public static  ValidationResult ValidarCupom(object property, ValidationContext context) {
            var innerInstance = context.ObjectInstance as CupomFiscalVenda;

            string errorMessage = "";

            if (innerInstance.idCupomFiscalVenda == 0) innerInstance.dataInicioEmissao = DateTime.Now;
            if (innerInstance.ordemAplicacao == null) innerInstance.ordemAplicacao = "D";
            if (innerInstance.tipoAcrescimo == null) innerInstance.tipoAcrescimo = "V";
            if (innerInstance.tipoDesconto == null) innerInstance.tipoDesconto = "V";

            // For statuses other than 1 and 200, negative total, discount and surcharge are
            // floored at 0 and the discount is capped at the subtotal. Example: subtotal 50 with
            // discount 60 stores a discount of 50.
            if (innerInstance.idSituacoesItens != 1 && innerInstance.idSituacoesItens != 200) {//ANTERIORMENTE O idSituacoesItens E 200 deveria ser SEMPRE IGUAL A 1 (CANCELAMENTO DEGENERO BARRA)
                if (innerInstance.valorTotalLiquido < 0) {
                    innerInstance.valorTotalLiquido = 0;
                }
                if (innerInstance.desconto < 0) {
                    innerInstance.desconto = 0;
                }
                if (innerInstance.acrescimo < 0) {
                    innerInstance.acrescimo = 0;
                }
                if (innerInstance.desconto > innerInstance.subtotal) {
                    innerInstance.desconto = innerInstance.subtotal;
                }
            }


            if (errorMessage != "") {
                errorMessage = errorMessage.Substring(0, errorMessage.Length - 1);
                return new ValidationResult(errorMessage);
            }



            return ValidationResult.Success;
        }


        /// <summary>
        /// Checks only items in status 1; items in any other status pass without checks or
        /// defaults.
        /// </summary>
        public static ValidationResult ValidarItensCupom(object property, ValidationContext context) {
            var innerInstance = context.ObjectInstance as ItensCupomFiscal;
            string errorMessage = "";

            if (innerInstance.idSituacoesItens == 1) {
                if (string.IsNullOrEmpty(innerInstance.codigoUnidade)) {
                    // Each message ends with a newline; the last one is trimmed and the item
                    // number is prefixed. Example: item 3 missing unit and IAT gives "ITEM
                    // 3:\nItem sem unidade de medida\nItem sem indicador IAT".
                    errorMessage += "Item sem unidade de medida\n";
                }

                if (string.IsNullOrEmpty(innerInstance.IAT)) {
                    errorMessage += "Item sem indicador IAT\n";
                }

                if (string.IsNullOrEmpty(innerInstance.IPPT)) {
                    errorMessage += "Item sem indicador IPPT\n";
                }

                if (string.IsNullOrEmpty(innerInstance.codigoProduto)) {
                    errorMessage += "Item sem codigo de produto\n";
                }

                if (string.IsNullOrEmpty(innerInstance.codigoProduto)) {
                    errorMessage += "Item sem descrição e produto\n";
                }

                if (innerInstance.valorUnitario == 0) {
                    errorMessage += "Valor unitário não pode ser menor ou igual a zero\n";
                }

                if (innerInstance.quantidade == 0) {
                    errorMessage += "Quantidade não pode ser menor ou igual a zero\n";
                }

                if (innerInstance.valorTotalLiquido <= 0) errorMessage += "Total liquido não pode ser zero\n";

                if (innerInstance.idProdutos == 0) {
                    errorMessage += "Não foi definido um produto para o item\n";
                }

                // Defaults are written before the error result is built, so an item that fails
                // validation still gets them.
                if (innerInstance.quantidadeCancelada == null) {
                    innerInstance.quantidadeCancelada = 0;
                }

                if (innerInstance.idSituacoesItens == 0) {
                    innerInstance.idSituacoesItens = 1;
                }

                if (innerInstance.cancelamentoAcrescimo == null) {
                    innerInstance.cancelamentoAcrescimo = 0;
                }

                if (innerInstance.casasDecimaisQuantidade == 0) {
                    innerInstance.casasDecimaisQuantidade = 3;
                }

                if (innerInstance.casasDecimaisValorUnitario == 0) {
                    innerInstance.casasDecimaisValorUnitario = 2;
                }

                if (string.IsNullOrEmpty(innerInstance.totalizadorParcial)) {
                    innerInstance.totalizadorParcial = "A";
                }

                if (errorMessage != "") {
                    errorMessage = "ITEM " + innerInstance.numeroItem + ":\n" + errorMessage.Substring(0, errorMessage.Length - 1);
                    return new ValidationResult(errorMessage);
                }
            }
            return ValidationResult.Success;
        }

        /// <summary>
        /// Fills defaults on a payment: 0 installments become 1 and an empty payment means becomes
        /// "Indefinido". errorMessage is never filled, so the result is Success.
        /// </summary>
        public static ValidationResult ValidarPagamentosCupom(object property, ValidationContext context) {
            var innerInstance = context.ObjectInstance as PagamentosCupomFiscal;
            string errorMessage = "";

            if (innerInstance.parcelas == 0) {
                innerInstance.parcelas = 1;
            }

            if (string.IsNullOrEmpty(innerInstance.meioPagamento)) {
                innerInstance.meioPagamento = "Indefinido";
            }

            if (errorMessage != "") {
                errorMessage = errorMessage.Substring(0, errorMessage.Length - 1);
                return new ValidationResult(errorMessage);
            }



            return ValidationResult.Success;
        }



    }
}
