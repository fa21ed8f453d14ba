/*
 * Exposes queries and insert, update and delete operations for a person's products, product
 * serials, the serial rows linked to several kinds of document items, and a monthly control record
 * for coupon and cash totals. The insert, update and delete methods stage changes in the shared
 * ObjectContext, which the domain service commits as one change set once every operation in a
 * submit has run. Some writes also open a separate DadosEntities context to stamp dataUltUpdate on
 * the parent Pessoa or Produtos row. That context is saved at once, outside the change set, so the
 * parent update stands even if the staged change is later rejected. GetDinheiroCupomControle reads
 * the default ParametrosGerais, creates the current month's control row if it is missing, and
 * recomputes two of its totals from today's CupomFiscalVenda rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using DraleRio.Models;

namespace ZenviRix.Services
{
    // Implements application logic using the DraleRio.Models.DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DraleRio.Models.DadosEntities>
    {

        #region PessoaProdutos

        /// <summary>
        /// Returns an unexecuted query filtered by idPessoa and sorted by descricao, so a client
        /// can still add operators such as paging before the database is hit.
        /// </summary>
        public IQueryable<PessoaProdutos> GetPessoaProdutosByIdPessoa(int idPessoa)
        {
            return this.ObjectContext.PessoaProdutos.Where(it => it.idPessoa == idPessoa).OrderBy(it => it.descricao);
        }

        public void InsertPessoaProdutos(PessoaProdutos entidade)
        {
            // The timestamp uses the server's local clock. It is set before the entity is staged,
            // so it goes out with the insert.
            entidade.dataUltUpdate = DateTime.Now;
            // A separate context is used so the parent Pessoa's dataUltUpdate is saved right away.
            // If no Pessoa has this idPessoa, nothing is saved and the insert still goes ahead.
            DadosEntities ctx = new DadosEntities();
            var pessoa = ctx.Pessoa.FirstOrDefault(it => it.idPessoa == entidade.idPessoa);
            if(pessoa != null)
            {
                pessoa.dataUltUpdate = DateTime.Now; 
                ctx.SaveChanges();
            }


            // An entity that is already tracked by this context only has its state switched to
            // Added. A detached one is added to the set instead.
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.PessoaProdutos.AddObject(entidade);
            }
        }

        public void UpdatePessoaProdutos(PessoaProdutos entidade)
        {
            // As in InsertPessoaProdutos, the record and its parent Pessoa are both stamped, and
            // the parent is saved through its own context before the record is attached.
            entidade.dataUltUpdate = DateTime.Now;
            DadosEntities ctx = new DadosEntities();
            var pessoa = ctx.Pessoa.FirstOrDefault(it => it.idPessoa == entidade.idPessoa);
            if (pessoa != null)
            {
                pessoa.dataUltUpdate = DateTime.Now;
                ctx.SaveChanges();
            }
            // Attaches the client's entity as modified, using the original values that came with
            // the change set to work out which properties changed.
            this.ObjectContext.PessoaProdutos.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeletePessoaProdutos(PessoaProdutos entidade)
        {
            // A tracked entity is marked Deleted directly. A detached one must be attached first,
            // because DeleteObject only works on entities the context tracks. Deleting does not
            // stamp the parent Pessoa.
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PessoaProdutos.Attach(entidade);
                this.ObjectContext.PessoaProdutos.DeleteObject(entidade);
            }
        }
        #endregion
        #region ProdutosSeriais

        public IQueryable<ProdutosSeriais> GetProdutosSeriais()
        {
            // Returns every serial with no filter or order. Any narrowing is left to the caller's
            // composed query.
            return this.ObjectContext.ProdutosSeriais;
        }

        public IQueryable<ProdutosSeriais> GetProdutosSeriaisByIdProduto(int idProdutos)
        {
           
            // The Include calls eager-load the product and its ProdutosBase and ProdutosEstoque
            // navigations, so results arrive with those related rows already filled. Rows are
            // filtered by idProdutos and ordered by serial.
            return this.ObjectContext.ProdutosSeriais.Include("Produtos").Include("Produtos.ProdutosBase").Include("Produtos.ProdutosEstoque").Where(it => it.idProdutos == idProdutos).OrderBy(it => it.serial);
        }

        public IQueryable<ProdutosSeriais> GetProdutosSeriaisByBusca(string texto, bool disponivel, int idProdutos)
        {
            // Starts from all serials with the same eager loads as GetProdutosSeriaisByIdProduto.
            // Each filter below is applied only when its argument is set, and the active filters
            // combine with AND.
            IQueryable<ProdutosSeriais> produtoSeriais = this.ObjectContext.ProdutosSeriais.Include("Produtos").Include("Produtos.ProdutosBase").Include("Produtos.ProdutosEstoque");

            // A null or empty texto skips the text filter. Otherwise a row matches when serial,
            // EANSistema or obs contains the text, so "123" matches a serial "A1234".
            if (!string.IsNullOrEmpty(texto))
            {
                produtoSeriais = produtoSeriais.Where(it => it.serial.Contains(texto) || it.EANSistema.Contains(texto) || it.obs.Contains(texto));
            }
            // An idProdutos of 0 means any product.
            if (idProdutos != 0)
            {
                produtoSeriais = produtoSeriais.Where(it => it.idProdutos == idProdutos);
            }
            // When disponivel is false, no availability filter is applied, so available and
            // unavailable serials are both returned.
            if(disponivel)
            {
                produtoSeriais = produtoSeriais.Where(it => it.disponivel == true);            
            }
            // Ordering comes last so it applies to whichever filters were added.
            return produtoSeriais.OrderBy(it => it.serial);
        }

        public void InsertProdutosSeriais(ProdutosSeriais entidade)
        {
            // dataCadastro and dataUltUpdate come from two separate DateTime.Now reads, so they
            // can differ by a tiny amount.
            entidade.dataCadastro = DateTime.Now;
            entidade.dataUltUpdate = DateTime.Now;

            // An EANSistema that is null, empty or the text "0" is replaced with the value
            // returned by SiLib.ProdutosLib.GeraSerialUnico, which is passed this service's
            // context.
            if(string.IsNullOrEmpty(entidade.EANSistema) || entidade.EANSistema == "0")
            {
                entidade.EANSistema = SiLib.ProdutosLib.GeraSerialUnico(ObjectContext);
            }
            // This separate context stamps the parent product and sets usaIDU to true, then saves
            // immediately. That save runs before the duplicate check below, so it persists even
            // when the check throws.
            DadosEntities ctx = new DadosEntities();
            var produto = ctx.Produtos.FirstOrDefault(it => it.idProdutos == entidade.idProdutos);
            if(produto != null)
            {
                produto.dataUltUpdate = DateTime.Now;
                // This only ever sets usaIDU to true. Adding a serial never clears the flag.
                if(!produto.usaIDU)
                {
                    produto.usaIDU = true;
                }
                ctx.SaveChanges();
            }

            // Queries the stored rows for an existing serial with the same text for the same
            // product. On a match the ValidationException stops this insert before the entity is
            // staged. The same serial text under a different idProdutos is allowed.
            if(this.ObjectContext.ProdutosSeriais.Any(it => it.idProdutos == entidade.idProdutos && it.serial == entidade.serial))
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException("PRODUTO JÁ TEM ESTE SERIAL CADASTRADO");
            }


            // Same staging rule as in InsertPessoaProdutos: a tracked entity is switched to Added,
            // and a detached one is added.
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosSeriais.AddObject(entidade);
            }
        }

        public void UpdateProdutosSeriais(ProdutosSeriais entidade)
        {
            // Update applies the same EANSistema fallback as insert, so an edited serial left
            // blank or "0" also gets a generated value. Unlike insert, update does not check for
            // duplicate serials.
            if (string.IsNullOrEmpty(entidade.EANSistema) || entidade.EANSistema == "0")
            {
                entidade.EANSistema = SiLib.ProdutosLib.GeraSerialUnico(ObjectContext);
            }
            entidade.dataUltUpdate = DateTime.Now;
            // The parent product's dataUltUpdate is saved immediately through its own context. Its
            // usaIDU flag is left as it is.
            DadosEntities ctx = new DadosEntities();
            var produto = ctx.Produtos.FirstOrDefault(it => it.idProdutos == entidade.idProdutos);
            if (produto != null)
            {
                produto.dataUltUpdate = DateTime.Now;
                ctx.SaveChanges();
            }

            // Attaches the entity as modified against the original values sent in the change set.
            this.ObjectContext.ProdutosSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteProdutosSeriais(ProdutosSeriais entidade)
        {
            // Deleting a serial touches neither the product's timestamp nor usaIDU.
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosSeriais.Attach(entidade);
                this.ObjectContext.ProdutosSeriais.DeleteObject(entidade);
            }
        }
        #endregion
        #region ItensCupomFiscalSeriais
        /// <summary>
        /// From here on, each document-item serial type has the same four operations with no
        /// timestamps, parent updates or validation. The Get method returns the whole unfiltered
        /// set.
        /// </summary>
        public IQueryable<ItensCupomFiscalSeriais> GetItensCupomFiscalSeriais()
        {
            return this.ObjectContext.ItensCupomFiscalSeriais;
        }


        public void InsertItensCupomFiscalSeriais(ItensCupomFiscalSeriais entidade)
        {
            // A tracked entity is switched to Added, and a detached one is added to the set.
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensCupomFiscalSeriais.AddObject(entidade);
            }
        }

        public void UpdateItensCupomFiscalSeriais(ItensCupomFiscalSeriais entidade)
        {
            // Uses the change set's original values to decide which columns the update writes.
            this.ObjectContext.ItensCupomFiscalSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensCupomFiscalSeriais(ItensCupomFiscalSeriais entidade)
        {
            // A detached entity is attached before DeleteObject, which needs it to be tracked.
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensCupomFiscalSeriais.Attach(entidade);
                this.ObjectContext.ItensCupomFiscalSeriais.DeleteObject(entidade);
            }
        }
        #endregion
        #region ItensPreVendaSeriais
        public IQueryable<ItensPreVendaSeriais> GetItensPreVendaSeriais()
        {
            // Returns the whole unfiltered set of pre-sale item serials, following the same
            // pattern as the sections above.
            return this.ObjectContext.ItensPreVendaSeriais;
        }


        public void InsertItensPreVendaSeriais(ItensPreVendaSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensPreVendaSeriais.AddObject(entidade);
            }
        }

        public void UpdateItensPreVendaSeriais(ItensPreVendaSeriais entidade)
        {
            this.ObjectContext.ItensPreVendaSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensPreVendaSeriais(ItensPreVendaSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensPreVendaSeriais.Attach(entidade);
                this.ObjectContext.ItensPreVendaSeriais.DeleteObject(entidade);
            }
        }
        #endregion
        #region ItensDAVSeriais
        public IQueryable<ItensDAVSeriais> GetItensDAVSeriais()
        {
            // Returns the whole unfiltered set of DAV item serials.
            return this.ObjectContext.ItensDAVSeriais;
        }


        public void InsertItensDAVSeriais(ItensDAVSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensDAVSeriais.AddObject(entidade);
            }
        }

        public void UpdateItensDAVSeriais(ItensDAVSeriais entidade)
        {
            this.ObjectContext.ItensDAVSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensDAVSeriais(ItensDAVSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensDAVSeriais.Attach(entidade);
                this.ObjectContext.ItensDAVSeriais.DeleteObject(entidade);
            }
        }
        #endregion
        #region ItensNFESeriais
        public IQueryable<ItensNFESeriais> GetItensNFESeriais()
        {
            // Returns the whole unfiltered set of NFe item serials.
            return this.ObjectContext.ItensNFESeriais;
        }


        public void InsertItensNFESeriais(ItensNFESeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensNFESeriais.AddObject(entidade);
            }
        }

        public void UpdateItensNFESeriais(ItensNFESeriais entidade)
        {
            this.ObjectContext.ItensNFESeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensNFESeriais(ItensNFESeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensNFESeriais.Attach(entidade);
                this.ObjectContext.ItensNFESeriais.DeleteObject(entidade);
            }
        }
        #endregion
        #region ItensEntradaSaidaSeriais
        public IQueryable<ItensEntradaSaidaSeriais> GetItensEntradaSaidaSeriais()
        {
            // Returns the whole unfiltered set of entry and exit item serials.
            return this.ObjectContext.ItensEntradaSaidaSeriais;
        }


        public void InsertItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensEntradaSaidaSeriais.AddObject(entidade);
            }
        }

        public void UpdateItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entidade)
        {
            this.ObjectContext.ItensEntradaSaidaSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensEntradaSaidaSeriais(ItensEntradaSaidaSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensEntradaSaidaSeriais.Attach(entidade);
                this.ObjectContext.ItensEntradaSaidaSeriais.DeleteObject(entidade);
            }
        }
        #endregion
        #region DevolucoesProdutosSeriais
        public IQueryable<DevolucoesProdutosSeriais> GetDevolucoesProdutosSeriais()
        {
            // Returns the whole unfiltered set of return serials. The write methods below only
            // stage state changes.
            return this.ObjectContext.DevolucoesProdutosSeriais;
        }


        public void InsertDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.DevolucoesProdutosSeriais.AddObject(entidade);
            }
        }

        public void UpdateDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entidade)
        {
            this.ObjectContext.DevolucoesProdutosSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteDevolucoesProdutosSeriais(DevolucoesProdutosSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.DevolucoesProdutosSeriais.Attach(entidade);
                this.ObjectContext.DevolucoesProdutosSeriais.DeleteObject(entidade);
            }
        }

        #endregion
        #region ItensTransferenciaSeriais
        public IQueryable<ItensTransferenciaSeriais> GetItensTransferenciaSeriais()
        {
            // Returns the whole unfiltered set of transfer item serials.
            return this.ObjectContext.ItensTransferenciaSeriais;
        }


        public void InsertItensTransferenciaSeriais(ItensTransferenciaSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensTransferenciaSeriais.AddObject(entidade);
            }
        }

        public void UpdateItensTransferenciaSeriais(ItensTransferenciaSeriais entidade)
        {
            this.ObjectContext.ItensTransferenciaSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensTransferenciaSeriais(ItensTransferenciaSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensTransferenciaSeriais.Attach(entidade);
                this.ObjectContext.ItensTransferenciaSeriais.DeleteObject(entidade);
            }
        }
        #endregion
        #region ItensMultiTransfSeriais
        public IQueryable<ItensMultiTransfSeriais> GetItensMultiTransfSeriais()
        {
            // Returns the whole unfiltered set of multi-transfer item serials, the last of the
            // pass-through sections.
            return this.ObjectContext.ItensMultiTransfSeriais;
        }


        public void InsertItensMultiTransfSeriais(ItensMultiTransfSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Added);
            }
            else
            {
                this.ObjectContext.ItensMultiTransfSeriais.AddObject(entidade);
            }
        }

        public void UpdateItensMultiTransfSeriais(ItensMultiTransfSeriais entidade)
        {
            this.ObjectContext.ItensMultiTransfSeriais.AttachAsModified(entidade, this.ChangeSet.GetOriginal(entidade));
        }

        public void DeleteItensMultiTransfSeriais(ItensMultiTransfSeriais entidade)
        {
            if ((entidade.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(entidade, System.Data.EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ItensMultiTransfSeriais.Attach(entidade);
                this.ObjectContext.ItensMultiTransfSeriais.DeleteObject(entidade);
            }
        }
        #endregion

        #region DinheiroCupomControle
        /// <summary>
        /// The returned list holds at most one element. It is empty when there is no
        /// ParametrosGerais with padrao true or when that record has printInteligenteCupom turned
        /// off.
        /// </summary>
        public List<DinheiroCupomControle> GetDinheiroCupomControle()
        {
            List<DinheiroCupomControle> lista = new List<DinheiroCupomControle>();

            // If more than one record is flagged padrao, whichever one the database returns first
            // is used.
            var parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
            if(parametrosGerais != null)
            {
                if (parametrosGerais.printInteligenteCupom)
                {
                    // Month and year come from the server clock, so the control record is kept per
                    // calendar month of server time.
                    var mes = DateTime.Now.Month;
                    var ano = DateTime.Now.Year;
                    var dinheiroCupomControle = this.ObjectContext.DinheiroCupomControle.FirstOrDefault(it => it.mes == mes && it.ano == ano);
                    // The first call in a new month creates the month's row with every balance and
                    // limit at zero.
                    if (dinheiroCupomControle == null)
                    {
                        dinheiroCupomControle = new DinheiroCupomControle();
                        dinheiroCupomControle.mes = mes;
                        dinheiroCupomControle.ano = ano;
                        dinheiroCupomControle.saldoDinheiroCupom = 0;
                        dinheiroCupomControle.saldoCartaoCupom = 0;
                        dinheiroCupomControle.saldoSemCupomCartao = 0;
                        dinheiroCupomControle.saldoSemCupomDinheiro = 0;
                        dinheiroCupomControle.saldo = 0;
                        dinheiroCupomControle.limiteDiario = 0;
                        dinheiroCupomControle.limiteMensal = 0;
                        dinheiroCupomControle.limiteAnual = 0;
                        dinheiroCupomControle.saldoCartaoAno = 0;
                        dinheiroCupomControle.saldoDinheiroAno = 0;
                        dinheiroCupomControle.saldoSemCupomAno = 0;
                        // The new row is saved through its own context, then read back through
                        // ObjectContext so the element returned is tracked by this service's
                        // context.
                        DadosEntities db = new DadosEntities();
                        db.DinheiroCupomControle.AddObject(dinheiroCupomControle);
                        db.SaveChanges();
                        dinheiroCupomControle = this.ObjectContext.DinheiroCupomControle.FirstOrDefault(it => it.mes == mes && it.ano == ano);
                    }
                    if (dinheiroCupomControle != null)
                    {
                        // Both totals start at zero and are rebuilt from scratch on every call, so
                        // this method does not read the stored saldo and saldoCartaoAno values.
                        decimal saldo = 0, saldoCartaoAno = 0;

                        // The window runs from midnight today to one second before the next
                        // midnight. At 14:30 it covers 00:00:00 to 23:59:59 of the same day.
                        DateTime dataI = DateTime.Now.Date;
                        DateTime dataF = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                        // PagamentosCupomFiscal is eager-loaded so the payment check in the loop
                        // has its data at hand. Only sales whose idSituacoesItens equals 1 are
                        // counted.
                        var cfvs = this.ObjectContext.CupomFiscalVenda.Include("PagamentosCupomFiscal").Where(it => it.dataInicioEmissao >= dataI && it.dataInicioEmissao <= dataF && it.idSituacoesItens == 1);

                        foreach (var cfv in cfvs)
                        {
                            // A sale with a positive COO, or with a chaveNFe that is non-empty and
                            // not "0", counts toward saldoCartaoAno. Other sales count toward
                            // saldo only if at least one payment has gerarCupomFiscal set, and the
                            // rest are ignored. For example, sales of 100 with COO 5, 50 with no
                            // COO or key but a flagged payment, and 30 with neither give
                            // saldoCartaoAno 100 and saldo 50.
                            if(cfv.COO > 0 || ((!string.IsNullOrEmpty(cfv.chaveNFe)) && (cfv.chaveNFe != "0")))
                            {
                                saldoCartaoAno += cfv.valorTotalLiquido;
                            }
                            else
                            {
                                if (cfv.PagamentosCupomFiscal.Any(it => it.gerarCupomFiscal))
                                {
                                    saldo += cfv.valorTotalLiquido;
                                }
                            }
                        }
                        // Only these two properties are overwritten, and nothing in this method
                        // saves them. Every other field keeps its stored value.
                        dinheiroCupomControle.saldo = saldo;
                        dinheiroCupomControle.saldoCartaoAno = saldoCartaoAno;
                    }
                    // The monthly record is added whether it was just created or already existed.
                    lista.Add(dinheiroCupomControle);
                }
            }
            return lista;
        }
        #endregion
    }
}
