/*
 * Exposes WCF RIA Services query, insert, update and delete operations over an Entity Framework
 * ObjectContext for many entity sets. The query methods return IQueryable, so filters, sorting and
 * paging sent by the client are added to the database query. The insert, update and delete methods
 * only change entity states in the shared ObjectContext; the rows are written when the domain
 * service persists the submitted change set, which calls SaveChanges. GetAlterarCreditoPessoa
 * differs: it changes a person's credit, adds a log row and saves at once. GetPedidosAppByIDU
 * resolves a sale to its pre-sale so that app orders under either key are found.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;


namespace ZenviRix.Services
{
    // Implementa os métodos de aplicativo do domínio DadosEntities.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {

        /// <summary>
        /// Stages a delete. The entity is removed from the database only when the change set is
        /// saved. Every Delete method below works the same way.
        /// </summary>
        public void DeleteDevices(Devices entidade)
        {
            // An entity the context already tracks, in any state but Detached, only needs its
            // state switched. Calling Attach on it would throw, because the context already holds
            // that object.
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                // DeleteObject works only on an entity the context tracks, so a detached entity
                // sent by the client is attached first, as Unchanged and by its key, and then
                // marked Deleted.
                this.ObjectContext.Devices.Attach(entidade);
                this.ObjectContext.Devices.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Sorted by dataEnvio with the newest first. Client paging over this query therefore
        /// returns the most recent sent emails on its first page.
        /// </summary>
        public IQueryable<EmaisEnviados> GetEmaisEnviados()
        {
            return this.ObjectContext.EmaisEnviados.OrderByDescending(it => it.dataEnvio);
        }

        /// <summary>
        /// Stages an insert. A tracked entity has its state forced to Added. A detached one is
        /// added through AddObject, which also adds any untracked related objects in its graph.
        /// Every Insert method below follows this pattern.
        /// </summary>
        public void InsertEmaisEnviados(EmaisEnviados entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.EmaisEnviados.AddObject(entidade);
            }
        }

        /// <summary>
        /// GetOriginal returns the values the client first loaded, if it sent them.
        /// AttachAsModified attaches the entity with those values so that the context treats it as
        /// modified. Every Update method below does the same for its own entity set.
        /// </summary>
        public void UpdateEmaisEnviados(EmaisEnviados entidade)
        {
            this.ObjectContext.EmaisEnviados.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteEmaisEnviados(EmaisEnviados entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.EmaisEnviados.Attach(entidade);
                this.ObjectContext.EmaisEnviados.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// No ordering is applied, so any order is left to the client's query.
        /// </summary>
        public IQueryable<Modelos> GetModelos()
        {
            return this.ObjectContext.Modelos;
        }

        public void InsertModelos(Modelos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Modelos.AddObject(entidade);
            }
        }

        public void UpdateModelos(Modelos entidade)
        {
            this.ObjectContext.Modelos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteModelos(Modelos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Modelos.Attach(entidade);
                this.ObjectContext.Modelos.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Returns the whole set. Filtering, such as by id, is done on the client or through the
        /// related PedidosAuditoriaExterna query further down.
        /// </summary>
        public IQueryable<AuditoriaExterna> GetAuditoriaExterna()
        {
            return this.ObjectContext.AuditoriaExterna;
        }

        public void InsertAuditoriaExterna(AuditoriaExterna entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.AuditoriaExterna.AddObject(entidade);
            }
        }

        public void UpdateAuditoriaExterna(AuditoriaExterna entidade)
        {
            this.ObjectContext.AuditoriaExterna.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteAuditoriaExterna(AuditoriaExterna entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.AuditoriaExterna.Attach(entidade);
                this.ObjectContext.AuditoriaExterna.DeleteObject(entidade);
            }
        }

        public IQueryable<PedidosApp> GetPedidosApp()
        {
            return this.ObjectContext.PedidosApp;
        }

        /// <summary>
        /// For origem "Venda", the idu identifies a CupomFiscalVenda, and orders are matched under
        /// that sale's idu or its pre-sale's idu, whatever their origem column holds. For any other
        /// origem, both idu and origem must match.
        /// </summary>
        public IQueryable<PedidosApp> GetPedidosAppByIDU(string idu, string origem)
        {
            if (origem == "Venda")
            {
                // Starts as "0" and is replaced by the pre-sale's idu when the sale has one. The
                // second condition in the query then compares against that value.
                string iduPreVenda = "0";
                // Include loads the related PreVendas in the same query, so its idu can be read
                // below without a second database call.
                var venda = this.ObjectContext.CupomFiscalVenda.Include("PreVendas").FirstOrDefault(it => it.idu == idu);
                if (venda == null)
                {
                    // An unknown sale gives an empty query rather than null. Callers still get a
                    // composable IQueryable, and the condition that is always false returns no
                    // rows.
                    return this.ObjectContext.PedidosApp.Where(it => false);
                }
                if (venda.PreVendas != null)
                {
                    iduPreVenda = venda.PreVendas.idu;
                }

                // Example: a sale with idu "V1" whose pre-sale has idu "P7" returns the orders
                // whose idu is "V1" or "P7". Both values are captured by the lambda and sent as
                // query parameters.
                return this.ObjectContext.PedidosApp.Where(it => it.idu == venda.idu || it.idu == iduPreVenda);
            }
            // Here origem is compared as given. Any value other than the exact string "Venda",
            // including one that differs only in case, takes this branch.
            return this.ObjectContext.PedidosApp.Where(it => it.idu == idu && it.origem == origem);
        }

        public void InsertPedidosApp(PedidosApp entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PedidosApp.AddObject(entidade);
            }
        }

        public void UpdatePedidosApp(PedidosApp entidade)
        {
            this.ObjectContext.PedidosApp.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePedidosApp(PedidosApp entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PedidosApp.Attach(entidade);
                this.ObjectContext.PedidosApp.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Returns every stored payment token row with no filter. Any narrowing happens in the
        /// client's query.
        /// </summary>
        public IQueryable<PagamentosCartaoToken> GetPagamentosCartaoToken()
        {
            return this.ObjectContext.PagamentosCartaoToken;
        }

        public void InsertPagamentosCartaoToken(PagamentosCartaoToken entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PagamentosCartaoToken.AddObject(entidade);
            }
        }

        public void UpdatePagamentosCartaoToken(PagamentosCartaoToken entidade)
        {
            this.ObjectContext.PagamentosCartaoToken.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePagamentosCartaoToken(PagamentosCartaoToken entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PagamentosCartaoToken.Attach(entidade);
                this.ObjectContext.PagamentosCartaoToken.DeleteObject(entidade);
            }
        }

        public IQueryable<PessoaCartaoTokens> GetPessoaCartaoTokens()
        {
            return this.ObjectContext.PessoaCartaoTokens;
        }

        public void InsertPessoaCartaoTokens(PessoaCartaoTokens entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaCartaoTokens.AddObject(entidade);
            }
        }

        public void UpdatePessoaCartaoTokens(PessoaCartaoTokens entidade)
        {
            this.ObjectContext.PessoaCartaoTokens.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePessoaCartaoTokens(PessoaCartaoTokens entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaCartaoTokens.Attach(entidade);
                this.ObjectContext.PessoaCartaoTokens.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Returns the order rows linked to one TransmiteAuditoriaExterna record by its
        /// idTransmiteAuditoriaExterna. If nothing matches, the result is empty.
        /// </summary>
        public IQueryable<PedidosAuditoriaExterna> GetPedidosAuditoriaExternaById(int id)
        {
            return this.ObjectContext.PedidosAuditoriaExterna.Where(itensEntradaSaida => itensEntradaSaida.idTransmiteAuditoriaExterna == id);
        }

        public IQueryable<PedidosAuditoriaExterna> GetPedidosAuditoriaExterna()
        {
            return this.ObjectContext.PedidosAuditoriaExterna;
        }

        public void InsertPedidosAuditoriaExterna(PedidosAuditoriaExterna entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PedidosAuditoriaExterna.AddObject(entidade);
            }
        }

        public void UpdatePedidosAuditoriaExterna(PedidosAuditoriaExterna entidade)
        {
            this.ObjectContext.PedidosAuditoriaExterna.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePedidosAuditoriaExterna(PedidosAuditoriaExterna entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PedidosAuditoriaExterna.Attach(entidade);
                this.ObjectContext.PedidosAuditoriaExterna.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Each TransmiteAuditoriaExterna id can be passed to GetPedidosAuditoriaExternaById to
        /// fetch its linked order rows.
        /// </summary>
        public IQueryable<TransmiteAuditoriaExterna> GetTransmiteAuditoriaExterna()
        {
            return this.ObjectContext.TransmiteAuditoriaExterna;
        }

        public void InsertTransmiteAuditoriaExterna(TransmiteAuditoriaExterna entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.TransmiteAuditoriaExterna.AddObject(entidade);
            }
        }

        public void UpdateTransmiteAuditoriaExterna(TransmiteAuditoriaExterna entidade)
        {
            this.ObjectContext.TransmiteAuditoriaExterna.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteTransmiteAuditoriaExterna(TransmiteAuditoriaExterna entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TransmiteAuditoriaExterna.Attach(entidade);
                this.ObjectContext.TransmiteAuditoriaExterna.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Returns the whole AcessoCuponsAju set, and its insert, update and delete methods below
        /// follow the shared patterns.
        /// </summary>
        public IQueryable<AcessoCuponsAju> GetAcessoCuponsAju()
        {
            return this.ObjectContext.AcessoCuponsAju;
        }

        public void InsertAcessoCuponsAju(AcessoCuponsAju entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.AcessoCuponsAju.AddObject(entidade);
            }
        }

        public void UpdateAcessoCuponsAju(AcessoCuponsAju entidade)
        {
            this.ObjectContext.AcessoCuponsAju.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteAcessoCuponsAju(AcessoCuponsAju entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.AcessoCuponsAju.Attach(entidade);
                this.ObjectContext.AcessoCuponsAju.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Sets a person's credit to valor. This replaces the balance rather than adding to it. It
        /// records the old and new values in ObjetosRemovidos and saves both changes before
        /// returning. The return value is always null, so callers get their result by querying
        /// CreditosPessoa again.
        /// </summary>
        public List<CreditosPessoa> GetAlterarCreditoPessoa(int idPessoa, decimal valor)
        {
            CreditosPessoa item = null;
            // Takes the first credit row for the person. If none exists, a new one is created and
            // staged, so the call never fails for lack of a row.
            item = ObjectContext.CreditosPessoa.FirstOrDefault(it => it.idPessoa == idPessoa);
            if (item == null)
            {
                item = new CreditosPessoa { idPessoa = idPessoa };
                ObjectContext.CreditosPessoa.AddObject(item);
            }
            // Read before the overwrite so that the log can show the previous balance. For a newly
            // created row, this is whatever credito holds after construction, which is 0 for an
            // unset numeric field.
            decimal valorAtual = item.credito;

            item.credito = valor;

            // Stays empty when no Pessoa row has this id. The credit is still changed and saved,
            // and the log text then names no id.
            string idPessoaDesc = "";
            var pessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idPessoa);
            if (pessoa != null)
            {
                // Taken from the loaded Pessoa, so it equals idPessoa whenever the person exists.
                idPessoaDesc = pessoa.idPessoa.ToString();
            }

            // The log text uses the current culture's currency format with two decimals. For
            // example, a change from 50 to 80 with person 12 reads "CRÉDITO PESSOA 12: DE: "
            // followed by 50 formatted as currency, then " PARA: " followed by 80 formatted the
            // same way.
            ObjetosRemovidos objetos = new ObjetosRemovidos()
            {
                dataRemocao = DateTime.Now,
                tipo = "CRÉDITO PESSOA " + idPessoaDesc + ": DE: " + valorAtual.ToString("c2") + " PARA: " + item.credito.ToString("c2")
            };
            ObjectContext.ObjetosRemovidos.AddObject(objetos);
            // Saves everything pending in this context in one call, which Entity Framework wraps
            // in a transaction. That includes the credit change, any new credit row and the log
            // row. If the save throws, none of them is written.
            ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Both branches load the related Pessoa and sort by the person's name. A null or empty
        /// search returns every credit row. Any other search keeps the rows whose name, phone or
        /// email contains the text, matched as a substring in SQL, with case handling left to the
        /// database collation.
        /// </summary>
        public IQueryable<CreditosPessoa> GetCreditosPessoaByBusca(string valor)
        {
            if (string.IsNullOrEmpty(valor))
            {
                return ObjectContext.CreditosPessoa.Include("Pessoa").OrderBy(it => it.Pessoa.nome);
            }
            else
                return ObjectContext.CreditosPessoa.Include("Pessoa").Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.email.Contains(valor)).OrderBy(it => it.Pessoa.nome);
        }

        /// <summary>
        /// Filters by person id. Because GetAlterarCreditoPessoa only ever reads the first match,
        /// at most one row per person is expected here.
        /// </summary>
        public IQueryable<CreditosPessoa> GetCreditosPessoaById(int idPessoa)
        {
            return this.ObjectContext.CreditosPessoa.Where(it => it.idPessoa == idPessoa);
        }

        public IQueryable<CreditosPessoa> GetCreditosPessoa()
        {
            return this.ObjectContext.CreditosPessoa;
        }

        /// <summary>
        /// Inserts staged here are saved only with the change set. Unlike GetAlterarCreditoPessoa,
        /// they write no ObjetosRemovidos log row.
        /// </summary>
        public void InsertCreditosPessoa(CreditosPessoa entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.CreditosPessoa.AddObject(entidade);
            }
        }

        public void UpdateCreditosPessoa(CreditosPessoa entidade)
        {
            this.ObjectContext.CreditosPessoa.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteCreditosPessoa(CreditosPessoa entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.CreditosPessoa.Attach(entidade);
                this.ObjectContext.CreditosPessoa.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Returns all warranty rows unfiltered.
        /// </summary>
        public IQueryable<GarantiasProd> GetGarantiasProd()
        {
            return this.ObjectContext.GarantiasProd;
        }

        public void InsertGarantiasProd(GarantiasProd entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.GarantiasProd.AddObject(entidade);
            }
        }

        public void UpdateGarantiasProd(GarantiasProd entidade)
        {
            this.ObjectContext.GarantiasProd.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteGarantiasProd(GarantiasProd entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.GarantiasProd.Attach(entidade);
                this.ObjectContext.GarantiasProd.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Returns the full change-history set. The insert, update and delete operations below are
        /// generic and add no audit logic of their own.
        /// </summary>
        public IQueryable<PessoaHistMudanca> GetPessoaHistMudanca()
        {
            return this.ObjectContext.PessoaHistMudanca;
        }

        public void InsertPessoaHistMudanca(PessoaHistMudanca entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaHistMudanca.AddObject(entidade);
            }
        }

        public void UpdatePessoaHistMudanca(PessoaHistMudanca entidade)
        {
            this.ObjectContext.PessoaHistMudanca.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePessoaHistMudanca(PessoaHistMudanca entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaHistMudanca.Attach(entidade);
                this.ObjectContext.PessoaHistMudanca.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Returns all person-device rows. There is no filter by person, so the client must narrow
        /// the query.
        /// </summary>
        public IQueryable<PessoaDispositivos> GetPessoaDispositivos()
        {
            return this.ObjectContext.PessoaDispositivos;
        }

        public void InsertPessoaDispositivos(PessoaDispositivos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaDispositivos.AddObject(entidade);
            }
        }

        public void UpdatePessoaDispositivos(PessoaDispositivos entidade)
        {
            this.ObjectContext.PessoaDispositivos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePessoaDispositivos(PessoaDispositivos entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaDispositivos.Attach(entidade);
                this.ObjectContext.PessoaDispositivos.DeleteObject(entidade);
            }
        }

        /// <summary>
        /// Matches the search text as a substring of either cpf or nome, sorted by name. For
        /// example, a search for "123" finds drivers whose CPF contains those digits, as well as
        /// any whose name contains them.
        /// </summary>
        public IQueryable<Motoristas> GetMotoristasByValor(string palavra)
        {
            return this.ObjectContext.Motoristas.Where(it => it.cpf.Contains(palavra) || it.nome.Contains(palavra)).OrderBy(it => it.nome);
        }

        public IQueryable<Motoristas> GetMotoristas()
        {
            return this.ObjectContext.Motoristas;
        }

        public void InsertMotoristas(Motoristas entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Motoristas.AddObject(entidade);
            }
        }

        public void UpdateMotoristas(Motoristas entidade)
        {
            this.ObjectContext.Motoristas.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        /// <summary>
        /// The last Delete operation here, with the same attach-or-switch-state rule as
        /// DeleteDevices. Nothing is removed until the change set is saved.
        /// </summary>
        public void DeleteMotoristas(Motoristas entidade)
        {
            if ((entidade.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Motoristas.Attach(entidade);
                this.ObjectContext.Motoristas.DeleteObject(entidade);
            }
        }

    }
}
