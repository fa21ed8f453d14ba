/*
 * Builds a pre-sale (PreVendas) from a generic service order and, when the order holds incoming
 * products, also a return (Devolucoes) with a stock update. First it checks the order total
 * against the default general parameters. The osMoveisPlanejados flag then picks how totals are
 * set: either a single fixed-price line, or product and service sums with a computed surcharge or
 * discount. Next it adds one line per outgoing product and one line for all services. It adds the
 * new objects to the passed ObjectContext and writes ids and a default product code back onto the
 * order and technician, but never saves.
 */
using System;
using System.Linq;
using DraleRio.Models;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;

namespace SiLib
{
  public partial class OrdemServicoLib
  {

    public static void GeraPreVendaOSGenerica(DraleRio.Models.OrdemServicoGenerica os, bool usarValor2, DraleRio.Models.DadosEntities ObjectContext)
    {
      // Divisor that turns impostoIBPT from a percentage into a fraction when vTotTrib is computed
      // for each line below.
      int cqo = 100;
      // May be null; in that case neither planned-furniture check below throws, and totals follow
      // the product-plus-service branch.
      var paramPadrao = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao == true);

      // A positive total with no product or service value is rejected only when default parameters
      // exist and planned-furniture mode is off.
      if (os.valor > 0 && os.valorProd == 0 && os.valorServ == 0)
      {
        if (paramPadrao != null && paramPadrao.osMoveisPlanejados == false)
        {
          throw new ValidationException("NÃO É POSSÍVEL GERAR PRÉ-VENDA DE O.S. GENÉRICA COM VALOR MAIOR QUE ZERO SEM PRODUTOS OU SERVIÇOS INCLUIDOS");
        }

      }

      // A zero total produces nothing, not even the return for incoming products further down;
      // negative totals are not stopped here.
      if (os.valor == 0)
        return;
      
      DraleRio.Models.PreVendas preVeda = new DraleRio.Models.PreVendas();
      preVeda.iduOrdemServicoGenerica = os.idu;
      os.idPreVendas = preVeda.idPreVendas;

      // Valores principais
      decimal acrescimo = 0;
      decimal desconto = 0;

      // Módulo para OS em Produtos
      if (paramPadrao != null && paramPadrao.osMoveisPlanejados == true)
      {
        // In planned-furniture mode with no product rows at all (incoming ones included), the
        // whole order value is billed as one line of the product described "SERVICO OS".
        if (!os.ProdutosOrdemServicoGenerica.Any() && os.valor > 0)
        {

          // busca o produto pelo nome
          Produtos servOS = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault(it => it.ProdutosBase.descricao == "SERVICO OS");

          if (servOS == null)
          {
            throw new ValidationException("NÃO EXISTE UM PRODUTO COM O NOME 'SERVICO OS'\nCADASTRE UM PRODUTO COM ESSA DESCRIÇÃO E TENTE NOVAMENTE");
          }

          // bind para produtos 
          ItensPreVenda itemPreVenda = new ItensPreVenda();
          itemPreVenda.acrescimo = 0;
          itemPreVenda.desconto = 0;
          itemPreVenda.idSituacoesItens = 1;

          // Rate choice used for every line here: an ISSQN rate wins over an ICMS rate, a null
          // rate becomes 0, and with neither record a "00" ECF code forces 0; otherwise aliquota
          // keeps its default.
          if (servOS.ProdutosICMS != null || servOS.ProdutosISSQN != null)
          {
            if (servOS.ProdutosISSQN != null)
            {
              itemPreVenda.aliquota = servOS.ProdutosISSQN.aliquota ?? 0;
            }
            else if (servOS.ProdutosICMS != null)
            {
              itemPreVenda.aliquota = servOS.ProdutosICMS.aliquota ?? 0;
            }
          }
          else
          {
            if (servOS.codigoSituacaoTributariaECF == "00")
            {
              itemPreVenda.aliquota = 0;
            }
          }
          itemPreVenda.aliquotaSTR = servOS.codigoSituacaoTributariaECF;
          itemPreVenda.cancelamentoAcrescimo = 0;
          itemPreVenda.casasDecimaisQuantidade = servOS.ProdutosBase.casasDecimaisQuantidade;
          itemPreVenda.casasDecimaisValorUnitario = servOS.ProdutosBase.casasDecimaisValor;
          itemPreVenda.codigoProduto = servOS.ProdutosBase.codigo;
          itemPreVenda.codigoUnidade = servOS.ProdutosBase.codigoUnidade;
          itemPreVenda.comissao = servOS.comissao;
          itemPreVenda.descricao = servOS.ProdutosBase.descricao;
          itemPreVenda.IAT = servOS.ProdutosBase.iat;
          itemPreVenda.idCategoriasPagamento = servOS.idCategoriasPagamento;
          itemPreVenda.idProdutos = servOS.idProdutos;
          itemPreVenda.idTipoProduto = servOS.idTipoProduto;
          itemPreVenda.IPPT = servOS.ProdutosBase.ippt;
          itemPreVenda.numeroItem = 1;
          itemPreVenda.quantidade = 1;
          itemPreVenda.quantidadeCancelada = 0;
          itemPreVenda.totalizadorParcial = "a";
          itemPreVenda.valorCancelado = 0;
          itemPreVenda.valorCusto = servOS.valorCusto;
          itemPreVenda.prodComNota = servOS.comNota;
          itemPreVenda.valorTotalLiquido = os.valor;
          itemPreVenda.valorUnitario = os.valor;
          itemPreVenda.naoImprimirCupom = servOS.naoImprimirCupom;
          itemPreVenda.prodComNota = servOS.comNota;
          itemPreVenda.impostoIBPT = servOS.impostoIBPT;
          // Example: quantity 1, unit value 250 and impostoIBPT 12 give 1 × 250 × (12 / 100) = 30.
          if (itemPreVenda.impostoIBPT != null) itemPreVenda.vTotTrib = (decimal?)((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / (decimal)cqo));

          preVeda.ItensPreVenda.Add(itemPreVenda);


          // Subtotal and net both equal the order value, so no surcharge or discount is recorded
          // for the fixed line.
          preVeda.subtotal = os.valor;
          preVeda.valorTotalLiquido = os.valor;
        }
        else
        {
          // Product rows exist, so they become lines in the loop below, but the pre-sale totals
          // stay at the order value whatever those lines add up to.
          preVeda.subtotal = os.valor;
          preVeda.valorTotalLiquido = os.valor;
        }

      }
      else
      {
        // ACRESCIMOS E DESCONTOS
        if (os.valor > os.valorProd + os.valorServ)
        {
          acrescimo = os.valor - os.valorProd - os.valorServ;
        }
        else if (os.valor < os.valorProd + os.valorServ)
        {
          desconto = (os.valorProd + os.valorServ) - os.valor;
        }

        // USAR O VALOR 2
        if (usarValor2)
        {
          preVeda.acrescimo = 0;
          preVeda.desconto = 0;
          preVeda.subtotal = os.valor2 ?? 0;
          preVeda.valorTotalLiquido = os.valor2 ?? 0;
        }
        else
        {
          preVeda.acrescimo = acrescimo;
          preVeda.desconto = desconto;
          preVeda.subtotal = os.valorProd + os.valorServ;
          preVeda.valorTotalLiquido = os.valor;
        }

      }


      if (os.idFormaPagamento != null) preVeda.idFormaPagamento = os.idFormaPagamento;
      preVeda.parcelas = os.parcelas;
      preVeda.dataInicioEmissao = DateTime.Now;
      preVeda.tipoAcrescimo = "V";
      preVeda.tipoDesconto = "V";
      preVeda.ordemAplicacao = "D";
      preVeda.idSituacoesItens = 1;

      // A saved order is referred to by its database id; an order without one (id 0 or less) falls
      // back to its idu.
      if (os.idOrdemServicoGenerica > 0)
      {
        preVeda.nomeReferencia = "O.S. Genérica " + os.idOrdemServicoGenerica;
      }
      else
      {
        preVeda.nomeReferencia = "O.S. Genérica " + os.idu;
      }

      if (os.idVendedor != null)
      {
        // The seller is copied only if that employee exists and is flagged as a seller; otherwise
        // the pre-sale silently has no seller.
        var vendApto = ObjectContext.Funcionarios.FirstOrDefault(it => it.idFuncionarios == os.idVendedor && it.vendedor == true);
        if (vendApto != null)
        {
          preVeda.idVendedor = vendApto.idFuncionarios;
        }
      }

      if (os.idDestinatario != null) preVeda.idClientes = os.idDestinatario;

      if (os.idOrdemServicoGenerica > 0)
      {
        preVeda.observacao = "Gerado do fechamento da O.S. Generica " + os.idOrdemServicoGenerica + "\n" + os.observacao;
      }
      else
      {
        preVeda.observacao = "Gerado do fechamento da O.S. Generica " + os.idu + "\n" + os.observacao;
      }

      // True only when the "SERVICO OS" line was added; that needs an order without product rows,
      // so the loop below has nothing to number after it.
      bool temLinhaFixa = preVeda.ItensPreVenda.Any();
      int seqItem = 1;
      // Only outgoing rows with a positive total are billed; incoming rows go to the return
      // further down, and rows whose product is not found are skipped without error.
      foreach (ProdutosOrdemServicoGenerica item in os.ProdutosOrdemServicoGenerica.Where(it => it.entrada == false && it.valorTotal > 0))
      {
        Produtos prod = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault(it => it.idProdutos == item.idProdutos);
        if (prod != null)
        {

          ItensPreVenda itemPreVenda = new ItensPreVenda();
          itemPreVenda.acrescimo = 0;
          itemPreVenda.desconto = 0;
          itemPreVenda.idSituacoesItens = 1;

          if (prod.ProdutosICMS != null || prod.ProdutosISSQN != null)
          {
            if (prod.ProdutosISSQN != null)
            {
              itemPreVenda.aliquota = prod.ProdutosISSQN.aliquota ?? 0;
            }
            else if (prod.ProdutosICMS != null)
            {
              itemPreVenda.aliquota = prod.ProdutosICMS.aliquota ?? 0;
            }
          }
          else
          {
            if (prod.codigoSituacaoTributariaECF == "00")
            {
              itemPreVenda.aliquota = 0;
            }
          }
          itemPreVenda.aliquotaSTR = prod.codigoSituacaoTributariaECF;
          itemPreVenda.cancelamentoAcrescimo = 0;
          itemPreVenda.casasDecimaisQuantidade = prod.ProdutosBase.casasDecimaisQuantidade;
          itemPreVenda.casasDecimaisValorUnitario = prod.ProdutosBase.casasDecimaisValor;
          itemPreVenda.codigoProduto = prod.ProdutosBase.codigo;
          itemPreVenda.codigoUnidade = prod.ProdutosBase.codigoUnidade;
          itemPreVenda.comissao = prod.comissao;
          itemPreVenda.descricao = prod.ProdutosBase.descricao;
          itemPreVenda.IAT = prod.ProdutosBase.iat;
          itemPreVenda.idCategoriasPagamento = prod.idCategoriasPagamento;
          itemPreVenda.idProdutos = prod.idProdutos;
          itemPreVenda.idTipoProduto = prod.idTipoProduto;
          itemPreVenda.IPPT = prod.ProdutosBase.ippt;
          // seqItem rises only when a line is actually added, so item numbers stay consecutive
          // from 1.
          itemPreVenda.numeroItem = seqItem;
          itemPreVenda.quantidade = item.quantidade;
          itemPreVenda.quantidadeCancelada = 0;
          itemPreVenda.totalizadorParcial = "a";
          itemPreVenda.valorCancelado = 0;
          itemPreVenda.valorCusto = prod.valorCusto;
          itemPreVenda.prodComNota = prod.comNota;
          // Alternate prices are used when requested, with nulls becoming 0.
          if (usarValor2)
          {
            itemPreVenda.valorTotalLiquido = item.valorTotal2 ?? 0;
            itemPreVenda.valorUnitario = item.valorUnitario2 ?? 0;
          }
          else
          {
            itemPreVenda.valorTotalLiquido = item.valorTotal;
            itemPreVenda.valorUnitario = item.valorUnitario;
          }
          itemPreVenda.naoImprimirCupom = prod.naoImprimirCupom;
          itemPreVenda.prodComNota = prod.comNota;
          itemPreVenda.impostoIBPT = prod.impostoIBPT;
          // The tax estimate uses quantity times unit price, not valorTotalLiquido, so it can
          // differ from the stored line total.
          if (itemPreVenda.impostoIBPT != null) itemPreVenda.vTotTrib = (decimal?)((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / (decimal)cqo));

          // Each serial number linked to the order row is copied onto the pre-sale line.
          if (item.ProdutosOrdemServicoGenericaSeriais.Any())
          {
            foreach (var srParv in item.ProdutosOrdemServicoGenericaSeriais)
            {
              itemPreVenda.ItensPreVendaSeriais.Add(new ItensPreVendaSeriais() { idProdutos=srParv.idProdutos, idProdutosSeriais=srParv.idProdutosSeriais });
            }
          }

          preVeda.ItensPreVenda.Add(itemPreVenda);
          seqItem++;
        }
      }
      // All services are billed as a single line under the initial technician's default product,
      // for the whole service value, unless the fixed-price line already covers the total.
      // Individual service rows are not itemised.
      if (!temLinhaFixa && os.ServicosOrdemServicoGenerica.Any() && os.valorServ > 0)
      {
        // Billing services requires an initial technician; without one the whole generation fails.
        if (os.idAnalistaInicial != null)
        {
          Pessoa pessoaAnaTec = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == os.idAnalistaInicial);
          if (pessoaAnaTec != null)
          {
            Produtos prod = null;
            // A technician with no default product code gets a service product created from their
            // name; the returned code is stored on the person and then used for the lookup.
            if (string.IsNullOrEmpty(pessoaAnaTec.codigoProdutoPadrao))
            {
              string codStr = ProdutosLib.CriarProdutoServico(pessoaAnaTec.nome);
              pessoaAnaTec.codigoProdutoPadrao = codStr;
              prod = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault(it => it.ProdutosBase.codigo == codStr);
            }
            else
            {
              prod = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault(it => it.ProdutosBase.codigo == pessoaAnaTec.codigoProdutoPadrao);
            }

            if (prod != null)
            {
              ItensPreVenda itemPreVenda = new ItensPreVenda();
              itemPreVenda.acrescimo = 0;
              itemPreVenda.desconto = 0;
              itemPreVenda.idSituacoesItens = 1;

              if (prod.ProdutosICMS != null || prod.ProdutosISSQN != null)
              {
                if (prod.ProdutosISSQN != null)
                {
                  itemPreVenda.aliquota = prod.ProdutosISSQN.aliquota ?? 0;
                }
                else if (prod.ProdutosICMS != null)
                {
                  itemPreVenda.aliquota = prod.ProdutosICMS.aliquota ?? 0;
                }

              }
              else
              {
                if (prod.codigoSituacaoTributariaECF == "00")
                {
                  itemPreVenda.aliquota = 0;
                }
              }
              itemPreVenda.aliquotaSTR = prod.codigoSituacaoTributariaECF;
              itemPreVenda.cancelamentoAcrescimo = 0;
              itemPreVenda.casasDecimaisQuantidade = prod.ProdutosBase.casasDecimaisQuantidade;
              itemPreVenda.casasDecimaisValorUnitario = prod.ProdutosBase.casasDecimaisValor;
              itemPreVenda.codigoProduto = prod.ProdutosBase.codigo;
              itemPreVenda.codigoUnidade = prod.ProdutosBase.codigoUnidade;
              itemPreVenda.comissao = prod.comissao;
              itemPreVenda.descricao = prod.ProdutosBase.descricao;
              itemPreVenda.IAT = prod.ProdutosBase.iat;
              itemPreVenda.idCategoriasPagamento = prod.idCategoriasPagamento;
              itemPreVenda.idProdutos = prod.idProdutos;
              itemPreVenda.idTipoProduto = prod.idTipoProduto;
              itemPreVenda.IPPT = prod.ProdutosBase.ippt;
              // Numbered after the product lines, continuing seqItem.
              itemPreVenda.numeroItem = seqItem;
              itemPreVenda.prodComNota = prod.comNota;
              itemPreVenda.quantidade = 1;
              itemPreVenda.quantidadeCancelada = 0;
              itemPreVenda.totalizadorParcial = "a";
              itemPreVenda.valorCancelado = 0;
              itemPreVenda.valorCusto = prod.valorCusto;
              // The line carries the whole service value as quantity 1, taken from os.valorServ
              // whether or not usarValor2 is set.
              itemPreVenda.valorTotalLiquido = os.valorServ;
              itemPreVenda.valorUnitario = os.valorServ;
              itemPreVenda.naoImprimirCupom = prod.naoImprimirCupom;
              itemPreVenda.prodComNota = prod.comNota;
              itemPreVenda.impostoIBPT = prod.impostoIBPT;
              if (itemPreVenda.impostoIBPT != null) itemPreVenda.vTotTrib = (decimal?)((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / (decimal)cqo));

              preVeda.ItensPreVenda.Add(itemPreVenda);
              seqItem++;
            }
            else
            {
              // After a freshly created code, the message shows that new code.
              throw new ValidationException("PRODUTO DE CÓDIGO " + pessoaAnaTec.codigoProdutoPadrao + " NÃO ENCONTRADO");
            }
          }
          else if(pessoaAnaTec == null)
          {
            throw new ValidationException("ANALISTA TÉCNICO NÃO LOCALIZADO");
          }
        }
        else
        {
          throw new ValidationException("DEFINA UM ANALISTA TÉCNICO INICIAL PARA A O.S.");
        }
      }
      else
      {
        // When no service line was due, at least one line must already exist. Example: an order
        // whose product rows are all incoming and that has no services ends here with an error.
        if (preVeda.ItensPreVenda.Count == 0)
        {
          throw new ValidationException("INCLUA AO MENOS UM PRODUTO OU UM SERVIÇO REALIZADO NA O.S.");
        }
      }

      // Only lines in situation 1 count, which every line built here is; the sum is rounded to two
      // decimals.
      preVeda.vTotTrib = Math.Round(preVeda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.vTotTrib ?? 0), 2);
      // The pre-sale joins the context here; saving is left to whoever called this method.
      ObjectContext.PreVendas.AddObject(preVeda);

      // Rows flagged entrada are products received from the customer; they become a return record
      // instead of pre-sale lines.
      if (os.ProdutosOrdemServicoGenerica.Any(it => it.entrada))
      {
        Devolucoes devo = new Devolucoes();
        devo.idTipoDevolucoes = 3;
        devo.idSituacoesItens = 1;
        devo.data = DateTime.Now;
        // The identifier is built from the current time as year, month, day, ten-thousandths of a
        // second, seconds, minutes and hour, in that order.
        devo.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
        if (os.idDestinatario != null) devo.idCliente = os.idDestinatario;
        if (os.idVendedor != null) devo.idFuncionario = os.idVendedor;
        if (os.idOrdemServicoGenerica > 0)
        {
          devo.observacao = "GERADO DA O.S. GENÉRICA " + os.idOrdemServicoGenerica;
        }
        else
        {
          devo.observacao = "GERADO DA O.S. GENÉRICA " + os.idu;
        }

        foreach (ProdutosOrdemServicoGenerica item in os.ProdutosOrdemServicoGenerica.Where(it => it.entrada))
        {
          DevolucoesProdutos devoProd = new DevolucoesProdutos();
          devoProd.acrescimo = 0;
          devoProd.desconto = 0;

          // If the product is not found, the return line is still added but without product,
          // quantity or value fields set.
          Produtos prod = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == item.idProdutos);
          if (prod != null)
          {
            devoProd.idProdutos = item.idProdutos;
            devoProd.codigoProduto = prod.ProdutosBase.codigo;
            devoProd.descricaoProduto = prod.ProdutosBase.descricao;
            devoProd.custoUnitario = prod.valorCusto;
            // Example: a unit cost of 12.50 and a quantity of 4 give a cost of 50.
            devoProd.valorCusto = devoProd.custoUnitario * item.quantidade;
            devoProd.quantidade = item.quantidade;
            devoProd.valorUnit = item.valorUnitario;
            devoProd.valor = item.valorTotal;
            devoProd.valorBruto = item.valorTotal;
          }

          // Serial numbers are attached even when the product lookup failed.
          if (item.ProdutosOrdemServicoGenericaSeriais.Any())
          {
            foreach (var sr in item.ProdutosOrdemServicoGenericaSeriais)
            {
              devoProd.DevolucoesProdutosSeriais.Add(new DevolucoesProdutosSeriais() { idProdutos = sr.idProdutos, idProdutosSeriais = sr.idProdutosSeriais });
            }
          }

          devo.DevolucoesProdutos.Add(devoProd);
        }

        // Every return line has zero surcharge and discount, so the net total equals the subtotal.
        decimal subt = 0;
        decimal liqu = 0;
        decimal cust = 0;

        // subtotal
        subt = devo.DevolucoesProdutos.Sum(it => it.valorBruto);

        // liquido
        liqu = devo.DevolucoesProdutos.Sum(it => it.valorBruto + it.acrescimo - it.desconto);

        // custo 
        cust = devo.DevolucoesProdutos.Sum(it => it.valorCusto);

        devo.totalCusto = cust;
        devo.totalLiquido = liqu;
        devo.subtotal = subt;

        // The return's id and net total go onto the pre-sale as the customer's credit. The id is
        // read before the return is added to the context.
        preVeda.idDevolucoes = devo.idDevolucoes;
        preVeda.creditoPessoa = devo.totalLiquido;

        ObjectContext.Devolucoes.AddObject(devo);
        os.idDevolucoes = devo.idDevolucoes;

        // Stock is adjusted for the returned items through EstoqueLib, using the same context.
        EstoqueLib.AtualizaEstoqueDevolucoes(devo, ObjectContext, false);
      }
    }

  }
}
