/*
 * Exposes query, insert, update and delete operations for payment forms, suppliers, employees, and
 * the item lines of fiscal coupons, DAVs, NFEs and pre-sales, all on the service's shared
 * ObjectContext. Queries either build an IQueryable directly on the context or pass the context to
 * a helper library class. Insert, update and delete methods only stage entity states in the
 * context, and the domain service framework saves them when it submits the change set. A few
 * Get-prefixed methods instead change data and call SaveChanges themselves, then return null:
 * GetDeleteItemPreVenda, GetAtuVendPreVenda and GetJuntarMesas.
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
using SiLib;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Finds the coupon by its idu and returns its receivables with Pessoa loaded, ordered by
        /// due date, earliest first.
        /// </summary>
        public List<DuplicatasRecebimento> GetDuplicatasVenda(string idu)
        {
            CupomFiscalVenda cupom = this.ObjectContext.CupomFiscalVenda.FirstOrDefault(it => it.idu == idu);
            if (cupom != null)
            {
                // The Any check makes a coupon with no receivables return null rather than an
                // empty list, so null covers both this case and an unknown idu.
                if (this.ObjectContext.DuplicatasRecebimento.Any(it => it.idCupomFiscalVenda == cupom.idCupomFiscalVenda))
                {
                    return this.ObjectContext.DuplicatasRecebimento.Include("Pessoa")
                        .Where(it => it.idCupomFiscalVenda == cupom.idCupomFiscalVenda)
                        .OrderBy(it => it.dataVencimento)
                        .ToList();
                }
            }

            return null;
        }
        #region Metodos - FormaPagamento

        /// <summary>
        /// Loads ConfigTef and GrupoFormaPagamento with each payment form. The query is deferred,
        /// so filters the client adds are composed into the same database query.
        /// </summary>
        public IQueryable<FormaPagamento> GetFormaPagamento()
        {
            return this.ObjectContext.FormaPagamento
                .Include("ConfigTef")
                .Include("GrupoFormaPagamento")
                .OrderBy(it => it.idFormaPagamento);
        }
        public IQueryable<FormaPagamento> GetFormaPagamentoUltimasVendasSemECF()
        {
            return FormasPagamentoLib.GetFormaPagamentoUltimasVendasSemECF(ObjectContext);
        }
        public IQueryable<FormaPagamento> GetFormaPagamentoUltimasVendas(int idECF)
        {
            // Passes null as the library method's second argument, so only idECF and the context
            // vary here.
            return FormasPagamentoLib.GetFormaPagamentoUltimasVendas(idECF, null, ObjectContext);
        }
        public IQueryable<FormaPagamento> GetFormaPagamentoByFilter(string valor)
        {
            return FormasPagamentoLib.GetFormaPagamentoByFilter(valor, ObjectContext);
        }
        public IQueryable<FormaPagamento> GetFormaPagamentoByFiltro(string valor)
        {
            return FormasPagamentoLib.GetFormaPagamentoByFiltro(valor, ObjectContext);
        }


        /// <summary>
        /// An entity the context already tracks, in any state, is switched to Added. A detached one
        /// is added to the set. Either way it is inserted on save.
        /// </summary>
        public void InsertFormaPagamento(FormaPagamento formaPagamento)
        {


            if ((formaPagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(formaPagamento, EntityState.Added);
            }
            else
            {



                this.ObjectContext.FormaPagamento.AddObject(formaPagamento);
            }
        }

        public void UpdateFormaPagamento(FormaPagamento currentFormaPagamento)
        {
            // Attaches the client's entity together with its original values from the change set,
            // so the context can compare current values against those originals instead of
            // treating it as new.
            this.ObjectContext.FormaPagamento.AttachAsModified(currentFormaPagamento, this.ChangeSet.GetOriginal(currentFormaPagamento));
            
        }


        /// <summary>
        /// A tracked entity is marked Deleted directly. A detached one must be attached first,
        /// because DeleteObject only works on entities the context tracks.
        /// </summary>
        public void DeleteFormaPagamento(FormaPagamento formaPagamento)
        {
            if ((formaPagamento.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(formaPagamento, EntityState.Deleted);
            }
            else
            {


                this.ObjectContext.FormaPagamento.Attach(formaPagamento);
                this.ObjectContext.FormaPagamento.DeleteObject(formaPagamento);
            }
        }
        #endregion

        #region Metodos - Fornecedores

        public IQueryable<Fornecedores> GetFornecedores()
        {
            // The query, including any default ordering or includes, comes entirely from
            // FornecedoresLib.
            return FornecedoresLib.GetAll(ObjectContext);
        }
        public IQueryable<Fornecedores> GetFornecedoresByFiltro(int idParam, string valor, bool lixeira)
        {
            // idParam selects which field to filter on and lixeira chooses trashed or active
            // records. Both are interpreted by FornecedoresLib.
            return FornecedoresLib.GetByFiltro(idParam, valor, lixeira, ObjectContext);
        }

        /// <summary>
        /// Same staging pattern as InsertFormaPagamento.
        /// </summary>
        public void InsertFornecedores(Fornecedores fornecedores)
        {

            if ((fornecedores.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(fornecedores, EntityState.Added);
            }
            else
            {
                this.ObjectContext.Fornecedores.AddObject(fornecedores);
                
            }
        }

        public void UpdateFornecedores(Fornecedores currentFornecedores)
        {
            this.ObjectContext.Fornecedores.AttachAsModified(currentFornecedores, this.ChangeSet.GetOriginal(currentFornecedores));
        }


        /// <summary>
        /// Same attach-before-delete rule as DeleteFormaPagamento.
        /// </summary>
        public void DeleteFornecedores(Fornecedores fornecedores)
        {
            if ((fornecedores.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(fornecedores, EntityState.Deleted);
            }
            else
            {


                this.ObjectContext.Fornecedores.Attach(fornecedores);
                this.ObjectContext.Fornecedores.DeleteObject(fornecedores);
            }
        }
        #endregion
        #region Metodos - Funcionarios

        public IQueryable<Funcionarios> GetFuncionarios()
        {
            return FuncionariosLib.GetFuncionarios(ObjectContext);

        }
        public IQueryable<Funcionarios> GetVendedoresByFiltro(int idParam, string valor)
        {
            // Seller lookup is a filtered view of Funcionarios. The selection rules live in
            // FuncionariosLib.
            return FuncionariosLib.GetVendedoresByFiltro(idParam, valor, ObjectContext);
        }
        public IQueryable<Funcionarios> GetFuncionariosByFiltro(int idParam, string valor, bool lixeira)
        {
            return FuncionariosLib.GetFuncionariosByFiltro(idParam, valor, lixeira, ObjectContext);
        }

        public void InsertFuncionarios(Funcionarios funcionarios)
        {
            // Stamps the server's local time before staging, so the insert stores the creation
            // moment in dataUltUpdate.
            funcionarios.dataUltUpdate = DateTime.Now;
            if ((funcionarios.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(funcionarios, EntityState.Added);
            }
            else
            {



                this.ObjectContext.Funcionarios.AddObject(funcionarios);
            }
        }

        public void UpdateFuncionarios(Funcionarios currentFuncionarios)
        {
            // Set before AttachAsModified so the new timestamp is part of the values compared and
            // saved.
            currentFuncionarios.dataUltUpdate = DateTime.Now;
            
            this.ObjectContext.Funcionarios.AttachAsModified(currentFuncionarios, this.ChangeSet.GetOriginal(currentFuncionarios));
        }


        /// <summary>
        /// Same attach-before-delete rule as the other entity sets.
        /// </summary>
        public void DeleteFuncionarios(Funcionarios funcionarios)
        {
            if ((funcionarios.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(funcionarios, EntityState.Deleted);
            }
            else
            {


                this.ObjectContext.Funcionarios.Attach(funcionarios);
                this.ObjectContext.Funcionarios.DeleteObject(funcionarios);
            }
        }
        #endregion
        #region Metodos - ItensCupomFiscal

        public IQueryable<ItensCupomFiscal> GetItensCupomFiscal()
        {
            // Returns the whole set with no includes or ordering. Callers add their own filters.
            return this.ObjectContext.ItensCupomFiscal;
        }

        /// <summary>
        /// apenasPendentes is an int flag passed through unchanged. BalancosLib decides how it and
        /// idProdutos narrow the items.
        /// </summary>
        public IQueryable<ItensCupomFiscal> GetItensCupomFiscalParaBalanco(int idBalanco, int apenasPendentes, int idProdutos)
        {
            return BalancosLib.GetItensCupomFiscalParaBalanco(idBalanco, apenasPendentes, idProdutos, ObjectContext);
        }

        /// <summary>
        /// The framework runs CupomFiscalVendaLib.ValidarItensCupom as custom validation for this
        /// operation, and a failure stops the operation.
        /// </summary>
        [CustomValidation(typeof(CupomFiscalVendaLib), "ValidarItensCupom")]
        public void InsertItensCupomFiscal(ItensCupomFiscal itensCupomFiscal)
        {
            if ((itensCupomFiscal.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensCupomFiscal, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensCupomFiscal.AddObject(itensCupomFiscal);
            }
        }

        /// <summary>
        /// Update uses the same validator as insert, so both paths enforce the same item rules.
        /// </summary>
        [CustomValidation(typeof(CupomFiscalVendaLib), "ValidarItensCupom")]
        public void UpdateItensCupomFiscal(ItensCupomFiscal currentItensCupomFiscal)
        {
            this.ObjectContext.ItensCupomFiscal.AttachAsModified(currentItensCupomFiscal, this.ChangeSet.GetOriginal(currentItensCupomFiscal));
        }

        public void DeleteItensCupomFiscal(ItensCupomFiscal itensCupomFiscal)
        {
            if ((itensCupomFiscal.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensCupomFiscal, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensCupomFiscal.Attach(itensCupomFiscal);
                this.ObjectContext.ItensCupomFiscal.DeleteObject(itensCupomFiscal);
            }
        }

        #endregion

        #region Metodos - ItensDAV

        public IQueryable<ItensDAV> GetItensDAV()
        {
            return this.ObjectContext.ItensDAV;
        }

        /// <summary>
        /// DAVLib.ValidarItensDAV validates the item on insert and again on update.
        /// </summary>
        [CustomValidation(typeof(DAVLib), "ValidarItensDAV")]
        public void InsertItensDAV(ItensDAV itensDAV)
        {
            if ((itensDAV.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensDAV, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensDAV.AddObject(itensDAV);
            }
        }

        [CustomValidation(typeof(DAVLib), "ValidarItensDAV")]
        public void UpdateItensDAV(ItensDAV currentItensDAV)
        {
            // An idDAV of zero means the item is being removed. The stored row is deleted instead
            // of updated. For example, an item with idItensDAV 15 and idDAV 0 causes row 15 to be
            // deleted on save.
            if (currentItensDAV.idDAV == 0)
            {
                // Loads the tracked copy, because DeleteObject needs an entity the context tracks.
                // If no row matches, nothing is staged.
                ItensDAV _itensDAV = this.ObjectContext.ItensDAV.FirstOrDefault(it => it.idItensDAV == currentItensDAV.idItensDAV);
                if (_itensDAV != null)
                    this.ObjectContext.ItensDAV.DeleteObject(_itensDAV);
            }
            else
                this.ObjectContext.ItensDAV.AttachAsModified(currentItensDAV, this.ChangeSet.GetOriginal(currentItensDAV));
        }

        public void DeleteItensDAV(ItensDAV itensDAV)
        {
            if ((itensDAV.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensDAV, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensDAV.Attach(itensDAV);
                this.ObjectContext.ItensDAV.DeleteObject(itensDAV);
            }
        }

        #endregion

        #region Metodos - ItensNFE

        public IQueryable<ItensNFE> GetItensNFE()
        {
            return this.ObjectContext.ItensNFE;
        }

        /// <summary>
        /// Matches the supplier's product code where either the note's issuer or the item's
        /// idFornecedorProd is that supplier. Newest issue date comes first, which puts the latest
        /// purchase at the top.
        /// </summary>
        public IQueryable<ItensNFE> GetItensNFEByProduto(string codigoProdForn, int idFornecedor)
        {
            var lItensNFE = this.ObjectContext.ItensNFE.Include("NFE")
                .Where(it => it.codigoProduto == codigoProdForn
                    && (it.NFE.idPessoaEmitente == idFornecedor || it.idFornecedorProd == idFornecedor)).OrderByDescending(it => it.NFE.dataEmissao);


            return lItensNFE;
        }

        public IQueryable<ItensNFE> GetItensNFEByNumeroAndProduto(int numero, string produto)
        {
            // Left as a query, so Contains becomes a subquery in SQL rather than a list in memory.
            var listaEmpresas = this.ObjectContext.Empresas.Select(it => it.idEmpresa);
            // Keeps only items of notes addressed to one of the companies. A null recipient
            // becomes 0, so it matches only if a company has id 0.
            var lItensNFE = this.ObjectContext.ItensNFE.Include("NFE").Include("NFE.Pessoa").Where(it => listaEmpresas.Contains(it.NFE.idPessoaDestinatario ?? 0));
            // Three filter combinations apply. With numero 0 and an empty produto, no filter or
            // ordering is added, and every item of a company-addressed note is returned.
            if (numero > 0 && !string.IsNullOrEmpty(produto))
            {
                // Contains becomes a substring match on code or description, so "123" matches code
                // "A1234".
                lItensNFE = lItensNFE.Where(it => (it.codigoProduto.Contains(produto) || it.descricaoProduto.Contains(produto)) && it.NFE.numero == numero).OrderByDescending(it => it.NFE.dataEmissao);
            }
            else if (numero > 0)
            {
                lItensNFE = lItensNFE.Where(it => it.NFE.numero == numero).OrderByDescending(it => it.NFE.dataEmissao);
            }
            else if (!string.IsNullOrEmpty(produto))
            {
                lItensNFE = lItensNFE.Where(it => it.codigoProduto.Contains(produto) || it.descricaoProduto.Contains(produto)).OrderByDescending(it => it.NFE.dataEmissao);
            }

            return lItensNFE;
        }

        public void InsertItensNFE(ItensNFE itensNFE)
        {
            if ((itensNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensNFE, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensNFE.AddObject(itensNFE);
            }
        }

        public void UpdateItensNFE(ItensNFE currentItensNFE)
        {
            this.ObjectContext.ItensNFE.AttachAsModified(currentItensNFE, this.ChangeSet.GetOriginal(currentItensNFE));
        }

        public void DeleteItensNFE(ItensNFE itensNFE)
        {
            if ((itensNFE.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(itensNFE, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensNFE.Attach(itensNFE);
                this.ObjectContext.ItensNFE.DeleteObject(itensNFE);
            }
        }

        #endregion

        #region Metodos - ItensPreVenda

        public IQueryable<ItensPreVenda> GetItensPreVenda()
        {
            return this.ObjectContext.ItensPreVenda;
        }

        /// <summary>
        /// Cancels one pre-sale item by marking it rather than removing it, recalculates the header
        /// totals and automatic adjustment, saves, then sends a notification. Validation failures
        /// throw ValidationException.
        /// </summary>
        public List<ItensPreVenda> GetDeleteItemPreVenda(long idPreVenda, int idItensPreVenda, string motivo, string usuario, int? idDisp)
        {
            PreVendas preVenda = this.ObjectContext.PreVendas.Include("ItensPreVenda")
                .FirstOrDefault(it => it.idPreVendas == idPreVenda);
            if (preVenda == null)
                throw new ValidationException("Pré-Venda não localizada");
            // Only a pre-sale whose status is still normais and that has no COO may be changed.
            if (preVenda.idSituacoesItens != (int)DAVLib.DasclTipocanc.normais || preVenda.COO != null)
                throw new ValidationException("Pré-Venda não pode ser alterada");

            ItensPreVenda itemPreVenda = preVenda.ItensPreVenda.FirstOrDefault(it => it.idItensPreVenda == idItensPreVenda);
            if (itemPreVenda == null)
                throw new ValidationException("Item da Pré-Venda não localizado");

            // The item stays in the collection loaded by Include. Its status change is seen in
            // memory by the sums below, which count only normais items.
            itemPreVenda.idSituacoesItens = (int)DAVLib.DasclTipocanc.cancelVenda;
            itemPreVenda.dataExclusao = DateTime.Now;
            itemPreVenda.motivoExclusao = motivo;
            itemPreVenda.usuarioExclusao = usuario;
            itemPreVenda.idDevices = idDisp;

            // Subtotal is quantity times unit price over the remaining normal items. For example,
            // 2×10.00 and 1×5.50 give 25.50.
            preVenda.subtotal = decimal.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == (int)DAVLib.DasclTipocanc.normais)
                .Sum(d => d.quantidade * d.valorUnitario), 2);
            // A null vTotTrib counts as 0.
            preVenda.vTotTrib = decimal.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == (int)DAVLib.DasclTipocanc.normais).Sum(d => d.vTotTrib ?? 0), 2);
            var valTotLiquido = preVenda.ItensPreVenda.Where(it => it.idSituacoesItens == (int)DAVLib.DasclTipocanc.normais).Sum(it => it.valorTotalLiquido);
            // Uses the header's existing acrescimo and desconto. Those values stand unless the
            // automatic adjustment below replaces them.
            preVenda.valorTotalLiquido = valTotLiquido + preVenda.acrescimo - preVenda.desconto;

            // The first company row supplies the automatic adjustment settings.
            Empresas empresa = this.ObjectContext.Empresas.FirstOrDefault();
            // A reference containing "viagem", compared in lowercase, skips the automatic
            // adjustment, and so does a delivery order.
            if (empresa != null && !(preVenda.nomeReferencia ?? "").ToLower().Contains("viagem"))
            {
                if (!preVenda.delivery)
                {
                    if (empresa.acreDescAutomatico > 0)
                    {
                        preVenda.subtotal = decimal.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == (int)DAVLib.DasclTipocanc.normais)
                            .Sum(d => d.quantidade * d.valorUnitario), 2);

                        if (!empresa.tipoAcreDesc) // caso seja de desconto
                        {
                            // Discount mode replaces desconto and leaves acrescimo unchanged. With
                            // a subtotal of 25.50 and a rate of 10, desconto becomes 2.55.
                            var valor_ = decimal.Round(preVenda.subtotal * empresa.acreDescAutomatico / 100, 2);
                            preVenda.desconto=valor_;
                        }
                        else  // caso seja de acrescimo
                        {
                            // Items flagged naoContabilizarNoAcrescimo are left out of the
                            // surcharge base. With a subtotal of 25.50, flagged items netting 5.50
                            // and a rate of 10, the base is 20.00 and acrescimo is 2.00.
                            if (preVenda.ItensPreVenda.Any(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == (int)DAVLib.DasclTipocanc.normais))
                            {
                                decimal subTotalNaoAcre = preVenda.ItensPreVenda.Where(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == (int)DAVLib.DasclTipocanc.normais).Sum(it => it.valorTotalLiquido);
                                decimal valApurado2 = preVenda.subtotal - subTotalNaoAcre;
                                decimal valor_ = decimal.Round(valApurado2 * empresa.acreDescAutomatico / 100, 2);
                                preVenda.acrescimo=valor_;
                            }
                            else
                            {
                                // With no flagged items, the surcharge is the rate applied to the
                                // full subtotal. This branch leaves desconto unchanged.
                                decimal valor_ = decimal.Round(preVenda.subtotal * empresa.acreDescAutomatico / 100, 2);
                                preVenda.acrescimo = valor_;
                            }
                        }

                        // Recalculated so the total reflects the new adjustment. For example,
                        // 25.50 + 2.00 − 0 gives 27.50.
                        valTotLiquido = preVenda.ItensPreVenda.Where(it => it.idSituacoesItens == (int)DAVLib.DasclTipocanc.normais).Sum(it => it.valorTotalLiquido);
                        preVenda.valorTotalLiquido = valTotLiquido + preVenda.acrescimo - preVenda.desconto;
                    }
                }
                
            }
            else if (empresa != null && empresa.acreDescAutomatico > 0 && (preVenda.nomeReferencia??"").ToLower().Contains("viagem"))
            {
                // For "viagem" orders, when the company has an automatic rate, both adjustments
                // are cleared. The total is then just the net item sum from the earlier
                // calculation.
                preVenda.desconto=0;
                preVenda.acrescimo=0;
                preVenda.valorTotalLiquido = valTotLiquido + preVenda.acrescimo - preVenda.desconto;
            }

            // Commits right away, outside the change-set pipeline. If the save throws, the
            // notification below is never sent.
            this.ObjectContext.SaveChanges();

            // itemPreVenda cannot be null here because the lookup threw earlier, so the
            // notification always runs after a successful save.
            if (itemPreVenda != null)
            {
                SiLib.WhatsAppLib.EnviaWhatsRemoverItemPreVenda(itemPreVenda, this.ObjectContext);
            }

            // The result carries no data. Callers use this query only for its side effects.
            return null;
        }

        public List<DraleRio.MyModels.JuntarMesasDado> GetJuntarMesasDado(string listaStr)
        {
            // Returns no data and does not read listaStr.
            return null;
        }
        public void InsertJuntarMesasDado(DraleRio.MyModels.JuntarMesasDado obj)
        {
            // The joining is done by PreVendasLib.JuntarMesas, using the string in obj.conteudo.
            PreVendasLib.JuntarMesas(obj.conteudo, this.ObjectContext);
        }

        public List<DraleRio.MyModels.ListaDado> GetJuntarMesas(string listaStr)
        {
            // Same joining as InsertJuntarMesasDado, reached as a query with the list string. The
            // result carries no data.
            PreVendasLib.JuntarMesas(listaStr, this.ObjectContext);
            return null;
        }

        public List<PreVendas> GetInsertItemPreVenda(long idPreVenda, decimal totLiquidoPreVenda, int idProdutos, decimal quant, decimal valorUnit, decimal desconto, decimal acrescimo, decimal totalLiquido, string tabela, string referencia, int idVendedor, string composicaoStr, int impNaoFiscal, string idu, string tam, int? idDisp, int idECF)
        {
            // Every argument is passed straight through, with the context appended. All insert and
            // total logic lives in PreVendasLib.
            return PreVendasLib.GetInsertItemPreVenda(idPreVenda, totLiquidoPreVenda, idProdutos, quant, valorUnit, desconto, acrescimo, totalLiquido, tabela, referencia, idVendedor, composicaoStr, impNaoFiscal, idu, tam, idDisp, idECF, this.ObjectContext);
        }

        /// <summary>
        /// Changes the seller on a pre-sale and saves. An idVend of 0 clears the seller. An unknown
        /// idPreVenda changes nothing.
        /// </summary>
        public List<PreVendas> GetAtuVendPreVenda(long idPreVenda, int idVend)
        {
            var preVenda = this.ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == idPreVenda);
            if (preVenda != null)
            {
                // A log entry is written only when a positive idVend differs from the current
                // seller. Clearing the seller with 0 is not logged.
                if (preVenda.idVendedor != idVend && idVend>0)
                {
                    LogAtividades log = new LogAtividades();
                    // Adding the log before filling its fields is fine, because it is saved in the
                    // same SaveChanges as the seller change.
                    this.ObjectContext.LogAtividades.AddObject(log);
                    log.nome = "MUDANÇA VEND PRÉ-VENDA";
                    log.data = DateTime.Now;
                    // Falls back to the numeric id as text when the pre-sale has no idu.
                    log.iduPreVenda = preVenda.idu ?? preVenda.idPreVendas.ToString();
                    // Records "old => new" with a missing old seller shown as 0. Changing seller 3
                    // to 7 gives "3 => 7", id1 3 and id2 7.
                    log.descricao = (preVenda.idVendedor??0).ToString() + " => " + idVend.ToString();
                    if(preVenda.idVendedor!=null && idVend>0)
                        log.id1 = preVenda.idVendedor;
                    if (idVend>0)
                        log.id2 = idVend;
                    // The usuario field stays unset when there is no current user name.
                    var idusr = FuncionariosLib.GetUsuarioCurrent();
                    if (!string.IsNullOrEmpty(idusr))
                    {
                        log.usuario = idusr;
                    }
                }

                if (idVend == 0)
                    preVenda.idVendedor = null;
                else
                    preVenda.idVendedor = idVend;
                // A single save persists both the seller change and any log entry together.
                this.ObjectContext.SaveChanges();
            }
            return null;
        }
        #endregion
    }
}
