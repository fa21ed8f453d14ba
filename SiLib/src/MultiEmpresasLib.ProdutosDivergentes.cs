/*
 * Finds products that differ between several company databases and copies prices from one
 * company's database to the others. Each row of the main context's EmpresaSinc holds a description
 * and a connection string. GetProdutosDivergentes and GetProdEstoqueDado open a new DadosEntities
 * on each of those connection strings, run the same product search in each, and merge the hits by
 * product code into one result row per code. Each field of a merged row holds newline-separated
 * "description: value" lines, one per company. AtualizaProdutoDivergente copies one company's
 * prices and margins to the same product in every other company inside one transaction.
 * GetProdutosAnaTransf only builds a query on the context it is given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DraleRio.Models;
using System.Data;
using System.Web.Security;
using DraleRio.MyModels;
using System.Transactions;

namespace SiLib
{
    public partial class MultiEmpresasLib
    {
        //funções para multi-empresas sinc
        public static List<ProdDivergenteDado> GetProdutosDivergentes(string valor, DadosEntities ObjectContext)
        {
            var meusEmp = ObjectContext.EmpresaSinc;
            List<ProdDivergenteDado> retorno = new List<ProdDivergenteDado>();
            int cont = 1;
            int valorInt = -1;
            // TryParse leaves 0 in valorInt when it fails, so the reset makes the id test compare
            // with -1. For example, "abc" is compared with idProdutos -1, not 0.
            if (!int.TryParse(valor, out valorInt))
            {
                valorInt = -1;
            }
            if (meusEmp.Any())
            {
                try
                {
                    foreach (var emp in meusEmp)
                    {
                        // This throw is inside the try, so the catch below wraps it again. The
                        // caller receives a second ValidationException whose message includes this
                        // one after "ERRO:".
                        if (String.IsNullOrEmpty(emp.stringConexao))
                        {
                            throw new ValidationException("Impossível executar análise." + emp.descricao + "\nVerificar conexões de Empresa Sinc\n");
                        }

                        // A separate context is created for each company and pointed at that
                        // company's connection string before its first query runs. The query below
                        // therefore reads that company's database, not the one behind
                        // ObjectContext.
                        DadosEntities myLocalContext = new DadosEntities();
                        myLocalContext.Connection.ConnectionString = emp.stringConexao;
                        // The result includes a product if its id equals the number, if its
                        // lowercased description starts with valor, or if its lowercased code or
                        // EAN contains valor. valor itself is compared exactly as given.
                        var meusProds = myLocalContext.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos")
                            .Where(it =>
                            it.idProdutos == valorInt || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigoEAN ?? "").ToLower().Contains(valor)
                            ).OrderBy(it => it.ProdutosBase.descricao);
                        foreach (var item in meusProds)
                        {
                            // Rows are merged on ProdutosBase.codigo across all companies. The
                            // first company that returns a code creates the row, and each later
                            // hit with the same code is compared against that row.
                            ProdDivergenteDado objProd = retorno.FirstOrDefault(it => it.codigoProduto == item.ProdutosBase.codigo);
                            if (objProd == null)
                            {
                                ProdDivergenteDado prodDivergente = new ProdDivergenteDado();
                                // ids count up from 1 in the order rows are created across all
                                // companies. After the divergente filter at the end, the returned
                                // ids can have gaps.
                                prodDivergente.id = cont;
                                prodDivergente.codigoProduto = item.ProdutosBase.codigo;
                                prodDivergente.codigoFornecedor = item.ProdutosBase.codigoFornecedor;
                                prodDivergente.descricaoProduto = item.ProdutosBase.descricao;
                                prodDivergente.descricaoFornecedor = item.ProdutosBase.descricaoFornecedor;
                                // When the first company has no update date, dataUltUpdate stays
                                // unset on the new row.
                                if (item.dataUltUpdate != null)
                                {
                                    prodDivergente.dataUltUpdate = emp.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                }
                                // The first company's prices are formatted with two decimals. The
                                // check below compares against exactly this formatted text, so two
                                // prices count as equal when they round to the same two-decimal
                                // string.
                                prodDivergente.custos = emp.descricao + ": " + item.valorCusto.ToString("f2") + "\n";
                                prodDivergente.valoresVenda = emp.descricao + ": " + item.valorVenda.ToString("f2") + "\n";
                                prodDivergente.valoresAtacado = emp.descricao + ": " + item.valorAtacado.ToString("f2") + "\n";
                                prodDivergente.valoresPromocao = emp.descricao + ": " + item.valorPromocional.ToString("f2") + "\n";
                                // Situation and stock are recorded for display only. They take no
                                // part in the divergence test below.
                                prodDivergente.situacoes = emp.descricao + ": " + item.SituacoesProdutos.descricao + "\n";
                                prodDivergente.estoques = emp.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";

                                retorno.Add(prodDivergente);
                                cont++;
                            }
                            else //caso existir, verifica divergencias
                            {
                                // The divergence test looks for the formatted price plus "\n"
                                // anywhere in the accumulated text. If all four prices are found,
                                // the company is not appended at all. Example: custos holds "A:
                                // 10.50\n" and company B's cost is 10.50, so nothing changes. If
                                // B's cost is 12.00, the text "12.00\n" is not found, and B's
                                // lines are appended.
                                if (
                                    objProd.custos.IndexOf(item.valorCusto.ToString("f2") + "\n") == -1 ||
                                    objProd.valoresVenda.IndexOf(item.valorVenda.ToString("f2") + "\n") == -1 ||
                                    objProd.valoresAtacado.IndexOf(item.valorAtacado.ToString("f2") + "\n") == -1 ||
                                    objProd.valoresPromocao.IndexOf(item.valorPromocional.ToString("f2") + "\n") == -1
                                    ) //gerou deferença
                                {
                                    // Once any one of the four prices differs, all of this
                                    // company's fields are appended, including situation, stock
                                    // and date.
                                    objProd.divergente = true;

                                    objProd.custos = objProd.custos + emp.descricao + ": " + item.valorCusto.ToString("f2") + "\n";
                                    objProd.valoresVenda = objProd.valoresVenda + emp.descricao + ": " + item.valorVenda.ToString("f2") + "\n";
                                    objProd.valoresAtacado = objProd.valoresAtacado + emp.descricao + ": " + item.valorAtacado.ToString("f2") + "\n";
                                    objProd.valoresPromocao = objProd.valoresPromocao + emp.descricao + ": " + item.valorPromocional.ToString("f2") + "\n";

                                    objProd.situacoes = objProd.situacoes + emp.descricao + ": " + item.SituacoesProdutos.descricao + "\n";
                                    objProd.estoques = objProd.estoques + emp.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                    if (item.dataUltUpdate != null)
                                    {
                                        objProd.dataUltUpdate = objProd.dataUltUpdate + emp.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                    }
                                }
                            }
                        }//fim itens
                    }//fim empreas
                }
                catch (Exception ex)
                {
                    // Any failure is turned into a ValidationException. Only the message text is
                    // kept; the original exception type is lost.
                    throw new ValidationException("Impossível executar análise.\nERRO:" + ex.Message + "\n");
                }
            }

            // Only rows flagged as divergent are returned. A code found in a single company, or
            // with equal prices everywhere, is never returned. With no EmpresaSinc rows, the
            // result is an empty list.
            return retorno.Where(it => it.divergente).ToList();
        }

        /// <summary>
        /// Uses the same search and the same merge by product code as GetProdutosDivergentes. Here
        /// every company's stock and reserved stock is appended without any comparison, and all
        /// rows are returned.
        /// </summary>
        public static List<ProdEstoqueDado> GetProdEstoqueDado(string valor, DadosEntities ObjectContext)
        {
            var meusEmp = ObjectContext.EmpresaSinc;
            List<ProdEstoqueDado> retorno = new List<ProdEstoqueDado>();
            int cont = 1;
            int valorInt = -1;
            if (!int.TryParse(valor, out valorInt))
            {
                valorInt = -1;
            }
            if (meusEmp.Any())
            {
                try
                {
                    foreach (var emp in meusEmp)
                    {
                        if (String.IsNullOrEmpty(emp.stringConexao))
                        {
                            throw new ValidationException("Impossível executar análise." + emp.descricao + "\nVerificar conexões de Empresa Sinc\n");
                        }

                        DadosEntities myLocalContext = new DadosEntities();
                        myLocalContext.Connection.ConnectionString = emp.stringConexao;
                        var meusProds = myLocalContext.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos")
                            .Where(it =>
                            it.idProdutos == valorInt || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigoEAN ?? "").ToLower().Contains(valor)
                            ).OrderBy(it => it.ProdutosBase.descricao);
                        foreach (var item in meusProds)
                        {
                            ProdEstoqueDado objProd = retorno.FirstOrDefault(it => it.codigoProduto == item.ProdutosBase.codigo);
                            if (objProd == null)
                            {
                                ProdEstoqueDado prodDivergente = new ProdEstoqueDado();
                                prodDivergente.id = cont;
                                prodDivergente.codigoProduto = item.ProdutosBase.codigo;
                                prodDivergente.codigoFornecedor = item.ProdutosBase.codigoFornecedor;
                                prodDivergente.descricaoProduto = item.ProdutosBase.descricao;
                                if (item.dataUltUpdate != null)
                                {
                                    prodDivergente.dataUltUpdate = emp.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                }
                                // Stock values use three decimals, unlike the two used for prices.
                                prodDivergente.estoque = emp.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                prodDivergente.estoqueReservado = emp.descricao + ": " + item.ProdutosEstoque.estoqueReservado.ToString("f3") + "\n";

                                retorno.Add(prodDivergente);
                                cont++;
                            }
                            else
                            {
                                // Each later company that has the same code is always appended, so
                                // a row lists every company where the code was found.
                                objProd.estoque = objProd.estoque + emp.descricao + ": " + item.ProdutosEstoque.estoque.ToString("f3") + "\n";
                                objProd.estoqueReservado = objProd.estoqueReservado + emp.descricao + ": " + item.ProdutosEstoque.estoqueReservado.ToString("f3") + "\n";
                                if (item.dataUltUpdate != null)
                                {
                                    objProd.dataUltUpdate = objProd.dataUltUpdate + emp.descricao + ": " + item.dataUltUpdate.Value.ToString("dd/MM/yy HH:mm") + "\n";
                                }
                            }
                        }//fim itens
                    }//fim empreas
                }
                catch (Exception ex)
                {
                    // As above, only the message of the original failure survives.
                    throw new ValidationException("Impossível executar análise.\nERRO:" + ex.Message + "\n");
                }
            }
            return retorno;
        }

        /// <summary>
        /// Only runs when idEmpresaSinc is greater than 0; otherwise the method does nothing. The
        /// company with that id is the source, and every other EmpresaSinc row is a target.
        /// </summary>
        public static void AtualizaProdutoDivergente(ProdDivergenteDado prodDivergenteDado, DadosEntities ObjectContext)
        {
            if (prodDivergenteDado.idEmpresaSinc > 0)
            {
                //busca outras empresas sinc (adiciona nos historicos)
                var meusEmpresaSinc = ObjectContext.EmpresaSinc.Where(it => it.idEmpresaSinc != prodDivergenteDado.idEmpresaSinc);
                //busca empresa com o registro que será usado como base nas atualizações
                var meusEmpresaSincOrigem = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == prodDivergenteDado.idEmpresaSinc);
                if (String.IsNullOrEmpty(meusEmpresaSincOrigem.stringConexao))
                {
                    throw new ValidationException("Impossível executar atualização." + meusEmpresaSincOrigem.descricao + "\nVerificar conexões de Empresa Sinc\n");
                }

                // The source product is read through its own context before the transaction scope
                // begins. Its values are then copied into each target.
                DadosEntities myLocalContextOrigem = new DadosEntities();
                myLocalContextOrigem.Connection.ConnectionString = meusEmpresaSincOrigem.stringConexao;

                Produtos produtoOrigem = myLocalContextOrigem.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                                       .FirstOrDefault(it => it.ProdutosBase.codigo == prodDivergenteDado.codigoProduto);

                //realiza as atualizações nas empresas
                TimeSpan ts = new TimeSpan(1, 0, 0);
                // The scope has a one-hour timeout. Each target's SaveChanges runs inside it, so
                // any throw before Complete rolls back every company's save when the scope is
                // disposed.
                using (TransactionScope ts1 = new TransactionScope(TransactionScopeOption.Required, ts))
                {
                    if (meusEmpresaSinc.Any())
                    {
                        foreach (var emp in meusEmpresaSinc)
                        {
                            if (String.IsNullOrEmpty(emp.stringConexao))
                            {
                                // Throwing here, inside the scope, means none of the earlier
                                // companies' changes are committed.
                                throw new ValidationException("Impossível executar atualização." + emp.descricao + "\nVerificar conexões de Empresa Sinc\n");
                            }

                            DadosEntities myLocalContext = new DadosEntities();
                            myLocalContext.Connection.ConnectionString = emp.stringConexao;
                            var item = myLocalContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque")
                                           .FirstOrDefault(it => it.ProdutosBase.codigo == prodDivergenteDado.codigoProduto);
                            if (item == null)
                            {
                                // If any target company lacks the product code, the whole update
                                // is abandoned for all targets.
                                throw new ValidationException("Impossível executar atualização." + emp.descricao + "\nProduto não encotrado\n" + prodDivergenteDado.codigoProduto + " - " + prodDivergenteDado.descricaoProduto);
                            }

                            // The history row is added to the target's context, so it is saved by
                            // the same SaveChanges as the price change.
                            ProdutosHistMudanca objHist = new ProdutosHistMudanca();
                            myLocalContext.ProdutosHistMudanca.AddObject(objHist);
                            objHist.dataMudanca = DateTime.Now;
                            objHist.idProdutos = item.idProdutos;
                            objHist.descricao = "MODIFICAÇÃO PREÇOS PRODUTO DIVERGENTE ORIGEM: " + meusEmpresaSincOrigem.descricao;
                            // Stock before and after are the same and each quantity field is 0.
                            // The history row records a price change only, and no stock moves.
                            objHist.estoqueAntes = item.ProdutosEstoque.estoque;
                            objHist.estoque = item.ProdutosEstoque.estoque;
                            objHist.estoqueQuant = 0;
                            objHist.estoqueReservadoAntes = item.ProdutosEstoque.estoqueReservado;
                            objHist.estoqueReservado = item.ProdutosEstoque.estoqueReservado;
                            objHist.estoqueReservadoQuant = 0;
                            objHist.estoqueFiscalAntes = item.ProdutosEstoque.estoqueFiscal;
                            objHist.estoqueFiscal = item.ProdutosEstoque.estoqueFiscal;
                            objHist.estoqueFiscalQuant = 0;
                            objHist.valorVenda = produtoOrigem.valorVenda;
                            objHist.valorAtacado = produtoOrigem.valorAtacado;
                            objHist.valorPromocional = produtoOrigem.valorPromocional;
                            objHist.margemVenda = produtoOrigem.margemVenda;
                            objHist.margemAtacado = produtoOrigem.margemAtacado;
                            objHist.margemPromocao = produtoOrigem.margemPromocao;
                            try
                            {
                                // Any failure reading the current user is ignored. usuario is left
                                // unset when there is no user.
                                MembershipUser user = Membership.GetUser();
                                if (user != null)
                                {
                                    objHist.usuario = user.UserName;
                                }
                            }
                            catch { }
                            item.dataUltUpdate = DateTime.Now;
                            item.margemVenda = produtoOrigem.margemVenda;
                            item.margemAtacado = produtoOrigem.margemAtacado;
                            item.margemPromocao = produtoOrigem.margemPromocao;
                            // The current prices must be copied into the "Anterior" fields before
                            // they are overwritten with the source values below.
                            item.valorVendaAnterior = item.valorVenda;
                            item.valorAtacadoAnterior = item.valorAtacado;
                            item.valorPromocionalAnterior = item.valorPromocional;
                            // valorPrecoAtual is copied to the product but is not written to the
                            // history row.
                            item.valorPrecoAtual = produtoOrigem.valorPrecoAtual;
                            item.valorVenda = produtoOrigem.valorVenda;
                            item.valorAtacado = produtoOrigem.valorAtacado;
                            item.valorPromocional = produtoOrigem.valorPromocional;
                            // The situation id is set to 1 on every target, whatever it was
                            // before.
                            item.idSituacoesProduto = 1;

                            myLocalContext.SaveChanges();
                        }//fim empreas
                    }
                    // Complete is reached only after every target has saved. With no other
                    // companies, the scope completes with nothing written.
                    ts1.Complete();
                }
            }
        }
        /// <summary>
        /// Returns an unexecuted query on the given context, in one of three modes chosen by
        /// tipoBusca. Any other tipoBusca value returns null.
        /// </summary>
        public static IQueryable<Produtos> GetProdutosAnaTransf(string valor, int tipoBusca, int idForn, bool comEstoque, DadosEntities ObjectContext)
        {
            int valorInt = -1;
            if (!int.TryParse(valor, out valorInt))
            {
                valorInt = -1;
            }
            int idFornecedor = 0;
            List<string> listaCodigos = null;
            // In mode 1, valor is matched against an NFE access key or, when numeric, an NFE id.
            // The item codes of every matching NFE are loaded into memory.
            if (tipoBusca == 1)
            {
                listaCodigos = ObjectContext.ItensNFE.Include("NFE")
                .Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt)
                .Select(it => it.codigoProduto).ToList();
                // Only the first matching NFE supplies the supplier. With no match, or no emitter,
                // idFornecedor stays 0.
                var meuNFE = ObjectContext.NFE.FirstOrDefault(it => it.chaveAcesso == valor || it.idNFE == valorInt);
                if (meuNFE != null)
                {
                    idFornecedor = meuNFE.idPessoaEmitente ?? 0;
                }
            }
            IQueryable<Produtos> meusProds = null;
            // Mode 0 uses the same text search as the comparison methods, on this context only.
            if (tipoBusca == 0) //padrão
            {
                meusProds = ObjectContext.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos")
                        .Where(it =>
                        it.idProdutos == valorInt || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigoEAN ?? "").ToLower().Contains(valor)
                        ).OrderBy(it => it.ProdutosBase.descricao);
                if (comEstoque)//seleciona apenas os que é possível fazer transferência
                {
                    // With comEstoque set, only products with stock above zero are kept.
                    meusProds = meusProds.Where(it => it.ProdutosEstoque.estoque > 0);
                }
            }
            else if (tipoBusca == 1) //tipo analise transferencia
            {
                // Mode 1 matches the NFE item codes against the products' codigoFornecedor and
                // requires the emitter as supplier. It ignores idForn and comEstoque.
                meusProds = ObjectContext.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos")
                        .Where(it =>
                        listaCodigos.Contains(it.ProdutosBase.codigoFornecedor) && it.ProdutosBase.idFornecedores == idFornecedor
                        ).OrderBy(it => it.ProdutosBase.descricao);


            }
            else if (tipoBusca == 2) //customizado
            {
                // Mode 2 uses the same text search as mode 0, limited to products whose supplier
                // is idForn.
                meusProds = ObjectContext.Produtos.Include("ProdutosEstoque").Include("ProdutosBase").Include("SituacoesProdutos")
                      .Where(it =>
                      (it.idProdutos == valorInt || (it.ProdutosBase.descricao ?? "").ToLower().StartsWith(valor) || (it.ProdutosBase.codigo ?? "").ToLower().Contains(valor) || (it.ProdutosBase.codigoEAN ?? "").ToLower().Contains(valor))
                      && it.ProdutosBase.idFornecedores == idForn
                      ).OrderBy(it => it.ProdutosBase.descricao);
                if (comEstoque)//seleciona apenas os que é possível fazer transferência
                {
                    meusProds = meusProds.Where(it => it.ProdutosEstoque.estoque > 0);
                }
            }
            // The query runs only when the caller enumerates it, so ObjectContext must still be
            // open at that point.
            return meusProds;
        }
    }
}
