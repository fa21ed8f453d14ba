/*
 * Compares, counts and reconciles stock counts ("balanços") and their items, reading through
 * Entity Framework contexts. The two comparison methods loop over the EmpresaSinc rows of the
 * caller's context and open a separate DadosEntities for each company with that row's connection
 * string. They merge the results per product code into BalancoComparaDado rows whose text fields
 * hold one "company: value\n" line per company. GetBalancosAtualizaDiferencas is the main
 * recalculation path. It may first add uncounted products, then runs AtualizaDiferencaEstoque on
 * every item and AtualizaTotaisBalancos on the header, and saves once at the end.
 * AtualizaDiferencaEstoque uses the Get…ItemBalanco query helpers to fetch movements since the
 * count began and marks each one through its acaoBalanco field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;
using DraleRio.MyModels;

namespace SiLib
{
    /// <summary>
    /// Every member is static and keeps no state of its own. All data comes from the context passed
    /// in or from contexts created inside a method.
    /// </summary>
    public class BalancosLib
    {
        /// <summary>
        /// Builds, for one product code, a per-company report of quantity bought (from NF-e items),
        /// quantity sold (from coupon items) and current stock. Movements are counted from the
        /// start of that company's most recent finalized count, or from the beginning of the
        /// history if there is none. Because codigo is the same on every pass, the result holds at
        /// most one entry, whose text fields collect one line per company.
        /// </summary>
        public static List<BalancoComparaDado> GetCompradoVendidoItemBalanco(string codigo, DadosEntities ObjectContext)
        {
            // Only the list of companies comes from the caller's context; the per-company queries
            // below run against their own connections.
            var empresasSinc = ObjectContext.EmpresaSinc;
            List<BalancoComparaDado> lista = new List<BalancoComparaDado>();
            int aux = 1;

            if (empresasSinc.Any())
            {
                // Every exception inside the loop is caught below and rethrown with a generic
                // prefix, including the ValidationException for a blank connection string.
                try
                {
                    foreach (var empresa in empresasSinc)
                    {
                        if (string.IsNullOrEmpty(empresa.stringConexao))
                        {
                            throw new ValidationException("Impossível executar análise." +
                                empresa.descricao + "\nVerificar conexões de Empresa Sinc\n");
                        }

                        // A fresh context per company, pointed at that company's database, so the
                        // queries below read that company's data and not the caller's.
                        DadosEntities ObjectContextEmpresa = new DadosEntities();
                        ObjectContextEmpresa.Connection.ConnectionString = empresa.stringConexao;

                        ItensBalancos ultimoItemBalanco = null;
                        // The query is ordered by idBalancos descending and the loop breaks on the
                        // first element, so ultimoItemBalanco is the item from the finalized count
                        // with the highest id, or null if the code was never in a finalized count.
                        foreach (var itensBalancos in ObjectContextEmpresa.ItensBalancos.Include("Balancos").Where(it => it.codigo == codigo && it.Balancos.finalizado)
                            .OrderByDescending(it => it.idBalancos))
                        {
                            ultimoItemBalanco = itensBalancos;
                            break;
                        }

                        // The product is looked up by its base code. Its supplier id and supplier
                        // code are what link it to incoming NF-e items below.
                        var prod = ObjectContextEmpresa.Produtos.Include("ProdutosBase")
                            .Include("ProdutosEstoque").FirstOrDefault(it => it.ProdutosBase.codigo == codigo);

                        decimal comprado = 0;
                        decimal vendido = 0;

                        // With no earlier finalized count there is no start date, so every
                        // qualifying NF-e and coupon item in the company's history is summed.
                        if (ultimoItemBalanco == null)
                        {
                            //comprado
                            var nfes = ObjectContextEmpresa.ItensNFE.Include("NFE")
                                .Where(it => it.NFE.finalizada && it.NFE.dataFinalizada.HasValue && !it.NFE.naoFinalizar
                                    && ((it.NFE.modelo == "01" && it.NFE.idStatusNFE == 2) || (it.NFE.modelo == "55" && it.NFE.idStatusNFE == 100) || (it.NFE.modelo == "65" && it.NFE.idStatusNFE == 100))
                                    && it.NFE.idPessoaEmitente == prod.ProdutosBase.idFornecedores && it.codigoProduto == prod.ProdutosBase.codigoFornecedor);
                            // The Any() check leaves comprado at 0 when nothing matches, rather
                            // than summing an empty set.
                            if (nfes.Any())
                            {
                                comprado = nfes.Sum(it => it.quantidadeComercial);
                            }

                            //vendido
                            var cupons = ObjectContextEmpresa.ItensCupomFiscal.Include("CupomFiscalVenda")
                                .Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200)
                                    && it.idSituacoesItens == 1
                                    && it.codigoProduto == codigo);

                            // Same guard for sales: vendido stays 0 when there are no qualifying
                            // coupon items.
                            if (cupons.Any())
                            {
                                vendido = cupons.Sum(it => it.quantidade);
                            }
                        }
                        else
                        {
                            //comprado

                            var nfesB = ObjectContextEmpresa.ItensNFE.Include("NFE")
                                .Where(it => it.NFE.finalizada && it.NFE.dataFinalizada.HasValue && !it.NFE.naoFinalizar
                                    && ((it.NFE.modelo == "01" && it.NFE.idStatusNFE == 2) || (it.NFE.modelo == "55" && it.NFE.idStatusNFE == 100) || (it.NFE.modelo == "65" && it.NFE.idStatusNFE == 100))
                                    && it.NFE.dataFinalizada >= ultimoItemBalanco.Balancos.dataInicio
                                    && it.NFE.idPessoaEmitente == prod.ProdutosBase.idFornecedores && it.codigoProduto == prod.ProdutosBase.codigoFornecedor);
                            // This branch has the same filters as above plus a lower bound on the
                            // finalization date, set to the start of the last finalized count.
                            if (nfesB.Any())
                            {
                                comprado = nfesB.Sum(it => it.quantidadeComercial);
                            }

                            //vendido
                            var cuponsB = ObjectContextEmpresa.ItensCupomFiscal.Include("CupomFiscalVenda")
                                .Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200)
                                    && it.CupomFiscalVenda.dataInicioEmissao >= ultimoItemBalanco.Balancos.dataInicio
                                    && it.idSituacoesItens == 1
                                    && it.codigoProduto == codigo);

                            // Sales here are restricted to coupons whose emission started on or
                            // after the last count began.
                            if (cuponsB.Any())
                            {
                                vendido = cuponsB.Sum(it => it.quantidade);
                            }
                        }

                        // An entry found here means an earlier company already reported this code,
                        // so this company's figures are appended as further lines.
                        BalancoComparaDado compara = lista.FirstOrDefault(it => it.codigoProduto == codigo);

                        if (compara == null)
                        {
                            compara = new BalancoComparaDado();
                            compara.id = aux;
                            compara.codigoProduto = codigo;
                            // Each line is "company: value" with three decimals, so a company that
                            // bought 12 units adds a line ending in ": 12.000" (the decimal
                            // separator follows the current culture).
                            compara.custo = empresa.descricao + ": " + comprado.ToString("f3") + "\n";
                            compara.venda = empresa.descricao + ": " + vendido.ToString("f3") + "\n";
                            // Here diferenca holds the company's current stock figure, not a
                            // computed difference.
                            compara.diferenca = empresa.descricao + ": " + prod.ProdutosEstoque.estoque.ToString("f3") + "\n";
                            lista.Add(compara);
                            aux++;
                        }
                        else
                        {
                            compara.custo += empresa.descricao + ": " + comprado.ToString("f3") + "\n";
                            compara.venda += empresa.descricao + ": " + vendido.ToString("f3") + "\n";
                            compara.diferenca += empresa.descricao + ": " + prod.ProdutosEstoque.estoque.ToString("f3") + "\n";
                        }
                    }
                }
                catch (Exception err)
                {
                    // The caller sees only this generic message followed by the inner exception's
                    // message. The original exception type is not passed on.
                    throw new ValidationException("Impossível executar análise.\nERRO:" + err.Message + "\n");
                }
            }

            // When the caller's context has no EmpresaSinc rows, the list comes back empty.
            return lista;
        }

        /// <summary>
        /// Lists products whose open, unfinalized counts show a nonzero difference in the
        /// synchronized companies. Rows are merged by product code across companies, and only
        /// products where one company is over and another is under are kept. An empty valorBusca
        /// means no text filter.
        /// </summary>
        public static List<BalancoComparaDado> GetBalancoComparaDadoByFiltro(string valorBusca, DadosEntities ObjectContext)
        {
            var empresasSinc = ObjectContext.EmpresaSinc;
            List<BalancoComparaDado> lista = new List<BalancoComparaDado>();
            int aux = 1;

            if (empresasSinc.Any())
            {
                try
                {
                    foreach (var empresa in empresasSinc)
                    {
                        if (string.IsNullOrEmpty(empresa.stringConexao))
                        {
                            throw new ValidationException("Impossível executar análise." + empresa.descricao
                                + "\nVerificar conexões de Empresa Sinc\n");
                        }

                        DadosEntities ObjectContextEmpresa = new DadosEntities();
                        ObjectContextEmpresa.Connection.ConnectionString = empresa.stringConexao;

                        // The filter matches substrings of either the code or the description.
                        // Without a search text, every nonzero-difference item of every
                        // unfinalized count in the company is taken.
                        IQueryable<ItensBalancos> itensBalancos = null;
                        if (!string.IsNullOrEmpty(valorBusca))
                        {
                            itensBalancos = ObjectContextEmpresa.ItensBalancos.Include("Balancos")
                                .Where(it => !it.Balancos.finalizado && it.diferenca != 0
                                    && (it.codigo.Contains(valorBusca) || it.descricao.Contains(valorBusca))
                                );
                        }
                        else
                        {
                            itensBalancos = ObjectContextEmpresa.ItensBalancos.Include("Balancos").Where(it => !it.Balancos.finalizado && it.diferenca != 0);
                        }

                        // Items from all unfinalized counts in this company are merged into the
                        // same code entry. A company with several open counts can therefore add
                        // several lines for one product.
                        foreach (var item in itensBalancos)
                        {
                            // Matching is by product code only. The description comes from
                            // whichever company reported the code first.
                            BalancoComparaDado compara = lista.FirstOrDefault(it => it.codigoProduto == item.codigo);

                            if (compara == null)
                            {
                                compara = new BalancoComparaDado();
                                compara.id = aux;
                                compara.codigoProduto = item.codigo;
                                compara.descricaoProduto = item.descricao;
                                // A null estoqueAtual is shown as 0.000.
                                compara.estoqueEmpresa = empresa.descricao + ": " + (item.estoqueAtual ?? 0).ToString("f3") + "\n";
                                compara.quantidade = empresa.descricao + ": " + item.quantidade.ToString("f3") + "\n";
                                compara.diferenca = empresa.descricao + ": " + item.diferenca.ToString("f3") + "\n";
                                compara.custo = empresa.descricao + ": " + item.custoTotal.ToString("f2") + "\n";
                                compara.venda = empresa.descricao + ": " + item.valorTotal.ToString("f2") + "\n";
                                // Cost of the difference is unit cost times difference, formatted
                                // as currency for the current culture. Unit cost 2.50 with
                                // difference -4 gives -10.00 in the local currency format.
                                compara.custoDiferenca = empresa.descricao + ": " + (item.custoUnitario * item.diferenca).ToString("c2") + "\n";
                                lista.Add(compara);
                                aux++;
                            }
                            else
                            {
                                compara.estoqueEmpresa += empresa.descricao + ": " + (item.estoqueAtual ?? 0).ToString("f3") + "\n";
                                compara.quantidade += empresa.descricao + ": " + item.quantidade.ToString("f3") + "\n";
                                compara.diferenca += empresa.descricao + ": " + item.diferenca.ToString("f3") + "\n";
                                compara.custo += empresa.descricao + ": " + item.custoTotal.ToString("f2") + "\n";
                                compara.venda += empresa.descricao + ": " + item.valorTotal.ToString("f2") + "\n";
                                compara.custoDiferenca += empresa.descricao + ": " + (item.custoUnitario * item.diferenca).ToString("c2") + "\n";
                            }
                        }
                    }
                }
                catch (Exception err)
                {
                    throw new ValidationException("Impossível executar análise.\nERRO:" + err.Message + "\n");
                }
            }

            // A copy is iterated because entries are removed from lista inside the loop.
            foreach (var item in lista.ToList())
            {
                // Each line is "company: value". The trailing "\n" leaves a last empty element,
                // which has no ": " and is skipped.
                var comparaDiferenca = item.diferenca.Split('\n');
                decimal menor = 0;
                decimal maior = 0;

                foreach (var comparaDado in comparaDiferenca)
                {
                    int indice = comparaDado.IndexOf(": ");
                    if (indice != -1)
                    {
                        decimal arrEmp = 0;
                        // The substring keeps the space after the colon. decimal.TryParse with
                        // default styles accepts leading whitespace. A line that fails to parse
                        // leaves arrEmp at 0 and counts as neither positive nor negative.
                        string qtdItem = comparaDado.Substring(indice + 1);
                        decimal.TryParse(qtdItem, out arrEmp);
                        // Only the sign matters here. maior and menor just record that some
                        // positive and some negative value was seen, each keeping the last one
                        // found.
                        if (arrEmp > 0)
                        {
                            maior = arrEmp;
                        }
                        else if (arrEmp < 0)
                        {
                            menor = arrEmp;
                        }
                    }
                }

                // An entry is kept only when the product is over in at least one company and under
                // in another. "A: 3.000" with "B: -1.000" stays, while "A: 3.000" with "B: 0.000"
                // is dropped, as is any entry with a single company.
                if (maior == 0 || menor == 0)
                {
                    lista.Remove(item);
                }
            }

            return lista;
        }

        /// <summary>
        /// Returns a deferred query of products with nonzero stock that have no item yet in the
        /// given count, ordered by stock ascending so negative stocks come first. With valorBusca
        /// set, a product must also have the text in its code or supplier code, or a description
        /// starting with it.
        /// </summary>
        public static IQueryable<Produtos> GetProdFaltaContar(int idBalanco, string valorBusca, DadosEntities ObjectContext)
        {
            // The counted product ids are read into memory first. The product query then uses this
            // list as a Contains filter.
            List<int> listaIds = ObjectContext.ItensBalancos.Where(it => it.idBalancos == idBalanco).Select(it => it.idProdutos).Distinct().ToList();
            if (!string.IsNullOrEmpty(valorBusca))
            {
                return ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.ProdutosBase.codigo.Contains(valorBusca) || it.ProdutosBase.codigoFornecedor.Contains(valorBusca) || it.ProdutosBase.descricao.StartsWith(valorBusca)).Where(it => !listaIds.Contains(it.idProdutos) && it.ProdutosEstoque.estoque != 0).OrderBy(it => it.ProdutosEstoque.estoque);
            }
            else
            {
                return ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => !listaIds.Contains(it.idProdutos) && it.ProdutosEstoque.estoque != 0).OrderBy(it => it.ProdutosEstoque.estoque);
            }
        }

        /// <summary>
        /// Deletes a count and its items directly in the database through a newly created
        /// DadosEntities. ExecuteStoreCommand runs each statement at once, not at SaveChanges. The
        /// items go first so that none is left pointing at a deleted count.
        /// </summary>
        public static void RemoveBalancoDuplicado(Balancos balancos, DadosEntities ObjectoContext)
        {
            DadosEntities DbContext = new DadosEntities();
            DbContext.ExecuteStoreCommand("delete from ItensBalancos where idBalancos={0}", balancos.idBalancos);
            DbContext.ExecuteStoreCommand("delete from Balancos where idBalancos={0}", balancos.idBalancos);
        }

        /// <summary>
        /// Returns counts whose start falls between the first day at midnight and the last second
        /// of the end day, newest first.
        /// </summary>
        public static IQueryable<Balancos> GetBalancosByBusca(DateTime DataI, DateTime DataF, string valor, DadosEntities ObjectContext)
        {
            IQueryable<Balancos> listaBalancos = ObjectContext.Balancos;

            // Dropping the time makes the lower bound inclusive from midnight of the first day.
            DataI = DataI.Date;
            listaBalancos = listaBalancos.Where(it => it.dataInicio >= DataI);

            // The end is moved to 23:59:59 of its own day: an end value of 15:30 becomes midnight,
            // then the next midnight, then one second before it.
            DataF = DataF.Date;
            DataF = DataF.AddDays(1);
            DataF = DataF.AddSeconds(-1);
            listaBalancos = listaBalancos.Where(it => it.dataInicio <= DataF);

            return listaBalancos.OrderByDescending(it => it.dataInicio);
        }

        /// <summary>
        /// An id of 0 selects the open count (no dataFinalizado) with the latest start, as a query
        /// of at most one row. Any other id selects that count. Both return a query that can be
        /// empty.
        /// </summary>
        public static IQueryable<Balancos> GetBalancosById(int id, DadosEntities ObjectContext)
        {
            IQueryable<Balancos> balanco = null;
            if (id == 0)
            {
                balanco = ObjectContext.Balancos.Include("ItensBalancos")
                                .Where(it => !it.dataFinalizado.HasValue).OrderByDescending(it => it.dataInicio).Take(1);
            }
            else
            {
                balanco = ObjectContext.Balancos.Include("ItensBalancos")
                                .Where(it => it.idBalancos == id);
            }

            return balanco;
        }

        /// <summary>
        /// Recalculates an open count and saves it, returning a fresh query for that count. It
        /// returns null when the id does not exist or the count is already finalized with a
        /// finalization date.
        /// </summary>
        public static IQueryable<Balancos> GetBalancosAtualizaDiferencas(int id, DadosEntities ObjectContext)
        {
            Balancos balanco = ObjectContext.Balancos.Include("ItensBalancos")
                .FirstOrDefault(it => it.idBalancos == id);

            if (balanco == null)
            {
                return null;
            }
            else
            {
                // A count that is finalized but has no dataFinalizado still passes this check and
                // is recalculated.
                if (balanco.finalizado && balanco.dataFinalizado.HasValue)
                {
                    return null;
                }

                // Only full (non-partial) counts whose counting is marked ready get the missing
                // products filled in. Partial counts and counts still being entered keep only the
                // items already there.
                if (!balanco.balancoParcial)
                {
                    if (balanco.contagemPronta)
                    {
                        // Comparing the total product count with the item count is a quick check.
                        // Filling only runs when they differ.
                        int qtdProd = ObjectContext.Produtos.Count();
                        int qtdItensBalanco = ObjectContext.ItensBalancos.Where(itensEntradaSaida => itensEntradaSaida.idBalancos == id).Count();

                        if (qtdProd != qtdItensBalanco)
                        {
                            // The ids come from the loaded items collection, so products already
                            // present, in the database or just added, are not added again.
                            var listaIds = balanco.ItensBalancos.Select(it => it.idProdutos).Distinct().ToList();
                            var listaProdutos = ObjectContext.Produtos.Include("ProdutosBase")
                                .Include("ProdutosEstoque")
                                .Where(it => !listaIds.Contains(it.idProdutos)).OrderBy(it => it.ProdutosEstoque.estoque);
                            foreach (var prod in listaProdutos)
                            {
                                // Products without a ProdutosBase row cannot supply a code or
                                // description, and products without a ProdutosEstoque row have
                                // no stock to compare, so they are left out of the count.
                                if (prod.ProdutosBase == null || prod.ProdutosEstoque == null)
                                {
                                    continue;
                                }

                                // Each uncounted product becomes an item with quantity 0, using
                                // the product's current cost, sale price and stock.
                                ItensBalancos item = new ItensBalancos();
                                item.idProdutos = prod.idProdutos;
                                item.codigo = prod.ProdutosBase.codigo;
                                item.descricao = prod.ProdutosBase.descricao;
                                item.codigoFornecedor = prod.ProdutosBase.codigoFornecedor;
                                item.codigoUnidade = prod.ProdutosBase.codigoUnidade;
                                item.custoUnitario = prod.valorCusto;
                                item.valorUnitario = prod.valorVenda;
                                item.estoqueAtual = prod.ProdutosEstoque.estoque;
                                item.quantidade = 0;
                                item.custoTotal = 0;
                                item.valorTotal = 0;
                                // With quantity 0 the difference equals the stock: a product with
                                // stock 7 gets diferenca 7.
                                item.diferenca = (item.estoqueAtual ?? 0) - item.quantidade;
                                // The asterisk in obs marks items created automatically here and
                                // not entered by counting.
                                item.obs = "*";

                                balanco.ItensBalancos.Add(item);
                            }
                        }
                    }
                }

                // New items are in the collection by now, so they are also adjusted for movements
                // since the count began.
                foreach (var itensBalancos in balanco.ItensBalancos)
                {
                    AtualizaDiferencaEstoque(itensBalancos, ObjectContext);
                }

                // Totals must run after every item's quantity and difference is final, because
                // they sum those fields.
                AtualizaTotaisBalancos(balanco, ObjectContext);

                // AtualizaTotaisBalancos overwrites obs, so the "> OK" timestamp (day/month
                // hour:minute) has to be appended after it.
                balanco.obs = balanco.obs + " > OK " + DateTime.Now.ToString("dd/MM HH:mm");
                // One SaveChanges persists the new items, the item updates, the acaoBalanco marks
                // on the movements and the header totals together.
                ObjectContext.SaveChanges();
                return ObjectContext.Balancos.Include("ItensBalancos")
                                .Where(it => it.idBalancos == id);
            }
        }

        /// <summary>
        /// Fills the count's header totals. Stock values come from every product in the context,
        /// split by stock sign. Counted values come from the count's items. obs is replaced with a
        /// summary of the negative-stock cost and of items counted above stock.
        /// </summary>
        public static void AtualizaTotaisBalancos(Balancos balancos, DadosEntities ObjectContext)
        {
            decimal totalEstoqueVenda = 0;
            // Each sum is guarded by Any() so an empty set leaves the total at 0.
            if (ObjectContext.Produtos.Include("ProdutosEstoque").Any(it => it.ProdutosEstoque.estoque >= 0))
            {
                totalEstoqueVenda = ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosEstoque.estoque >= 0).Sum(it => it.valorVenda * it.ProdutosEstoque.estoque);
            }

            decimal valorEstoqueNegativo = 0;
            if (ObjectContext.Produtos.Include("ProdutosEstoque").Any(it => it.ProdutosEstoque.estoque < 0))
            {
                valorEstoqueNegativo = ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosEstoque.estoque < 0).Sum(it => it.valorVenda * it.ProdutosEstoque.estoque);
            }

            decimal totalEstoqueCusto = 0;
            if (ObjectContext.Produtos.Include("ProdutosEstoque").Any(it => it.ProdutosEstoque.estoque >= 0))
            {
                totalEstoqueCusto = ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosEstoque.estoque >= 0).Sum(it => it.valorCusto * it.ProdutosEstoque.estoque);
            }

            decimal valorCustoNegativo = 0;
            if (ObjectContext.Produtos.Include("ProdutosEstoque").Any(it => it.ProdutosEstoque.estoque < 0))
            {
                valorCustoNegativo = ObjectContext.Produtos.Include("ProdutosEstoque").Where(it => it.ProdutosEstoque.estoque < 0).Sum(it => it.valorCusto * it.ProdutosEstoque.estoque);
            }

            // Header stock totals include only products with zero or positive stock. Negative
            // stock shows up only in the obs text.
            balancos.totalEstoqueCusto = totalEstoqueCusto;
            balancos.totalEstoqueVenda = totalEstoqueVenda;

            // Counted totals are quantity times the unit cost and sale price stored on each item.
            balancos.totalCusto = balancos.ItensBalancos.Sum(it => it.quantidade * it.custoUnitario);
            balancos.totalVenda = balancos.ItensBalancos.Sum(it => it.quantidade * it.valorUnitario);

            // Items with a negative difference (counted more than stock) add a negative amount:
            // diferenca -2 at unit cost 5 contributes -10.
            decimal totalProdVdoErrado = balancos.ItensBalancos.Where(it => it.diferenca < 0).Sum(it => it.diferenca * it.custoUnitario);
            // Example: stock cost 1000, counted cost 900 and the -10 above give a totalDiferenca
            // of 90.
            balancos.totalDiferenca = (balancos.totalEstoqueCusto - balancos.totalCusto) + totalProdVdoErrado;
            balancos.totalDiferencaVenda = balancos.totalEstoqueVenda - balancos.totalVenda;
            // obs is assigned, not appended, so any earlier text is replaced. The caller's "> OK"
            // suffix is added afterward.
            balancos.obs = "Total custo negativo: " + valorCustoNegativo.ToString("c2") + "\n";
            balancos.obs += "Total produtos vendido errado: " + totalProdVdoErrado.ToString("c2");
        }

        /// <summary>
        /// Brings one count item up to date. It applies stock movements recorded since the count
        /// began to the counted quantity, then recomputes the difference against the product's
        /// current stock. Nothing changes when the product is not found or has no stock row.
        /// </summary>
        public static void AtualizaDiferencaEstoque(ItensBalancos itensBalancos, DadosEntities ObjectContext)
        {
            Produtos p = ObjectContext.Produtos.Include("ProdutosBase")
                .Include("ProdutosEstoque").FirstOrDefault(it => it.idProdutos == itensBalancos.idProdutos);
            if (p != null)
            {
                // With no stock row there is nothing to compare against, so the item keeps its
                // current quantity and difference.
                if (p.ProdutosEstoque == null)
                {
                    return;
                }

                // Each movement kind follows the same acaoBalanco rule. A 0 is applied and set to
                // 3 only when the count is marked ready. A 1 is set to 4 without changing the
                // quantity. A 2 is applied and set to 3. Any other value is left alone, so once
                // saved, a movement marked 3 or 4 is never applied again.
                var itensCupomFiscal = GetItensCupomFiscaldoItemBalanco(itensBalancos, ObjectContext);
                foreach (var itCupFis in itensCupomFiscal)
                {
                    // Sales lower the counted quantity, since they left stock after counting
                    // began.
                    if (itCupFis.acaoBalanco == 0 && itensBalancos.Balancos.contagemPronta)
                    {
                        itCupFis.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade -= itCupFis.quantidade;
                        continue;
                    }

                    if (itCupFis.acaoBalanco == 1)
                    {
                        itCupFis.acaoBalanco = 4;
                        continue;
                    }

                    if (itCupFis.acaoBalanco == 2)
                    {
                        itCupFis.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade -= itCupFis.quantidade;
                        continue;
                    }
                }

                // Returns put goods back, so they raise the counted quantity.
                var devolucoesProdutos = GetDevolucaoProdutosItemBalanco(itensBalancos, ObjectContext);
                foreach (var itDevProd in devolucoesProdutos)
                {
                    if (itDevProd.acaoBalanco == 0 && itensBalancos.Balancos.contagemPronta)
                    {
                        itDevProd.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade += itDevProd.quantidade;
                        continue;
                    }

                    if (itDevProd.acaoBalanco == 1)
                    {
                        itDevProd.acaoBalanco = 4;
                        continue;
                    }

                    if (itDevProd.acaoBalanco == 2)
                    {
                        itDevProd.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade += itDevProd.quantidade;
                        continue;
                    }
                }

                // Incoming NF-e items raise the quantity by their commercial quantity. They are
                // matched through the product's supplier data, not by product id.
                var itensNFE = GetItensNFEItemBalanco(itensBalancos, p, ObjectContext);
                foreach (var itNFe in itensNFE)
                {
                    if (itNFe.acaoBalanco == 0 && itensBalancos.Balancos.contagemPronta)
                    {
                        itNFe.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade += itNFe.quantidadeComercial;
                        continue;
                    }

                    if (itNFe.acaoBalanco == 1)
                    {
                        itNFe.acaoBalanco = 4;
                        continue;
                    }

                    if (itNFe.acaoBalanco == 2)
                    {
                        itNFe.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade += itNFe.quantidadeComercial;
                        continue;
                    }

                }

                // Entry/exit documents add or subtract depending on the document's entrada flag.
                var itensEntSaida = GetItensEntradaSaidaItemBalanco(itensBalancos, ObjectContext);
                foreach (var itEntrSaida in itensEntSaida)
                {
                    if (itEntrSaida.acaoBalanco == 0 && itensBalancos.Balancos.contagemPronta)
                    {
                        itEntrSaida.acaoBalanco = 3; //sincronizar
                        if (itEntrSaida.EntradaSaida.entrada)
                        {
                            itensBalancos.quantidade += itEntrSaida.quantidade;
                        }
                        else
                        {
                            itensBalancos.quantidade -= itEntrSaida.quantidade;
                        }
                        continue;
                    }

                    if (itEntrSaida.acaoBalanco == 1)
                    {
                        itEntrSaida.acaoBalanco = 4;
                        continue;
                    }

                    if (itEntrSaida.acaoBalanco == 2)
                    {
                        itEntrSaida.acaoBalanco = 3; //sincronizar
                        if (itEntrSaida.EntradaSaida.entrada)
                        {
                            itensBalancos.quantidade += itEntrSaida.quantidade;
                        }
                        else
                        {
                            itensBalancos.quantidade -= itEntrSaida.quantidade;
                        }
                        continue;
                    }
                }

                // Transfers follow the same rule: add for incoming, subtract for outgoing.
                var itensTransf = GetItensTransferenciasItemBalanco(itensBalancos, ObjectContext);
                foreach (var itTransf in itensTransf)
                {
                    if (itTransf.acaoBalanco == 0 && itensBalancos.Balancos.contagemPronta)
                    {
                        itTransf.acaoBalanco = 3; //sincronizar
                        if (itTransf.Transferencias.entrada)
                        {
                            itensBalancos.quantidade += itTransf.quantidade;
                        }
                        else
                        {
                            itensBalancos.quantidade -= itTransf.quantidade;
                        }

                        continue;
                    }

                    if (itTransf.acaoBalanco == 1)
                    {
                        itTransf.acaoBalanco = 4;
                        continue;
                    }

                    if (itTransf.acaoBalanco == 2)
                    {
                        itTransf.acaoBalanco = 3; //sincronizar
                        if (itTransf.Transferencias.entrada)
                        {
                            itensBalancos.quantidade += itTransf.quantidade;
                        }
                        else
                        {
                            itensBalancos.quantidade -= itTransf.quantidade;
                        }
                        continue;
                    }
                }

                // Manual increments add their estoqueQuant, treating null as 0.
                var incrementosManuais = GetIncrementoManualItemBalanco(itensBalancos, ObjectContext);
                foreach (var incManu in incrementosManuais)
                {
                    if (incManu.acaoBalanco == 0 && itensBalancos.Balancos.contagemPronta)
                    {
                        incManu.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade += incManu.estoqueQuant ?? 0;
                        continue;
                    }

                    if (incManu.acaoBalanco == 1)
                    {
                        incManu.acaoBalanco = 4;
                        continue;
                    }

                    if (incManu.acaoBalanco == 2)
                    {
                        incManu.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade += incManu.estoqueQuant ?? 0;
                        continue;
                    }
                }

                // Manual write-offs subtract their estoqueQuant, treating null as 0.
                var abatesManuais = GetAbateManualItemBalanco(itensBalancos, ObjectContext);
                foreach (var abateManu in abatesManuais)
                {
                    if (abateManu.acaoBalanco == 0 && itensBalancos.Balancos.contagemPronta)
                    {
                        abateManu.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade -= abateManu.estoqueQuant ?? 0;
                        continue;
                    }

                    if (abateManu.acaoBalanco == 1)
                    {
                        abateManu.acaoBalanco = 4;
                        continue;
                    }

                    if (abateManu.acaoBalanco == 2)
                    {
                        abateManu.acaoBalanco = 3; //sincronizar
                        itensBalancos.quantidade -= abateManu.estoqueQuant ?? 0;
                        continue;
                    }
                }

                // The stock figure is re-read from the product at every run, so the difference
                // always uses the latest stock.
                itensBalancos.estoqueAtual = p.ProdutosEstoque.estoque;
                itensBalancos.diferenca = (itensBalancos.estoqueAtual ?? 0) - itensBalancos.quantidade;

                // A negative quantity is moved into the difference and the quantity is clamped to
                // 0. For stock 10 and quantity -2, diferenca goes 12 then 10 and quantity becomes
                // 0, the same as counting nothing.
                if (itensBalancos.quantidade < 0)
                {
                    itensBalancos.diferenca += itensBalancos.quantidade;
                    itensBalancos.quantidade = 0;
                }
                // Cost and sale values of the difference use the unit prices stored on the item,
                // not the product's current prices.
                itensBalancos.custoDiferenca = itensBalancos.custoUnitario * itensBalancos.diferenca;
                itensBalancos.vendaDiferenca = itensBalancos.valorUnitario * itensBalancos.diferenca;

            }

        }

        /// <summary>
        /// Deferred query of the product's valid coupon items, by product id, from coupons whose
        /// emission began on or after the count start.
        /// </summary>
        public static IQueryable<ItensCupomFiscal> GetItensCupomFiscaldoItemBalanco(ItensBalancos itemBalanco, DadosEntities ObjectContext)
        {
            IQueryable<ItensCupomFiscal> itensCupomFiscal = null;
            itensCupomFiscal = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda")
                    .Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200)
                      && it.CupomFiscalVenda.dataInicioEmissao >= itemBalanco.Balancos.dataInicio
                      && it.idSituacoesItens == 1
                      && it.idProdutos == itemBalanco.idProdutos);
            return itensCupomFiscal;
        }

        /// <summary>
        /// Deferred query of the product's returns, by product id, whose return date is on or after
        /// the count start.
        /// </summary>
        public static IQueryable<DevolucoesProdutos> GetDevolucaoProdutosItemBalanco(ItensBalancos itemBalanco, DadosEntities ObjectContext)
        {
            IQueryable<DevolucoesProdutos> devolucoesProdutos = null;
            devolucoesProdutos = ObjectContext.DevolucoesProdutos.Include("Devolucoes")
                    .Where(it => (it.Devolucoes.idSituacoesItens == 1 || it.Devolucoes.idSituacoesItens == 200)
                      && it.Devolucoes.data >= itemBalanco.Balancos.dataInicio
                      && it.idProdutos == itemBalanco.idProdutos);

            return devolucoesProdutos;
        }

        /// <summary>
        /// Deferred query of the product's entry/exit items from finalized documents closed on or
        /// after the count start. The document's entrada flag decides the sign in
        /// AtualizaDiferencaEstoque.
        /// </summary>
        public static IQueryable<itensEntradaSaida> GetItensEntradaSaidaItemBalanco(ItensBalancos itemBalanco, DadosEntities ObjectContext)
        {
            IQueryable<itensEntradaSaida> itensEntradaSaida = null;
            itensEntradaSaida = ObjectContext.itensEntradaSaida.Include("EntradaSaida")
                .Where(it => (it.EntradaSaida.idSituacoesItens == 1 || it.EntradaSaida.idSituacoesItens == 200)
                  && it.EntradaSaida.finalizada
                  && it.EntradaSaida.dataFinalizacao >= itemBalanco.Balancos.dataInicio
                  && it.idProdutos == itemBalanco.idProdutos);
            return itensEntradaSaida;
        }

        /// <summary>
        /// Deferred query of the product's transfer items from finalized transfers closed on or
        /// after the count start.
        /// </summary>
        public static IQueryable<ItensTransferencia> GetItensTransferenciasItemBalanco(ItensBalancos itemBalanco, DadosEntities ObjectContext)
        {
            IQueryable<ItensTransferencia> itensTransferencia = null;
            itensTransferencia = ObjectContext.ItensTransferencia.Include("Transferencias")
                .Where(it => (it.Transferencias.idSituacoesItens == 1 || it.Transferencias.idSituacoesItens == 200)
                  && it.Transferencias.finalizada
                  && it.Transferencias.dataFechamento >= itemBalanco.Balancos.dataInicio
                  && it.idProdutos == itemBalanco.idProdutos);
            return itensTransferencia;
        }

        /// <summary>
        /// Deferred query of incoming NF-e items for the product. They are matched by emitter equal
        /// to the product's supplier and by the supplier's product code, limited to finalized notes
        /// in the listed model/status combinations and finalized on or after the count start.
        /// </summary>
        public static IQueryable<ItensNFE> GetItensNFEItemBalanco(ItensBalancos itemBalanco, Produtos p, DadosEntities ObjectContext)
        {
            IQueryable<ItensNFE> itensNFE = null;
            itensNFE = ObjectContext.ItensNFE.Include("NFE")
                    .Where(it => it.NFE.finalizada && it.NFE.dataFinalizada.HasValue && !it.NFE.naoFinalizar
                      && ((it.NFE.modelo == "01" && it.NFE.idStatusNFE == 2) || (it.NFE.modelo == "55" && it.NFE.idStatusNFE == 100) || (it.NFE.modelo == "65" && it.NFE.idStatusNFE == 100))
                      && it.NFE.idPessoaEmitente == p.ProdutosBase.idFornecedores
                      && it.NFE.dataFinalizada >= itemBalanco.Balancos.dataInicio
                      && it.codigoProduto == p.ProdutosBase.codigoFornecedor);
            return itensNFE;
        }

        /// <summary>
        /// Manual increments are recognized only by the exact text prefix of the product history
        /// description, dated on or after the count start.
        /// </summary>
        public static IQueryable<ProdutosHistMudanca> GetIncrementoManualItemBalanco(ItensBalancos itemBalanco, DadosEntities ObjectContext)
        {
            IQueryable<ProdutosHistMudanca> incr = null;
            incr = ObjectContext.ProdutosHistMudanca
                .Where(it => it.descricao.StartsWith("INCREMENTO MANUAL DE ESTOQUE:")
                  && it.dataMudanca >= itemBalanco.Balancos.dataInicio
                  && it.idProdutos == itemBalanco.idProdutos);
            return incr;
        }

        /// <summary>
        /// Manual write-offs are recognized by their own description prefix in the same history
        /// table.
        /// </summary>
        public static IQueryable<ProdutosHistMudanca> GetAbateManualItemBalanco(ItensBalancos itemBalanco, DadosEntities ObjectContext)
        {
            IQueryable<ProdutosHistMudanca> incr = null;
            incr = ObjectContext.ProdutosHistMudanca
                .Where(it => it.descricao.StartsWith("ABATE MANUAL DE ESTOQUE:")
                  && it.dataMudanca >= itemBalanco.Balancos.dataInicio
                  && it.idProdutos == itemBalanco.idProdutos);
            return incr;
        }

        /// <summary>
        /// Lists coupon items sold since an open count began. It returns null when the count does
        /// not exist or has a finalization date.
        /// </summary>
        public static IQueryable<ItensCupomFiscal> GetItensCupomFiscalParaBalanco(int idBalanco, int apenasPendentes, int idProdutos, DadosEntities ObjectContext)
        {
            var balanco = ObjectContext.Balancos.Include("ItensBalancos")
                    .FirstOrDefault(it => it.idBalancos == idBalanco && !it.dataFinalizado.HasValue);
            if (balanco == null)
            {
                return null;
            }

            // The product ids in the count are read into memory to filter coupon items by
            // Contains.
            var itensBalanco = balanco.ItensBalancos.Select(it => it.idProdutos).Distinct().ToList();
            IQueryable<ItensCupomFiscal> itensCupomFiscal = null;
            // With apenasPendentes 0, every valid coupon item for a product in the count is
            // returned, whatever its acaoBalanco.
            if (apenasPendentes == 0)
            {
                itensCupomFiscal = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200)
                              && it.CupomFiscalVenda.dataInicioEmissao >= balanco.dataInicio
                              && it.idSituacoesItens == 1).Where(it => itensBalanco.Contains(it.idProdutos));
            }
            else
            {
                // Otherwise only items with acaoBalanco of 2 or less are returned, which are those
                // not yet marked 3 or 4. This branch does not narrow by the count's products.
                itensCupomFiscal = ObjectContext.ItensCupomFiscal.Where(it => (it.CupomFiscalVenda.idSituacoesItens == 1 || it.CupomFiscalVenda.idSituacoesItens == 200)
                              && it.CupomFiscalVenda.dataInicioEmissao >= balanco.dataInicio
                              && it.idSituacoesItens == 1 && it.acaoBalanco <= 2);
            }

            // A positive idProdutos narrows either result to that one product. Zero or negative
            // leaves it unfiltered.
            if (idProdutos > 0)
            {
                itensCupomFiscal = itensCupomFiscal.Where(it => it.idProdutos == idProdutos);
            }

            return itensCupomFiscal;
        }
    }
}
