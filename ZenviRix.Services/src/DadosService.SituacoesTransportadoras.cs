/*
 * Exposes query, insert, update and delete operations for many entity sets through the service's
 * shared ObjectContext, mostly by one repeated pattern. Inserts and deletes change the state of an
 * entity the context already tracks, or else add or attach a detached one. Updates attach the
 * entity as modified, paired with the original the client sent in the change set. The queued
 * changes are written when the domain service persists the change set. A few operations also stamp
 * dates, and InsertSITEF can cancel a matching sale receipt through a second context that saves at
 * once, before and apart from that submit.
 */
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio;
using DraleRio.Models;
using System;
using System.Web;
using System.ServiceModel;
using System.Data.Objects.SqlClient;
using System.Data.Objects;
using SiLib;
using System.ComponentModel.DataAnnotations;


// Implements application logic using the DadosEntities context.
namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Returns the whole set unfiltered and unordered as a composable query, so any filter,
        /// sort or paging the client adds is applied on top of it.
        /// </summary>
        public IQueryable<ProdutosISSQN> GetProdutosISSQN()
        {
            return this.ObjectContext.ProdutosISSQN;
        }

        public void InsertProdutosISSQN(ProdutosISSQN produtosISSQN)
        {
            // Overwrites whatever the client sent with the server's local time, so the stored
            // last-update value always reflects when this service accepted the row.
            produtosISSQN.dataUltUpdate = DateTime.Now;
            // An entity that is not Detached is already tracked by this context, so only its state
            // is switched to Added. A detached one must go through AddObject, which starts
            // tracking it and marks it Added. The same test appears in every insert below.
            if ((produtosISSQN.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosISSQN, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosISSQN.AddObject(produtosISSQN);
            }
        }

        public void UpdateProdutosISSQN(ProdutosISSQN currentProdutosISSQN)
        {
            // The stamp is set before attaching so that the new time is part of the modified
            // values sent to the database.
            currentProdutosISSQN.dataUltUpdate = DateTime.Now;
            // AttachAsModified pairs the current entity with the original values from the change
            // set, so the context sees it as Modified and can compare the two when it writes the
            // update.
            this.ObjectContext.ProdutosISSQN.AttachAsModified(currentProdutosISSQN, this.ChangeSet.GetOriginal(currentProdutosISSQN));
        }

        public void DeleteProdutosISSQN(ProdutosISSQN produtosISSQN)
        {
            // A tracked entity only needs its state set to Deleted. A detached one must be
            // attached first, because DeleteObject works only on an entity the context tracks.
            // Every delete below uses this same two-way path.
            if ((produtosISSQN.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosISSQN, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosISSQN.Attach(produtosISSQN);
                this.ObjectContext.ProdutosISSQN.DeleteObject(produtosISSQN);
            }
        }

        public IQueryable<Setores> GetSetores()
        {
            // Sorted by descricao so the client receives the rows alphabetically without sorting
            // them itself.
            return from it in this.ObjectContext.Setores
                   orderby it.descricao
                   select it;
        }

        public void InsertSetores(Setores setores)
        {
            if ((setores.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(setores, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Setores.AddObject(setores);
            }
        }

        public void UpdateSetores(Setores currentSetores)
        {
            this.ObjectContext.Setores.AttachAsModified(currentSetores, this.ChangeSet.GetOriginal(currentSetores));
        }

        public void DeleteSetores(Setores setores)
        {
            if ((setores.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(setores, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Setores.Attach(setores);
                this.ObjectContext.Setores.DeleteObject(setores);
            }
        }

        public IQueryable<SITEF> GetSITEF()
        {
            return this.ObjectContext.SITEF;
        }
        /// <summary>
        /// Method-level custom validation binds TefLib.ValidarSITEF to this insert, so that rule is
        /// checked along with the operation.
        /// </summary>
        [CustomValidation(typeof(TefLib), "ValidarSITEF")]
        public void InsertSITEF(SITEF sITEF)
        {
            // The cancellation search runs only for a record with no modalidadePagamento, a
            // non-empty tipoCartao and an NSU present. Any other record skips straight to the
            // normal insert at the end.
            if ((String.IsNullOrEmpty(sITEF.modalidadePagamento) && !String.IsNullOrEmpty(sITEF.tipoCartao) && (sITEF.NSU != null)))
            {
                // This context is separate from ObjectContext, so what it saves at the SaveChanges
                // call below is committed at once. That commit stays even if the later submit of
                // the incoming SITEF record fails.
                DadosEntities _db = new DadosEntities();
                DateTime dataI = DateTime.Now.Date;
                // The window runs from today's midnight to one second before the next midnight.
                // For example, a run at 14:30 searches from 00:00:00 to 23:59:59 of the same day.
                DateTime dataF = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

                // The search matches a stored SITEF row with a modalidadePagamento set and the
                // same cartao, tipoCartao and instituicao, dated inside today's window. The query
                // has no ordering, so when several rows match, FirstOrDefault may return any one
                // of them.
                SITEF vendaRealizada = _db.SITEF.Where(it => it.modalidadePagamento != null && it.cartao == sITEF.cartao && it.tipoCartao == sITEF.tipoCartao && it.instituicao == sITEF.instituicao && it.dataTransacao >= dataI && it.dataTransacao <= dataF).FirstOrDefault();

                if (vendaRealizada != null)
                {
                    // Loads the receipt whose payments include one pointing at the matched SITEF
                    // row, and only while its idSituacoesItens is 1 or 200. The customer,
                    // employee, payment, item and situation relations are loaded in the same
                    // query. A receipt in any other situation is left untouched.
                    CupomFiscalVenda hd = _db.CupomFiscalVenda.Include("Pessoa")
                                                        .Include("Funcionarios")
                                                        .Include("Funcionarios.Pessoa")
                                                        .Include("PagamentosCupomFiscal")
                                                        .Include("SituacoesItens")
                                                        .Include("ItensCupomFiscal")
                                                        .Include("ItensCupomFiscal.SituacoesItens")
                                                        .Include("PagamentosCupomFiscal")
                                                        .Include("PagamentosCupomFiscal.SITEF")
                                                        .Include("PagamentosCupomFiscal.TEFDial")
                                                        .Include("PagamentosCupomFiscal.FormaPagamento")
                                                        .Where(it => it.PagamentosCupomFiscal.FirstOrDefault(it2 => it2.idSITEF == vendaRealizada.idSITEF) != null && (it.idSituacoesItens == 1 || it.idSituacoesItens == 200)).FirstOrDefault();
                    if (hd != null)
                    {
                        // The cancellation reason records the fixed text plus the idu of the
                        // incoming record, which links the receipt to the SITEF row that triggered
                        // the change.
                        hd.motivoCancelamento = "ESTORNO CARTÃO SITEF " + sITEF.idu;
                        hd.dataCancelamento = DateTime.Now;
                        // Status 500 is the same value that GetMaloteMovimentosNaoFinalizados
                        // filters out.
                        hd.idSituacoesItens = 500;
                        // The stock update gets the same separate context, so its changes are
                        // saved together with the receipt fields by the next SaveChanges call.
                        EstoqueLib.AtualizaEstoqueVenda(hd, _db, false);
                        _db.SaveChanges();
                    }
                }
            }
            // Whether or not a receipt was cancelled, the incoming SITEF record itself is then
            // queued as Added in the service context. It is written only when the change set is
            // persisted.
            if ((sITEF.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(sITEF, EntityState.Added);
            }
            else
            {
                this.ObjectContext.SITEF.AddObject(sITEF);
            }
        }

        /// <summary>
        /// Updates go through the same ValidarSITEF rule as inserts. They run no cancellation
        /// search and stamp no date.
        /// </summary>
        [CustomValidation(typeof(TefLib), "ValidarSITEF")]
        public void UpdateSITEF(SITEF currentSITEF)
        {
            this.ObjectContext.SITEF.AttachAsModified(currentSITEF, this.ChangeSet.GetOriginal(currentSITEF));
        }

        public void DeleteSITEF(SITEF sITEF)
        {
            if ((sITEF.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(sITEF, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.SITEF.Attach(sITEF);
                this.ObjectContext.SITEF.DeleteObject(sITEF);
            }
        }

        public IQueryable<Situacao> GetSituacao()
        {
            // Ordered by descricao.
            return from it in this.ObjectContext.Situacao
                   orderby it.descricao
                   select it;
        }

        public void InsertSituacao(Situacao situacao)
        {
            if ((situacao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(situacao, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Situacao.AddObject(situacao);
            }
        }

        public void UpdateSituacao(Situacao currentSituacao)
        {
            this.ObjectContext.Situacao.AttachAsModified(currentSituacao, this.ChangeSet.GetOriginal(currentSituacao));
        }

        public void DeleteSituacao(Situacao situacao)
        {
            if ((situacao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(situacao, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Situacao.Attach(situacao);
                this.ObjectContext.Situacao.DeleteObject(situacao);
            }
        }

        public IQueryable<SituacoesItens> GetSituacoesItens()
        {
            // Ordered by descricao, for display lists.
            return from it in this.ObjectContext.SituacoesItens
                   orderby it.descricao
                   select it;
        }
        /// <summary>
        /// Same rows as GetSituacoesItens, but sorted by the estoque column instead of by
        /// descricao.
        /// </summary>
        public IQueryable<SituacoesItens> GetSituacoesItensEstoque()
        {
            return from it in this.ObjectContext.SituacoesItens
                   orderby it.estoque
                   select it;
        }

        public void InsertSituacoesItens(SituacoesItens situacoesItens)
        {
            if ((situacoesItens.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(situacoesItens, EntityState.Added);
            }
            else
            {
                this.ObjectContext.SituacoesItens.AddObject(situacoesItens);
            }
        }

        public void UpdateSituacoesItens(SituacoesItens currentSituacoesItens)
        {
            this.ObjectContext.SituacoesItens.AttachAsModified(currentSituacoesItens, this.ChangeSet.GetOriginal(currentSituacoesItens));
        }

        public void DeleteSituacoesItens(SituacoesItens situacoesItens)
        {
            if ((situacoesItens.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(situacoesItens, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.SituacoesItens.Attach(situacoesItens);
                this.ObjectContext.SituacoesItens.DeleteObject(situacoesItens);
            }
        }

        public IQueryable<SituacoesProdutos> GetSituacoesProdutos()
        {
            // The query is built by ProdutosLib from this service's ObjectContext rather than
            // taken straight from the entity set.
            return ProdutosLib.GetSituacoesProdutos(this.ObjectContext);
        }

        public void InsertSituacoesProdutos(SituacoesProdutos situacoesProdutos)
        {
            if ((situacoesProdutos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(situacoesProdutos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.SituacoesProdutos.AddObject(situacoesProdutos);
            }
        }

        public void UpdateSituacoesProdutos(SituacoesProdutos currentSituacoesProdutos)
        {
            this.ObjectContext.SituacoesProdutos.AttachAsModified(currentSituacoesProdutos, this.ChangeSet.GetOriginal(currentSituacoesProdutos));
        }

        public void DeleteSituacoesProdutos(SituacoesProdutos situacoesProdutos)
        {
            if ((situacoesProdutos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(situacoesProdutos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.SituacoesProdutos.Attach(situacoesProdutos);
                this.ObjectContext.SituacoesProdutos.DeleteObject(situacoesProdutos);
            }
        }

        public IQueryable<StatusDuplicata> GetStatusDuplicata()
        {
            // Unfiltered and unordered, like the other plain Get operations in this class.
            return this.ObjectContext.StatusDuplicata;
        }

        public void InsertStatusDuplicata(StatusDuplicata statusDuplicata)
        {
            if ((statusDuplicata.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(statusDuplicata, EntityState.Added);
            }
            else
            {
                this.ObjectContext.StatusDuplicata.AddObject(statusDuplicata);
            }
        }

        public void UpdateStatusDuplicata(StatusDuplicata currentStatusDuplicata)
        {
            this.ObjectContext.StatusDuplicata.AttachAsModified(currentStatusDuplicata, this.ChangeSet.GetOriginal(currentStatusDuplicata));
        }

        public void DeleteStatusDuplicata(StatusDuplicata statusDuplicata)
        {
            if ((statusDuplicata.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(statusDuplicata, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.StatusDuplicata.Attach(statusDuplicata);
                this.ObjectContext.StatusDuplicata.DeleteObject(statusDuplicata);
            }
        }

        public IQueryable<TEFDial> GetTEFDial()
        {
            return this.ObjectContext.TEFDial;
        }
        /// <summary>
        /// ValidarTefDial is attached to both insert and update of TEFDial, but not to delete.
        /// </summary>
        [CustomValidation(typeof(TefLib), "ValidarTefDial")]
        public void InsertTEFDial(TEFDial tEFDial)
        {
            if ((tEFDial.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tEFDial, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TEFDial.AddObject(tEFDial);
            }
        }
        [CustomValidation(typeof(TefLib), "ValidarTefDial")]
        public void UpdateTEFDial(TEFDial currentTEFDial)
        {
            this.ObjectContext.TEFDial.AttachAsModified(currentTEFDial, this.ChangeSet.GetOriginal(currentTEFDial));
        }

        public void DeleteTEFDial(TEFDial tEFDial)
        {
            if ((tEFDial.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tEFDial, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TEFDial.Attach(tEFDial);
                this.ObjectContext.TEFDial.DeleteObject(tEFDial);
            }
        }

        public IQueryable<TransmiteNFE> GetTransmiteNFE()
        {
            return this.ObjectContext.TransmiteNFE;
        }

        public void InsertTransmiteNFE(TransmiteNFE transmiteNFE)
        {
            // DateTime.MinValue is the default of an unset DateTime, so it stands for a date the
            // client never filled in. For example, a row arriving with MinValue is stored with the
            // current time, while a row arriving with a real date keeps it.
            if ((transmiteNFE.dataRecebimento == DateTime.MinValue))
            {
                transmiteNFE.dataRecebimento = DateTime.Now;
            }
            if ((transmiteNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transmiteNFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TransmiteNFE.AddObject(transmiteNFE);
            }
        }

        public void UpdateTransmiteNFE(TransmiteNFE currentTransmiteNFE)
        {
            // The same default is applied on update, so a row saved through this service never
            // keeps MinValue as its dataRecebimento.
            if ((currentTransmiteNFE.dataRecebimento == DateTime.MinValue))
            {
                currentTransmiteNFE.dataRecebimento = DateTime.Now;
            }
            this.ObjectContext.TransmiteNFE.AttachAsModified(currentTransmiteNFE, this.ChangeSet.GetOriginal(currentTransmiteNFE));
        }

        public void DeleteTransmiteNFE(TransmiteNFE transmiteNFE)
        {
            if ((transmiteNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transmiteNFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TransmiteNFE.Attach(transmiteNFE);
                this.ObjectContext.TransmiteNFE.DeleteObject(transmiteNFE);
            }
        }

        public IQueryable<TransmiteRPS> GetTransmiteRPS()
        {
            // Returns the full TransmiteRPS set with no filter or ordering.
            return this.ObjectContext.TransmiteRPS;
        }

        public void InsertTransmiteRPS(TransmiteRPS transmiteRPS)
        {
            if ((transmiteRPS.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transmiteRPS, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TransmiteRPS.AddObject(transmiteRPS);
            }
        }

        public void UpdateTransmiteRPS(TransmiteRPS currentTransmiteRPS)
        {
            this.ObjectContext.TransmiteRPS.AttachAsModified(currentTransmiteRPS, this.ChangeSet.GetOriginal(currentTransmiteRPS));
        }

        public void DeleteTransmiteRPS(TransmiteRPS transmiteRPS)
        {
            if ((transmiteRPS.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transmiteRPS, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TransmiteRPS.Attach(transmiteRPS);
                this.ObjectContext.TransmiteRPS.DeleteObject(transmiteRPS);
            }
        }

        public IQueryable<Transportadoras> GetTransportadoras()
        {
            // The listing is built by TransportadorasLib from this service's ObjectContext.
            return SiLib.TransportadorasLib.GetAll(this.ObjectContext);
        }

        public IQueryable<Transportadoras> GetTransportadorasByFiltro(int idParam, string valor, bool lixeira)
        {
            // All three filter arguments (idParam, valor and the lixeira flag) are passed
            // unchanged to TransportadorasLib.GetByFiltro, which builds the query.
            return SiLib.TransportadorasLib.GetByFiltro(idParam, valor, lixeira, this.ObjectContext);
        }

        public void InsertTransportadoras(Transportadoras transportadoras)
        {
            // Like ProdutosISSQN, transport companies carry a last-update time set by the server
            // on both insert and update.
            transportadoras.dataUltUpdate = DateTime.Now;
            if ((transportadoras.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transportadoras, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Transportadoras.AddObject(transportadoras);
            }
        }

        public void UpdateTransportadoras(Transportadoras currentTransportadoras)
        {
            // Stamped before AttachAsModified so the new time goes out with the rest of the
            // modified values.
            currentTransportadoras.dataUltUpdate = DateTime.Now;
            this.ObjectContext.Transportadoras.AttachAsModified(currentTransportadoras, this.ChangeSet.GetOriginal(currentTransportadoras));
        }

        public void DeleteTransportadoras(Transportadoras transportadoras)
        {
            if ((transportadoras.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(transportadoras, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Transportadoras.Attach(transportadoras);
                this.ObjectContext.Transportadoras.DeleteObject(transportadoras);
            }
        }

        public IQueryable<UF> GetUF()
        {
            // The UF query comes from UFLib, using this service's context.
            return SiLib.UFLib.GetUF(this.ObjectContext);
        }

        public void InsertUF(UF uF)
        {
            if ((uF.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(uF, EntityState.Added);
            }
            else
            {
                this.ObjectContext.UF.AddObject(uF);
            }
        }

        public void UpdateUF(UF currentUF)
        {
            this.ObjectContext.UF.AttachAsModified(currentUF, this.ChangeSet.GetOriginal(currentUF));
        }

        public void DeleteUF(UF uF)
        {
            if ((uF.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(uF, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.UF.Attach(uF);
                this.ObjectContext.UF.DeleteObject(uF);
            }
        }

        public IQueryable<UnidadeMedida> GetUnidadeMedida()
        {
            // Plain unfiltered set.
            return this.ObjectContext.UnidadeMedida;
        }

        public void InsertUnidadeMedida(UnidadeMedida unidadeMedida)
        {
            if ((unidadeMedida.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(unidadeMedida, EntityState.Added);
            }
            else
            {
                this.ObjectContext.UnidadeMedida.AddObject(unidadeMedida);
            }
        }

        public void UpdateUnidadeMedida(UnidadeMedida currentUnidadeMedida)
        {
            this.ObjectContext.UnidadeMedida.AttachAsModified(currentUnidadeMedida, this.ChangeSet.GetOriginal(currentUnidadeMedida));
        }

        public void DeleteUnidadeMedida(UnidadeMedida unidadeMedida)
        {
            if ((unidadeMedida.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(unidadeMedida, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.UnidadeMedida.Attach(unidadeMedida);
                this.ObjectContext.UnidadeMedida.DeleteObject(unidadeMedida);
            }
        }

        public IQueryable<VolumesNFE> GetVolumesNFE()
        {
            // Plain unfiltered set.
            return this.ObjectContext.VolumesNFE;
        }

        public void InsertVolumesNFE(VolumesNFE volumesNFE)
        {
            if ((volumesNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(volumesNFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.VolumesNFE.AddObject(volumesNFE);
            }
        }

        public void UpdateVolumesNFE(VolumesNFE currentVolumesNFE)
        {
            this.ObjectContext.VolumesNFE.AttachAsModified(currentVolumesNFE, this.ChangeSet.GetOriginal(currentVolumesNFE));
        }

        public void DeleteVolumesNFE(VolumesNFE volumesNFE)
        {
            if ((volumesNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(volumesNFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.VolumesNFE.Attach(volumesNFE);
                this.ObjectContext.VolumesNFE.DeleteObject(volumesNFE);
            }
        }

        public IQueryable<MaloteMovimentos> GetMaloteMovimentos()
        {
            // Returns every movement with no related entities loaded. The filtered variant below
            // loads them.
            return this.ObjectContext.MaloteMovimentos;
        }

        public IQueryable<MaloteMovimentos> GetMaloteMovimentosNaoFinalizados(int idECF)
        {
            // Returns movements of the given ECF that have no idMaloteCuponsFiscais yet and whose
            // status is not 500. Situation, movement type, payment form, vehicle and person are
            // loaded with them. For example, idECF 3 yields that ECF's rows still lacking a malote
            // link, minus any marked 500.
            return this.ObjectContext.MaloteMovimentos.Include("SituacoesItens").Include("TipoMovimento").Include("FormaPagamento").Include("Veiculos").Include("Pessoa").Where(e => e.idMaloteCuponsFiscais == null && e.idECF == idECF && e.idSituacoesItens != 500);
        }

    }
}
