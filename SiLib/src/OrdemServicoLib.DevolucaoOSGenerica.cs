/*
 * Builds a customer-credit return from a generic service order whose products are all entries,
 * copying each entry product with its catalogue code, description and cost, then totalling the
 * return. The return is added to the given context and stock is updated through the stock library,
 * with nothing saved here.
 */
using DraleRio.Models;
using System;
using System.Linq;

namespace SiLib
{
    public partial class OrdemServicoLib
    {
        public static void GeraDevolucaoOSGenericaCreditoCliente(OrdemServicoGenerica os, DadosEntities ObjectContext)
        {


            // The return is made only when the order has at least one entry product and no
            // non-entry product; an empty list or a mixed list (one entry, one non-entry) produces
            // nothing.
            if (os.ProdutosOrdemServicoGenerica.Any(it => it.entrada) && 
                ( !os.ProdutosOrdemServicoGenerica.Any(it => (!it.entrada))    // apenas entradas
                )
                )
            {

                Devolucoes d = new Devolucoes();
                d.idTipoDevolucoes = 1;
                d.idSituacoesItens = 1;
                d.data = DateTime.Now;
                // The unique code joins two-digit year, month and day, then the first four
                // fraction-of-second digits, seconds, minutes and hour.
                d.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
                if (os.idDestinatario != null) { d.idCliente = (int)os.idDestinatario; }
                if (os.idVendedor != null) { d.idFuncionario = (int)os.idVendedor; }
                // An order without a positive key is named by its unique code in the note instead.
                if (os.idOrdemServicoGenerica <= 0)
                    d.observacao = "GERADO DA O.S. GENÉRICA " + os.idu;
                else
                    d.observacao = "GERADO DA O.S. GENÉRICA " + os.idOrdemServicoGenerica;
                foreach (var item in os.ProdutosOrdemServicoGenerica.Where(it => it.entrada))
                {
                    DevolucoesProdutos ps = new DevolucoesProdutos();
                    ps.acrescimo = 0;
                    ps.desconto = 0;

                    // Each product is looked up one at a time, with its base record loaded so code
                    // and description can be read.
                    var infoproduto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item.idProdutos);

                    if (infoproduto != null)
                    {
                        ps.idProdutos = item.idProdutos;
                        ps.codigoProduto = infoproduto.ProdutosBase.codigo;
                        ps.descricaoProduto = infoproduto.ProdutosBase.descricao;

                        ps.custoUnitario = infoproduto.valorCusto;
                        // Cost is the product's current unit cost times the order quantity, e.g.
                        // 10.00 × 3 = 30.00.
                        ps.valorCusto = ps.custoUnitario * item.quantidade;
                        ps.quantidade = item.quantidade;
                        ps.valorUnit = item.valorUnitario;
                        ps.valor = item.valorTotal;
                        ps.valorBruto = item.valorTotal;
                    }

                    d.DevolucoesProdutos.Add(ps);
                }

                decimal subtotalProd = 0;
                decimal totalProd = 0;
                decimal totalCusto = 0;

                subtotalProd = d.DevolucoesProdutos.Sum(it => it.valorBruto);
                // Surcharge and discount are always zero here, so the net total equals the
                // subtotal.
                totalProd = d.DevolucoesProdutos.Sum(it => (it.valorBruto + it.acrescimo - it.desconto));
                totalCusto = d.DevolucoesProdutos.Sum(it => it.valorCusto);

                d.totalCusto = totalCusto;
                d.totalLiquido = totalProd;
                d.subtotal = subtotalProd;

                ObjectContext.Devolucoes.AddObject(d);

                os.idDevolucoes = d.idDevolucoes;

                SiLib.EstoqueLib.AtualizaEstoqueDevolucoes(d, ObjectContext, false);
            }
            
        }
    }
}
