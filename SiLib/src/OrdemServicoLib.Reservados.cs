/*
 * Computes reserved stock per client and product by combining active sale items, active returns,
 * reservation movements in ProdutosReservados and outgoing service-order items. The two
 * ObtemReservadosByCliProd methods return a single balance for one product and one client.
 * GetEstoqueReservado and GetProdutosReservado build a list of balances across all clients and
 * products, optionally filtered to one client. In every method, a movement with incremento true
 * adds to the balance and one with incremento false subtracts from it. The methods share no state;
 * each reads only from the DadosEntities context it is given.
 */
using System.Linq;
using DraleRio.Models;
using System.Collections.Generic;
using DraleRio.MyModels;
using System.Web;
using System.Web.Security;

namespace SiLib
{
  public partial class OrdemServicoLib
  {
    /// <summary>
    /// Balance for one product and one client: sold, minus service-order exits, plus
    /// incremento-true reservations, minus incremento-false reservations, minus returns. For
    /// example, 10 sold, 2 on service orders, 3 incremento true, 1 incremento false and 2 returned
    /// gives 10 - 2 + 3 - 1 - 2 = 8.
    /// </summary>
    public static decimal ObtemReservadosByCliProd(int idProduto, int idCliente, DadosEntities ObjectContext)
    {
      // Counts a sale item only when the item is active and its CupomFiscalVenda is either active
      // or a sales quote (OrcamentoVenda), so quotes also hold stock.
      var TodosItens = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo && it.CupomFiscalVenda.idClientes == idCliente &&
          (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.OrcamentoVenda) && it.idProdutos == idProduto);
      // Despite the Entrada name, these are incremento false rows, and they are subtracted in the
      // return. Only rows with a non-empty chaveNFE are counted.
      var TodosItensEntrada = ObjectContext.ProdutosReservados.Where(it => it.incremento == false && it.chaveNFE != null && it.chaveNFE != "" && it.idProdutos == idProduto && it.idPessoa == idCliente);
      var TodosItensSaida = ObjectContext.ProdutosReservados.Where(it => it.incremento == true && it.chaveNFE != null && it.chaveNFE != "" && it.idProdutos == idProduto && it.idPessoa == idCliente);
      var TodosItensDevolucao = ObjectContext.DevolucoesProdutos.Include("Devolucoes").Where(it => it.Devolucoes.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo && it.idProdutos == idProduto && it.Devolucoes.idCliente == idCliente);
      // Only service-order items with entrada false (items leaving) reduce the balance, and only
      // on orders whose destinatario is this client.
      var TodosItensOs = ObjectContext.ProdutosOrdemServico.Include("OrdemServico").Where(it => it.OrdemServico.idDestinatario == idCliente && it.idProdutos == idProduto && it.entrada == false);

      decimal totVendas = 0;
      // Each total is left at 0 when its query has no rows, so an empty source adds nothing to the
      // result instead of being summed.
      if (TodosItens != null && TodosItens.Any())
        totVendas = TodosItens.Sum(it => it.quantidade);

      decimal totOs = 0;
      if (TodosItensOs != null && TodosItensOs.Any())
        totOs = TodosItensOs.Sum(it => it.quantidade);

      decimal totReservadosE = 0;
      if (TodosItensEntrada != null && TodosItensEntrada.Any())
        totReservadosE = TodosItensEntrada.Sum(it => it.quantidade);

      decimal totReservadosS = 0;
      if (TodosItensSaida != null && TodosItensSaida.Any())
        totReservadosS = TodosItensSaida.Sum(it => it.quantidade);

      decimal totDevolucoes = 0;
      if (TodosItensDevolucao != null && TodosItensDevolucao.Any())
        totDevolucoes = TodosItensDevolucao.Sum(it => it.quantidade);

      // The result can be negative when exits and returns exceed sales and reservations.
      return totVendas - totOs + totReservadosS - totReservadosE - totDevolucoes;
    }


    /// <summary>
    /// Same calculation as ObtemReservadosByCliProd, except that service-order exits come from
    /// ProdutosOrdemServicoGenerica and its OrdemServicoGenerica instead of the regular
    /// service-order tables.
    /// </summary>
    public static decimal ObtemReservadosByCliProdGenerica(int idProduto, int idCliente, DadosEntities ObjectContext)
    {
      var TodosItens = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda").Where(it => it.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo && it.CupomFiscalVenda.idClientes == idCliente &&
          (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo || it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.OrcamentoVenda) && it.idProdutos == idProduto);
      var TodosItensEntrada = ObjectContext.ProdutosReservados.Where(it => it.incremento == false && it.chaveNFE != null && it.chaveNFE != "" && it.idProdutos == idProduto && it.idPessoa == idCliente);
      var TodosItensSaida = ObjectContext.ProdutosReservados.Where(it => it.incremento == true && it.chaveNFE != null && it.chaveNFE != "" && it.idProdutos == idProduto && it.idPessoa == idCliente);
      var TodosItensDevolucao = ObjectContext.DevolucoesProdutos.Include("Devolucoes").Where(it => it.Devolucoes.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo && it.idProdutos == idProduto && it.Devolucoes.idCliente == idCliente);
      // This is the only query that differs from the non-generic version.
      var TodosItensOs = ObjectContext.ProdutosOrdemServicoGenerica.Include("OrdemServicoGenerica").Where(it => it.OrdemServicoGenerica.idDestinatario == idCliente && it.idProdutos == idProduto && it.entrada == false);

      decimal totVendas = 0;
      if (TodosItens != null && TodosItens.Any())
        totVendas = TodosItens.Sum(it => it.quantidade);

      decimal totOs = 0;
      if (TodosItensOs != null && TodosItensOs.Any())
        totOs = TodosItensOs.Sum(it => it.quantidade);

      decimal totReservadosE = 0;
      if (TodosItensEntrada != null && TodosItensEntrada.Any())
        totReservadosE = TodosItensEntrada.Sum(it => it.quantidade);

      decimal totReservadosS = 0;
      if (TodosItensSaida != null && TodosItensSaida.Any())
        totReservadosS = TodosItensSaida.Sum(it => it.quantidade);

      decimal totDevolucoes = 0;
      if (TodosItensDevolucao != null && TodosItensDevolucao.Any())
        totDevolucoes = TodosItensDevolucao.Sum(it => it.quantidade);

      return totVendas - totOs + totReservadosS - totReservadosE - totDevolucoes;
    }


    /// <summary>
    /// Builds one EstoqueReservadoDado per (product, client) pair by folding six sources in order:
    /// sales, returns, incremento-true reservations, incremento-false reservations, then regular
    /// and generic service-order exits. Lookup is a linear FirstOrDefault over the list built so
    /// far. id is incremented for every row processed, not only for new entries, so entry ids are
    /// unique but can have gaps.
    /// </summary>
    public static List<EstoqueReservadoDado> GetEstoqueReservado(int idCliente, DadosEntities ObjectContext)
    {
      List<EstoqueReservadoDado> RetEst = new List<EstoqueReservadoDado>();
      int id = 1;

      // Only products flagged usaEstoqueReservado and receipts that have a client are included.
      // Receipts may be active or quote status, as in ObtemReservadosByCliProd.
      var TodosCupons = ObjectContext.ItensCupomFiscal.Include("CupomFiscalVenda")
          .Include("CupomFiscalVenda.Pessoa").Include("Produtos")
          .Include("Produtos.ProdutosBase")
          .Where(it => it.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo && (it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo ||
              it.CupomFiscalVenda.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.OrcamentoVenda) && it.CupomFiscalVenda.idClientes != null &&
              it.Produtos.usaEstoqueReservado);
      foreach (var item in TodosCupons)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.CupomFiscalVenda.idClientes);
        if (ET == null)
        {
          EstoqueReservadoDado ER = new EstoqueReservadoDado() { idProduto = item.idProdutos, codigo = item.Produtos.ProdutosBase.codigo, descricao = item.Produtos.ProdutosBase.descricao,
              estoqueReservado = item.quantidade, id = id, idCliente = (int)item.CupomFiscalVenda.idClientes, nomeCliente = item.CupomFiscalVenda.Pessoa.nome
          };
          // Each sale date is prepended followed by ", ". For sales at times A then B, datasVendas
          // becomes "B, A, "; the trailing separator is removed after all sources are processed.
          ER.datasVendas = item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + ", " + ER.datasVendas;
          RetEst.Add(ER);
        }
        else
        {
          ET.estoqueReservado += item.quantidade;
          ET.datasVendas = item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + ", " + ET.datasVendas;
        }
        id++;
      }

      // Returns subtract from the pair's balance. A return with no earlier sale creates an entry
      // with a negative quantity and no sale dates.
      var TodosItensDevolucao = ObjectContext.DevolucoesProdutos.Include("Devolucoes").Include("Devolucoes.Pessoa")
          .Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.Devolucoes.idSituacoesItens == (int)DraleRio.MyModels.SituacoesItens.Ativo &&
              it.Devolucoes.idCliente != null && it.Produtos.usaEstoqueReservado);
      foreach (var item in TodosItensDevolucao)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.Devolucoes.idCliente);
        if (ET == null)
        {
          EstoqueReservadoDado ER = new EstoqueReservadoDado() { idProduto = item.idProdutos, codigo = item.Produtos.ProdutosBase.codigo, descricao = item.Produtos.ProdutosBase.descricao,
              estoqueReservado = item.quantidade * (-1), id = id, idCliente = (int)item.Devolucoes.idCliente, nomeCliente = item.Devolucoes.Pessoa.nome
          };
          RetEst.Add(ER);
        }
        else
        {
          ET.estoqueReservado -= item.quantidade;
        }
        id++;
      }
      // Reservation rows are not filtered by usaEstoqueReservado, unlike sales and returns. Their
      // date is taken from the linked CupomFiscalVenda and added to datasVendas like a sale date.
      var TodosItensEntrada = ObjectContext.ProdutosReservados.Include("Pessoa").Where(it => it.incremento && it.chaveNFE != null && it.chaveNFE != "");
      foreach (var item in TodosItensEntrada)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.idPessoa);
        if (ET == null)
        {
          EstoqueReservadoDado ER = new EstoqueReservadoDado() { idProduto = item.idProdutos, codigo = item.Produtos.ProdutosBase.codigo, descricao = item.Produtos.ProdutosBase.descricao,
              estoqueReservado = item.quantidade, id = id, idCliente = (int)item.idPessoa, nomeCliente = item.Pessoa.nome
          };
          ER.datasVendas = item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + ", " + ER.datasVendas;
          RetEst.Add(ER);
        }
        else
        {
          ET.estoqueReservado += item.quantidade;
          ET.datasVendas = item.CupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yy HH:mm") + ", " + ET.datasVendas;
        }
        id++;
      }
      // Incremento-false reservations subtract from the balance, or create a negative entry when
      // the pair does not exist yet.
      var TodosItensSaida = ObjectContext.ProdutosReservados.Include("Pessoa").Where(it => it.incremento == false && it.chaveNFE != null && it.chaveNFE != "");
      foreach (var item in TodosItensSaida)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.idPessoa);
        if (ET == null)
        {
          EstoqueReservadoDado ER = new EstoqueReservadoDado() { idProduto = item.idProdutos, codigo = item.Produtos.ProdutosBase.codigo, descricao = item.Produtos.ProdutosBase.descricao,
              estoqueReservado = item.quantidade * (-1), id = id, idCliente = (int)item.idPessoa, nomeCliente = item.Pessoa.nome
          };
          RetEst.Add(ER);
        }
        else
        {
          ET.estoqueReservado -= item.quantidade;
        }
        id++;
      }
      // Service-order exits only reduce pairs already created by the earlier sources. Exits for a
      // pair with no sale, return or reservation are ignored, and id is not incremented here.
      var TodosItensOs = ObjectContext.ProdutosOrdemServico.Include("OrdemServico").Where(it => it.entrada == false);
      foreach (var item in TodosItensOs)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.OrdemServico.idDestinatario);
        if (ET != null)
        {
          ET.estoqueReservado -= item.quantidade;
        }
      }

      var TodosItensOsGenerica = ObjectContext.ProdutosOrdemServicoGenerica.Include("OrdemServicoGenerica").Where(it => it.entrada == false);
      foreach (var item in TodosItensOsGenerica)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.OrdemServicoGenerica.idDestinatario);
        if (ET != null)
        {
          ET.estoqueReservado -= item.quantidade;
        }
      }

      // Removes the final two characters, the ", " left by the last prepend. For example, "B, A, "
      // becomes "B, A".
      foreach (var item in RetEst)
      {
        if (!string.IsNullOrEmpty(item.datasVendas))
        {
          if (!string.IsNullOrEmpty(item.datasVendas))
          {
            item.datasVendas = item.datasVendas.Substring(0, item.datasVendas.Length - 2);
          }
        }
      }

      // Pairs whose balance nets to exactly zero are dropped. A positive idCliente keeps only that
      // client; zero or negative returns all clients. Results are sorted by product description.
      List<EstoqueReservadoDado> ListRet;
      if (idCliente > 0)
      {
        ListRet = RetEst.Where(it => it.estoqueReservado != 0 && it.idCliente == idCliente).OrderBy(it => it.descricao).ToList();
      }
      else
      {
        ListRet = RetEst.Where(it => it.estoqueReservado != 0).OrderBy(it => it.descricao).ToList();
      }
      return ListRet;
    }

    /// <summary>
    /// Reservation-only view built from ProdutosReservados alone. Unlike GetEstoqueReservado, it
    /// does not require a chaveNFE and it ignores sales, returns and service orders.
    /// </summary>
    public static List<EstoqueReservadoDado> GetProdutosReservado(int idCliente, DadosEntities ObjectContext)
    {
      List<EstoqueReservadoDado> RetEst = new List<EstoqueReservadoDado>();
      int id = 1;

      // Incremento-true rows create or increase the entry for their (product, client) pair.
      var TodosItensEntrada = ObjectContext.ProdutosReservados.Include("Produtos").Include("Produtos.ProdutosBase").Include("Pessoa").Where(it => it.incremento == true);
      foreach (var item in TodosItensEntrada)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.idPessoa);
        if (ET == null)
        {
          EstoqueReservadoDado ER = new EstoqueReservadoDado() { idProduto = item.idProdutos, codigo = item.Produtos.ProdutosBase.codigo, descricao = item.Produtos.ProdutosBase.descricao,
              estoqueReservado = item.quantidade, id = id, idCliente = (int)item.idPessoa, nomeCliente = item.Pessoa.nome
          };
          RetEst.Add(ER);
        }
        else
        {
          ET.estoqueReservado += item.quantidade;
        }
        id++;
      }
      // Incremento-false rows only reduce pairs already created above; a pair with outflows but no
      // incremento-true row never appears. This query has no Include because it only reads ids and
      // quantity.
      var TodosItensSaida = ObjectContext.ProdutosReservados.Where(it => it.incremento == false);
      foreach (var item in TodosItensSaida)
      {
        var ET = RetEst.FirstOrDefault(it => it.idProduto == item.idProdutos && it.idCliente == item.idPessoa);
        if (ET != null)
        {
          ET.estoqueReservado -= item.quantidade;
        }

      }
      // Uses the same filtering as GetEstoqueReservado: drops zero balances, optionally keeps one
      // client when idCliente is positive, and sorts by description.
      List<EstoqueReservadoDado> ListRet;
      if (idCliente > 0)
      {
        ListRet = RetEst.Where(it => it.estoqueReservado != 0 && it.idCliente == idCliente).OrderBy(it => it.descricao).ToList();

      }
      else
      {
        ListRet = RetEst.Where(it => it.estoqueReservado != 0).OrderBy(it => it.descricao).ToList();
      }
      return ListRet;
    }
  }
}
