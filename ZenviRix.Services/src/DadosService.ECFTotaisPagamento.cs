/*
 * Serves entity data to clients through a WCF RIA Services domain service backed by an Entity
 * Framework object context. It exposes query, insert, update and delete operations for several
 * entity sets, and report queries that hand their filters and the shared ObjectContext to library
 * classes. The shown insert and delete methods share one pattern: an entity the context already
 * tracks only has its state changed, while a detached one is added, or attached and then deleted.
 * Updates attach the client's current entity as modified against the original held in ChangeSet.
 * GetTotaisFormaPagamentoSistema can first create, update or delete an open "COMISSÃO SERVIÇO"
 * movement for the ECF, saving each step at once, and only then computes the payment totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;
using SiLib;
using SiLib.Helpers;
using System.ComponentModel.DataAnnotations;
using DraleRio.MyModels;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region DAV

        /// <summary>
        /// The attribute sends validation of the DAV parameter to DAVLib.ValidarDAV; the same
        /// validator is declared on UpdateDAV.
        /// </summary>
        [CustomValidation(typeof(DAVLib), "ValidarDAV")]
        public void InsertDAV(DAV dAV)
        {
            // Reads the default general-parameters row, the one with padrao set; if there is none,
            // pg is null and the time is left as sent.
            ParametrosGerais pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            // horarioVerao is added as whole hours, so a value of 1 turns an emission start of
            // 10:00 into 11:00. This adjustment runs on insert only; UpdateDAV leaves
            // dataInicioEmissao untouched.
            if (pg != null && pg.horarioVerao != 0)
            {
                dAV.dataInicioEmissao = dAV.dataInicioEmissao.AddHours(pg.horarioVerao);
            }

            // An entity the context already tracks only needs its state switched to Added; a
            // detached one has to be added to the set so the context starts tracking it.
            if ((dAV.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(dAV, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DAV.AddObject(dAV);
            }
        }

        [CustomValidation(typeof(DAVLib), "ValidarDAV")]
        public void UpdateDAV(DAV currentDAV)
        {
            // The original values from the ChangeSet let the context work out which properties
            // changed between the client's copy and what it first received.
            this.ObjectContext.DAV.AttachAsModified(currentDAV, this.ChangeSet.GetOriginal(currentDAV));
        }

        public void DeleteDAV(DAV dAV)
        {
            // A tracked entity can be marked Deleted directly, but DeleteObject needs the entity
            // to be attached, so a detached one is attached first.
            if ((dAV.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(dAV, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DAV.Attach(dAV);
                this.ObjectContext.DAV.DeleteObject(dAV);
            }
        }
        #endregion
        public IQueryable<Departamentos> GetDepartamentos()
        {
            // Filtering and ordering of departments are left to ProdutosLib; the result stays an
            // IQueryable, so client query operators are composed onto it.
            return ProdutosLib.GetDepartamentos(this.ObjectContext);
        }

        public void InsertDepartamentos(Departamentos departamentos)
        {
            if ((departamentos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(departamentos, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Departamentos.AddObject(departamentos);
            }
        }

        public void UpdateDepartamentos(Departamentos currentDepartamentos)
        {
            this.ObjectContext.Departamentos.AttachAsModified(currentDepartamentos, this.ChangeSet.GetOriginal(currentDepartamentos));
        }

        public void DeleteDepartamentos(Departamentos departamentos)
        {
            if ((departamentos.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(departamentos, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Departamentos.Attach(departamentos);
                this.ObjectContext.Departamentos.DeleteObject(departamentos);
            }
        }

        public IQueryable<DetalhesReducaoZ> GetDetalhesReducaoZ()
        {
            // Returns the whole set with no filter; any restriction comes from query operators the
            // client composes onto the IQueryable.
            return this.ObjectContext.DetalhesReducaoZ;
        }

        public void InsertDetalhesReducaoZ(DetalhesReducaoZ detalhesReducaoZ)
        {
            if ((detalhesReducaoZ.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(detalhesReducaoZ, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DetalhesReducaoZ.AddObject(detalhesReducaoZ);
            }
        }

        public void UpdateDetalhesReducaoZ(DetalhesReducaoZ currentDetalhesReducaoZ)
        {
            this.ObjectContext.DetalhesReducaoZ.AttachAsModified(currentDetalhesReducaoZ, this.ChangeSet.GetOriginal(currentDetalhesReducaoZ));
        }

        public void DeleteDetalhesReducaoZ(DetalhesReducaoZ detalhesReducaoZ)
        {
            if ((detalhesReducaoZ.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(detalhesReducaoZ, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DetalhesReducaoZ.Attach(detalhesReducaoZ);
                this.ObjectContext.DetalhesReducaoZ.DeleteObject(detalhesReducaoZ);
            }
        }

        public IQueryable<DuplicatasNFE> GetDuplicatasNFE()
        {
            return this.ObjectContext.DuplicatasNFE;
        }

        public List<ComissaoVendaItemDado> GetComissaoVendaItemDado()
        {
            return null;
        }

        public List<ComissaoVendaDado> GetComissaoVendaDadoBy(DateTime dataI, DateTime dataF, int idVend, int idCli, int tipo)
        {
            // Every filter, including the vendor, client and type ids, is passed unchanged to
            // ComissaoLib along with the context.
            return ComissaoLib.GetComissaoVendaDadoByPeriodo(dataI, dataF, idVend, idCli, tipo, ObjectContext);
        }
        public IQueryable<DuplicatasNFE> GetDuplicatasNFEByBusca(DateTime dataInicio, DateTime dataFim, string valor, string valorLocal, int idStatus, int tipoData, bool naoLocal, int tipo, bool tipoTodos, int particular)
        {
            // DuplicatasLib does the filtering; this method only adds the ordering, latest due
            // date first.
            return DuplicatasLib.GetDuplicatasNFEByBusca(dataInicio, dataFim, valor, valorLocal, idStatus, tipoData, naoLocal, tipo, tipoTodos, particular, this.ObjectContext).OrderByDescending(it=>it.dataVencimento);
        }

        public void InsertDuplicatasNFE(DuplicatasNFE duplicatasNFE)
        {
            // Validation runs before the entity is added or attached, so whatever DuplicatasLib
            // does on bad data happens before the context is changed.
            DuplicatasLib.ValidarDupliacataNFE(duplicatasNFE, this.ObjectContext);
            if ((duplicatasNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(duplicatasNFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.DuplicatasNFE.AddObject(duplicatasNFE);
            }
        }

        public void UpdateDuplicatasNFE(DuplicatasNFE currentDuplicatasNFE)
        {
            // As on insert, validation comes before the entity is attached as modified.
            DuplicatasLib.ValidarDupliacataNFE(currentDuplicatasNFE, this.ObjectContext);
            this.ObjectContext.DuplicatasNFE.AttachAsModified(currentDuplicatasNFE, this.ChangeSet.GetOriginal(currentDuplicatasNFE));
        }

        public void DeleteDuplicatasNFE(DuplicatasNFE duplicatasNFE)
        {
            if ((duplicatasNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(duplicatasNFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DuplicatasNFE.Attach(duplicatasNFE);
                this.ObjectContext.DuplicatasNFE.DeleteObject(duplicatasNFE);
            }
        }

        public IQueryable<ImpNaoFiscais> GetImpNaoFiscais()
        {
            return this.ObjectContext.ImpNaoFiscais;
        }

        public void InsertImpNaoFiscais(ImpNaoFiscais impNaoFiscais)
        {
            if ((impNaoFiscais.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(impNaoFiscais, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ImpNaoFiscais.AddObject(impNaoFiscais);
            }
        }

        public void UpdateImpNaoFiscais(ImpNaoFiscais currentImpNaoFiscais)
        {
            this.ObjectContext.ImpNaoFiscais.AttachAsModified(currentImpNaoFiscais, this.ChangeSet.GetOriginal(currentImpNaoFiscais));
        }

        public void DeleteImpNaoFiscais(ImpNaoFiscais impNaoFiscais)
        {
            if ((impNaoFiscais.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(impNaoFiscais, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ImpNaoFiscais.Attach(impNaoFiscais);
                this.ObjectContext.ImpNaoFiscais.DeleteObject(impNaoFiscais);
            }
        }

        public IQueryable<ECF> GetECF()
        {
            return this.ObjectContext.ECF;
        }

        public void InsertECF(ECF eCF)
        {
            if ((eCF.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(eCF, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ECF.AddObject(eCF);
            }
        }

        public void UpdateECF(ECF currentECF)
        {
            this.ObjectContext.ECF.AttachAsModified(currentECF, this.ChangeSet.GetOriginal(currentECF));
        }

        public void DeleteECF(ECF eCF)
        {
            if ((eCF.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(eCF, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ECF.Attach(eCF);
                this.ObjectContext.ECF.DeleteObject(eCF);
            }
        }

        public IQueryable<Empresas> GetEmpresas()
        {
            // Selection of companies is delegated to EmpresasLib.
            return EmpresasLib.GetEmpresas(ObjectContext);
        }
        public IQueryable<Empresas> GetEmpresasById(int id)
        {
            return EmpresasLib.GetEmpresasById(id, ObjectContext);
        }

        public void InsertEmpresas(Empresas empresas)
        {
            // The last-update stamp is set from the server's local clock, overwriting whatever
            // value the client sent.
            empresas.dataUltUpdate = DateTime.Now;

            if ((empresas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(empresas, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Empresas.AddObject(empresas);
            }
        }

        public void UpdateEmpresas(Empresas currentEmpresas)
        {
            // The stamp is set before AttachAsModified, so it differs from the original in the
            // ChangeSet and is written with the rest of the changes.
            currentEmpresas.dataUltUpdate = DateTime.Now;

            this.ObjectContext.Empresas.AttachAsModified(currentEmpresas, this.ChangeSet.GetOriginal(currentEmpresas));
        }


        public void DeleteEmpresas(Empresas empresas)
        {
            if ((empresas.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(empresas, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Empresas.Attach(empresas);
                this.ObjectContext.Empresas.DeleteObject(empresas);
            }
        }

        public List<ListaDado> GetCustoMedio(int idProduto, decimal quantidadeEntrando, decimal valorEntrando)
        {
            // The incoming quantity and value are passed through so ProdutosLib can blend them
            // with the product's existing cost into an average.
            return ProdutosLib.GetCustoMedio(idProduto, quantidadeEntrando, valorEntrando, ObjectContext);
        }

        /// <summary>
        /// Before returning totals, this keeps a single open "COMISSÃO SERVIÇO" movement for the
        /// ECF equal to the sum of surcharges on its open coupons, when the default parameters ask
        /// for it.
        /// </summary>
        public List<ListaDado> GetTotaisFormaPagamentoSistema(int idECF, decimal trocoQueFica)
        {
            #region incluir suprimento e sangria, acrescentando em um campo da tabela do movimento, para nao mudar o retorno da funçao
            var zf = new {idECF=idECF};
            // lancaSangriaAcrescimoFechamento turns the movement sync on. pg is also used further
            // down to choose the totals variant.
            var pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if (pg != null && pg.lancaSangriaAcrescimoFechamento == true)
            {
                // Counts only coupons with idSituacoesItens 1, no malote assigned, belonging to
                // this ECF and carrying a positive surcharge.
                if (ObjectContext.CupomFiscalVenda.Any(it => it.idSituacoesItens == 1
                    && it.idMaloteCuponsFiscais == null && it.idECF == zf.idECF && it.acrescimo > 0))
                {
                  // The Any check above ensures at least one row matches, so the Sum over the
                  // non-nullable decimal always has a value. For example, surcharges of 2.50 and
                  // 4.00 give 6.50.
                  decimal  acrescimoTotal = ObjectContext.CupomFiscalVenda.Where(it => it.idSituacoesItens == 1 
                        && it.idMaloteCuponsFiscais == null && it.idECF == zf.idECF && it.acrescimo > 0).Sum(it=>it.acrescimo);

                  // The movement type is found by its exact description and created on first use.
                  var acrTpMovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao == "COMISSÃO SERVIÇO");
                  if (acrTpMovimento == null)
                  {
                      acrTpMovimento = new TipoMovimento();
                      acrTpMovimento.descricao = "COMISSÃO SERVIÇO";
                      acrTpMovimento.gerarDespesasVeiculos = false;
                      acrTpMovimento.idTipoContaCliente = 0;
                      acrTpMovimento.permiteDesconto = false;
                      acrTpMovimento.Suprimento = false;

                      ObjectContext.TipoMovimento.AddObject(acrTpMovimento);
                      // Saving right after adding the type makes the key given to it on save
                      // available for the movement lookup and the new movement below.
                      ObjectContext.SaveChanges();
                  }
                  // Only the first open movement of this type for the ECF is taken. Its value is
                  // replaced by the current total instead of being increased, so repeated calls
                  // stay consistent: 6.50 becomes 7.50 once a coupon with a 1.00 surcharge is
                  // added.
                  MaloteMovimentos acrMove = ObjectContext.MaloteMovimentos.FirstOrDefault(it => it.idTipoMovimento == acrTpMovimento.idTipoMovimento && it.idMaloteCuponsFiscais == null && it.idECF == zf.idECF);
                  if (acrMove == null)
                  {
                      // The new movement takes its account type from the movement type, is not a
                      // supply entry, is dated with the server clock and has an empty reason.
                      MaloteMovimentos newAcrescimoZ = new MaloteMovimentos();
                      newAcrescimoZ.idTipoMovimento = acrTpMovimento.idTipoMovimento;
                      newAcrescimoZ.idTipoContaPessoa = acrTpMovimento.idTipoContaCliente;
                      newAcrescimoZ.dataMovimento = DateTime.Now;
                      newAcrescimoZ.valor = acrescimoTotal;
                      newAcrescimoZ.idSituacoesItens = 1;
                      newAcrescimoZ.Suprimento = false;
                      newAcrescimoZ.idECF = zf.idECF;
                      newAcrescimoZ.motivo = "";
                      ObjectContext.MaloteMovimentos.AddObject(newAcrescimoZ);
                      ObjectContext.SaveChanges();
                  }
                  else
                  {
                      acrMove.valor = acrescimoTotal;
                      ObjectContext.SaveChanges();
                  }
                }
                else
                {
                    // With no open surcharges, the type is still ensured to exist so that any
                    // leftover open movement from an earlier call can be found and removed.
                    // Without this, a stale surcharge would remain in the totals.
                    var acrTpMovimento = ObjectContext.TipoMovimento.FirstOrDefault(it => it.descricao == "COMISSÃO SERVIÇO");
                    if (acrTpMovimento == null)
                    {
                        acrTpMovimento = new TipoMovimento();
                        acrTpMovimento.descricao = "COMISSÃO SERVIÇO";
                        acrTpMovimento.gerarDespesasVeiculos = false;
                        acrTpMovimento.idTipoContaCliente = 0;
                        acrTpMovimento.permiteDesconto = false;
                        acrTpMovimento.Suprimento = false;

                        ObjectContext.TipoMovimento.AddObject(acrTpMovimento);
                        ObjectContext.SaveChanges();
                    }

                    var acrMove = ObjectContext.MaloteMovimentos.FirstOrDefault(it => it.idTipoMovimento == acrTpMovimento.idTipoMovimento && it.idMaloteCuponsFiscais == null && it.idECF == zf.idECF);
                    if (acrMove != null)
                    {
                        ObjectContext.MaloteMovimentos.DeleteObject(acrMove);
                        ObjectContext.SaveChanges();
                    }
                }
            }
            #endregion
            // Util.CrescerTempoQuery is applied to the context before the totals query, as it also
            // is in the ByMaloteId, ResumoByMalote and ResumoRapido paths.
            Util.CrescerTempoQuery(ObjectContext);
            // naoIncluirItensRelat selects the variant without items; when pg is null the full
            // variant is used.
            if (pg != null && pg.naoIncluirItensRelat)
            {
                return FormasPagamentoLib.GetTotaisFormaPagamentoSistemaSemItens(zf.idECF, trocoQueFica, ObjectContext);
            }
            else
            {
                return FormasPagamentoLib.GetTotaisFormaPagamentoSistema(zf.idECF, trocoQueFica, ObjectContext);
            }
        }

        /// <summary>
        /// Uses the same variant choice as GetTotaisFormaPagamentoSistema, but it does not sync the
        /// surcharge movement and does not call CrescerTempoQuery, so it writes nothing.
        /// </summary>
        public List<ListaDado> GetTotaisFormaPagamentoSistemaCruzar(int idECF, decimal trocoQueFica)
        {
            var pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if (pg != null && pg.naoIncluirItensRelat)
            {
                return FormasPagamentoLib.GetTotaisFormaPagamentoSistemaSemItens(idECF, trocoQueFica, ObjectContext);
            }
            else
            {
                return FormasPagamentoLib.GetTotaisFormaPagamentoSistema(idECF, trocoQueFica, ObjectContext);
            }
        }

        /// <summary>
        /// Totals are taken per malote instead of per ECF, with no change amount. The same
        /// parameter flag picks the variant without items.
        /// </summary>
        public List<ListaDado> GetTotaisFormaPagamentoSistemaByMaloteId(int idMaloteCupom)
        {
            Util.CrescerTempoQuery(ObjectContext);
            var pg = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if (pg != null && pg.naoIncluirItensRelat)
            {
                return FormasPagamentoLib.GetTotaisFormaPagamentoSistemaByMaloteIdSemItens(idMaloteCupom, ObjectContext);
            }
            else
            {
                return FormasPagamentoLib.GetTotaisFormaPagamentoSistemaByMaloteId(idMaloteCupom, ObjectContext);
            }
        }
        
        public List<ListaDado> GetTotaisFormaPagamentoSistemaResumo(int idECF)
        {
            // The summary by ECF calls FormasPagamentoLib directly, with no parameter lookup.
            return FormasPagamentoLib.GetTotaisFormaPagamentoSistemaResumo(idECF, ObjectContext);
        }

        public List<ListaDado> GetTotaisFormaPagamentoSistemaResumoByMalote(int idMalote)
        {
            // This path calls the full ByMaloteId variant without reading naoIncluirItensRelat.
            Util.CrescerTempoQuery(ObjectContext);
            return FormasPagamentoLib.GetTotaisFormaPagamentoSistemaByMaloteId(idMalote, ObjectContext);
        }

        public List<ListaDado> GetResumoRapido(DateTime dInicio, DateTime dFim, int idEmpresa, int idResumoDesejado)
        {
            Util.CrescerTempoQuery(ObjectContext);
            // Date range, company and the requested summary id are all passed through to
            // RelatoriosLib.
            return RelatoriosLib.getResumoRapido(dInicio, dFim, idEmpresa, idResumoDesejado, ObjectContext);
        }

        public void UpdateListaDado(ListaDado currentFormaEmissaoNFE)
        {

        }
    }
}
