/*
 * Exposes closing batches of fiscal receipts (MaloteCuponsFiscais), supplier product links,
 * product compositions and bonus movements through a RIA domain service built on an Entity
 * Framework ObjectContext. Get methods return queries that run when enumerated. Insert, Update and
 * Delete methods only change entity state in the shared ObjectContext, and the domain service
 * saves those changes when it persists the change set. Inserting a batch does the most work: it
 * dates and numbers the batch, records the COO range of the ECF's unassigned receipts, links open
 * movements and receipts to it, and can send a WhatsApp closing summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib;
using System.Data.Objects;
using System.ServiceModel.DomainServices.EntityFramework;


#pragma warning disable 0067

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Returns at most one batch, the one with the highest idMaloteCuponsFiscais, regardless of
        /// the id argument. The Include paths eagerly load receipts, their people, staff, payments
        /// and states, plus movements and informed values, so the client gets the whole graph from
        /// one query. Each path string must match a navigation property name, or the query fails
        /// when it runs.
        /// </summary>
        public IQueryable<MaloteCuponsFiscais> GetMaloteCuponsFiscaisByUltimo(int id)
        {
            IQueryable<MaloteCuponsFiscais> lista = this.ObjectContext.MaloteCuponsFiscais
                .Include("CupomFiscalVenda")
                .Include("CupomFiscalVenda.Pessoa")
                .Include("CupomFiscalVenda.Pessoa2")
                .Include("CupomFiscalVenda.Funcionarios")
                .Include("CupomFiscalVenda.Funcionarios.Pessoa")
                .Include("CupomFiscalVenda.PagamentosCupomFiscal")
                .Include("CupomFiscalVenda.SituacoesItens")
                .Include("MaloteMovimentos")
                .Include("MaloteMovimentos.Pessoa")
                .Include("MaloteMovimentos.TipoMovimento")
                .Include("MaloteMovimentos.FormaPagamento")
                .Include("MaloteMovimentos.Veiculos")
                .Include("MaloteValoresInformados")
                .Include("MaloteValoresInformados.SituacoesItens")
                .Include("MaloteValoresInformados.FormaPagamento").OrderByDescending(it => it.idMaloteCuponsFiscais).Take(1);
                   
            return lista;
        }

        public List<MaloteCuponsFiscais> GetUltimoMaloteCuponsFiscaisSemECF()
        {
            return MaloteLib.GetUltimoMaloteCuponsFiscaisSemECF(this.ObjectContext);
        }

        /// <summary>
        /// An entity that is already tracked is switched to Added; a detached one is added to the
        /// set. The other Insert methods use the same pattern.
        /// </summary>
        public void InsertMaloteCuponsFiscais(MaloteCuponsFiscais maloteCuponsFiscais)
        {
            if ((maloteCuponsFiscais.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(maloteCuponsFiscais, EntityState.Added);
            }
            else
            {
                this.ObjectContext.MaloteCuponsFiscais.AddObject(maloteCuponsFiscais);
            }
            // A status of 0 means none was given, so it defaults to 1.
            if (maloteCuponsFiscais.idStatusMaloteCuponsFiscais == 0)
            {
                maloteCuponsFiscais.idStatusMaloteCuponsFiscais = 1;
            }
            var iECF = maloteCuponsFiscais.idECF;

            DateTime dHoraI = new DateTime();

            // The fiscal date defaults to today. Before 04:00 it is always set to yesterday, even
            // when the client supplied a date, so a closing at 02:30 is dated the previous day.
            maloteCuponsFiscais.dataFiscalFechamento = maloteCuponsFiscais.dataFiscalFechamento ?? DateTime.Now.Date;

            if (DateTime.Now.Hour < 4)
            {
                maloteCuponsFiscais.dataFiscalFechamento = DateTime.Now.Date.AddDays(-1);
            }

            dHoraI = maloteCuponsFiscais.dataFiscalFechamento ?? DateTime.Now.Date;

            int min = 0;
            int max = 0;

            // Covers this ECF's receipts not yet in a batch, excluding situation 200. Min and Max
            // over an empty non-nullable column throw, and the empty catch then leaves cooInicio
            // and cooFim at 0.
            try
            {
                min = this.ObjectContext.CupomFiscalVenda.Where(it => it.idMaloteCuponsFiscais == null &&
                                                                      it.idECF == iECF && it.idSituacoesItens != 200).Min(it => it.COO);
                max = this.ObjectContext.CupomFiscalVenda.Where(it => it.idMaloteCuponsFiscais == null && it.idECF == iECF && it.idSituacoesItens != 200).Max(it => it.COO);
                
            }
            catch
            { 
            }

            
            var dhI = dHoraI;
            // The range runs from the fiscal date to one second before the next day, which covers
            // the whole fiscal day for a date at midnight.
            var dhF = dhI.AddDays(1).AddSeconds(-1);

            // Batch numbers restart each fiscal day and are counted across all ECFs. If batches 1
            // and 2 exist for that day, the new one gets 3. If none exist, Max yields null, which
            // becomes 0 and then 1.
            int num = this.ObjectContext.MaloteCuponsFiscais.Where(it => it.dataFiscalFechamento >= dhI && it.dataFiscalFechamento <= dhF).Max(it => it.numero) ?? 0;
            num++;
            maloteCuponsFiscais.cooInicio = min;
            maloteCuponsFiscais.cooFim = max;
            maloteCuponsFiscais.numero = num;

            var o = from it in this.ObjectContext.MaloteMovimentos
                    where it.idECF == iECF && it.idMaloteCuponsFiscais == null
                    select it;

            // Open movements for this ECF that are still in emPreenchimento_prNaoLan are only
            // promoted to ativo and stay outside the batch. Every other open movement is attached
            // to this batch.
            foreach (MaloteMovimentos mm in o)
            {
                if (mm.idSituacoesItens == (int)SI.SituacoesItens.emPreenchimento_prNaoLan)
                {
                    mm.idSituacoesItens = (int) SI.SituacoesItens.ativo;
                }
                else
                {
                    maloteCuponsFiscais.MaloteMovimentos.Add(mm);
                }
            }

            // The summary is sent only when a default parameters row exists and enables WhatsApp.
            // It runs before the receipt loop below, so receipts still in preenchimento, which
            // become ativo there, are not counted.
            ParametrosGerais pg = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if ((pg != null) && (pg.usarWhatsApp))
            {
                IQueryable<WhatsAppUser> lstWa = this.ObjectContext.WhatsAppUser.Where(it => it.fechamentoCaixa);
                decimal total = 0;
                decimal fundoCaixa = 0;

                // The local fundoCaixa accumulates payments flagged creditoDevolucao, not the
                // batch's fundoCaixa field. For example, active receipts of 100 and 50 with a 20
                // credit give TOTAL 130 and DEVOLUÇÕES 20.
                var o0 = from it in this.ObjectContext.CupomFiscalVenda.Include("PagamentosCupomFiscal")
                         where it.idECF == iECF && it.idMaloteCuponsFiscais == null
                                && it.idSituacoesItens == (int)SI.SituacoesItens.ativo
                         select it;

                // If there are no active receipts, both totals stay 0 and messages are still sent.
                if (o0.Any())
                {
                    
                    foreach (CupomFiscalVenda cf in o0)
                    {
                        total = total + cf.valorTotalLiquido;
                        fundoCaixa = fundoCaixa + cf.PagamentosCupomFiscal.Where(it => it.creditoDevolucao == true).Sum(it => it.valorPago);
                    }
                }
                // One message goes to each user whose fechamentoCaixa flag is set, sent one after
                // another inside the insert. The "c2" format uses the current culture's currency
                // symbol.
                foreach (WhatsAppUser wa in lstWa)
                {
                    string msg = "";

                    if (!String.IsNullOrEmpty(pg.nomeEmpresaWhatsApp))
                    {
                        msg = msg + pg.nomeEmpresaWhatsApp + "\n";
                    }

                    msg = msg + "FECHAMENTO CAIXA " + DateTime.Now.ToString("dd/MM HH:mm") + "\n";
                    // setaDinheiroNoTrocoFica picks the labels. When it is set, fundoCaixa and
                    // trocoFica are shown as opening and closing balance. Otherwise they are shown
                    // as fund and troco fica, followed by the informed and system cash totals.
                    if (pg.setaDinheiroNoTrocoFica)
                    {
                        msg = msg +"TOTAL: " + (total - fundoCaixa).ToString("c2") + "\nDEVOLUÇÕES: " + fundoCaixa.ToString("c2") + "\nDIFERENÇA CAIXA: " +  (maloteCuponsFiscais.diferencaCX ?? 0).ToString("c2");
                        msg = msg + "\n\nSALDO ABERTURA: " + maloteCuponsFiscais.fundoCaixa.ToString("c2") + "\nSALDO FECHAMENTO: " + maloteCuponsFiscais.trocoFica.ToString("c2") + "\n\nOpe: " + maloteCuponsFiscais.operador ;
                    }
                    else
                    {
                        msg = msg + "TOTAL: " + (total - fundoCaixa).ToString("c2") + "\nDEVOLUÇÕES: " + fundoCaixa.ToString("c2") + "\nDIFERENÇA CAIXA: " + (maloteCuponsFiscais.diferencaCX ?? 0).ToString("c2");
                        msg = msg + "\n\nFUNDO CX: " + maloteCuponsFiscais.fundoCaixa.ToString("c2") + "\nTROCO FICA: " + maloteCuponsFiscais.trocoFica.ToString("c2") + "\n\nDINHEIRO INFORMADO: " + maloteCuponsFiscais.totalDinheiro.ToString("c2") +
                            "\nDINHEIRO SISTEMA: " + maloteCuponsFiscais.totalDinheiroSis.ToString("c2") + "\n\nOpe: " + maloteCuponsFiscais.operador;
                    }
                    WhatsApp wz = new WhatsApp(wa.usuario, msg, pg.usuarioWhatsApp);
                    wz.Send();
                }
            }
            
            // Receipts follow the same rule as movements. Unlike the COO range query, this one
            // includes situation 200, so such receipts are attached without affecting cooInicio
            // and cooFim.
            var o1 = from it in this.ObjectContext.CupomFiscalVenda
                    where it.idECF == iECF && it.idMaloteCuponsFiscais == null
                    select it;

            foreach (CupomFiscalVenda cf in o1)
            {
                if (cf.idSituacoesItens == (int)SI.SituacoesItens.emPreenchimento_prNaoLan)
                {
                    cf.idSituacoesItens = (int)SI.SituacoesItens.ativo;
                }
                else
                {
                    maloteCuponsFiscais.CupomFiscalVenda.Add(cf);
                }
            }
        }

        /// <summary>
        /// The entity is attached as modified against the change set's original first, so the later
        /// property changes are tracked and saved.
        /// </summary>
        public void UpdateMaloteCuponsFiscais(MaloteCuponsFiscais currentMaloteCuponsFiscais)
        {
            this.ObjectContext.MaloteCuponsFiscais.AttachAsModified(currentMaloteCuponsFiscais, this.ChangeSet.GetOriginal(currentMaloteCuponsFiscais));

            ParametrosGerais pg = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            // When the default parameters do not use troco fica but do route cash into it, the
            // cash amount is forced to equal trocoFica.
            if ((pg != null) && (pg.usaTrocoFica == false) && (pg.setaDinheiroNoTrocoFica))
            {
                FormaPagamento formaPagamentoDinheiro = this.ObjectContext.FormaPagamento.FirstOrDefault(it => it.dinheiro == true);
                if (formaPagamentoDinheiro != null)
                {
                    // Only the first active informed value with the cash payment form is
                    // overwritten. If no cash payment form exists, neither it nor totalDinheiro
                    // changes.
                    MaloteValoresInformados mvi = currentMaloteCuponsFiscais.MaloteValoresInformados.FirstOrDefault(it => it.idFormaPagamento == formaPagamentoDinheiro.idFormaPagamento && it.idSituacoesItens == (int)SI.SituacoesItens.ativo);
                    if (mvi != null)
                    {
                        mvi.valor = currentMaloteCuponsFiscais.trocoFica;
                    }
                    currentMaloteCuponsFiscais.totalDinheiro = currentMaloteCuponsFiscais.trocoFica;
                }
            }
        }

        /// <summary>
        /// DeleteObject needs a tracked entity, so a detached batch is attached first. A tracked
        /// batch is simply switched to Deleted. The other Delete methods use the same pattern.
        /// </summary>
        public void DeleteMaloteCuponsFiscais(MaloteCuponsFiscais maloteCuponsFiscais)
        {
            if ((maloteCuponsFiscais.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(maloteCuponsFiscais, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.MaloteCuponsFiscais.Attach(maloteCuponsFiscais);
                this.ObjectContext.MaloteCuponsFiscais.DeleteObject(maloteCuponsFiscais);
            }
        }
        
         public IQueryable<ProdutosFornecedores> GetProdutosFornecedores()
        {
            return this.ObjectContext.ProdutosFornecedores;
        }

        /// <summary>
        /// The supplier filter always applies, and an empty or null valor returns all of that
        /// supplier's products. Otherwise the base product code and EAN match by prefix, and the
        /// supplier code and the two descriptions match anywhere. For example, "789" finds EANs
        /// beginning with 789 but not codes that only contain it.
        /// </summary>
        public IQueryable<ProdutosFornecedores> GetProdutosFornecedoresByFiltro(int idFornecedor, String valor)
        {
            IQueryable<ProdutosFornecedores> produtosF = this.ObjectContext.ProdutosFornecedores.Include("Produtos").
                Include("Produtos.ProdutosBase").
                Include("Produtos.ProdutosEstoque");

            produtosF = produtosF.Where(it => it.idFornecedores == idFornecedor);
            if (!String.IsNullOrEmpty(valor))
	            {
                  produtosF = produtosF.Where(it => it.codigoProdutoFonecedor.Contains(valor) ||
                    it.descricaoProdutoFornecedor.Contains(valor) || it.Produtos.ProdutosBase.codigo.StartsWith(valor) || 
                        it.Produtos.ProdutosBase.descricao.Contains(valor) || it.Produtos.ProdutosBase.codigoEAN.StartsWith(valor));
	            }

            // Results are sorted by the supplier's product code.
            return produtosF.OrderBy(it => it.codigoProdutoFonecedor);
        }

        public void InsertProdutosFornecedores(ProdutosFornecedores produtosFornecedores)
        {
            if ((produtosFornecedores.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosFornecedores, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosFornecedores.AddObject(produtosFornecedores);
            }
        }

        public void UpdateProdutosFornecedores(ProdutosFornecedores currentProdutosFornecedores)
        {
            this.ObjectContext.ProdutosFornecedores.AttachAsModified(currentProdutosFornecedores, this.ChangeSet.GetOriginal(currentProdutosFornecedores));
        }

        public void DeleteProdutosFornecedores(ProdutosFornecedores produtosFornecedores)
        {
            if ((produtosFornecedores.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosFornecedores, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosFornecedores.Attach(produtosFornecedores);
                this.ObjectContext.ProdutosFornecedores.DeleteObject(produtosFornecedores);
            }
        }

        public IQueryable<ComposicaoProdutos> GetComposicaoProdutos()
        {
            return this.ObjectContext.ComposicaoProdutos;
        }

        public void InsertComposicaoProdutos(ComposicaoProdutos composicaoProdutos)
        {
            // A composition without an origin product is ignored, with no error, and nothing is
            // added to the context.
            if (composicaoProdutos.idProdutosOrigem == 0)
            {
                return;
            }

            if ((composicaoProdutos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(composicaoProdutos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ComposicaoProdutos.AddObject(composicaoProdutos);
            }
        }

        public void UpdateComposicaoProdutos(ComposicaoProdutos currentComposicaoProdutos)
        {
            // Attaching comes first, so that an update that clears idProdutosOrigem can be turned
            // into a delete of the now-tracked entity, which switches its state to Deleted.
            this.ObjectContext.ComposicaoProdutos.AttachAsModified(currentComposicaoProdutos, this.ChangeSet.GetOriginal(currentComposicaoProdutos));
            if (currentComposicaoProdutos.idProdutosOrigem == 0)
            {
                this.DeleteComposicaoProdutos(currentComposicaoProdutos);
            }
        }

        public void DeleteComposicaoProdutos(ComposicaoProdutos composicaoProdutos)
        {
            if ((composicaoProdutos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(composicaoProdutos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ComposicaoProdutos.Attach(composicaoProdutos);
                this.ObjectContext.ComposicaoProdutos.DeleteObject(composicaoProdutos);
            }
        }

        /// <summary>
        /// Returns the table with no related data loaded, and the same holds for BonusPessoa below.
        /// </summary>
        public IQueryable<MovimentoBonusPessoa> GetMovimentoBonusPessoa()
        {
            return this.ObjectContext.MovimentoBonusPessoa;
        }

        public void InsertMovimentoBonusPessoa(MovimentoBonusPessoa movimentoBonusPessoa)
        {
            if ((movimentoBonusPessoa.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(movimentoBonusPessoa, EntityState.Added);
            }
            else
            {
                this.ObjectContext.MovimentoBonusPessoa.AddObject(movimentoBonusPessoa);
            }
        }

        public void UpdateMovimentoBonusPessoa(MovimentoBonusPessoa currentMovimentoBonusPessoa)
        {
            this.ObjectContext.MovimentoBonusPessoa.AttachAsModified(currentMovimentoBonusPessoa, this.ChangeSet.GetOriginal(currentMovimentoBonusPessoa));
        }

        public void DeleteMovimentoBonusPessoa(MovimentoBonusPessoa movimentoBonusPessoa)
        {
            if ((movimentoBonusPessoa.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(movimentoBonusPessoa, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.MovimentoBonusPessoa.Attach(movimentoBonusPessoa);
                this.ObjectContext.MovimentoBonusPessoa.DeleteObject(movimentoBonusPessoa);
            }
        }

        public IQueryable<BonusPessoa> GetBonusPessoa()
        {
            return this.ObjectContext.BonusPessoa;
        }
    }
}
