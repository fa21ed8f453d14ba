/*
 * Serves the product change history and the basic read, insert, update and delete operations for
 * several service-order entity sets, all through the domain service's shared ObjectContext.
 * Queries return deferred IQueryable values, so nothing runs until they are enumerated. Most
 * inserts and deletes branch on whether the context already tracks the entity. Most updates attach
 * the client's copy against the change set's original. The history search can widen one product id
 * to every product with a matching normalized code or EAN, then narrow the rows by origin and by
 * which value changed. Payment and several service-order operations hand the context to
 * OrdemServicoLib.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.Data;
using System.Linq.Expressions;
using DraleRio.Models;
using SiLib;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
         /// <summary>
         /// A tracked entity only needs its state switched to Deleted. A detached one, as sent back
         /// by a client, is attached first because DeleteObject acts on objects the context tracks.
         /// </summary>
         public void DeletePagamentoOrdemServicoGenerica(PagamentoOrdemServicoGenerica pagamentoOrdemServicoGenerica)
        {
            if ((pagamentoOrdemServicoGenerica.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(pagamentoOrdemServicoGenerica, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PagamentoOrdemServicoGenerica.Attach(pagamentoOrdemServicoGenerica);
                this.ObjectContext.PagamentoOrdemServicoGenerica.DeleteObject(pagamentoOrdemServicoGenerica);
            }
        }
        /// <summary>
        /// Returns the whole set unfiltered and unordered, without related Produtos loaded.
        /// </summary>
        public IQueryable<ProdutosHistMudanca> GetProdutosHistMudanca()
        {
            return this.ObjectContext.ProdutosHistMudanca;
        }

        public IQueryable<ProdutosHistMudanca> GetProdutosHistMudancaByIdProd(int idProd)
        {
            // Eager-loads the product and its ProdutosBase so each row carries them, and lists the
            // newest change first; an unknown id yields an empty result.
            return this.ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == idProd).OrderByDescending(it => it.dataMudanca);
        }

        /// <summary>
        /// Two paths share the same filters. With duplicate handling on, the product id is widened
        /// to every product whose code or EAN matches; otherwise only the given id is used. tipo 1
        /// to 10 picks one origin filter, and modo 1 or 2 keeps stock or sale price changes; any
        /// other value of either adds no filter. Both branches repeat the filter chain, so a change
        /// to one must be copied to the other.
        /// </summary>
        public IQueryable<ProdutosHistMudanca> GetProdutosHistMudancaByIdProdBusca(int idProd, int tipo, int modo)
        {

            // Reads the first ParametrosGerais row flagged padrao. With no such row, or with
            // tratarDuplicidadeCodProd false, the single-product else branch runs.
            ParametrosGerais parametrosGerais = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            if (parametrosGerais != null && parametrosGerais.tratarDuplicidadeCodProd)
            {
                // Collects the product ids whose history is shown. The same id can be added more
                // than once, which does not change the later Contains filter.
                List<int> listaIds = new List<int>();

                // The chosen product's ProdutosBase codigo and codigoEAN seed the list of lookup
                // keys.
                var produto = this.ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == idProd);

                var codProd = produto.ProdutosBase.codigo;
                var eanProd = produto.ProdutosBase.codigoEAN;

                // Collects keys from both the EAN and the internal code; every key is later
                // compared against both codigo and codigoEAN of other products.
                var listaEAN = new List<string>();

                // The EAN is used only when it is non-empty, is not the literal SEM GTIN in any
                // letter case, and contains at least one digit.
                if (!string.IsNullOrEmpty(eanProd) && (eanProd ?? "").ToUpper() != "SEM GTIN" && !string.IsNullOrEmpty(Util.ExtraiNumeros(eanProd)))
                {
                    // Keeps only the digits, then long.Parse drops leading zeros. For example
                    // "00789" becomes "789". An EAN with no digits is skipped; this throws only if
                    // the number exceeds long.
                    var codEAN = Util.ExtraiNumeros(eanProd);
                    codEAN = long.Parse(codEAN).ToString();
                    listaEAN.Add(codEAN);
                    // Adds zero-padded forms so that stored codes with leading zeros still match.
                    // For codEAN 789 the loop runs 12 times with widths 3 to 14, giving 789 again,
                    // then 0789, up to 00000000000789. A value of 15 or more digits gets no padded
                    // forms.
                    for (int i = 0; i < 15 - codEAN.Length; i++)
                    {
                        var cod = codEAN.PadLeft(codEAN.Length + i, '0');
                        listaEAN.Add(cod);
                    }
                }

                // The internal product code is always parsed, unlike the EAN. A code with no
                // digits, such as one made only of letters, is matched as written.
                var codPROD = Util.ExtraiNumeros(codProd);
                long numPROD;
                // TryParse also fails when the digits exceed the range of long, so a very long
                // numeric code falls back to the raw value as well.
                if (long.TryParse(codPROD, out numPROD))
                {
                    codPROD = numPROD.ToString();
                    listaEAN.Add(codPROD);
                    // Same padding as for the EAN: for a code 00123, the trimmed 123 is followed
                    // by its forms of widths 3 to 14.
                    for (int i = 0; i < 15 - codPROD.Length; i++)
                    {
                        var cod = codPROD.PadLeft(codPROD.Length + i, '0');
                        listaEAN.Add(cod);
                    }
                }
                else
                {
                    // Adds the code as stored, letters included, not its digit extract.
                    listaEAN.Add(codProd);
                }

                if (listaEAN != null)
                {
                    // Each Contains on a local list becomes an IN test in SQL. A product matches
                    // when either its code or its EAN equals any key.
                    var sameProdList = this.ObjectContext.Produtos.Include("ProdutosBase").Where(it => listaEAN.Contains(it.ProdutosBase.codigo) || listaEAN.Contains(it.ProdutosBase.codigoEAN));
                    // Enumerating runs the query; each match is then checked for its own stock
                    // code.
                    foreach (var same in sameProdList)
                    {
                        listaIds.Add(same.idProdutos);

                        //tratar duplicidade pelo código de estoque
                        if (!string.IsNullOrEmpty(same.codigoProdutoEstoque))
                        {
                            // Keys for a second lookup are built from this product's
                            // codigoProdutoEstoque by the same trim and padding rules. They are
                            // matched only against ProdutosBase codigo and codigoEAN, and products
                            // reached this way are not expanded again, so the search goes one step
                            // deep.
                            var listaEANMesc = new List<string>();

                            var codPROD1 = Util.ExtraiNumeros(same.codigoProdutoEstoque);
                            long numPROD1;
                            if (long.TryParse(codPROD1, out numPROD1))
                            {
                                codPROD1 = numPROD1.ToString();
                                listaEANMesc.Add(codPROD1);
                                for (int i = 0; i < 15 - codPROD1.Length; i++)
                                {
                                    var cod = codPROD1.PadLeft(codPROD1.Length + i, '0');
                                    listaEANMesc.Add(cod);
                                }
                            }
                            else
                            {
                                listaEANMesc.Add(same.codigoProdutoEstoque);
                            }

                            // Runs once per matched product that has a stock code, so n such
                            // matches issue n extra queries.
                            var sameProdListEST = this.ObjectContext.Produtos.Include("ProdutosBase").Where(it => listaEANMesc.Contains(it.ProdutosBase.codigo) || listaEANMesc.Contains(it.ProdutosBase.codigoEAN));

                            foreach (var sameEST in sameProdListEST)
                            {
                                listaIds.Add(sameEST.idProdutos);
                            }
                        }
                    }
                }
                // History rows with a null idProdutos compare as 0. With an empty listaIds no row
                // passes.
                var lista = this.ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => listaIds.Contains(it.idProdutos ?? 0));

                // At most one origin filter applies. Values 3, 4, 6 and 7 accept a row linked by
                // either of two key columns, the id and the idu form. Value 5 tests the
                // custosValores flag, and 10 keeps manual entries or rows whose descricao contains
                // the fixed text.
                if (tipo == 1)
                {
                    lista = lista.Where(it => it.idCupomFiscal != null);
                }
                else if (tipo == 2)
                {
                    lista = lista.Where(it => it.chaveNFe != null);
                }
                else if (tipo == 3)
                {
                    lista = lista.Where(it => it.idEntradaSaida != null || it.iduEntradaSaida != null);
                }
                else if (tipo == 4)
                {
                    lista = lista.Where(it => it.idDevolucoes != null || it.iduDevolucoes != null);
                }
                else if (tipo == 5)
                {
                    lista = lista.Where(it => it.custosValores == true);
                }
                else if (tipo == 6)
                {
                    lista = lista.Where(it => it.idOrdemServico != null || it.iduOrdemServico != null);
                }
                else if (tipo == 7)
                {
                    lista = lista.Where(it => it.idOrdemServicoGenerica != null || it.iduOrdemServicoGenerica != null);
                }
                else if (tipo == 8)
                {
                    lista = lista.Where(it => it.idTransferencias != null);
                }
                else if (tipo == 9)
                {
                    lista = lista.Where(it => it.idBalancos != null);
                }
                else if (tipo == 10)
                {
                    // Contains becomes a LIKE test in SQL, so a row with a null descricao passes
                    // only when manual is true.
                    lista = lista.Where(it => it.manual == true || it.descricao.Contains("Modificação produto"));
                }

                // The two modo checks are separate ifs, but modo holds a single value, so at most
                // one filter applies.
                if (modo == 1)
                {
                    lista = lista.Where(it => it.estoque != null);
                }
                if (modo == 2)
                {
                    lista = lista.Where(it => it.valorVenda != null);
                }

                // Ordering comes last and the result stays an IQueryable, so filters or paging the
                // caller adds still compose into one database query.
                return lista.OrderByDescending(it => it.dataMudanca);
            }
            else
            {
                // Without duplicate handling, only rows of the given product are read; the filters
                // below mirror the ones above.
                var lista = this.ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.idProdutos == idProd);

                if (tipo == 1)
                {
                    lista = lista.Where(it => it.idCupomFiscal != null);
                }
                else if (tipo == 2)
                {
                    lista = lista.Where(it => it.chaveNFe != null);
                }
                else if (tipo == 3)
                {
                    lista = lista.Where(it => it.idEntradaSaida != null || it.iduEntradaSaida != null);
                }
                else if (tipo == 4)
                {
                    lista = lista.Where(it => it.idDevolucoes != null || it.iduDevolucoes != null);
                }
                else if (tipo == 5)
                {
                    lista = lista.Where(it => it.custosValores == true);
                }
                else if (tipo == 6)
                {
                    lista = lista.Where(it => it.idOrdemServico != null || it.iduOrdemServico != null);
                }
                else if (tipo == 7)
                {
                    lista = lista.Where(it => it.idOrdemServicoGenerica != null || it.iduOrdemServicoGenerica != null);
                }
                else if (tipo == 8)
                {
                    lista = lista.Where(it => it.idTransferencias != null);
                }
                else if (tipo == 9)
                {
                    lista = lista.Where(it => it.idBalancos != null);
                }
                else if (tipo == 10)
                {
                    lista = lista.Where(it => it.manual == true || it.descricao.Contains("Modificação produto"));
                }

                if (modo == 1)
                {
                    lista = lista.Where(it => it.estoque != null);
                }
                if (modo == 2)
                {
                    lista = lista.Where(it => it.valorVenda != null);
                }

                return lista.OrderByDescending(it => it.dataMudanca);
            }
        }

        /// <summary>
        /// A detached entity sent by a client is added to the set. One the context already tracks
        /// has its state set to Added instead.
        /// </summary>
        public void InsertProdutosHistMudanca(ProdutosHistMudanca produtosHistMudanca)
        {
			if ((produtosHistMudanca.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosHistMudanca, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosHistMudanca.AddObject(produtosHistMudanca);
            }
        }

        public void UpdateProdutosHistMudanca(ProdutosHistMudanca currentProdutosHistMudanca)
        {
            // Attaches the client's copy and uses the change set's original values to mark which
            // properties changed, so the save updates only that row.
            this.ObjectContext.ProdutosHistMudanca.AttachAsModified(currentProdutosHistMudanca, this.ChangeSet.GetOriginal(currentProdutosHistMudanca));
        }

        /// <summary>
        /// Follows the same rule as the other deletes: a detached entity is attached first so that
        /// DeleteObject can act on it.
        /// </summary>
        public void DeleteProdutosHistMudanca(ProdutosHistMudanca produtosHistMudanca)
        {
            if ((produtosHistMudanca.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosHistMudanca, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosHistMudanca.Attach(produtosHistMudanca);
                this.ObjectContext.ProdutosHistMudanca.DeleteObject(produtosHistMudanca);
            }
        }
        public IQueryable<NaturezaOperacaoRPS> GetNaturezaOperacaoRPS()
        {
            // Returned sorted by descricao.
            return this.ObjectContext.NaturezaOperacaoRPS.OrderBy(it => it.descricao);
        }

        public void InsertNaturezaOperacaoRPS(NaturezaOperacaoRPS naturezaOperacaoRPS)
        {
			if ((naturezaOperacaoRPS.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(naturezaOperacaoRPS, EntityState.Added);
            }
            else
            {
                this.ObjectContext.NaturezaOperacaoRPS.AddObject(naturezaOperacaoRPS);
            }
        }

        public void UpdateNaturezaOperacaoRPS(NaturezaOperacaoRPS currentNaturezaOperacaoRPS)
        {
            this.ObjectContext.NaturezaOperacaoRPS.AttachAsModified(currentNaturezaOperacaoRPS, this.ChangeSet.GetOriginal(currentNaturezaOperacaoRPS));
        }

        public void DeleteNaturezaOperacaoRPS(NaturezaOperacaoRPS naturezaOperacaoRPS)
        {
            if ((naturezaOperacaoRPS.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(naturezaOperacaoRPS, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.NaturezaOperacaoRPS.Attach(naturezaOperacaoRPS);
                this.ObjectContext.NaturezaOperacaoRPS.DeleteObject(naturezaOperacaoRPS);
            }
        }
        public IQueryable<StatusOrdemServico> GetStatusOrdemServico()
        {
            return this.ObjectContext.StatusOrdemServico;
        }

        public void InsertStatusOrdemServico(StatusOrdemServico statusOrdemServico)
        {
			if ((statusOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(statusOrdemServico, EntityState.Added);
            }
            else
            {
                this.ObjectContext.StatusOrdemServico.AddObject(statusOrdemServico);
            }
        }

        public void UpdateStatusOrdemServico(StatusOrdemServico currentStatusOrdemServico)
        {
            this.ObjectContext.StatusOrdemServico.AttachAsModified(currentStatusOrdemServico, this.ChangeSet.GetOriginal(currentStatusOrdemServico));
        }

        public void DeleteStatusOrdemServico(StatusOrdemServico statusOrdemServico)
        {
            if ((statusOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(statusOrdemServico, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.StatusOrdemServico.Attach(statusOrdemServico);
                this.ObjectContext.StatusOrdemServico.DeleteObject(statusOrdemServico);
            }
        }

		public IQueryable<ProdutosOrdemServico> GetProdutosOrdemServico()
        {
            return this.ObjectContext.ProdutosOrdemServico;
        }

        public void InsertProdutosOrdemServico(ProdutosOrdemServico produtosOrdemServico)
        {
			if ((produtosOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosOrdemServico, EntityState.Added);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServico.AddObject(produtosOrdemServico);
            }
        }

        /// <summary>
        /// An update with idOrdemServico 0 is handled as a removal: the item and its
        /// ProdutosOrdemServicoSeriais rows are deleted rather than updated. Any other value goes
        /// through a regular update against the change set's original.
        /// </summary>
        public void UpdateProdutosOrdemServico(ProdutosOrdemServico currentProdutosOrdemServico)
        {

            if (currentProdutosOrdemServico.idOrdemServico == 0)
            {
                // Serial rows pointing at this item are marked deleted in the same save as the
                // item itself; enumerating seriais runs the query.
                var seriais = this.ObjectContext.ProdutosOrdemServicoSeriais.Where(it => it.idProdutosOrdemServico == currentProdutosOrdemServico.idProdutosOrdemServico);
                if (this.ObjectContext.ProdutosOrdemServicoSeriais.Any(it => it.idProdutosOrdemServico == currentProdutosOrdemServico.idProdutosOrdemServico))
                {
                    foreach (var item in seriais)
                    {
                        this.ObjectContext.ProdutosOrdemServicoSeriais.DeleteObject(item);
                    }
                }
			// A detached copy is not deleted directly. The tracked row with the same id is loaded
			// and deleted instead, while a tracked copy is deleted as is.
			if ((currentProdutosOrdemServico.EntityState == System.Data.EntityState.Detached))
                {
                    var dest = this.ObjectContext.ProdutosOrdemServico.FirstOrDefault(it => it.idProdutosOrdemServico == currentProdutosOrdemServico.idProdutosOrdemServico);
                    this.ObjectContext.ProdutosOrdemServico.DeleteObject(dest);
                }
                else
                {
                    this.ObjectContext.ProdutosOrdemServico.DeleteObject(currentProdutosOrdemServico);
                }
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServico.AttachAsModified(currentProdutosOrdemServico, this.ChangeSet.GetOriginal(currentProdutosOrdemServico));
            }
        }

        public void DeleteProdutosOrdemServico(ProdutosOrdemServico produtosOrdemServico)
        {
			if ((produtosOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(produtosOrdemServico, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.ProdutosOrdemServico.Attach(produtosOrdemServico);
                this.ObjectContext.ProdutosOrdemServico.DeleteObject(produtosOrdemServico);
            }
        }
        public IQueryable<SolucoesOrdemServico> GetSolucoesOrdemServico()
        {
            return this.ObjectContext.SolucoesOrdemServico;
        }
		public void InsertSolucoesOrdemServico(SolucoesOrdemServico solucoesOrdemServico)
        {
			if ((solucoesOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(solucoesOrdemServico, EntityState.Added);
            }
            else
            {
                this.ObjectContext.SolucoesOrdemServico.AddObject(solucoesOrdemServico);
            }
        }
        public void UpdateSolucoesOrdemServico(SolucoesOrdemServico currentSolucoesOrdemServico)
        {
            // Follows the same rule as ProdutosOrdemServico: idOrdemServico 0 turns the update
            // into a deletion, with no child rows to clear first.
            if (currentSolucoesOrdemServico.idOrdemServico == 0)
            {
                if (currentSolucoesOrdemServico.EntityState == EntityState.Detached)
                {
                    var dest = this.ObjectContext.SolucoesOrdemServico.FirstOrDefault(it => it.idSolucoesOrdemServico == currentSolucoesOrdemServico.idSolucoesOrdemServico);
                    this.ObjectContext.SolucoesOrdemServico.DeleteObject(dest);
                }
                else
                {
                    this.ObjectContext.SolucoesOrdemServico.DeleteObject(currentSolucoesOrdemServico);
                }
            }
            else
            {
                this.ObjectContext.SolucoesOrdemServico.AttachAsModified(currentSolucoesOrdemServico, this.ChangeSet.GetOriginal(currentSolucoesOrdemServico));
            }
        }

        public void DeleteSolucoesOrdemServico(SolucoesOrdemServico solucoesOrdemServico)
        {
            if ((solucoesOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(solucoesOrdemServico, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.SolucoesOrdemServico.Attach(solucoesOrdemServico);
                this.ObjectContext.SolucoesOrdemServico.DeleteObject(solucoesOrdemServico);
            }
        }
        public IQueryable<PagamentoOrdemServico> GetPagamentoOrdemServico()
        {
            return this.ObjectContext.PagamentoOrdemServico;
        }

        public void InsertPagamentoOrdemServico(PagamentoOrdemServico PagamentoOrdemServico)
        {
            // Insertion is delegated to OrdemServicoLib together with the shared context.
            OrdemServicoLib.InsertPagamentoOrdemServico(PagamentoOrdemServico, this.ObjectContext);
        }

        public void UpdatePagamentoOrdemServico(PagamentoOrdemServico currentPagamentoOrdemServico)
        {
            // The original is read once because it serves both the attach and the library call.
            // That call receives the current and the original values after the entity is attached.
            var original = this.ChangeSet.GetOriginal(currentPagamentoOrdemServico);
            this.ObjectContext.PagamentoOrdemServico.AttachAsModified(currentPagamentoOrdemServico, original);

            OrdemServicoLib.UpdatePagamentoOrdemServico(currentPagamentoOrdemServico, original, this.ObjectContext);
        }

        public void DeletePagamentoOrdemServico(PagamentoOrdemServico PagamentoOrdemServico)
        {
            if ((PagamentoOrdemServico.EntityState != System.Data.EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(PagamentoOrdemServico, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.PagamentoOrdemServico.Attach(PagamentoOrdemServico);
                this.ObjectContext.PagamentoOrdemServico.DeleteObject(PagamentoOrdemServico);
            }
        }
        public IQueryable<OrdemServico> AbrirOSFechada(int id)
        {
            // Delegates to OrdemServicoLib, passing the shared context.
            return OrdemServicoLib.AbrirOSFechada(id, this.ObjectContext);
        }

        public IQueryable<OrdemServico> GetOrdemServico()
        {
            return null;
        }

        public IQueryable<OrdemServico> GetOrdemServicoPorData(DateTime dataReferencia)
        {
            // Builds a one-day window. For a reference time of 14:30, dataInicio is 00:00:00 and
            // dataFim is 23:59:59 of that same day, and both bounds are compared inclusively
            // against dataAgendamento.
            var dataInicio = dataReferencia.Date;
            var dataFim = dataReferencia.Date.AddDays(1).AddSeconds(-1);
            // Eager-loads the Pessoa1 and Pessoa2 navigations with each order.
            return this.ObjectContext.OrdemServico.Include("Pessoa1").Include("Pessoa2").Where(it => it.dataAgendamento >= dataInicio && it.dataAgendamento <= dataFim);
        }

        /// <summary>
        /// The id arrives as a string and is passed unchanged, with the context, to
        /// OrdemServicoLib.
        /// </summary>
        public IQueryable<OrdemServico> GetOrdemServicoById(string id)
        {
            return OrdemServicoLib.GetOrdemServicoById(id, this.ObjectContext);
        }
        public IQueryable<OrdemServico> GetOrdemServicoByIduPreVenda(string id)
        {
            return OrdemServicoLib.GetOrdemServicoByIduPreVenda(id, this.ObjectContext);
        }

        /// <summary>
        /// Passes the person id and the shared context to OrdemServicoLib.
        /// </summary>
        public IQueryable<OrdemServico> GetOrdemServicoByIdPessoa(int id)
        {
            return OrdemServicoLib.GetOrdemServicoByIdPessoa(id, this.ObjectContext);
        }
    }
}
