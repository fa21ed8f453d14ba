using System;
using System.Linq;
using DraleRio.Models;

namespace SiComponentes.Helpers
{
    /// <summary>
    /// Custos e preços do produto calculados na tela, com as mesmas regras que o servidor usa (SiLib ProdutosLib e
    /// NFECalculoCustoLib).
    /// </summary>
    public static partial class Util
    {
        /// <summary>
        /// Preço de venda = custo × margemVenda, com duas casas; sem arredondamento na parametrização, os centavos
        /// viram ultimoDigitoVenda/100.
        /// </summary>
        public static void AtualizaMargemVenda(Produtos produtoCurrent, ParametrizacaoPreco parametrosPreco)
        {
            produtoCurrent.valorVenda = Math.Round(produtoCurrent.valorCusto * produtoCurrent.margemVenda, 2);

            if (parametrosPreco != null && !parametrosPreco.arredondamentoVenda)
            {
                decimal parteInteira = Math.Truncate(produtoCurrent.valorVenda);
                produtoCurrent.valorVenda = parteInteira + (Convert.ToDecimal(parametrosPreco.ultimoDigitoVenda) / 100);
            }
        }

        public static void AtualizaMargemAtacado(Produtos produtoCurrent, ParametrizacaoPreco parametrosPreco)
        {
            produtoCurrent.valorAtacado = Math.Round(produtoCurrent.valorCusto * produtoCurrent.margemAtacado, 2);

            if (parametrosPreco != null && !parametrosPreco.arredondamentoAtacado)
            {
                decimal parteInteira = Math.Truncate(produtoCurrent.valorAtacado);
                produtoCurrent.valorAtacado = parteInteira + (Convert.ToDecimal(parametrosPreco.ultimoDigitoVenda) / 100);
            }
        }

        public static void AtualizaMargemPromocional(Produtos produtoCurrent, ParametrizacaoPreco parametrosPreco)
        {
            produtoCurrent.valorPromocional = Math.Round(produtoCurrent.valorCusto * produtoCurrent.margemPromocao, 2);

            if (parametrosPreco != null && !parametrosPreco.arredondamentoPromocao)
            {
                decimal parteInteira = Math.Truncate(produtoCurrent.valorPromocional);
                produtoCurrent.valorPromocional = parteInteira + (Convert.ToDecimal(parametrosPreco.ultimoDigitoVenda) / 100);
            }
        }

        /// <summary>
        /// Refaz o custo do produto. Com o item da nota de entrada, o custo sem IPI, o frete, o seguro com as outras
        /// despesas e o ST unitário vêm do item (por unidade comercial). O custo é o custo sem IPI mais as outras
        /// despesas (%), o IPI do fornecedor, o ST e o frete/seguro, convertido pelas quantidades de unidade que a
        /// tela deixa em estoqueUsoConsumoN (estoque) e estoqueImobilizadoN (entrada); depois os preços seguem as
        /// margens.
        /// </summary>
        public static void AtualizarCustos(Produtos p, ItensNFE item)
        {
            if (item != null)
            {
                decimal quantidade = item.quantidadeComercial > 0 ? item.quantidadeComercial : 1;
                p.valorCustoSemIPI = decimal.Round(item.valorUnitarioComercial - (item.totalDesconto / quantidade), 4);
                p.valorFrete = decimal.Round(item.totalFrete / quantidade, 4);
                p.valorSeguroOutros = decimal.Round((item.totalSeguro + item.totalOutrasDespesas) / quantidade, 4);
                if (p.ProdutosFornecedorIPI != null)
                    p.ProdutosFornecedorIPI.aliquota = item.aliquotaIPI;
                if (p.ProdutosICMS != null)
                    p.ProdutosICMS.valorUnitarioST = decimal.Round((item.valorICMSST ?? 0) / quantidade, 4);
            }

            if (p.valorCustoSemIPI == 0 && p.valorCusto > 0)
            {
                p.valorCustoSemIPI = p.valorCusto;
            }

            decimal custo = p.valorCustoSemIPI;
            decimal valorSeguroFreteOutras = p.valorFrete + p.valorSeguroOutros;
            custo = custo + ((p.valorOutrasDespesas / 100) * p.valorCustoSemIPI);

            decimal valorIPI = 0;
            if (p.ProdutosFornecedorIPI != null)
                valorIPI = ((p.ProdutosFornecedorIPI.aliquota ?? 0) / 100) * (custo + valorSeguroFreteOutras);

            decimal valorICMSST = 0;
            if (p.ProdutosICMS != null)
                valorICMSST = p.ProdutosICMS.valorUnitarioST ?? 0;

            custo = custo + valorICMSST + valorIPI + valorSeguroFreteOutras;
            p.custoUltNotaEntrada = custo;

            if (p.estoqueUsoConsumoN != 1 && p.estoqueUsoConsumoN > 0)
            {
                custo = decimal.Round(custo / p.estoqueUsoConsumoN, 2);
            }
            else if (p.estoqueImobilizadoN != 1 && p.estoqueImobilizadoN > 0)
            {
                custo = custo * p.estoqueImobilizadoN;
            }

            p.valorCusto = decimal.Round(custo, 2);
            p.valorCustoAtual = p.valorCusto;

            AtualizaMargemVenda(p, p.ParametrizacaoPreco);
            AtualizaMargemAtacado(p, p.ParametrizacaoPreco);
            AtualizaMargemPromocional(p, p.ParametrizacaoPreco);
        }

        /// <summary>
        /// Produto composto: custo e preços são a soma dos itens da composição (quantidade × valor de cada item).
        /// </summary>
        public static void AtualizarCustoPrecosComposicao(Produtos p)
        {
            p.valorCusto = decimal.Round(p.ComposicaoProdutos2.Sum(it => it.quantidade * it.valorCusto), 2);
            p.valorVenda = decimal.Round(p.ComposicaoProdutos2.Sum(it => it.quantidade * it.valorUnitario), 2);
            p.valorAtacado = decimal.Round(p.ComposicaoProdutos2.Sum(it => it.quantidade * it.valorAtacado), 2);
            p.valorPromocional = decimal.Round(p.ComposicaoProdutos2.Sum(it => it.quantidade * it.valorPromocional), 2);
        }
    }
}
