/*
 * Applies stock movements for product returns and for sale receipts that become fiscal or stop
 * being fiscal. Each movement adds a ProdutosHistMudanca row holding before/after values of
 * estoque, estoqueReservado and estoqueFiscal. The two public receipt methods compare the incoming
 * CupomFiscalVenda with its stored copy to detect that change. They then turn each active item
 * into quantities, splitting composed products into their components, and pass them to the private
 * helpers that change estoqueFiscal. None of these methods saves; every change is only added to
 * the given ObjectContext, which the caller must save.
 */
using DraleRio.Models;
using System;
using System.Linq;
using SiLib.Helpers;

namespace SiLib
{
    public partial class EstoqueLib
    {

        /// <summary>
        /// Returns with incrementaEstoque true add quantidade to estoque, add it to estoqueFiscal
        /// when the return references a fiscal sale, and take it from estoqueReservado when the
        /// product uses reserved stock for a client. False subtracts from estoque, gives back the
        /// reserved amount and leaves fiscal stock alone. A null p does nothing. Example: estoque
        /// 10, fiscal 4, reservado 3, quantidade 2, cooVenda &gt; 0 and a client give 12, 6 and 1.
        /// </summary>
        private static void AlterarEstoqueDevolucoes(Devolucoes devolucoes, DadosEntities ObjectContext, bool incrementaEstoque, decimal quantidade, Produtos p, String obs)
        {
            bool alteraProdFiscal = false;
            bool alteraProdReservado = false;
            if (p != null)
            {
                if (incrementaEstoque)
                {
                    // The history row is registered in the context first and filled in afterwards;
                    // the context tracks the object, so the later assignments are still saved.
                    ProdutosHistMudanca prodMudancaPrincipal = new ProdutosHistMudanca();
                    ObjectContext.ProdutosHistMudanca.AddObject(prodMudancaPrincipal);
                    prodMudancaPrincipal.dataMudanca = DateTime.Now;
                    prodMudancaPrincipal.idProdutos = p.idProdutos;
                    prodMudancaPrincipal.idDevolucoes = devolucoes.idDevolucoes;
                    prodMudancaPrincipal.descricao = "INCREMENTA ESTOQUE DEVOLUÇÃO " + devolucoes.idu + obs;
                    prodMudancaPrincipal.usuario = devolucoes.operador;
                    // The "before" values are read before any counter changes, and the reserved
                    // fields default to "unchanged, 0 moved" so the row stays consistent when the
                    // reserved step is skipped.
                    prodMudancaPrincipal.estoqueAntes = p.ProdutosEstoque.estoque;
                    prodMudancaPrincipal.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    prodMudancaPrincipal.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                    prodMudancaPrincipal.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    prodMudancaPrincipal.estoqueReservadoQuant = 0;
                    p.ProdutosEstoque.estoque += quantidade;
                    prodMudancaPrincipal.estoque = p.ProdutosEstoque.estoque;
                    prodMudancaPrincipal.estoqueQuant = quantidade;
                    // A return counts as fiscal when the sale had a COO or an NF-e key is
                    // referenced; a key of "0" is treated like an empty one.
                    alteraProdFiscal = (devolucoes.cooVenda > 0 || (!String.IsNullOrEmpty(devolucoes.chaveNFERef) && devolucoes.chaveNFERef != "0") );
                    if (alteraProdFiscal)
                    {
                        p.ProdutosEstoque.estoqueFiscal += quantidade;
                        prodMudancaPrincipal.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                        prodMudancaPrincipal.estoqueFiscalQuant = quantidade;
                    }
                    // Reserved stock moves only for products flagged usaEstoqueReservado and a
                    // return tied to a client id above zero.
                    alteraProdReservado = (p.usaEstoqueReservado && devolucoes.idCliente.HasValue && devolucoes.idCliente > 0);
                    if (alteraProdReservado)
                    {
                        prodMudancaPrincipal.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                        decimal auxiliar = quantidade;
                        // A return lowers the client's reserved amount, and the ProdutosReservados
                        // row records it with incremento false.
                        p.ProdutosEstoque.estoqueReservado -= auxiliar;
                        prodMudancaPrincipal.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                        prodMudancaPrincipal.estoqueReservadoQuant = auxiliar;
                        // The reservation row links the movement to both the return and the client
                        // (idPessoa), so per-client reserved totals can be traced.
                        ProdutosReservados prodReservado = new ProdutosReservados
                        {
                            idDevolucoes = devolucoes.idDevolucoes,
                            data = DateTime.Now,
                            idPessoa = devolucoes.idCliente.Value,
                            idProdutos = p.idProdutos,
                            incremento = false,
                            quantidade = auxiliar
                        };
                        ObjectContext.ProdutosReservados.AddObject(prodReservado);
                    }
                }
                else if (incrementaEstoque == false)
                {
                    // Reversal of a return: same history layout as above, with the signs of
                    // estoque and reserved movements swapped.
                    ProdutosHistMudanca prodMudancaPrincipal = new ProdutosHistMudanca();
                    ObjectContext.ProdutosHistMudanca.AddObject(prodMudancaPrincipal);
                    prodMudancaPrincipal.dataMudanca = DateTime.Now;
                    prodMudancaPrincipal.idProdutos = p.idProdutos;
                    prodMudancaPrincipal.idDevolucoes = devolucoes.idDevolucoes;
                    prodMudancaPrincipal.descricao = "ABATE ESTOQUE ESTORNO DEVOLUÇÃO " + devolucoes.idu + obs;
                    prodMudancaPrincipal.usuario = devolucoes.operador;
                    prodMudancaPrincipal.estoqueAntes = p.ProdutosEstoque.estoque;
                    prodMudancaPrincipal.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                    prodMudancaPrincipal.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                    prodMudancaPrincipal.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                    prodMudancaPrincipal.estoqueReservadoQuant = 0;
                    p.ProdutosEstoque.estoque -= quantidade;
                    prodMudancaPrincipal.estoque = p.ProdutosEstoque.estoque;
                    prodMudancaPrincipal.estoqueQuant = quantidade;
                    // Fiscal stock is not touched on reversal; the row records the current
                    // estoqueFiscal and a zero fiscal quantity whatever the original return did.
                    prodMudancaPrincipal.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    prodMudancaPrincipal.estoqueFiscalQuant = 0;
                    alteraProdReservado = (p.usaEstoqueReservado && devolucoes.idCliente.HasValue && devolucoes.idCliente > 0);
                    if (alteraProdReservado)
                    {
                        prodMudancaPrincipal.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                        decimal auxiliar = quantidade;
                        // Reserved stock goes back up by the same amount, logged with incremento
                        // true.
                        p.ProdutosEstoque.estoqueReservado += auxiliar;
                        prodMudancaPrincipal.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                        prodMudancaPrincipal.estoqueReservadoQuant = auxiliar;
                        ProdutosReservados prodReservado = new ProdutosReservados
                        {
                            idDevolucoes = devolucoes.idDevolucoes,
                            data = DateTime.Now,
                            idPessoa = devolucoes.idCliente.Value,
                            idProdutos = p.idProdutos,
                            incremento = true,
                            quantidade = auxiliar
                        };
                        ObjectContext.ProdutosReservados.AddObject(prodReservado);
                    }
                }
                
            }
        }

	    //--------------------------------------------------------
        public static void AtualizaEstoqueFiscalVenda(CupomFiscalVenda cupomFiscalVenda, DadosEntities ObjectContext)
        {
            // A separate context is used so the receipt is read as it is stored, not as the
            // caller's tracked copy with pending edits; the comparison below depends on seeing
            // both states.
            DadosEntities ce = new DadosEntities();
            // The first ParametrosGerais row is only passed to the product lookup.
            ParametrosGerais paramGerais = ObjectContext.ParametrosGerais.FirstOrDefault();
            CupomFiscalVenda cupomVendaAux = ce.CupomFiscalVenda.Include("ItensCupomFiscal").FirstOrDefault(it => it.idCupomFiscalVenda == cupomFiscalVenda.idCupomFiscalVenda);
            // Runs only on a move into fiscal state: stored COO <= 0 and new COO > 0, or stored
            // NF-e key empty/"0" and new key set. Example: stored COO 0, new 1542 runs; stored
            // 1542, new 1542 skips. Once the change is saved, repeat calls therefore do not lower
            // fiscal stock twice.
            if(cupomVendaAux != null && ((cupomVendaAux.COO <= 0 && cupomFiscalVenda.COO > 0) || ((String.IsNullOrEmpty(cupomVendaAux.chaveNFe) || cupomVendaAux.chaveNFe == "0") && (!String.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && cupomFiscalVenda.chaveNFe != "0"))))
            {
                // Items come from the stored copy, and only those with idSituacoesItens equal to 1
                // are counted.
                foreach (ItensCupomFiscal itemCupom in cupomVendaAux.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
                {
                    Produtos p = null;
                    // The product is looked up in the caller's context, not in ce, so the stock
                    // edits land where the caller will save them.
                    p = ProdutosUtil.GetProdutoDuplicadoPrincipal(itemCupom.codigoProduto, itemCupom.codigoEAN, 0, paramGerais, ObjectContext);

                    decimal quantidade = ObtemQuantidadeVendaProd(itemCupom, p);
                    if (p.usaComposicaoProdutos)
                    {
                        // Include loads each component's base and stock data in the same query,
                        // because the helper reads ProdutosEstoque and the log text uses the base
                        // code.
                        var listaComposicao = ObjectContext.ComposicaoProdutos
                                .Include("Produtos")
                                .Include("Produtos.ProdutosBase")
                                .Include("Produtos.ProdutosEstoque").Where(it => it.idProdutosOrigem == p.idProdutos);
                        foreach (ComposicaoProdutos composicao in listaComposicao)
                        {
                            // The component amount is the per-unit composition quantity times the
                            // sold quantity, e.g. 0.5 per unit × 4 sold = 2 units of the
                            // component.
                            Decimal estoqueItem = composicao.quantidade * quantidade;
                            // The parent's code is added to the description so history rows for
                            // components can be traced back to the product that was sold.
                            AlterarEstoqueFiscalVenda(cupomFiscalVenda, ObjectContext, estoqueItem, composicao.Produtos, " (COMPOSICAO " + p.ProdutosBase.codigo + ")");
                        }
                    }
                    else
                    {
                        AlterarEstoqueFiscalVenda(cupomFiscalVenda, ObjectContext, quantidade, p, "");
                    }
                }
            }
                
        }

        //--------------------------------------------------------
        public static void AtualizaEstoqueFiscalExtornoVenda(CupomFiscalVenda cupomFiscalVenda, DadosEntities ObjectContext)
        {
            // Mirror of AtualizaEstoqueFiscalVenda for undoing a fiscal sale; the stored copy
            // again comes from a separate context.
            DadosEntities ce = new DadosEntities();
            ParametrosGerais paramGerais = ObjectContext.ParametrosGerais.FirstOrDefault();
            CupomFiscalVenda cupomVendaAux = ce.CupomFiscalVenda.Include("ItensCupomFiscal").FirstOrDefault(it => it.idCupomFiscalVenda == cupomFiscalVenda.idCupomFiscalVenda);
            // Reverse transition: the stored receipt had a COO or NF-e key and the incoming one no
            // longer has it (COO <= 0, or key empty/"0").
            if (cupomVendaAux != null && (
                (cupomFiscalVenda.COO <= 0 && cupomVendaAux.COO > 0) ||
                ((String.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) || cupomFiscalVenda.chaveNFe == "0") && (!String.IsNullOrEmpty(cupomVendaAux.chaveNFe) && cupomVendaAux.chaveNFe != "0"))
                ))
            {
                foreach (ItensCupomFiscal itemCupom in cupomVendaAux.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
                {
                    Produtos p = null;
                    p = ProdutosUtil.GetProdutoDuplicadoPrincipal(itemCupom.codigoProduto, itemCupom.codigoEAN, 0, paramGerais, ObjectContext);

                    decimal quantidade = ObtemQuantidadeVendaProd(itemCupom, p);
                    if (p.usaComposicaoProdutos)
                    {
                        var listaComposicao = ObjectContext.ComposicaoProdutos
                                .Include("Produtos")
                                .Include("Produtos.ProdutosBase")
                                .Include("Produtos.ProdutosEstoque").Where(it => it.idProdutosOrigem == p.idProdutos);
                        foreach (ComposicaoProdutos composicao in listaComposicao)
                        {
                            Decimal estoqueItem = composicao.quantidade * quantidade;
                            // Each component gets its fiscal stock back in proportion, as in the
                            // sale path.
                            AlterarEstoqueFiscalExtornoVenda(cupomFiscalVenda, ObjectContext, estoqueItem, composicao.Produtos, " (COMPOSICAO " + p.ProdutosBase.codigo + ")");
                        }
                    }
                    else
                    {
                        AlterarEstoqueFiscalExtornoVenda(cupomFiscalVenda, ObjectContext, quantidade, p, "");
                    }
                }
            }

        }

        //--------------------------------------------------------
        private static void AlterarEstoqueFiscalVenda(CupomFiscalVenda cupomFiscalVenda, DadosEntities ObjectContext, decimal quantidade, Produtos p, String obs)
        {

            // A null product is skipped without any log entry or history row.
            if (p != null)
            {
                // Appends a short trace to the receipt's logAcoes: time, the product's general
                // estoque (not fiscal), the quantity and the product id.
                cupomFiscalVenda.logAcoes += "[" + DateTime.Now.ToString("dd/MM HH:mm") + $" ({p.ProdutosEstoque.estoque})({quantidade}) {p.idProdutos}" + "]";
                ProdutosHistMudanca prodMudancaPrincipal = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(prodMudancaPrincipal);
                prodMudancaPrincipal.dataMudanca = DateTime.Now;
                prodMudancaPrincipal.idProdutos = p.idProdutos;
                prodMudancaPrincipal.idCupomFiscal = cupomFiscalVenda.idCupomFiscalVenda;
                prodMudancaPrincipal.descricao = "ABATE ESTOQUE FISCAL VENDA " + cupomFiscalVenda.idu + obs;
                prodMudancaPrincipal.usuario = cupomFiscalVenda.operador;
                prodMudancaPrincipal.estoqueAntes = p.ProdutosEstoque.estoque;
                prodMudancaPrincipal.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                prodMudancaPrincipal.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                prodMudancaPrincipal.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                prodMudancaPrincipal.estoqueReservadoQuant = 0;
                // General stock is recorded as unchanged; only the fiscal counter may move here.
                prodMudancaPrincipal.estoque = p.ProdutosEstoque.estoque;
                prodMudancaPrincipal.estoqueQuant = 0;
                // From AtualizaEstoqueFiscalVenda this always holds, because its guard already
                // requires the incoming receipt to have a COO or a key.
                if (cupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && cupomFiscalVenda.chaveNFe != "0"))
                {
                    p.ProdutosEstoque.estoqueFiscal -= quantidade;
                    prodMudancaPrincipal.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    prodMudancaPrincipal.estoqueFiscalQuant = quantidade;
                    // fiscal = true marks history rows that actually moved fiscal stock.
                    prodMudancaPrincipal.fiscal = true;
                }
                else
                {
                    // Without a fiscal document the row only snapshots the current fiscal stock
                    // with zero movement.
                    prodMudancaPrincipal.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    prodMudancaPrincipal.estoqueFiscalQuant = 0;
                }

            }
        }

        //--------------------------------------------------------
        //--------------------------------------------------------
        private static void AlterarEstoqueFiscalExtornoVenda(CupomFiscalVenda cupomFiscalVenda, DadosEntities ObjectContext, decimal quantidade, Produtos p, String obs)
        {
            
            if (p != null)
            {
                // Same trace format as the sale path, appended before any counter changes.
                cupomFiscalVenda.logAcoes += "[" + DateTime.Now.ToString("dd/MM HH:mm") + $" ({p.ProdutosEstoque.estoque})({quantidade}) {p.idProdutos}" + "]";
                ProdutosHistMudanca prodMudancaPrincipal = new ProdutosHistMudanca();
                ObjectContext.ProdutosHistMudanca.AddObject(prodMudancaPrincipal);
                prodMudancaPrincipal.dataMudanca = DateTime.Now;
                prodMudancaPrincipal.idProdutos = p.idProdutos;
                prodMudancaPrincipal.idCupomFiscal = cupomFiscalVenda.idCupomFiscalVenda;
                prodMudancaPrincipal.descricao = "INCREMENTA ESTOQUE FISCAL ESTORNO VENDA/NOTA " + cupomFiscalVenda.idu + obs;
                prodMudancaPrincipal.usuario = cupomFiscalVenda.operador;
                prodMudancaPrincipal.estoqueAntes = p.ProdutosEstoque.estoque;
                prodMudancaPrincipal.estoqueReservadoAntes = p.ProdutosEstoque.estoqueReservado;
                prodMudancaPrincipal.estoqueFiscalAntes = p.ProdutosEstoque.estoqueFiscal;
                prodMudancaPrincipal.estoqueReservado = p.ProdutosEstoque.estoqueReservado;
                prodMudancaPrincipal.estoqueReservadoQuant = 0;
                prodMudancaPrincipal.estoque = p.ProdutosEstoque.estoque;
                prodMudancaPrincipal.estoqueQuant = 0;
                // Same fiscal test as the sale helper, applied to the incoming receipt; it decides
                // whether fiscal stock is raised or only recorded.
                if (cupomFiscalVenda.COO > 0 || (!String.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && cupomFiscalVenda.chaveNFe != "0"))
                {
                    // Raises fiscal stock by the same amount the sale helper took off.
                    p.ProdutosEstoque.estoqueFiscal += quantidade;
                    prodMudancaPrincipal.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    prodMudancaPrincipal.estoqueFiscalQuant = quantidade;
                    prodMudancaPrincipal.fiscal = true;
                }
                else
                {
                    prodMudancaPrincipal.estoqueFiscal = p.ProdutosEstoque.estoqueFiscal;
                    prodMudancaPrincipal.estoqueFiscalQuant = 0;
                }

            }
        }
        //-----------------------------------------------------------------------
        public static Produtos VerificaEtoqueComposicaoSeloAgua(Int32 idPessoa, ComposicaoProdutos prodComposicao, ParametrosGerais param, DadosEntities ObjectContext)
        {
            // The substitution applies only when ParametrosGerais exists and outraOS is set; in
            // every other case the component's own product is returned.
            if (param != null && param.outraOS)
            {
                // Only a component whose base code is "1003" can be swapped.
                if (prodComposicao.Produtos.ProdutosBase.codigo == "1003")
                {
                    if (idPessoa > 0)
                    {
                        // The person is looked up by id; if none is found the original component
                        // is kept.
                        Pessoa pEmpresa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == idPessoa);
                        if (pEmpresa != null)
                        {
                            if (pEmpresa.codigoUF == "BA")
                            {
                                // For a person whose codigoUF is "BA", the first product with base
                                // code "1006" is returned with base and stock data loaded; if none
                                // exists the result is null, not the original component.
                                return ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").FirstOrDefault(it => it.ProdutosBase.codigo == "1006");
                            }
                        }
                    }
                }
            }
            // Default: the component product as loaded with the composition.
            return prodComposicao.Produtos;
        }
    }
}
