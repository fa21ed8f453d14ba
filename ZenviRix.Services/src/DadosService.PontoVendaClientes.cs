/*
 * Exposes domain-service operations over an Entity Framework ObjectContext for point-of-sale
 * terminals, TEF settings, price rules, payment categories and groups, product categories, CFOP
 * codes, customers, cash-bag amounts and sale coupons. Most entity sets follow one pattern: a Get
 * method returns an IQueryable that the client can still filter, sort and page. Insert, Update and
 * Delete only set the entity's state in the context, and the rows are written when the domain
 * service persists the whole change set. Update methods depend on the change set supplying the
 * client's original copy. Two composed methods flatten the SITEF and TEFDial card records of a
 * coupon's payments into one numbered list. Inserting an e-mail record sends the message at once
 * instead of storing it.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using DraleRio;
    using DraleRio.Models;
    using DraleRio.MyModels;
    using SiLib;
    using SiAcadDal;

    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DraleRio.Models.DadosEntities>
    {
		#region TipoCartao

        /// <summary>
        /// An entity already tracked by the context only has its state switched to Deleted. A
        /// detached entity, such as one deserialized from a client request, must be attached first,
        /// because DeleteObject only works on entities the context tracks. Nothing is removed from
        /// the database until the change set is saved.
        /// </summary>
        public void DeleteTipoCartao(TipoCartao tipoCartao)
        {
            if ((tipoCartao.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(tipoCartao, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.TipoCartao.Attach(tipoCartao);
                this.ObjectContext.TipoCartao.DeleteObject(tipoCartao);
            }
        }

        #endregion

		#region ConfigTef
        /// <summary>
        /// Returns the whole set unfiltered and unsorted. Any filtering the client asks for is
        /// composed onto this query and runs in the database.
        /// </summary>
        public IQueryable<ConfigTef> GetConfigTef()
        {
            return this.ObjectContext.ConfigTef;
        }
		/// <summary>
		/// A tracked entity is re-marked as Added. A detached one is added to its entity set, which
		/// also sets it to Added. Either way the INSERT happens only when the change set is saved.
		/// </summary>
		public void InsertConfigTef(ConfigTef ConfigTef)
        {
            if ((ConfigTef.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(ConfigTef, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ConfigTef.AddObject(ConfigTef);
            }
        }

        /// <summary>
        /// AttachAsModified receives the original copy kept in the change set, so the context can
        /// compare it with the current values and know which properties changed.
        /// </summary>
        public void UpdateConfigTef(ConfigTef currentConfigTef)
        {
            this.ObjectContext.ConfigTef.AttachAsModified(currentConfigTef, this.ChangeSet.GetOriginal(currentConfigTef));
        }

        /// <summary>
        /// Uses the same attach-then-delete handling as DeleteTipoCartao, so detached entities from
        /// the client can be deleted.
        /// </summary>
        public void DeleteConfigTef(ConfigTef ConfigTef)
        {
            if ((ConfigTef.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(ConfigTef, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ConfigTef.Attach(ConfigTef);
                this.ObjectContext.ConfigTef.DeleteObject(ConfigTef);
            }
        }

        /// <summary>
        /// Returns only the TEF configurations that at least one active payment form points to,
        /// ordered by idConfigTef.
        /// </summary>
        public IQueryable<ConfigTef> GetConfigTefFormaPagamentoAtiva()
        {
            try
            {

                // ToList runs this first query at once and keeps the ids in memory. If several
                // active payment forms share one configuration, its id appears more than once
                // here, but the configuration still appears only once in the result, because the
                // second query filters the ConfigTef set itself.
                List<Int32?> listaIdsConfigTef = ObjectContext.FormaPagamento.Where(it => it.ativo && it.ConfigTef != null).Select(it => it.idConfigTef).ToList();

                // Contains over the in-memory list is translated into an IN test in SQL. The
                // returned query is deferred and runs only when it is enumerated, after this
                // method has returned.
                return ObjectContext.ConfigTef
                        .Where(it => listaIdsConfigTef.Contains(it.idConfigTef))
                        .OrderBy(it => it.idConfigTef);
            }
            catch
            {
                // Any exception raised while reading the ids or building the query leads to a null
                // result instead of a query. Callers must handle null.
                return null;
            }
        }
		#endregion 
		
		#region PontoVenda
        /// <summary>
        /// Include("ECF") loads the related ECF with each point of sale so it reaches the client in
        /// the same response. Results are ordered by idECF.
        /// </summary>
        public IQueryable<PontoVenda> GetPontoVenda()
        {
            return this.ObjectContext.PontoVenda.Include("ECF")
                                     .OrderBy(it => it.idECF);
        }

        /// <summary>
        /// Same shape as GetPontoVenda but filtered by idPontoVenda. It still returns a query, so a
        /// missing id gives an empty result and not null.
        /// </summary>
        public IQueryable<PontoVenda> GetPontoVendaById(int id)
        {
            return this.ObjectContext.PontoVenda.Include("ECF")
                                     .Where(it => it.idPontoVenda == id)
                                     .OrderBy(it => it.idECF);
        }

        /// <summary>
        /// Same add-or-re-mark handling as InsertConfigTef. The save happens later, with the change
        /// set.
        /// </summary>
        public void InsertPontoVenda(PontoVenda pontoVenda)
        {
            if ((pontoVenda.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pontoVenda, EntityState.Added);
            }
            else
            {
                this.ObjectContext.PontoVenda.AddObject(pontoVenda);
            }
        }

        /// <summary>
        /// Depends on the change set holding the original entity so that AttachAsModified can
        /// detect the changed columns.
        /// </summary>
        public void UpdatePontoVenda(PontoVenda currentPontoVenda)
        {
            this.ObjectContext.PontoVenda.AttachAsModified(currentPontoVenda, this.ChangeSet.GetOriginal(currentPontoVenda));
        }

        /// <summary>
        /// Attaches detached entities before DeleteObject, since that call needs a tracked entity.
        /// </summary>
        public void DeletePontoVenda(PontoVenda pontoVenda)
        {
            if ((pontoVenda.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pontoVenda, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PontoVenda.Attach(pontoVenda);
                this.ObjectContext.PontoVenda.DeleteObject(pontoVenda);
            }
        }
        #endregion

		#region ParametrizacaoPreco
        /// <summary>
        /// Returns all price rules with no ordering. The client composes any filter or sort on top.
        /// </summary>
        public IQueryable<ParametrizacaoPreco> GetParametrizacaoPreco()
        {
            return this.ObjectContext.ParametrizacaoPreco;
        }

        /// <summary>
        /// Tracked entities are re-marked as Added, and detached ones go through AddObject.
        /// </summary>
        public void InsertParametrizacaoPreco(ParametrizacaoPreco parametrizacaoPreco)
        {
            if ((parametrizacaoPreco.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(parametrizacaoPreco, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ParametrizacaoPreco.AddObject(parametrizacaoPreco);
            }
        }

        /// <summary>
        /// The original copy comes from the change set, so only properties that differ from it are
        /// marked as modified.
        /// </summary>
        public void UpdateParametrizacaoPreco(ParametrizacaoPreco currentParametrizacaoPreco)
        {
            this.ObjectContext.ParametrizacaoPreco.AttachAsModified(currentParametrizacaoPreco, this.ChangeSet.GetOriginal(currentParametrizacaoPreco));
        }

        /// <summary>
        /// Follows the same tracked-or-attach delete pattern as the other entity sets in this
        /// service.
        /// </summary>
        public void DeleteParametrizacaoPreco(ParametrizacaoPreco parametrizacaoPreco)
        {
            if ((parametrizacaoPreco.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(parametrizacaoPreco, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ParametrizacaoPreco.Attach(parametrizacaoPreco);
                this.ObjectContext.ParametrizacaoPreco.DeleteObject(parametrizacaoPreco);
            }
        }

        #endregion

		#region CategoriaPagamento

        /// <summary>
        /// Payment categories come back sorted alphabetically by descricao.
        /// </summary>
        public IQueryable<CategoriaPagamento> GetCategoriaPagamento()
        {
            return this.ObjectContext.CategoriaPagamento.OrderBy(it => it.descricao);
        }
        /// <summary>
        /// Adds the category or re-marks it as Added. The INSERT runs when the change set is saved.
        /// </summary>
        public void InsertCategoriaPagamento(CategoriaPagamento categoriaPagamento)
        {
            if ((categoriaPagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(categoriaPagamento, EntityState.Added);
            }
            else
            {
                this.ObjectContext.CategoriaPagamento.AddObject(categoriaPagamento);
            }
        }

        public void UpdateCategoriaPagamento(CategoriaPagamento currentCategoriaPagamento)
        {
            this.ObjectContext.CategoriaPagamento.AttachAsModified(currentCategoriaPagamento, this.ChangeSet.GetOriginal(currentCategoriaPagamento));
        }

        public void DeleteCategoriaPagamento(CategoriaPagamento categoriaPagamento)
        {
            if ((categoriaPagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(categoriaPagamento, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.CategoriaPagamento.Attach(categoriaPagamento);
                this.ObjectContext.CategoriaPagamento.DeleteObject(categoriaPagamento);
            }
        }
		#endregion
		
		#region Categorias
        /// <summary>
        /// Builds the category query in ProdutosLib using this service's context, so the result
        /// stays composable and is tracked by the same context as the write methods.
        /// </summary>
        public IQueryable<Categorias> GetCategorias()
        {
            // The query is built by the library, and any ordering or filtering it applies is not
            // visible here.
            return ProdutosLib.GetCategorias(ObjectContext);
        }

        public void InsertCategorias(Categorias categorias)
        {
            if ((categorias.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(categorias, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Categorias.AddObject(categorias);
            }
        }

        public void UpdateCategorias(Categorias currentCategorias)
        {
            this.ObjectContext.Categorias.AttachAsModified(currentCategorias, this.ChangeSet.GetOriginal(currentCategorias));
        }

        public void DeleteCategorias(Categorias categorias)
        {
            if ((categorias.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(categorias, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Categorias.Attach(categorias);
                this.ObjectContext.Categorias.DeleteObject(categorias);
            }
        }
        #endregion

        #region CFOP
        /// <summary>
        /// Returns every CFOP record. The fully qualified type name tells this model type apart
        /// from any other CFOP type among the imported namespaces.
        /// </summary>
        public IQueryable<DraleRio.Models.CFOP> GetCFOP()
        {
            return this.ObjectContext.CFOP;
        }

        /// <summary>
        /// CFOPLib selects the rows matching valor, and this method then sorts them by codigoCFOP
        /// before returning them.
        /// </summary>
        public IQueryable<DraleRio.Models.CFOP> GetCFOPByValor(string valor)
        {
            return CFOPLib.GetCFOPByValor(valor, ObjectContext).OrderBy(it => it.codigoCFOP);
        }

        /// <summary>
        /// Same add-or-re-mark handling as the other Insert methods.
        /// </summary>
        public void InsertCFOP(DraleRio.Models.CFOP cFOP)
        {
            if ((cFOP.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(cFOP, EntityState.Added);
            }
            else
            {
                this.ObjectContext.CFOP.AddObject(cFOP);
            }
        }

        public void UpdateCFOP(DraleRio.Models.CFOP currentCFOP)
        {
            this.ObjectContext.CFOP.AttachAsModified(currentCFOP, this.ChangeSet.GetOriginal(currentCFOP));
        }

        public void DeleteCFOP(DraleRio.Models.CFOP cFOP)
        {
            if ((cFOP.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(cFOP, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.CFOP.Attach(cFOP);
                this.ObjectContext.CFOP.DeleteObject(cFOP);
            }
        }
        #endregion

        #region EMailDado
        public IQueryable<EMailDado> GetEMailDado()
        {
            return null;
        }

        /// <summary>
        /// Inserting an e-mail record sends the message immediately and stores nothing in this
        /// context. An exception from the send propagates to the submit operation.
        /// </summary>
        public void InsertEMailDado(EMailDado eMailDado)
        {
            // A non-empty chaveNFE sends through the NF-e path on an EMailLib instance. A null or
            // empty key falls through to the plain static send.
            if (!string.IsNullOrEmpty(eMailDado.chaveNFE))
            {
                EMailLib emailLib = new EMailLib();
                emailLib.EnviaEmailNFe(eMailDado);
            }
            else
            {
                // The null is cast to List<byte[]> so the compiler picks the EnviaEmail overload
                // whose second parameter is that list. Here it means no attachments are passed.
                EMailLib.EnviaEmail(eMailDado, (List<byte[]>)null);
            }
        }

        public void UpdateEMailDado(EMailDado eMailDado)
        {

        }

        public void DeleteEMailDado(EMailDado eMailDado)
        {

        }

        #endregion

        #region Clientes
        /// <summary>
        /// Customer queries are built in ClientesLib with this service's context, so they can still
        /// be composed further.
        /// </summary>
        public IQueryable<Clientes> GetClientes()
        {
            return ClientesLib.GetAll(ObjectContext);
        }
        /// <summary>
        /// Retorna os clientes que tem o campo Email preenchidos
        /// </summary>
        public IQueryable<Clientes> GetClientesComEmail()
        {
            // Include("Pessoa") loads the related person with each customer. Only a null e-mail is
            // excluded, so an empty string counts as filled: a person with email "" is returned.
            return ObjectContext.Clientes.Include("Pessoa").Where(it => it.Pessoa.email != null);
        }

        /// <summary>
        /// Retorna Pessoas que tem o campo Email preenchidos
        /// </summary>
        public IQueryable<Pessoa> GetPessoasComEmail()
        {
            // Same test as GetClientesComEmail but over Pessoa directly, with no join to
            // customers. Empty strings also pass.
            return ObjectContext.Pessoa.Where(it => it.email != null);
        }

        /// <summary>
        /// ClientesLib resolves the customer id, and the result is a query that is empty when
        /// nothing matches.
        /// </summary>
        public IQueryable<Clientes> GetClientesById(int id)
        {
            return ClientesLib.GetClientesById(id, ObjectContext);
        }

        public IQueryable<Clientes> GetClientesPessoaById(int id)
        {
            return ClientesLib.GetClientesPessoaById(id, ObjectContext);
        }

        /// <summary>
        /// idParam, valor and lixeira are passed to ClientesLib unchanged, and it decides how each
        /// one filters. The lixeira flag selects between records in and out of the trash.
        /// </summary>
        public IQueryable<Clientes> GetClientesByFiltro(int idParam, string valor, bool lixeira)
        {
            return ClientesLib.GetByFiltro(idParam, valor, lixeira, ObjectContext);
        }

        /// <summary>
        /// The server stamps dataUltUpdate with its own local time before changing the entity
        /// state, so the saved value never comes from the client.
        /// </summary>
        public void InsertClientes(Clientes clientes)
        {
            clientes.dataUltUpdate = DateTime.Now;
            if ((clientes.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(clientes, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Clientes.AddObject(clientes);
            }
        }

        /// <summary>
        /// The timestamp is set before AttachAsModified, so it differs from the original copy and
        /// dataUltUpdate is written along with the client's changes.
        /// </summary>
        public void UpdateClientes(Clientes currentClientes)
        {
            currentClientes.dataUltUpdate = DateTime.Now;
            this.ObjectContext.Clientes.AttachAsModified(currentClientes, this.ChangeSet.GetOriginal(currentClientes));
        }

        /// <summary>
        /// Same delete handling as the other sets. dataUltUpdate is not touched on delete.
        /// </summary>
        public void DeleteClientes(Clientes clientes)
        {
            if ((clientes.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(clientes, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.Clientes.Attach(clientes);
                this.ObjectContext.Clientes.DeleteObject(clientes);
            }
        }
        #endregion

		
		#region MaloteValoresInformados
        /// <summary>
        /// Returns the whole set of informed cash-bag amounts with no filtering or ordering.
        /// </summary>
        public IQueryable<MaloteValoresInformados> GetMaloteValoresInformados()
        {
            return this.ObjectContext.MaloteValoresInformados;
        }

        /// <summary>
        /// The parameter shares its type's name, so inside this method the name refers to the
        /// argument. The entity set is reached through ObjectContext.
        /// </summary>
        public void InsertMaloteValoresInformados(MaloteValoresInformados MaloteValoresInformados)
        {
            if ((MaloteValoresInformados.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(MaloteValoresInformados, EntityState.Added);
            }
            else
            {
                this.ObjectContext.MaloteValoresInformados.AddObject(MaloteValoresInformados);
            }
        }

        /// <summary>
        /// The change set's original copy lets AttachAsModified mark only the properties that
        /// changed.
        /// </summary>
        public void UpdateMaloteValoresInformados(MaloteValoresInformados currentMaloteValoresInformados)
        {
            this.ObjectContext.MaloteValoresInformados.AttachAsModified(currentMaloteValoresInformados, this.ChangeSet.GetOriginal(currentMaloteValoresInformados));
        }

        public void DeleteMaloteValoresInformados(MaloteValoresInformados MaloteValoresInformados)
        {
            if ((MaloteValoresInformados.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(MaloteValoresInformados, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.MaloteValoresInformados.Attach(MaloteValoresInformados);
                this.ObjectContext.MaloteValoresInformados.DeleteObject(MaloteValoresInformados);
            }
        }

		#endregion 

		#region GrupoFormaPagamento
        /// <summary>
        /// Payment groups come back sorted alphabetically by descricao.
        /// </summary>
        public IQueryable<GrupoFormaPagamento> GetGrupoFormaPagamento()
        {
            return this.ObjectContext.GrupoFormaPagamento.OrderBy(it => it.descricao);
        }

        /// <summary>
        /// Same add-or-re-mark handling as the other Insert methods. Saved with the change set.
        /// </summary>
        public void InsertGrupoFormaPagamento(GrupoFormaPagamento grupoFormaPagamento)
        {
            if ((grupoFormaPagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(grupoFormaPagamento, EntityState.Added);
            }
            else
            {
                this.ObjectContext.GrupoFormaPagamento.AddObject(grupoFormaPagamento);
            }
        }

        public void UpdateGrupoFormaPagamento(GrupoFormaPagamento currentGrupoFormaPagamento)
        {
            this.ObjectContext.GrupoFormaPagamento.AttachAsModified(currentGrupoFormaPagamento, this.ChangeSet.GetOriginal(currentGrupoFormaPagamento));
        }

        public void DeleteGrupoFormaPagamento(GrupoFormaPagamento grupoFormaPagamento)
        {
            if ((grupoFormaPagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(grupoFormaPagamento, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.GrupoFormaPagamento.Attach(grupoFormaPagamento);
                this.ObjectContext.GrupoFormaPagamento.DeleteObject(grupoFormaPagamento);
            }
        }
		#endregion

        #region Compostos
        /// <summary>
        /// Builds a flat list of card-transaction details for the payments of one coupon, looked up
        /// by idCupomFiscalVenda. Each payment adds no row, one row or two rows, depending on
        /// whether its SITEF and TEFDial records exist.
        /// </summary>
        public List<SiTefTefDialDados> GetResumoCartoesDetalhesCupom(int idCupomFiscalVenda)
        {
            // Both navigation properties are eager-loaded, so the null checks below see the real
            // related records instead of unloaded references.
            IQueryable<PagamentosCupomFiscal> pagamentosCupomFiscal = ObjectContext.PagamentosCupomFiscal
                                                                                   .Include("SITEF")
                                                                                   .Include("TEFDial")
                                                                                   .Where(it => it.idCupomFiscalVenda == idCupomFiscalVenda);
            List<SiTefTefDialDados> dadosSiTefTefDial = new List<SiTefTefDialDados>();
            // A running counter shared by both record kinds gives each row its own sequential Id.
            // For example, payments [SITEF only, SITEF and TEFDial] produce Ids 0, 1 and 2.
            int i = 0;
            foreach (PagamentosCupomFiscal item in pagamentosCupomFiscal)
            {
                // SITEF rows also get an institution description and a payment-type description,
                // looked up by code.
                if (item.SITEF != null)
                {
                    SiTefTefDialDados siTef = new SiTefTefDialDados()
                    {
                        Id = i
                    };
                    String administradora = "";
                    // Count and then First send two queries per lookup. When no Instituicao
                    // matches, the description stays empty.
                    if (ObjectContext.Instituicao.Where(it => it.idInstituicao == item.SITEF.tipoCartao).Count() > 0)
                        administradora = ObjectContext.Instituicao.Where(it => it.idInstituicao == item.SITEF.tipoCartao).First().descricao;
                    String modalidade = "";
                    // Same two-query lookup for the payment type. A missing match leaves
                    // modalidade empty.
                    if (ObjectContext.ModalidadePagamento.Where(it => it.idModalidadePagamento == item.SITEF.modalidadePagamento).Count() > 0)
                        modalidade = ObjectContext.ModalidadePagamento.Where(it => it.idModalidadePagamento == item.SITEF.modalidadePagamento).First().descricao;
                    
                    // The code is appended in parentheses to the description. For example,
                    // description D with code 3 gives "D (3)", and a missing description gives "
                    // (3)".
                    siTef.Administradora = administradora + " (" +item.SITEF.tipoCartao + ")";
                    siTef.Autorizacao = item.SITEF.autorizacao;
                    siTef.Cartao = item.SITEF.cartao;
                    siTef.Hora = item.SITEF.dataTransacao;
                    siTef.Modalidade = modalidade + " (" + item.SITEF.modalidadePagamento + ")";
                    siTef.NSU = item.SITEF.NSU;
                    // The SITEF NSUHost value is converted to text because the output field is a
                    // string.
                    siTef.NSUHost = item.SITEF.NSUHost.ToString();
                    siTef.Parcelas = item.SITEF.parcelas;
                    siTef.Valor = item.SITEF.valor;
                    dadosSiTefTefDial.Add(siTef);
                    i++;
                }
                // Checked separately from SITEF, so a payment with both records produces two rows.
                if (item.TEFDial != null)
                {
                    SiTefTefDialDados teftefdial = new SiTefTefDialDados() 
                    { 
                        Id = i
                    };
                    // TEFDial supplies its institution name directly, so no lookup is needed.
                    // Modalidade is never assigned for these rows and keeps the object's default.
                    teftefdial.Administradora = item.TEFDial.instituicao;
                    teftefdial.Autorizacao = item.TEFDial.autorizacao;
                    // TEFDial has no card number field to copy, so an empty string is set.
                    teftefdial.Cartao = "";
                    teftefdial.Hora = item.TEFDial.dataTransacao;
                    teftefdial.NSU = item.TEFDial.NSU;
                    // For TEFDial rows, the NSUHost column carries the finalizacao value instead
                    // of a host NSU.
                    teftefdial.NSUHost = item.TEFDial.finalizacao;
                    teftefdial.Parcelas = item.TEFDial.parcelas;
                    teftefdial.Valor = item.TEFDial.valor;
                    dadosSiTefTefDial.Add(teftefdial);
                    i++;
                }
            }

            return dadosSiTefTefDial;
        }

        /// <summary>
        /// Same output as GetResumoCartoesDetalhesCupom, but the coupon is matched by its idu
        /// string through the CupomFiscalVenda navigation property. The bodies are otherwise
        /// identical, so a change to one belongs in both.
        /// </summary>
        public List<SiTefTefDialDados> GetResumoCartoesDetalhesCupomIDU(String iduCupomFiscalVenda)
        {
            // Filtering on CupomFiscalVenda.idu is translated into a join to the coupon table in
            // SQL. No Include of the coupon is needed just to filter.
            IQueryable<PagamentosCupomFiscal> pagamentosCupomFiscal = ObjectContext.PagamentosCupomFiscal
                                                                                   .Include("SITEF")
                                                                                   .Include("TEFDial")
                                                                                   .Where(it => it.CupomFiscalVenda.idu == iduCupomFiscalVenda);
            List<SiTefTefDialDados> dadosSiTefTefDial = new List<SiTefTefDialDados>();
            int i = 0;
            foreach (PagamentosCupomFiscal item in pagamentosCupomFiscal)
            {
                if (item.SITEF != null)
                {
                    SiTefTefDialDados siTef = new SiTefTefDialDados()
                    {
                        Id = i
                    };
                    String administradora = "";
                    // Looks up the institution description the same way as in the id-based method:
                    // two queries, and an empty description when there is no match.
                    if (ObjectContext.Instituicao.Where(it => it.idInstituicao == item.SITEF.tipoCartao).Count() > 0)
                        administradora = ObjectContext.Instituicao.Where(it => it.idInstituicao == item.SITEF.tipoCartao).First().descricao;
                    String modalidade = "";
                    if (ObjectContext.ModalidadePagamento.Where(it => it.idModalidadePagamento == item.SITEF.modalidadePagamento).Count() > 0)
                        modalidade = ObjectContext.ModalidadePagamento.Where(it => it.idModalidadePagamento == item.SITEF.modalidadePagamento).First().descricao;

                    siTef.Administradora = administradora + " (" + item.SITEF.tipoCartao + ")";
                    siTef.Autorizacao = item.SITEF.autorizacao;
                    siTef.Cartao = item.SITEF.cartao;
                    siTef.Hora = item.SITEF.dataTransacao;
                    siTef.Modalidade = modalidade + " (" + item.SITEF.modalidadePagamento + ")";
                    siTef.NSU = item.SITEF.NSU;
                    siTef.NSUHost = item.SITEF.NSUHost.ToString();
                    siTef.Parcelas = item.SITEF.parcelas;
                    siTef.Valor = item.SITEF.valor;
                    dadosSiTefTefDial.Add(siTef);
                    i++;
                }
                if (item.TEFDial != null)
                {
                    SiTefTefDialDados teftefdial = new SiTefTefDialDados()
                    {
                        Id = i
                    };
                    teftefdial.Administradora = item.TEFDial.instituicao;
                    teftefdial.Autorizacao = item.TEFDial.autorizacao;
                    teftefdial.Cartao = "";
                    teftefdial.Hora = item.TEFDial.dataTransacao;
                    teftefdial.NSU = item.TEFDial.NSU;
                    teftefdial.NSUHost = item.TEFDial.finalizacao;
                    teftefdial.Parcelas = item.TEFDial.parcelas;
                    teftefdial.Valor = item.TEFDial.valor;
                    dadosSiTefTefDial.Add(teftefdial);
                    i++;
                }
            }

            return dadosSiTefTefDial;
        }
        #endregion
        #region CupomFiscalVenda
        public IQueryable<CupomFiscalVenda> GetCupomFiscalVenda()
        {
            // Returns every sale coupon with no related data loaded and no ordering.
            return this.ObjectContext.CupomFiscalVenda;
        }
        #endregion 


    }
}
