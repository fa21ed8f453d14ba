/*
 * Changes a product's stock for one NFe item and records each change as a ProdutosHistMudanca row.
 * It also resolves which product record carries the stock when a product is merged into a
 * principal duplicate. AlterarEstoqueNFeDivProd subtracts the quantity from general stock when
 * abaterEstoque is true and adds it otherwise. It applies the same change to fiscal stock only for
 * modelo "55" or "65", and, when the reservation conditions hold, moves reserved stock the
 * opposite way and adds a ProdutosReservados row. Both methods only change objects tracked by the
 * passed DadosEntities, so nothing is persisted until the caller calls SaveChanges; the one
 * exception is the merge situation row, which is saved through its own context.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using DraleRio.Models;
using SiLib.Helpers;


namespace SiLib
{
    /// <summary>
    /// rotinas do estoque
    /// </summary>
    public partial class EstoqueLib
    {
        /// <summary>
        /// Método privado que controla o estoque de um produto de uma NFe.
        /// Pode servir tanto para estorno das notas, quanto para dar a baixa no estoque do produto.
        /// Normalmente acontece no fim do faturamento de uma NF
        /// </summary>
        /// <param name="nFE">NFE - nota fiscal</param>
        /// <param name="abaterEstoque">bool - abatar o estoque? Usar FALSE para incrementar estoque</param>
        private static void AlterarEstoqueNFeDivProd(NFE nFE, DadosEntities ObjectContext, bool abaterEstoque, decimal quantidade, Produtos p, string obs, ItensNFE item)
        {
            // A null product is a silent no-op: no stock change and no history row.
            if (p == null)
            {
                return;
            }
            else if (abaterEstoque) // abate o estoque
            {
                // The row is added to the context before its fields are filled; the context tracks
                // the instance, so values assigned afterwards are still saved with the caller's
                // SaveChanges.
                var novoHistoricoEstoque = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(novoHistoricoEstoque);
                novoHistoricoEstoque.dataMudanca = DateTime.Now;
                novoHistoricoEstoque.idProdutos = p.idProdutos;
                novoHistoricoEstoque.idNFe = nFE.idNFE;
                novoHistoricoEstoque.descricao = "ABATE ESTOQUE NFE " + nFE.chaveAcesso + obs;
                novoHistoricoEstoque.usuario = nFE.operador; 
                // The "Antes" snapshots must be taken before any stock field is mutated below,
                // otherwise the history would show the post-change values twice.
                novoHistoricoEstoque.estoqueAntes = p.ProdutosEstoque.estoque;
                novoHistoricoEstoque.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                novoHistoricoEstoque.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                // Defaults for an unchanged reserve; the reservation block below overwrites them
                // when it applies.
                novoHistoricoEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                novoHistoricoEstoque.estoqueReservadoQuant = 0;
                // The result is not bounded: stock 2 with quantity 3 becomes -1.
                p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque - quantidade;
                novoHistoricoEstoque.estoque = p.ProdutosEstoque.estoque;
                novoHistoricoEstoque.estoqueQuant = quantidade; 

                // Other models leave fiscal stock untouched, record a fiscal quantity of 0 and
                // never set the fiscal flag.
                if ( nFE.modelo == "55" || nFE.modelo == "65" ) // somente para notas fiscais, apenas NFe e NFCe
                {
                    p.ProdutosEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal - quantidade;
                    novoHistoricoEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    novoHistoricoEstoque.estoqueFiscalQuant = quantidade;
                    novoHistoricoEstoque.fiscal = true;
                }
                else
                {
                    novoHistoricoEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    novoHistoricoEstoque.estoqueFiscalQuant = 0;
                }

                // All four conditions are required; a destination id that is missing, zero or
                // negative skips the reservation entirely.
                if (p.usaEstoqueReservado && nFE.interageEstoqueReservado && nFE.idPessoaDestinatario.HasValue && (nFE.idPessoaDestinatario.Value > 0))
                {
                    novoHistoricoEstoque.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    // Reserved stock moves opposite to general stock. For example, with stock 10,
                    // reserved 0 and quantity 3, this leaves stock 7 and reserved 3.
                    p.ProdutosEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado + quantidade;
                    novoHistoricoEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    novoHistoricoEstoque.estoqueReservadoQuant = quantidade;

                    // One movement row per call, tied to the NFe key and the destination person;
                    // incremento true matches the reserve increase above.
                    ProdutosReservados controleReserva = new ProdutosReservados()
                    {
                        chaveNFE = nFE.chaveAcesso,
                        data = DateTime.Now,
                        idPessoa = nFE.idPessoaDestinatario.Value,
                        idProdutos = p.idProdutos,
                        incremento = true,
                        quantidade = quantidade
                    };
                    ObjectContext.ProdutosReservados.AddObject(controleReserva);
                }
            }
            else // incrementa estoque...
            {
                // Mirrors the abate branch with every sign reversed, and it also recalculates the
                // average cost.
                var novoHistoricoEstoque = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(novoHistoricoEstoque);
                novoHistoricoEstoque.dataMudanca = DateTime.Now;
                novoHistoricoEstoque.idProdutos = p.idProdutos;
                novoHistoricoEstoque.idNFe = nFE.idNFE;
                novoHistoricoEstoque.descricao = "INCREMENTA ESTOQUE NFE " + nFE.chaveAcesso + obs;
                novoHistoricoEstoque.usuario = nFE.operador;
                novoHistoricoEstoque.estoqueAntes = p.ProdutosEstoque.estoque;
                novoHistoricoEstoque.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                novoHistoricoEstoque.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                novoHistoricoEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                novoHistoricoEstoque.estoqueReservadoQuant = 0;

                // The average cost is recalculated only when stock is incremented, and before the
                // stock update, since CustoMedioNovo adds the entry's quantity to the stock itself.
                p.valorCustoMedio = CustoMedioNovo(item, p);
                // For example, stock 5 plus an entry of 2 gives 7. This runs after the cost
                // recalculation, as the existing note requires.
                p.ProdutosEstoque.estoque = p.ProdutosEstoque.estoque + quantidade;
                novoHistoricoEstoque.estoque = p.ProdutosEstoque.estoque;
                novoHistoricoEstoque.estoqueQuant = quantidade;


                // The same model rule as the abate branch: only "55" and "65" change fiscal stock.
                if (nFE.modelo == "55" || nFE.modelo == "65") // somente para notas fiscais, apenas NFe e NFCe
                {
                    p.ProdutosEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal + quantidade;
                    novoHistoricoEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    novoHistoricoEstoque.estoqueFiscalQuant = quantidade;
                    novoHistoricoEstoque.fiscal = true;
                }
                else
                {
                    novoHistoricoEstoque.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    novoHistoricoEstoque.estoqueFiscalQuant = 0;
                }

                if (p.usaEstoqueReservado && nFE.interageEstoqueReservado && nFE.idPessoaDestinatario.HasValue && (nFE.idPessoaDestinatario.Value > 0))
                {
                    novoHistoricoEstoque.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    // The reserve shrinks by the full quantity with no lower bound: reserved 3
                    // with quantity 5 becomes -2.
                    p.ProdutosEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado - quantidade;
                    novoHistoricoEstoque.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    novoHistoricoEstoque.estoqueReservadoQuant = quantidade;

                    // incremento false marks this as a release of the reserve, pairing with the
                    // true rows written when stock is abated.
                    ProdutosReservados controleReserva = new ProdutosReservados()
                    {
                        chaveNFE = nFE.chaveAcesso,
                        data = DateTime.Now,
                        idPessoa = nFE.idPessoaDestinatario.Value,
                        idProdutos = p.idProdutos,
                        incremento = false,
                        quantidade = quantidade
                    };
                    ObjectContext.ProdutosReservados.AddObject(controleReserva);
                }
            }
        }

        /// obtém o produto de estoque
        public static Produtos GetProdutoEstoqueDoProduto(Produtos currentProdutos, DadosEntities ObjectContext)
        {
            // With no stock code, the product is its own stock record and is returned unchanged.
            if (!String.IsNullOrEmpty(currentProdutos.codigoProdutoEstoque))
            {
                // The lookup passes the current product's stock code and the EAN from its
                // ProdutosBase, so ProdutosBase is dereferenced here.
                var pp = ProdutosUtil.GetProdutoDuplicadoPrincipal(currentProdutos.codigoProdutoEstoque, currentProdutos.ProdutosBase.codigoEAN, 0, null, ObjectContext);
                if (pp == null)
                {
                    // No principal was found, so the current product keeps its own stock.
                    return currentProdutos;
                }
                else
                {
                    // o produto é mesclado...
                    //Retorna a situação de produto mesclado a partir da descricao
                    var sitMesclado = ObjectContext.SituacoesProdutos.FirstOrDefault(it => it.descricao == "Produto Mesclagem");
                    // The merge situation is found by matching its description text exactly.
                    if (sitMesclado == null)
                    {
                        sitMesclado = new SituacoesProdutos()
                        {
                            descricao = "Produto Mesclagem",
                            corFonte = "Aqua",
                            corFundo = "White",
                            idSituacoesProdutos =  4
                        };
                        // A separate context saves the new situation immediately, independent of
                        // whether the caller later saves its own context.
                        var provAux = new DadosEntities();
                        provAux.SituacoesProdutos.AddObject(sitMesclado);
                        provAux.SaveChanges();
                    }
                    // The merged product's stock and fiscal stock are zeroed without a
                    // ProdutosHistMudanca row, and this quantity is not added to the principal
                    // here.
                    currentProdutos.ProdutosEstoque.estoque = 0;
                    currentProdutos.ProdutosEstoque.estoqueFiscal = 0;
                    currentProdutos.idSituacoesProduto = sitMesclado.idSituacoesProdutos;
                    //Atualiza os dados usados pro sistema no produto principal
                    
                    if ((pp != null) && (pp.ProdutosEstoque != null) && (pp.ProdutosBase != null))
                    {
                        // The principal's situation is overwritten with 1, whatever its previous
                        // value was.
                        pp.idSituacoesProduto = 1;
                        // Prices, costs and tax fields are copied unconditionally, so null or zero
                        // values on the current product overwrite the principal's values.
                        pp.valorAtacado = currentProdutos.valorAtacado;
                        pp.valorVenda = currentProdutos.valorVenda;
                        pp.valorPromocional = currentProdutos.valorPromocional;
                        pp.valorCustoSemIPI = currentProdutos.valorCustoSemIPI;
                        pp.valorCusto = currentProdutos.valorCusto;
                        pp.valorOutrasDespesas = currentProdutos.valorOutrasDespesas;
                        pp.valorFrete = currentProdutos.valorFrete;
                        pp.valorSeguroOutros = currentProdutos.valorSeguroOutros;
                        pp.cest = currentProdutos.cest;
                        pp.impostoIBPT = currentProdutos.impostoIBPT;
                        pp.descricaoAlternativa = currentProdutos.descricaoAlternativa;
                        pp.dataUltUpdate = DateTime.Now;
                        // IPI data is copied only when the current product has an IPI record; an
                        // IPI record is created on the principal if it had none.
                        if (currentProdutos.ProdutosFornecedorIPI != null)
                        {
                            if (pp.ProdutosFornecedorIPI == null)
                            {
                                pp.ProdutosFornecedorIPI = new ProdutosFornecedorIPI();
                            }
                            // The optional IPI fields overwrite the principal only when they have
                            // a value, so blanks never erase existing data.
                            if (currentProdutos.ProdutosFornecedorIPI.aliquota.HasValue)
                            {
                                pp.ProdutosFornecedorIPI.aliquota = currentProdutos.ProdutosFornecedorIPI.aliquota;
                            }
                            if (!String.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.classeEnquadramento))
                            {
                                pp.ProdutosFornecedorIPI.classeEnquadramento = currentProdutos.ProdutosFornecedorIPI.classeEnquadramento;
                            }
                            if (!String.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.cnpjProdutor))
                            {
                                pp.ProdutosFornecedorIPI.cnpjProdutor = currentProdutos.ProdutosFornecedorIPI.cnpjProdutor;
                            }
                            if (!String.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.codigoEnquadramentoLegal))
                            {
                                pp.ProdutosFornecedorIPI.codigoEnquadramentoLegal = currentProdutos.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                            }
                            if (!String.IsNullOrEmpty(currentProdutos.ProdutosFornecedorIPI.codigoSeloControle))
                            {
                               pp.ProdutosFornecedorIPI.codigoSeloControle = currentProdutos.ProdutosFornecedorIPI.codigoSeloControle;
                            }
                            // The tax situation id is always copied, unlike the guarded fields
                            // above.
                            pp.ProdutosFornecedorIPI.idSituacaoTributariaIPI = currentProdutos.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
                        }
                        // Unit, NCM, EAN and quantity factors are copied unconditionally,
                        // including nulls.
                        pp.ProdutosBase.codigoUnidade = currentProdutos.ProdutosBase.codigoUnidade;
                        pp.ProdutosBase.codigoUnidadeTributada = currentProdutos.ProdutosBase.codigoUnidadeTributada;
                        pp.ProdutosBase.unidadeEstoque = currentProdutos.ProdutosBase.unidadeEstoque;
                        pp.ProdutosBase.codigoNCM = currentProdutos.ProdutosBase.codigoNCM;
                        pp.ProdutosBase.codigoEAN = currentProdutos.ProdutosBase.codigoEAN;
                        pp.ProdutosBase.codigoEANTributado = currentProdutos.ProdutosBase.codigoEANTributado;
                        pp.ProdutosBase.quantidadeUnidadeEntrada = currentProdutos.ProdutosBase.quantidadeUnidadeEntrada;
                        pp.ProdutosBase.quantidadeUnidadeEstoque = currentProdutos.ProdutosBase.quantidadeUnidadeEstoque;
                    }
                    // The caller receives the principal, so any stock change it applies afterwards
                    // lands on the principal rather than the merged product.
                    return pp;
                }
            }
            // Reached only when the stock code is null or empty.
            return currentProdutos;
        }
    }
}
