/*
 * Handles status changes, cancellation and create/update/delete operations of the domain service
 * for generic service orders and their child rows: services, products, solutions and payments. A
 * status change loads the order and checks both it and the target status. It then branches on
 * whether the current and the target status close the order, saves, and returns the linked
 * pre-sale rows. Child Update methods read a parent id of zero as a request to delete the row.
 * Product lines can move stock when the default general parameters row has outraOSGenerica set.
 * Every method works on the shared ObjectContext, and only the status-change and cancel methods
 * call SaveChanges themselves.
 */
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq;
using DraleRio.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Data;
using SiLib.Helpers;
using SiLib;
using DraleRio;
using DraleRio.Models;
using System.Data.SqlClient;
using System.Data.Objects.SqlClient;
namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Applies one target status to every order id packed in listaIdsOS and returns the
        /// pre-sale rows of the last order processed. It returns null when that last order has no
        /// idPreVendas. Each order goes through the same four-way check on fechaOS as
        /// GetMudaStatusOSGenericaPreVenda.
        /// </summary>
        public List<PreVendas> GetMudaStatusListaOSGenericaPreVenda(string listaIdsOS, int idStatus)
        {


            // The string is turned into ints by Util.ExtraiValoresInt. An empty result skips the
            // loop, leaves ordemServico null, and makes the method return null after the save.
            List<int> idOsList = Util.ExtraiValoresInt(listaIdsOS);
            // Declared outside the loop so that after the loop it holds the last order handled;
            // the return value is built from that order only.
            OrdemServicoGenerica ordemServico = null;
            // The default parameters row is read once for the whole batch. It may be null, and
            // every use below checks for null before reading its flags.
            ParametrosGerais parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            foreach (var idOS in idOsList)
            {
                // The first missing or status-less order throws. SaveChanges is only called after
                // the loop, so this method saves none of the changes already made to earlier
                // orders.
                ordemServico = GetOrdemServicoGenericaById(idOS.ToString()).FirstOrDefault();
                if (ordemServico == null)
                {
                    throw new ValidationException("O.S. NÃO LOCALIZADA");
                }
                if (ordemServico.StatusOrdemServico == null)
                {
                    throw new ValidationException("O.S. SEM STATUS");
                }
                // The target status is looked up again on each pass even though idStatus never
                // changes; an unknown id throws on the first order.
                StatusOrdemServico novoStatus = this.ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == idStatus);
                if (novoStatus == null)
                {
                    throw new ValidationException("STATUS DE O.S. DEFINIDO NÃO É VÁLIDO");
                }
                // Open to closed: dataEntregue is set only when the new status description
                // contains "entregue", compared case-insensitively, and otherwise cleared. The
                // status id is assigned before OrdemServicoLib.FinalizaOSGenerica, so that call
                // sees the new status.
                if (novoStatus.fechaOS && !(ordemServico.StatusOrdemServico.fechaOS))
                {
                    // ToLower makes the match case-insensitive: "ENTREGUE AO CLIENTE" sets
                    // dataEntregue to now, while "CONCLUÍDA" sets it to null.
                    if (novoStatus.descricao.ToLower().Contains("entregue"))
                    {
                        ordemServico.dataEntregue = DateTime.Now;
                    }
                    else
                    {
                        ordemServico.dataEntregue = null;
                    }
                    ordemServico.idStatusOrdemServico = idStatus;
                    OrdemServicoLib.FinalizaOSGenerica(ordemServico, this.ObjectContext);
                }
                else if (novoStatus.fechaOS && ordemServico.StatusOrdemServico.fechaOS)
                {
                    // Closed to another closed status: the delivery date is recomputed the same
                    // way, but FinalizaOSGenerica is not called again.
                    if (novoStatus.descricao.ToLower().Contains("entregue"))
                    {
                        ordemServico.dataEntregue = DateTime.Now;
                    }
                    else
                    {
                        ordemServico.dataEntregue = null;
                    }
                    ordemServico.idStatusOrdemServico = idStatus;
                }
                else if (!(novoStatus.fechaOS) && ordemServico.StatusOrdemServico.fechaOS)
                {
                    // Closed to open, which reopens the order. A zero or negative valor always
                    // reopens. With a positive valor, the change is refused unless the parameters
                    // row sets outraOSGenerica or naoGerarPreVendaOSGenerica. When outraOSGenerica
                    // is set, an order already marked faturada is refused too. Example: valor 150
                    // with no parameters row throws the first error; valor 150 with
                    // outraOSGenerica true and faturada false reopens.
                    if (ordemServico.valor > 0)
                    {
                        if (!(parametrosGerais != null && parametrosGerais.outraOSGenerica))
                        {
                            if (!(parametrosGerais != null && parametrosGerais.naoGerarPreVendaOSGenerica))
                            {
                                throw new ValidationException("O STATUS DA O.S. NÃO PODE SER ALTERADO PARA " + novoStatus.descricao + " PORQUE SEU VALOR NÃO É ZERO");
                            }
                        }
                        if (parametrosGerais != null && parametrosGerais.outraOSGenerica && ordemServico.faturada)
                        {
                            throw new ValidationException("O.S. NÃO PODE SER RE-ABERTA PORQUE JÁ FOI FATURADA");
                        }
                    }
                    // Reopening clears both the conclusion and delivery dates, so a later close
                    // sets them again.
                    ordemServico.dataConcluido = null;
                    ordemServico.dataEntregue = null;
                    ordemServico.idStatusOrdemServico = idStatus;
                }
                else if (!(novoStatus.fechaOS) && !(ordemServico.StatusOrdemServico.fechaOS))
                {
                    // Open to another open status: only the status id changes, and no dates are
                    // touched.
                    ordemServico.idStatusOrdemServico = idStatus;
                }

            }
            // A single save covers every order in the batch, so the changes of all orders are
            // written together.
            this.ObjectContext.SaveChanges();
            // The null check covers an empty id list, where the loop never assigned ordemServico.
            if (ordemServico != null && ordemServico.idPreVendas.HasValue)
            {
                return PreVendasLib.GetPreVendasById(ordemServico.idPreVendas.Value, this.ObjectContext).ToList();
            }
            return null;
        }


        /// <summary>
        /// Single-order form of the batch status change: same checks, same four transitions and one
        /// save. It returns the pre-sale rows linked to this order, or null when the order has
        /// none.
        /// </summary>
        public List<PreVendas> GetMudaStatusOSGenericaPreVenda(int idOS, int idStatus)
        {
            // May be null; every read of its flags below is guarded.
            ParametrosGerais parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            OrdemServicoGenerica ordemServico = GetOrdemServicoGenericaById(idOS.ToString()).FirstOrDefault();
            if (ordemServico == null)
            {
                throw new ValidationException("O.S. NÃO LOCALIZADA");
            }
            if (ordemServico.StatusOrdemServico == null)
            {
                throw new ValidationException("O.S. SEM STATUS");
            }
            StatusOrdemServico novoStatus = this.ObjectContext.StatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == idStatus);
            if (novoStatus == null)
            {
                throw new ValidationException("STATUS DE O.S. DEFINIDO NÃO É VÁLIDO");
            }
            // Closing an order that is still open: the delivery date follows the "entregue" text
            // in the description, and the new status id is set before FinalizaOSGenerica runs.
            if (novoStatus.fechaOS && !(ordemServico.StatusOrdemServico.fechaOS))
            {
                if (novoStatus.descricao.ToLower().Contains("entregue"))
                {
                    ordemServico.dataEntregue = DateTime.Now;
                }
                else
                {
                    ordemServico.dataEntregue = null;
                }
                ordemServico.idStatusOrdemServico = idStatus;
                OrdemServicoLib.FinalizaOSGenerica(ordemServico, this.ObjectContext);
            }
            else if (novoStatus.fechaOS && ordemServico.StatusOrdemServico.fechaOS)
            {
                if (novoStatus.descricao.ToLower().Contains("entregue"))
                {
                    ordemServico.dataEntregue = DateTime.Now;
                }
                else
                {
                    ordemServico.dataEntregue = null;
                }
                ordemServico.idStatusOrdemServico = idStatus;
            }
            else if (!(novoStatus.fechaOS) && ordemServico.StatusOrdemServico.fechaOS)
            {
                // Reopening a closed order. A positive valor throws unless outraOSGenerica or
                // naoGerarPreVendaOSGenerica is set, and with outraOSGenerica a faturada order
                // also throws; valor 0 always passes.
                if (ordemServico.valor > 0)
                {
                    if (!(parametrosGerais != null && parametrosGerais.outraOSGenerica))
                    {
                        if (!(parametrosGerais != null && parametrosGerais.naoGerarPreVendaOSGenerica))
                        {
                            throw new ValidationException("O STATUS DA O.S. NÃO PODE SER ALTERADO PARA " + novoStatus.descricao + " PORQUE SEU VALOR NÃO É ZERO");
                        }
                    }
                    if (parametrosGerais != null && parametrosGerais.outraOSGenerica && ordemServico.faturada)
                    {
                        throw new ValidationException("O.S. NÃO PODE SER RE-ABERTA PORQUE JÁ FOI FATURADA");
                    }
                }
                ordemServico.dataConcluido = null;
                ordemServico.dataEntregue = null;
                ordemServico.idStatusOrdemServico = idStatus;
            }
            else if (!(novoStatus.fechaOS) && !(ordemServico.StatusOrdemServico.fechaOS))
            {
                ordemServico.idStatusOrdemServico = idStatus;
            }
            // Nothing is saved when a validation exception is thrown above, because every check
            // comes before this line.
            this.ObjectContext.SaveChanges();
            // No null check is needed here, since a missing order already threw above.
            if (ordemServico.idPreVendas.HasValue)
            {
                return PreVendasLib.GetPreVendasById(ordemServico.idPreVendas.Value, this.ObjectContext).ToList();
            }
            return null;
        }

        /// <summary>
        /// Cancels one order with the given reason and user, then saves. It is shaped as a query
        /// method but always returns null, so the caller gets only the side effect.
        /// </summary>
        public IQueryable<OrdemServicoGenerica> GetCancelarOSGenerica(int id, string motivo, string usuario)
        {
            OrdemServicoGenerica ordemServicoGenerica = GetOrdemServicoGenericaById(id.ToString()).FirstOrDefault();
            if (ordemServicoGenerica == null)
            {
                throw new ValidationException("O.S. GENÉRICA NÃO LOCALIZADA. ID:" + id);
            }
            // Runs before SaveChanges, so everything OrdemServicoLib.CancelarOSGenerica stages in
            // the context is written by the save that follows.
            OrdemServicoLib.CancelarOSGenerica(ordemServicoGenerica, motivo, usuario, this.ObjectContext);
            this.ObjectContext.SaveChanges();
            return null;
        }

        /// <summary>
        /// Hands insertion entirely to OrdemServicoLib; the changes are staged in the context and
        /// not saved here.
        /// </summary>
        public void InsertOrdemServicoGenerica(OrdemServicoGenerica ordemServicoGenerica)
        {
            OrdemServicoLib.InsertOrdemServicoGenerica(ordemServicoGenerica, this.ObjectContext);
        }

        public void UpdateOrdemServicoGenerica(OrdemServicoGenerica currentOrdemServicoGenerica)
        {
            // Attaches the client copy as modified against the original from the change set before
            // OrdemServicoLib.UpdateOrdemServicoGenerica runs, so that call works on a tracked
            // entity.
            this.ObjectContext.OrdemServicoGenerica.AttachAsModified(currentOrdemServicoGenerica, this.ChangeSet.GetOriginal(currentOrdemServicoGenerica));
            OrdemServicoLib.UpdateOrdemServicoGenerica(currentOrdemServicoGenerica, this.ObjectContext);
        }

        /// <summary>
        /// Marks the order for deletion when it is already tracked. When it is detached, it is
        /// attached unchanged so that OrdemServicoLib.RemoveOSGenerica receives a tracked instance.
        /// </summary>
        public void DeleteOrdemServicoGenerica(OrdemServicoGenerica ordemServicoGenerica)
        {
            if ((ordemServicoGenerica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(ordemServicoGenerica, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.OrdemServicoGenerica.Attach(ordemServicoGenerica);
            }
            OrdemServicoLib.RemoveOSGenerica(ordemServicoGenerica, this.ObjectContext);
        }

        /// <summary>
        /// Returns the unfiltered entity set; the caller composes any filter on the query.
        /// </summary>
        public IQueryable<ServicosOrdemServicoGenerica> GetServicosOrdemServicoGenerica()
        {
            return this.ObjectContext.ServicosOrdemServicoGenerica;
        }

        /// <summary>
        /// A tracked entity is switched to Added; a detached one is added to the set. Either way it
        /// is inserted on the next save.
        /// </summary>
        public void InsertServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica servicosOrdemServicoGenerica)
        {
            if ((servicosOrdemServicoGenerica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(servicosOrdemServicoGenerica, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ServicosOrdemServicoGenerica.AddObject(servicosOrdemServicoGenerica);
            }             
            
    
          
        }

        /// <summary>
        /// A service row whose idOrdemServicoGenerica arrives as 0 is deleted instead of updated;
        /// any other row is saved as modified.
        /// </summary>
        public void UpdateServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica currentServicosOrdemServicoGenerica)
        {
            if (currentServicosOrdemServicoGenerica.idOrdemServicoGenerica == 0)
            {
                if (currentServicosOrdemServicoGenerica.EntityState == EntityState.Detached)
                {
                    // A detached copy cannot be deleted directly, so the tracked row with the same
                    // primary key is loaded and deleted in its place.
                    var original = this.ObjectContext.ServicosOrdemServicoGenerica.FirstOrDefault(it => it.idServicosOrdemServicoGenerica == currentServicosOrdemServicoGenerica.idServicosOrdemServicoGenerica);
                    this.ObjectContext.ServicosOrdemServicoGenerica.DeleteObject(original);     
                }
                else
                {
                    this.ObjectContext.ServicosOrdemServicoGenerica.DeleteObject(currentServicosOrdemServicoGenerica);
                }

               
            }
            else
            {
                // Uses the change set's original so that only the changed columns are marked
                // modified.
                this.ObjectContext.ServicosOrdemServicoGenerica.AttachAsModified(currentServicosOrdemServicoGenerica, this.ChangeSet.GetOriginal(currentServicosOrdemServicoGenerica));
            }

            

           
        }

        /// <summary>
        /// Tracked rows are switched to Deleted. Detached rows must be attached before DeleteObject
        /// will accept them.
        /// </summary>
        public void DeleteServicosOrdemServicoGenerica(ServicosOrdemServicoGenerica servicosOrdemServicoGenerica)
        {
            if ((servicosOrdemServicoGenerica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(servicosOrdemServicoGenerica, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ServicosOrdemServicoGenerica.Attach(servicosOrdemServicoGenerica);
                this.ObjectContext.ServicosOrdemServicoGenerica.DeleteObject(servicosOrdemServicoGenerica);
            }
        }

        public IQueryable<ProdutosOrdemServicoGenerica> GetProdutosOrdemServicoGenerica()
        {
            return this.ObjectContext.ProdutosOrdemServicoGenerica;
        }

        /// <summary>
        /// Stages the new product line. When it belongs to an existing order and outraOSGenerica is
        /// set on the parameters row, stock can also be lowered right away.
        /// </summary>
        public void InsertProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica produtosOrdemServicoGenerica)
        {
            if ((produtosOrdemServicoGenerica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosOrdemServicoGenerica, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServicoGenerica.AddObject(produtosOrdemServicoGenerica);
            }
            // An id of 0 means the line is not yet tied to a stored order, so no stock is moved.
            if (produtosOrdemServicoGenerica.idOrdemServicoGenerica > 0)
            {
                ParametrosGerais parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                // parametrosGerais is read without a null check here, so this path needs the
                // default parameters row to exist.
                if (parametrosGerais.outraOSGenerica)
                {
                    // EDITOU
                    DadosEntities DadosEntities = new DadosEntities();
                    // The order is read through a separately created DadosEntities, so it is not
                    // tracked by ObjectContext. Only its id, idu and operador are copied into the
                    // history row.
                    OrdemServicoGenerica ordemServicoGenerica = DadosEntities.OrdemServicoGenerica.FirstOrDefault(it => it.idOrdemServicoGenerica == produtosOrdemServicoGenerica.idOrdemServicoGenerica);
                    if (ordemServicoGenerica == null)
                    {
                        throw new ValidationException("OS não localizada ID:" + produtosOrdemServicoGenerica.idOrdemServicoGenerica);
                    }
                    Produtos produto = this.ObjectContext
                        .Produtos
                        .Include("ProdutosEstoque")
                        .FirstOrDefault(it => it.idProdutos == produtosOrdemServicoGenerica.idProdutos);
                    if (produto == null)
                    {
                        throw new ValidationException("Produto não localizado ID: " + produtosOrdemServicoGenerica.idProdutos);
                    }
                    // Stock moves only when the line's abaterEstoque flag is set; otherwise only
                    // the line itself is inserted.
                    if (produtosOrdemServicoGenerica.abaterEstoque)
                    {
                        // The history row is added to the context before its fields are filled.
                        // Since it is tracked, the values set below are still written on save.
                        ProdutosHistMudanca ProdutosHistMudanca = new ProdutosHistMudanca();
                        this.ObjectContext.ProdutosHistMudanca.AddObject(ProdutosHistMudanca);
                        ProdutosHistMudanca.dataMudanca = DateTime.Now;
                        ProdutosHistMudanca.idProdutos = produto.idProdutos;
                        ProdutosHistMudanca.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                        ProdutosHistMudanca.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
                        ProdutosHistMudanca.descricao = "ABATE ESTOQUE PRODUTO O.S. Genérica " + ordemServicoGenerica.idu;
                        ProdutosHistMudanca.usuario = ordemServicoGenerica.operador;
                        // The "Antes" fields capture the stock figures before the change. Reserved
                        // and fiscal stock stay unchanged, so their after-values equal their
                        // before-values and their quantities are 0.
                        ProdutosHistMudanca.estoqueAntes = produto.ProdutosEstoque.estoque;
                        ProdutosHistMudanca.estoqueReservadoAntes = produto.ProdutosEstoque.estoqueReservado;
                        ProdutosHistMudanca.estoqueFiscalAntes = produto.ProdutosEstoque.estoqueFiscal;
                        ProdutosHistMudanca.estoqueReservado = produto.ProdutosEstoque.estoqueReservado;
                        ProdutosHistMudanca.estoqueReservadoQuant = 0;
                        decimal quant = produtosOrdemServicoGenerica.quantidade;
                        // Example: estoque 10 and quantidade 3 give estoque 7, and the history row
                        // records estoqueAntes 10, estoque 7 and estoqueQuant 3.
                        produto.ProdutosEstoque.estoque = produto.ProdutosEstoque.estoque - quant;
                        ProdutosHistMudanca.estoque = produto.ProdutosEstoque.estoque;
                        ProdutosHistMudanca.estoqueQuant = quant;
                        ProdutosHistMudanca.estoqueFiscal = produto.ProdutosEstoque.estoqueFiscal;
                        ProdutosHistMudanca.estoqueFiscalQuant = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Same zero-parent convention as the service rows. When the line is detached and stock
        /// rules apply, the removal also returns its quantity to stock.
        /// </summary>
        public void UpdateProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica currentProdutosOrdemServicoGenerica)
        {
            if (currentProdutosOrdemServicoGenerica.idOrdemServicoGenerica == 0)
            {
                if (currentProdutosOrdemServicoGenerica.EntityState == EntityState.Detached)
                {
                    // The stored row, not the client copy, supplies idOrdemServicoGenerica,
                    // idProdutos, quantidade and abaterEstoque for the stock reversal below.
                    var original = this.ObjectContext.ProdutosOrdemServicoGenerica.FirstOrDefault(it => it.idProdutosOrdemServicoGenerica == currentProdutosOrdemServicoGenerica.idProdutosOrdemServicoGenerica);
                    var produtosOrdemServicoGenerica = original;
                    // The stored row's parent id is checked here. A stored line that still has a
                    // parent can have its stock reversed even though the client sent a parent id
                    // of 0.
                    if (produtosOrdemServicoGenerica.idOrdemServicoGenerica > 0)
                    {
                        ParametrosGerais parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                        if (parametrosGerais.outraOSGenerica)
                        {
                            // EXCLUIU
                            DadosEntities DadosEntities = new DadosEntities();
                            OrdemServicoGenerica ordemServicoGenerica = DadosEntities.OrdemServicoGenerica.FirstOrDefault(it => it.idOrdemServicoGenerica == produtosOrdemServicoGenerica.idOrdemServicoGenerica);
                            if (ordemServicoGenerica == null)
                            {
                                throw new ValidationException("OS não localizada ID:" + produtosOrdemServicoGenerica.idOrdemServicoGenerica);
                            }
                            Produtos produto = this.ObjectContext
                                .Produtos
                                .Include("ProdutosEstoque")
                                .FirstOrDefault(it => it.idProdutos == produtosOrdemServicoGenerica.idProdutos);
                            if (produto == null)
                            {
                                throw new ValidationException("Produto não localizado ID: " + produtosOrdemServicoGenerica.idProdutos);
                            }
                            // Reversal happens only when the stored line had abaterEstoque set,
                            // which mirrors the subtraction done on insert.
                            if (produtosOrdemServicoGenerica.abaterEstoque)
                            {
                                ProdutosHistMudanca ProdutosHistMudanca = new ProdutosHistMudanca();
                                this.ObjectContext.ProdutosHistMudanca.AddObject(ProdutosHistMudanca);
                                ProdutosHistMudanca.dataMudanca = DateTime.Now;
                                ProdutosHistMudanca.idProdutos = produto.idProdutos;
                                ProdutosHistMudanca.idOrdemServicoGenerica = ordemServicoGenerica.idOrdemServicoGenerica;
                                ProdutosHistMudanca.iduOrdemServicoGenerica = ordemServicoGenerica.idu;
                                ProdutosHistMudanca.descricao = "INCREMENTA ESTOQUE ESTORNO PRODUTO O.S. Genérica " + ordemServicoGenerica.idu;
                                ProdutosHistMudanca.usuario = ordemServicoGenerica.operador;
                                ProdutosHistMudanca.estoqueAntes = produto.ProdutosEstoque.estoque;
                                ProdutosHistMudanca.estoqueReservadoAntes = produto.ProdutosEstoque.estoqueReservado;
                                ProdutosHistMudanca.estoqueFiscalAntes = produto.ProdutosEstoque.estoqueFiscal;
                                ProdutosHistMudanca.estoqueReservado = produto.ProdutosEstoque.estoqueReservado;
                                ProdutosHistMudanca.estoqueReservadoQuant = 0;
                                decimal quant = produtosOrdemServicoGenerica.quantidade;
                                // Example: estoque 7 with a stored quantidade of 3 gives back 10.
                                // The history row records estoqueAntes 7 and estoque 10.
                                produto.ProdutosEstoque.estoque = produto.ProdutosEstoque.estoque + quant;
                                ProdutosHistMudanca.estoque = produto.ProdutosEstoque.estoque;
                                ProdutosHistMudanca.estoqueQuant = quant;
                                ProdutosHistMudanca.estoqueFiscal = produto.ProdutosEstoque.estoqueFiscal;
                                ProdutosHistMudanca.estoqueFiscalQuant = 0;
                            }
                        }
                    }

                    
                    // Deletes the stored copy loaded above, after any stock reversal has been
                    // staged.
                    this.ObjectContext.ProdutosOrdemServicoGenerica.DeleteObject(original);                    
                }
                else
                {
                    // An already tracked line is deleted directly; this branch makes no stock
                    // adjustment.
                    this.ObjectContext.ProdutosOrdemServicoGenerica.DeleteObject(currentProdutosOrdemServicoGenerica);
                }

               
            }
            else
            {
                // A line with a nonzero parent id is saved as modified; its stock is not
                // recalculated.
                this.ObjectContext.ProdutosOrdemServicoGenerica.AttachAsModified(currentProdutosOrdemServicoGenerica, this.ChangeSet.GetOriginal(currentProdutosOrdemServicoGenerica));
            }
        }



        /// <summary>
        /// Removes a product line together with its serial number rows, all staged for the next
        /// save.
        /// </summary>
        public void DeleteProdutosOrdemServicoGenerica(ProdutosOrdemServicoGenerica produtosOrdemServicoGenerica)
        {
            // Serial rows are matched by the line's primary key and queued for deletion first, so
            // the line is not removed while rows still point at its id.
            IQueryable<ProdutosOrdemServicoGenericaSeriais> produtosOrdemServicoGenericaSeriais = this.ObjectContext
                .ProdutosOrdemServicoGenericaSeriais.Where(it => it.idProdutosOrdemServicoGenerica == produtosOrdemServicoGenerica.idProdutosOrdemServicoGenerica);
            if (produtosOrdemServicoGenericaSeriais.Any())
            {
                foreach (ProdutosOrdemServicoGenericaSeriais item in produtosOrdemServicoGenericaSeriais)
                {
                    this.ObjectContext.ProdutosOrdemServicoGenericaSeriais.DeleteObject(item);
                }
            }
            // Tracked lines are switched to Deleted; detached ones are attached and then deleted.
            if ((produtosOrdemServicoGenerica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosOrdemServicoGenerica, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServicoGenerica.Attach(produtosOrdemServicoGenerica);
                this.ObjectContext.ProdutosOrdemServicoGenerica.DeleteObject(produtosOrdemServicoGenerica);
            }
        }

        /// <summary>
        /// Returns the unfiltered set of solution rows for the caller to query.
        /// </summary>
        public IQueryable<SolucoesOrdemServicoGenerica> GetSolucoesOrdemServicoGenerica()
        {
            return this.ObjectContext.SolucoesOrdemServicoGenerica;
        }

        /// <summary>
        /// Same insert pattern as the service rows: switch a tracked entity to Added, or add a
        /// detached one.
        /// </summary>
        public void InsertSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica solucoesOrdemServicoGenerica)
        {
            if ((solucoesOrdemServicoGenerica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(solucoesOrdemServicoGenerica, EntityState.Added);
            }
            else
            {
                this.ObjectContext.SolucoesOrdemServicoGenerica.AddObject(solucoesOrdemServicoGenerica);
            }    

            
        }

        /// <summary>
        /// A parent id of 0 deletes the solution row, using the tracked copy found by primary key
        /// when the incoming object is detached; otherwise the row is attached as modified.
        /// </summary>
        public void UpdateSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica currentSolucoesOrdemServicoGenerica)
        {
            // Zero means the row has been detached from its order on the client, so it is removed
            // rather than kept without a parent.
            if (currentSolucoesOrdemServicoGenerica.idOrdemServicoGenerica == 0)
            {
                if (currentSolucoesOrdemServicoGenerica.EntityState == EntityState.Detached)
                {
                    var original = this.ObjectContext.SolucoesOrdemServicoGenerica.FirstOrDefault(it => it.idSolucoesOrdemServicoGenerica == currentSolucoesOrdemServicoGenerica.idSolucoesOrdemServicoGenerica);
                    this.ObjectContext.SolucoesOrdemServicoGenerica.DeleteObject(original);
                }
                else
                {
                    this.ObjectContext.SolucoesOrdemServicoGenerica.DeleteObject(currentSolucoesOrdemServicoGenerica);
                }

                
            }
            else
            {
                this.ObjectContext.SolucoesOrdemServicoGenerica.AttachAsModified(currentSolucoesOrdemServicoGenerica, this.ChangeSet.GetOriginal(currentSolucoesOrdemServicoGenerica));
            }

            
        }

        /// <summary>
        /// Tracked rows are marked Deleted; detached rows are attached first so that DeleteObject
        /// can accept them.
        /// </summary>
        public void DeleteSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica solucoesOrdemServicoGenerica)
        {
            if ((solucoesOrdemServicoGenerica.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(solucoesOrdemServicoGenerica, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.SolucoesOrdemServicoGenerica.Attach(solucoesOrdemServicoGenerica);
                this.ObjectContext.SolucoesOrdemServicoGenerica.DeleteObject(solucoesOrdemServicoGenerica);
            }
        }

        /// <summary>
        /// Returns the unfiltered set of payment rows.
        /// </summary>
        public IQueryable<PagamentoOrdemServicoGenerica> GetPagamentoOrdemServicoGenerica()
        {
            return this.ObjectContext.PagamentoOrdemServicoGenerica;
        }

        /// <summary>
        /// Insertion goes through OrdemServicoLib.InsertPagamentoOrdemServicoGenerica with the
        /// shared context, and no save happens here.
        /// </summary>
        public void InsertPagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica pagamentoOrdemServicoGenerica)
        {
            OrdemServicoLib.InsertPagamentoOrdemServicoGenerica(pagamentoOrdemServicoGenerica, this.ObjectContext);
        }

        /// <summary>
        /// Attaches the payment as modified, then gives
        /// OrdemServicoLib.UpdatePagamentoOrdemServicoGenerica both the current and the original
        /// values.
        /// </summary>
        public void UpdatePagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica currentPagamentoOrdemServicoGenerica)
        {
            // The original is fetched once and used for both the attach and the library call, so
            // both see the same baseline values.
            PagamentoOrdemServicoGenerica original = this.ChangeSet.GetOriginal(currentPagamentoOrdemServicoGenerica);
            this.ObjectContext.PagamentoOrdemServicoGenerica.AttachAsModified(currentPagamentoOrdemServicoGenerica, original);
            OrdemServicoLib.UpdatePagamentoOrdemServicoGenerica(currentPagamentoOrdemServicoGenerica, original, this.ObjectContext);
        }        



       


    }
}
