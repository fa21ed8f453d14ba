/*
 * Turns a stored return (Devolucoes) into a finished outgoing stock movement (EntradaSaida) and
 * offers queries that load returns together with their related data. The conversion loads the
 * return with its products and may change its status and adjust stock through EstoqueLib. It then
 * refuses to go on if a movement with the same idu already exists. Otherwise it copies the header
 * and each product line into a new movement, adjusts stock for that movement and saves everything
 * with one SaveChanges call.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;
using System.Transactions;

namespace SiLib
{
    public class DevolucoesLib
    {
        /// <summary>
        /// Throws ValidationException when the return is missing or already converted; on success
        /// it always returns null, so callers should rely on its side effects rather than the
        /// result.
        /// </summary>
        public static IQueryable<Devolucoes> GetConvertDevolucaoEmSaida(int idDevolucao, DadosEntities ObjectContext)
        {
            var devolucao = ObjectContext.Devolucoes.Include("DevolucoesProdutos").FirstOrDefault(it => it.idDevolucoes == idDevolucao);
            
            if (devolucao == null)
            {
                throw new ValidationException("Devolução não localizada");
            }
            // Only a return whose status is 1 is moved to 500 and has its stock adjusted, and this
            // happens before the duplicate check below.
            if (devolucao.idSituacoesItens == 1)
            {
                devolucao.idSituacoesItens = 500;
                EstoqueLib.AtualizaEstoqueDevolucoes(devolucao, ObjectContext, true);
            }

            // The shared idu links a return to its movement, so an existing movement with that idu
            // marks a second conversion attempt.
            var es = ObjectContext.EntradaSaida.FirstOrDefault(it => it.idu == devolucao.idu);
            if (es != null)
            {
                throw new ValidationException("Está conversão de Devolução parece já ter sido feita\nIDU: " + devolucao.idu);
            }
            // The header is an output (entrada false) created already finished; both the cost
            // subtotal and the net cost take the return's totalCusto.
            EntradaSaida entradaSaida = new EntradaSaida();
            entradaSaida.dataAbertura = DateTime.Now;
            entradaSaida.entrada = false;
            entradaSaida.finalizada = true;
            entradaSaida.idEntidade = devolucao.idCliente;
            entradaSaida.idFuncionario = devolucao.idFuncionario;
            entradaSaida.idOperador = devolucao.idOperador;
            entradaSaida.operador = devolucao.operador;
            entradaSaida.idSituacoesItens = 1;
            entradaSaida.idu = devolucao.idu;
            entradaSaida.observacao = devolucao.observacao;
            entradaSaida.semItens = false;
            entradaSaida.subtotalCusto = devolucao.totalCusto;
            entradaSaida.totalLiquidoCusto = devolucao.totalCusto;
            entradaSaida.totalLiquidoVenda = devolucao.totalLiquido;
            entradaSaida.subtotalVenda = devolucao.subtotal;
            foreach (var item in devolucao.DevolucoesProdutos)
            {
                itensEntradaSaida itensEntradaSaida = new itensEntradaSaida();
                entradaSaida.itensEntradaSaida.Add(itensEntradaSaida);
                itensEntradaSaida.acrescimo = item.acrescimo;
                itensEntradaSaida.desconto = item.desconto;
                itensEntradaSaida.codigoProduto = item.codigoProduto;
                itensEntradaSaida.descricaoProduto = item.descricaoProduto;
                itensEntradaSaida.idProdutos = item.idProdutos;
                // One product query runs per item; when the product or its base is absent,
                // unidadeProduto is left unset.
                var p = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item.idProdutos);
                if (p != null && p.ProdutosBase != null)
                {
                    itensEntradaSaida.unidadeProduto = p.ProdutosBase.codigoUnidade;
                }

                itensEntradaSaida.custoTotalBruto = item.valorCusto;
                itensEntradaSaida.custoTotal = item.valorCusto;
                itensEntradaSaida.custoUnitario = item.custoUnitario;
                itensEntradaSaida.observacao = item.motivo;
                itensEntradaSaida.quantidade = item.quantidade;
                itensEntradaSaida.valorTotal = item.valor;
                itensEntradaSaida.valorUnitario = item.valorUnit;
                itensEntradaSaida.valorTotalBruto = item.valorBruto;
            }

            ObjectContext.EntradaSaida.AddObject(entradaSaida);

            // finalizada was set to true above, so this stock update always runs here.
            if (entradaSaida.finalizada)
            {
                EstoqueLib.AtualizaEstoqueEntradaSaida(entradaSaida, ObjectContext, false);
            }
            // A single save persists the status change, the new movement with its items and
            // whatever EstoqueLib tracked on the same context.
            ObjectContext.SaveChanges();
            return null;
        }
        
        public static IQueryable<Devolucoes> GetDevolucoesById(int id, DadosEntities ObjectContext)
        {
            // The query is deferred, so it runs only when the caller enumerates it, with products
            // and status eager-loaded.
            return ObjectContext.Devolucoes.Include("DevolucoesProdutos").Include("SituacoesItens").Where(it => it.idDevolucoes == id);
        }


        public static IQueryable<Devolucoes> GetDevolucoesByIDU(string id, DadosEntities ObjectContext)
        {
            return ObjectContext.Devolucoes.Include("DevolucoesProdutos").Include("SituacoesItens").Where(it => it.idu == id);
        }

        public static IQueryable<Devolucoes> GetDevolucoesByIdNFE(int id, DadosEntities ObjectContext)
        {
            return ObjectContext.
                Devolucoes.Include("Pessoa").Include("Pessoa1").Include("Pessoa2").Include("DevolucoesProdutos").Include("SituacoesItens").Where(it => it.idDevolucoes == id);
        }
    }
}
