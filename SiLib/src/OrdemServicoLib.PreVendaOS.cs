/*
 * Turns a service order (OrdemServico) into a pre-sale (PreVendas) with its items, and sometimes
 * also a customer balance movement or a return document, all added to the given DadosEntities
 * context without saving it. The first ParametrosGerais row flagged padrao picks one of two flows.
 * With its outraOS flag on, outgoing product lines are summed by product code and checked, then
 * priced from the catalogue or the customer's own price slots, and written as up to four fixed
 * items plus a movement on the customer's InsumosPessoa account. Otherwise the order's own values
 * and product lines become the pre-sale, services become one item, and lines marked entrada become
 * a Devolucoes linked to the pre-sale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using DraleRio.Models;
using System.Web.ApplicationServices;
namespace SiLib
{
    public partial class OrdemServicoLib
    {

        /// <summary>
        /// Builds and registers the pre-sale for os. usarValor2 only matters in the flow without
        /// outraOS, where it swaps the order and line values for their 2-suffixed counterparts,
        /// with null taken as zero. Nothing in this method calls SaveChanges. In that second flow
        /// every ValidationException is thrown before the pre-sale is added to the context.
        /// </summary>
        public static void GeraPreVendaOS(OrdemServico os, bool usarValor2, DadosEntities ObjectContext)
        {
            // Divisor that turns impostoIBPT into a fraction in every vTotTrib computation below:
            // quantity 3, unit value 5 and impostoIBPT 10 give 3 × 5 × 10 / 100 = 1.5.
            int dec = 100;
            // Only the first row flagged padrao is read. With no such row pp is null and the else
            // flow runs. There a null pp skips the check on a valor without products and uses the
            // discount and surcharge pricing.
            var pp = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (pp != null && pp.outraOS)
            {
                // Running quantity totals, one per product code, filled by the loops below.
                // somaProdutosSaida is a net figure: codes 10 and 2 are added, codes 4 and 1
                // subtracted. Later it also absorbs the customer's stored saldo.
                Decimal somaProdutosSaida = 0;
                Decimal somaProdutosRetornoGarrafao = 0;
                Decimal somaProdutosRetornoGarrafaoCredito = 0;
                Decimal somaProdutosVazilhamentoNovo = 0;
                Decimal somaProdutosDesconto = 0;
                Decimal somaProdutosSemDesconto = 0;
                Decimal somaAgua = 0;
                // compra holds code 12 quantities. valAgua, valGarr, valTamp and valManu get the
                // unit prices resolved for codes 1, 2, 11 and 12, and stay zero when that product
                // is missing from the catalogue.
                decimal compra = 0;
                decimal valAgua = 0;
                decimal valGarr = 0;
                decimal valTamp = 0;
                decimal valManu = 0;
                // pess may be null. Customer prices, crediting, the merchan reference and the
                // state charge are then skipped.
                var pess = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == os.idDestinatario);
                // Copied from pess.creditarPessoa. When true, each code 2 unit adds two units to
                // the credit given to the customer. Stays false when pess is null.
                bool clienteCarrega = false;
                if (pess != null)
                {
                    clienteCarrega = pess.creditarPessoa;
                }
                // Every loop here counts only outgoing lines (entrada false), so incoming lines
                // play no part in this flow. Codes are compared as exact strings.
                foreach (var produto in os.ProdutosOrdemServico.Where(it => !it.entrada && it.codigoProduto == "10"))
                {
                    somaProdutosSaida += produto.quantidade;
                }
                // Code 2 units count toward the net saída and toward the total billed as the
                // new-container item. With clienteCarrega, a quantity of 3 also adds 6 to the
                // credit total.
                foreach (var produto in os.ProdutosOrdemServico.Where(it => !it.entrada && it.codigoProduto == "2"))
                {
                    if (clienteCarrega)
                    {
                        somaProdutosRetornoGarrafaoCredito += (produto.quantidade * 2);
                    }
                    somaProdutosSaida += produto.quantidade;

                    somaProdutosVazilhamentoNovo += produto.quantidade;
                }
                // Code 3 quantities go into somaProdutosDesconto. When a pre-sale is built this
                // total must not exceed the code 1 total, and it ends up in the customer's
                // saldoCredito.
                foreach (var produto in os.ProdutosOrdemServico.Where(it => !it.entrada && it.codigoProduto == "3"))
                {
                    somaProdutosDesconto += produto.quantidade;
                }
                //GALAO_NAO_RETORNADO 
                foreach (var produto in os.ProdutosOrdemServico.Where(it => !it.entrada && it.codigoProduto == "4"))
                {
                    // Code 4 units reduce the net saída and are reported in the pre-sale info text
                    // as the refused count.
                    somaProdutosRetornoGarrafao += produto.quantidade;
                    somaProdutosSaida -= produto.quantidade;
                }
                //AGUA
                foreach (var produto in os.ProdutosOrdemServico.Where(it => !it.entrada && it.codigoProduto == "1"))
                {
                    // Code 1 units reduce the net saída and set the quantity of the first pre-sale
                    // item. Example: codes 10 = 5, 2 = 2, 4 = 1 and 1 = 3 leave somaProdutosSaida
                    // at 5 + 2 − 1 − 3 = 3.
                    somaProdutosSaida -= produto.quantidade;
                    somaAgua += produto.quantidade;
                }
                foreach (var produto in os.ProdutosOrdemServico.Where(it => !it.entrada && it.codigoProduto == "12"))
                {
                    // Code 12 totals go into compra, which prices the last fixed item at valManu −
                    // valTamp per unit.
                    compra += produto.quantidade;
                }
                foreach (var produto in os.ProdutosOrdemServico.Where(it => !it.entrada && it.codigoProduto == "11"))
                {
                    // Code 11 totals become their own item priced at valTamp. Together with code 1
                    // they decide whether a pre-sale is created at all.
                    somaProdutosSemDesconto += produto.quantidade;
                }
                // With neither code 1 nor code 11 quantities no pre-sale is created, and only the
                // customer's account gets a movement. Any code 2 or code 3 quantity is rejected in
                // this case.
                if (somaAgua == decimal.Zero && somaProdutosSemDesconto == decimal.Zero)
                {
                    if (somaProdutosVazilhamentoNovo > decimal.Zero)
                    {
                        throw new ValidationException("Não é permitido quantidade de vazilhames novos quando a quantidade de águas esta zerada");
                    }
                    if (somaProdutosDesconto > decimal.Zero)
                    {
                        throw new ValidationException("Não é permitido quantidade de vazilhames de desconto quando a quantidade de águas esta zerada");
                    }

                    // The first InsumosPessoa row for the recipient holds the running saldo and
                    // saldoCredito. When it exists, its saldo is folded into the net saída, so the
                    // movement below carries the new balance rather than just this order's change.
                    InsumosPessoa contaCorrenteCliente = ObjectContext.InsumosPessoa.FirstOrDefault(it => it.idPessoa == os.idDestinatario);
                    if (contaCorrenteCliente != null)
                    {
                        somaProdutosDesconto += contaCorrenteCliente.saldoCredito;
                        somaProdutosSaida += contaCorrenteCliente.saldo;
                    }
                    else if (contaCorrenteCliente == null)
                    {
                        // Without an account, one is created with every total at zero and attached
                        // to the context. os.idDestinatario.Value throws InvalidOperationException
                        // when the order has no recipient, so this path needs one.
                        contaCorrenteCliente = new InsumosPessoa();
                        contaCorrenteCliente.idPessoa = os.idDestinatario.Value;
                        contaCorrenteCliente.dataAbertura = DateTime.Now;
                        contaCorrenteCliente.totalCredCredito = decimal.Zero;
                        contaCorrenteCliente.totalDebCredito = decimal.Zero;
                        contaCorrenteCliente.totalCreditos = decimal.Zero;
                        contaCorrenteCliente.totalDebitos = decimal.Zero;
                        contaCorrenteCliente.saldo = decimal.Zero;
                        contaCorrenteCliente.saldoCredito = decimal.Zero;
                        ObjectContext.InsumosPessoa.AddObject(contaCorrenteCliente);
                    }

                    // The movement is a non-manual debit (credito false) tied to the order through
                    // iduOS. Its valor is the updated balance: stored saldo 4 plus net saída 3
                    // gives 7, which is also written back as saldo. valorCredito is zero, and the
                    // account's saldoCredito is not changed in this case.
                    MovimentoInsumosPessoa mip = new MovimentoInsumosPessoa();
                    mip.credito = false;
                    mip.dataMovimento = DateTime.Now;
                    mip.manual = false;
                    mip.operador = os.operador;
                    mip.observacao = "";
                    mip.iduOS = os.idu;
                    mip.valor = somaProdutosSaida;
                    mip.valorCredito = decimal.Zero;

                    // The movement is linked to the account through its navigation collection
                    // rather than added to the context directly.
                    contaCorrenteCliente.MovimentoInsumosPessoa.Add(mip);
                    contaCorrenteCliente.saldo = somaProdutosSaida;
                }
                else
                {
                    // Code 3 units may not exceed code 1 units: 3 waters with 4 code 3 units are
                    // rejected, 4 with 4 pass. The check also runs when somaAgua is zero and only
                    // code 11 items exist, so then any code 3 quantity fails.
                    if (somaAgua < somaProdutosDesconto)
                    {
                        throw new ValidationException("A quantidade de desconto em águas não pode ser maior que a quantidade de águas");
                    }

                    #region Agua

                    // Each of the four product lookups loads the first catalogue product whose
                    // ProdutosBase.codigo matches. ProdutosBase and both tax relations are loaded
                    // eagerly because every item built later reads them. A missing product leaves
                    // its price at zero, and the items that use that product are skipped.
                    Produtos produtoAgua = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                        (it =>
                            it.ProdutosBase.codigo == "1"
                            );
                    valAgua = 0;
                    if (produtoAgua != null)
                    {
                        // Catalogue valorVenda is the default, and the customer's six code/price
                        // slots can override it. The checks run in order and each match overwrites
                        // the last, so when several slots hold the code the highest-numbered one
                        // wins. A matching slot with no price sets the value to zero instead of
                        // keeping valorVenda.
                        valAgua = produtoAgua.valorVenda;
                        if (pess != null)
                        {
                            string codigo = produtoAgua.ProdutosBase.codigo;
                            if (pess.codProd1 == codigo) { decimal? x = pess.valorProd1; valAgua = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd2 == codigo) { decimal? x = pess.valorProd2; valAgua = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd3 == codigo) { decimal? x = pess.valorProd3; valAgua = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd4 == codigo) { decimal? x = pess.valorProd4; valAgua = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd5 == codigo) { decimal? x = pess.valorProd5; valAgua = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd6 == codigo) { decimal? x = pess.valorProd6; valAgua = x.HasValue ? x.GetValueOrDefault() : 0; }
                        }
                    }

                    #endregion Agua

                    #region garrafao novo

                    Produtos produtoVazilhames = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                        (it =>
                            it.ProdutosBase.codigo == "2"
                            );
                    valGarr = 0;
                    if (produtoVazilhames != null)
                    {
                        // Same price resolution as for code 1, here for code 2. valGarr is never
                        // billed whole: the new-container item charges valGarr − valAgua per unit.
                        valGarr = produtoVazilhames.valorVenda;
                        if (pess != null)
                        {
                            string codigo = produtoVazilhames.ProdutosBase.codigo;
                            if (pess.codProd1 == codigo) { decimal? x = pess.valorProd1; valGarr = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd2 == codigo) { decimal? x = pess.valorProd2; valGarr = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd3 == codigo) { decimal? x = pess.valorProd3; valGarr = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd4 == codigo) { decimal? x = pess.valorProd4; valGarr = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd5 == codigo) { decimal? x = pess.valorProd5; valGarr = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd6 == codigo) { decimal? x = pess.valorProd6; valGarr = x.HasValue ? x.GetValueOrDefault() : 0; }
                        }
                    }

                    #endregion garrafao novo

                    #region garrafao desconto

                    Produtos produtoSemDesconto = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                        (it =>
                            it.ProdutosBase.codigo == "11"
                            );
                    valTamp = 0;
                    if (produtoSemDesconto != null)
                    {
                        // Same price resolution for code 11. valTamp prices the code 11 item, is
                        // subtracted from valManu for the code 12 item, and is the base of the
                        // second surcharge for codigoUF "BA".
                        valTamp = produtoSemDesconto.valorVenda;
                        if (pess != null)
                        {
                            string codigo = produtoSemDesconto.ProdutosBase.codigo;
                            if (pess.codProd1 == codigo) { decimal? x = pess.valorProd1; valTamp = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd2 == codigo) { decimal? x = pess.valorProd2; valTamp = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd3 == codigo) { decimal? x = pess.valorProd3; valTamp = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd4 == codigo) { decimal? x = pess.valorProd4; valTamp = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd5 == codigo) { decimal? x = pess.valorProd5; valTamp = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd6 == codigo) { decimal? x = pess.valorProd6; valTamp = x.HasValue ? x.GetValueOrDefault() : 0; }
                        }
                    }

                    #endregion garrafao desconto

                    #region ir chumbado

                    Produtos produtomanutencao = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                        (it =>
                            it.ProdutosBase.codigo == "12"
                            );
                    valManu = 0;
                    if (produtomanutencao != null)
                    {
                        // Same price resolution for code 12. valManu is only used as valManu −
                        // valTamp in the code 12 item.
                        valManu = produtomanutencao.valorVenda;
                        if (pess != null)
                        {
                            string codigo = produtomanutencao.ProdutosBase.codigo;
                            if (pess.codProd1 == codigo) { decimal? x = pess.valorProd1; valManu = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd2 == codigo) { decimal? x = pess.valorProd2; valManu = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd3 == codigo) { decimal? x = pess.valorProd3; valManu = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd4 == codigo) { decimal? x = pess.valorProd4; valManu = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd5 == codigo) { decimal? x = pess.valorProd5; valManu = x.HasValue ? x.GetValueOrDefault() : 0; }
                            if (pess.codProd6 == codigo) { decimal? x = pess.valorProd6; valManu = x.HasValue ? x.GetValueOrDefault() : 0; }
                        }
                    }

                    #endregion ir chumbado

                    // The pre-sale is built in memory and added to the context only after its
                    // items and totals are set. tipoAcrescimo, tipoDesconto, ordemAplicacao and
                    // idSituacoesItens get the same fixed values as in the other flow.
                    PreVendas preVenda = new PreVendas();
                    preVenda.iduOrdemServico = os.idu;
                    os.idPreVendas = preVenda.idPreVendas;
                    preVenda.dataInicioEmissao = DateTime.Now;
                    preVenda.tipoAcrescimo = "V";
                    preVenda.tipoDesconto = "V";
                    preVenda.ordemAplicacao = "D";
                    preVenda.idSituacoesItens = 1;


                    // Customers with recebeMerchan get a ROTA reference built from their name and
                    // are set as idParceiro. The number is idOrdemServico when it is positive,
                    // otherwise the order's idu; idOrdemServico 0 and idu X give "ROTA <nome> X".
                    if (pess != null && pess.recebeMerchan)
                    {
                        if (os.idOrdemServico <= 0)
                        {
                            preVenda.nomeReferencia = "ROTA " + pess.nome + " " + os.idu;
                        }
                        else
                        {
                            preVenda.nomeReferencia = "ROTA " + pess.nome + " " + os.idOrdemServico;
                        }
                        preVenda.idParceiro = pess.idPessoa;
                    }
                    else
                    {
                        // Other orders, including those with a null pess, get "O.S. " plus the
                        // same number. A non-empty obsInterna replaces the whole reference, and no
                        // idParceiro is set.
                        if (os.idOrdemServico <= 0)
                        {
                            preVenda.nomeReferencia = "O.S. " + os.idu;
                        }
                        else
                        {
                            preVenda.nomeReferencia = "O.S. " + os.idOrdemServico;
                        }

                        if (!string.IsNullOrEmpty(os.obsInterna))
                        {
                            preVenda.nomeReferencia = os.obsInterna;
                        }
                    }
                    try
                    {
                        // Builds the observation with one line per order product, "description >
                        // quantity", and pads the descriptions to a common width so the quantities
                        // line up. Any exception inside is swallowed, such as one from a null
                        // descricaoProduto, and observacao and info are then left unset.
                        string str = "";

                        int tamanhoDescricao = 0;

                        // The width is the longest description among all product lines. That
                        // includes incoming lines and the code 11/12 lines skipped below, so those
                        // still widen every row.
                        foreach (var item in os.ProdutosOrdemServico)
                        {
                            if (item.descricaoProduto.Length > tamanhoDescricao)
                            {
                                tamanhoDescricao = item.descricaoProduto.Length;
                            }

                        }
                        foreach (var item in os.ProdutosOrdemServico)
                        {
                            // Code 11 and code 12 lines with zero or negative quantity are left
                            // out of the text. Other codes are listed even at zero, and incoming
                            // lines are listed too.
                            if (item.codigoProduto == "11" && item.quantidade <= decimal.Zero)
                            {
                                continue;
                            }

                            if (item.codigoProduto == "12" && item.quantidade <= decimal.Zero)
                            {
                                continue;
                            }

                            string descProd = item.descricaoProduto.PadRight(tamanhoDescricao, ' ');

                            // Quantities use the "n0" format: no decimals, with the current
                            // culture's group separator, so 1234.6 prints as 1,235 under an
                            // English culture.
                            string novaDescr = descProd + " > " + item.quantidade.ToString("n0");

                            // A line over 40 characters is cut back by trimming the padded
                            // description. Example: width 38 and quantity "12" give 38 + 3 + 2 =
                            // 43, so 3 characters come off and the line is exactly 40. If the
                            // excess is larger than the padded description, Substring throws and
                            // the catch drops the whole text.
                            if (novaDescr.Length > 40)
                            {

                                int diferenca = novaDescr.Length - 40;
                                descProd = item.descricaoProduto.PadRight(tamanhoDescricao, ' ');
                                descProd = descProd.Substring(0, (descProd.Length - diferenca));
                                novaDescr = descProd + " > " + item.quantidade.ToString("n0");
                            }

                            str += novaDescr + "\n";
                        }

                        // The order's own observacao comes after the product list, separated by an
                        // empty line because each listed line already ends in "\n". info reports
                        // the code 4 total in the "n0" format.
                        preVenda.observacao = str;
                        if (!string.IsNullOrEmpty(os.observacao))
                        {
                            preVenda.observacao += "\n" + os.observacao;
                        }
                        preVenda.info = "Garrafões recusados: " + somaProdutosRetornoGarrafao.ToString("n0");
                    }
                    catch (Exception)
                    {

                    }
                    // A vendedor is set only when the id matches a Funcionarios row with the
                    // vendedor flag. Otherwise idVendedor is left unset and no error is raised.
                    if (os.idVendedor.HasValue)
                    {
                        Funcionarios func = ObjectContext.Funcionarios.FirstOrDefault(it => it.idFuncionarios == os.idVendedor && it.vendedor);
                        if (func != null)
                        {
                            preVenda.idVendedor = func.idFuncionarios;
                        }
                    }
                    if (os.idDestinatario.HasValue)
                    {
                        preVenda.idClientes = os.idDestinatario;
                    }


                    // Items are numbered in the order they are added: code 1, code 11, code 2,
                    // code 12. A skipped item takes no number, so the numbers stay consecutive.
                    int numeroItem = 1;
                    if (somaAgua > decimal.Zero)
                    {
                        decimal quantAgua = somaAgua;
                        if (produtoAgua != null)
                        {
                            ItensPreVenda itemPreVenda = new ItensPreVenda();
                            itemPreVenda.acrescimo = decimal.Zero;
                            itemPreVenda.desconto = decimal.Zero;
                            itemPreVenda.idSituacoesItens = 1;
                            // Aliquota comes from ISSQN when present, else from ICMS, with a null
                            // rate taken as zero. With neither relation it is zeroed only when the
                            // ECF tax code is "00"; other codes leave aliquota unset. Every item
                            // built in this method follows this pattern.
                            if (produtoAgua.ProdutosICMS != null || produtoAgua.ProdutosISSQN != null)
                            {
                                if (produtoAgua.ProdutosISSQN != null)
                                {
                                    itemPreVenda.aliquota = produtoAgua.ProdutosISSQN.aliquota ?? 0;
                                }
                                else if (produtoAgua.ProdutosICMS != null)
                                {
                                    itemPreVenda.aliquota = produtoAgua.ProdutosICMS.aliquota ?? 0;
                                }

                            }
                            else if (produtoAgua.codigoSituacaoTributariaECF == "00")
                            {
                                itemPreVenda.aliquota = decimal.Zero;
                            }
                            itemPreVenda.aliquotaSTR = produtoAgua.codigoSituacaoTributariaECF;
                            itemPreVenda.cancelamentoAcrescimo = 0;
                            itemPreVenda.casasDecimaisQuantidade = produtoAgua.ProdutosBase.casasDecimaisQuantidade;
                            itemPreVenda.casasDecimaisValorUnitario = produtoAgua.ProdutosBase.casasDecimaisValor;
                            itemPreVenda.codigoProduto = produtoAgua.ProdutosBase.codigo;
                            itemPreVenda.codigoUnidade = produtoAgua.ProdutosBase.codigoUnidade;
                            itemPreVenda.comissao = produtoAgua.comissao;
                            itemPreVenda.descricao = produtoAgua.ProdutosBase.descricao;
                            itemPreVenda.IAT = produtoAgua.ProdutosBase.iat;
                            itemPreVenda.idCategoriasPagamento = produtoAgua.idCategoriasPagamento;

                            itemPreVenda.idProdutos = produtoAgua.idProdutos;
                            itemPreVenda.idTipoProduto = produtoAgua.idTipoProduto;
                            itemPreVenda.IPPT = produtoAgua.ProdutosBase.ippt;
                            itemPreVenda.numeroItem = numeroItem;
                            itemPreVenda.quantidade = quantAgua;
                            itemPreVenda.quantidadeCancelada = 0;
                            itemPreVenda.totalizadorParcial = "a";
                            itemPreVenda.valorCancelado = 0;
                            itemPreVenda.valorCusto = produtoAgua.valorCusto;


                            // Totals use the resolved price, which may be the customer's rather
                            // than the catalogue's: 10 units at valAgua 8 give valorTotalLiquido
                            // 80. No per-item discount or surcharge is applied.
                            itemPreVenda.valorTotalLiquido = valAgua * itemPreVenda.quantidade;
                            itemPreVenda.valorUnitario = valAgua;

                            itemPreVenda.naoImprimirCupom = produtoAgua.naoImprimirCupom;
                            itemPreVenda.prodComNota = produtoAgua.comNota;
                            itemPreVenda.impostoIBPT = produtoAgua.impostoIBPT;
                            // vTotTrib is filled only when the product has impostoIBPT. Otherwise
                            // it stays null and counts as zero in the pre-sale total.
                            if (itemPreVenda.impostoIBPT.HasValue)
                            {
                                itemPreVenda.vTotTrib = ((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / dec));
                            }
                            preVenda.ItensPreVenda.Add(itemPreVenda);

                            numeroItem++;
                        }


                    }
                    if (somaProdutosSemDesconto > decimal.Zero)
                    {
                        // The code 11 item bills the full valTamp per unit, and its cost is the
                        // product's own valorCusto, unlike the two difference-priced items after
                        // it.
                        decimal quanVaziSemJuro = somaProdutosSemDesconto;
                        if (produtoSemDesconto != null)
                        {
                            ItensPreVenda itemPreVenda = new ItensPreVenda();
                            itemPreVenda.acrescimo = decimal.Zero;
                            itemPreVenda.desconto = decimal.Zero;
                            itemPreVenda.idSituacoesItens = 1;

                            if (produtoSemDesconto.ProdutosICMS != null || produtoSemDesconto.ProdutosISSQN != null)
                            {
                                if (produtoSemDesconto.ProdutosISSQN != null)
                                {
                                    itemPreVenda.aliquota = produtoSemDesconto.ProdutosISSQN.aliquota ?? 0;
                                }
                                else if (produtoSemDesconto.ProdutosICMS != null)
                                {
                                    itemPreVenda.aliquota = produtoSemDesconto.ProdutosICMS.aliquota ?? 0;
                                }

                            }
                            else if (produtoSemDesconto.codigoSituacaoTributariaECF == "00")
                            {
                                itemPreVenda.aliquota = decimal.Zero;
                            }

                            itemPreVenda.aliquotaSTR = produtoSemDesconto.codigoSituacaoTributariaECF;
                            itemPreVenda.cancelamentoAcrescimo = 0;
                            itemPreVenda.casasDecimaisQuantidade = produtoSemDesconto.ProdutosBase.casasDecimaisQuantidade;
                            itemPreVenda.casasDecimaisValorUnitario = produtoSemDesconto.ProdutosBase.casasDecimaisValor;
                            itemPreVenda.codigoProduto = produtoSemDesconto.ProdutosBase.codigo;
                            itemPreVenda.codigoUnidade = produtoSemDesconto.ProdutosBase.codigoUnidade;
                            itemPreVenda.comissao = produtoSemDesconto.comissao;
                            itemPreVenda.descricao = produtoSemDesconto.ProdutosBase.descricao;
                            itemPreVenda.IAT = produtoSemDesconto.ProdutosBase.iat;
                            itemPreVenda.idCategoriasPagamento = produtoSemDesconto.idCategoriasPagamento;

                            itemPreVenda.idProdutos = produtoSemDesconto.idProdutos;
                            itemPreVenda.idTipoProduto = produtoSemDesconto.idTipoProduto;
                            itemPreVenda.IPPT = produtoSemDesconto.ProdutosBase.ippt;
                            itemPreVenda.numeroItem = numeroItem;
                            itemPreVenda.quantidade = quanVaziSemJuro;
                            itemPreVenda.quantidadeCancelada = 0;
                            itemPreVenda.totalizadorParcial = "a";
                            itemPreVenda.valorCancelado = 0;
                            itemPreVenda.valorCusto = produtoSemDesconto.valorCusto;
                            itemPreVenda.valorTotalLiquido = valTamp * itemPreVenda.quantidade;
                            itemPreVenda.valorUnitario = valTamp;
                            itemPreVenda.naoImprimirCupom = produtoSemDesconto.naoImprimirCupom;
                            itemPreVenda.prodComNota = produtoSemDesconto.comNota;
                            itemPreVenda.impostoIBPT = produtoSemDesconto.impostoIBPT;
                            if (itemPreVenda.impostoIBPT.HasValue)
                            {
                                itemPreVenda.vTotTrib = ((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / dec));
                            }
                            preVenda.ItensPreVenda.Add(itemPreVenda);

                            numeroItem++;
                        }
                    }
                    if (somaProdutosVazilhamentoNovo > decimal.Zero)
                    {
                        decimal quantVaziNovo = somaProdutosVazilhamentoNovo;
                        // The code 2 item needs both the code 2 and the code 1 products, because
                        // its price and its cost are both differences between them. Example:
                        // valGarr 20 and valAgua 8 give a unit price of 12, so 3 units total 36.
                        if (produtoVazilhames != null && produtoAgua != null)
                        {
                            ItensPreVenda itemPreVenda = new ItensPreVenda();
                            itemPreVenda.acrescimo = decimal.Zero;
                            itemPreVenda.desconto = decimal.Zero;
                            itemPreVenda.idSituacoesItens = 1;

                            if (produtoVazilhames.ProdutosICMS != null || produtoVazilhames.ProdutosISSQN != null)
                            {
                                if (produtoVazilhames.ProdutosISSQN != null)
                                {
                                    itemPreVenda.aliquota = produtoVazilhames.ProdutosISSQN.aliquota ?? 0;
                                }
                                else if (produtoVazilhames.ProdutosICMS != null)
                                {
                                    itemPreVenda.aliquota = produtoVazilhames.ProdutosICMS.aliquota ?? 0;
                                }

                            }
                            else if (produtoVazilhames.codigoSituacaoTributariaECF == "00")
                            {
                                itemPreVenda.aliquota = decimal.Zero;
                            }

                            itemPreVenda.aliquotaSTR = produtoVazilhames.codigoSituacaoTributariaECF;
                            itemPreVenda.cancelamentoAcrescimo = 0;
                            itemPreVenda.casasDecimaisQuantidade = produtoVazilhames.ProdutosBase.casasDecimaisQuantidade;
                            itemPreVenda.casasDecimaisValorUnitario = produtoVazilhames.ProdutosBase.casasDecimaisValor;
                            itemPreVenda.codigoProduto = produtoVazilhames.ProdutosBase.codigo;
                            itemPreVenda.codigoUnidade = produtoVazilhames.ProdutosBase.codigoUnidade;
                            itemPreVenda.comissao = produtoVazilhames.comissao;
                            itemPreVenda.descricao = produtoVazilhames.ProdutosBase.descricao;
                            itemPreVenda.IAT = produtoVazilhames.ProdutosBase.iat;
                            itemPreVenda.idCategoriasPagamento = produtoVazilhames.idCategoriasPagamento;

                            itemPreVenda.idProdutos = produtoVazilhames.idProdutos;
                            itemPreVenda.idTipoProduto = produtoVazilhames.idTipoProduto;
                            itemPreVenda.IPPT = produtoVazilhames.ProdutosBase.ippt;
                            itemPreVenda.numeroItem = numeroItem;
                            itemPreVenda.quantidadeCancelada = 0;
                            itemPreVenda.totalizadorParcial = "a";
                            itemPreVenda.valorCancelado = 0;
                            itemPreVenda.valorCusto = produtoVazilhames.valorCusto - produtoAgua.valorCusto;
                            itemPreVenda.quantidade = quantVaziNovo;
                            var vlrTotal = valGarr - valAgua;
                            itemPreVenda.valorUnitario = vlrTotal;
                            itemPreVenda.valorTotalLiquido = itemPreVenda.valorUnitario * itemPreVenda.quantidade;
                            itemPreVenda.naoImprimirCupom = produtoVazilhames.naoImprimirCupom;
                            itemPreVenda.prodComNota = produtoVazilhames.comNota;
                            itemPreVenda.impostoIBPT = produtoVazilhames.impostoIBPT;
                            if (itemPreVenda.impostoIBPT.HasValue)
                            {
                                itemPreVenda.vTotTrib = ((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / dec));
                            }
                            preVenda.ItensPreVenda.Add(itemPreVenda);

                            numeroItem++;
                        }
                    }
                    // compra (code 12) is billed at valManu − valTamp per unit and needs the code
                    // 11 product for its cost difference. With valManu 15 and valTamp 4, 2 units
                    // total 22. A resolved valManu below valTamp makes the unit value negative.
                    if (compra > decimal.Zero)
                    {
                        decimal quantProdManu = compra;
                        if (produtomanutencao != null && produtoSemDesconto != null)
                        {
                            ItensPreVenda itemPreVenda = new ItensPreVenda();
                            itemPreVenda.acrescimo = decimal.Zero;
                            itemPreVenda.desconto = decimal.Zero;
                            itemPreVenda.idSituacoesItens = 1;

                            if (produtomanutencao.ProdutosICMS != null || produtomanutencao.ProdutosISSQN != null)
                            {
                                if (produtomanutencao.ProdutosISSQN != null)
                                {
                                    itemPreVenda.aliquota = produtomanutencao.ProdutosISSQN.aliquota ?? 0;
                                }
                                else if (produtomanutencao.ProdutosICMS != null)
                                {
                                    itemPreVenda.aliquota = produtomanutencao.ProdutosICMS.aliquota ?? 0;
                                }

                            }
                            else if (produtomanutencao.codigoSituacaoTributariaECF == "00")
                            {
                                itemPreVenda.aliquota = decimal.Zero;
                            }

                            itemPreVenda.aliquotaSTR = produtomanutencao.codigoSituacaoTributariaECF;
                            itemPreVenda.cancelamentoAcrescimo = 0;
                            itemPreVenda.casasDecimaisQuantidade = produtomanutencao.ProdutosBase.casasDecimaisQuantidade;
                            itemPreVenda.casasDecimaisValorUnitario = produtomanutencao.ProdutosBase.casasDecimaisValor;
                            itemPreVenda.codigoProduto = produtomanutencao.ProdutosBase.codigo;
                            itemPreVenda.codigoUnidade = produtomanutencao.ProdutosBase.codigoUnidade;
                            itemPreVenda.comissao = produtomanutencao.comissao;
                            itemPreVenda.descricao = produtomanutencao.ProdutosBase.descricao;
                            itemPreVenda.IAT = produtomanutencao.ProdutosBase.iat;
                            itemPreVenda.idCategoriasPagamento = produtomanutencao.idCategoriasPagamento;

                            itemPreVenda.idProdutos = produtomanutencao.idProdutos;
                            itemPreVenda.idTipoProduto = produtomanutencao.idTipoProduto;
                            itemPreVenda.IPPT = produtomanutencao.ProdutosBase.ippt;
                            itemPreVenda.numeroItem = numeroItem;
                            itemPreVenda.quantidadeCancelada = 0;
                            itemPreVenda.totalizadorParcial = "a";
                            itemPreVenda.valorCancelado = 0;
                            itemPreVenda.valorCusto = produtomanutencao.valorCusto - produtoSemDesconto.valorCusto;
                            itemPreVenda.quantidade = quantProdManu;
                            var vlrTotal = valManu - valTamp;
                            itemPreVenda.valorUnitario = vlrTotal;
                            itemPreVenda.valorTotalLiquido = itemPreVenda.valorUnitario * itemPreVenda.quantidade;
                            itemPreVenda.naoImprimirCupom = produtomanutencao.naoImprimirCupom;
                            itemPreVenda.prodComNota = produtomanutencao.comNota;
                            itemPreVenda.impostoIBPT = produtomanutencao.impostoIBPT;
                            if (itemPreVenda.impostoIBPT.HasValue)
                            {
                                itemPreVenda.vTotTrib = ((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / dec));
                            }
                            preVenda.ItensPreVenda.Add(itemPreVenda);

                            numeroItem++;
                        }
                    }
                    // The account is read here, after the items are built. The earlier lookup only
                    // runs when no pre-sale is created.
                    InsumosPessoa contaCorrenteCliente2 = ObjectContext.InsumosPessoa.FirstOrDefault
                      (
                          it =>
                              it.idPessoa == os.idDestinatario
                       );


                    // Only orders with code 1 quantities touch the account. When the account
                    // exists, its saldoCredito and saldo are folded into the running totals, so
                    // the movement written later records balances rather than deltas. An order
                    // with only code 11 items gets a pre-sale but no movement.
                    if (somaAgua > decimal.Zero)
                    {
                        if (contaCorrenteCliente2 != null)
                        {

                            somaProdutosDesconto += contaCorrenteCliente2.saldoCredito;
                            somaProdutosSaida += contaCorrenteCliente2.saldo;
                        }
                        else if (contaCorrenteCliente2 == null)
                        {
                            // As in the branch without a pre-sale, creating the account reads
                            // os.idDestinatario.Value, so an order without a recipient throws
                            // InvalidOperationException here.
                            contaCorrenteCliente2 = new InsumosPessoa();
                            contaCorrenteCliente2.idPessoa = os.idDestinatario.Value;
                            contaCorrenteCliente2.dataAbertura = DateTime.Now;
                            contaCorrenteCliente2.totalCredCredito = decimal.Zero;
                            contaCorrenteCliente2.totalDebCredito = decimal.Zero;
                            contaCorrenteCliente2.totalCreditos = decimal.Zero;
                            contaCorrenteCliente2.totalDebitos = decimal.Zero;
                            contaCorrenteCliente2.saldo = decimal.Zero;
                            contaCorrenteCliente2.saldoCredito = decimal.Zero;
                            ObjectContext.InsumosPessoa.AddObject(contaCorrenteCliente2);
                        }
                    }
                    // Desconto is always zero in this flow. acrescimo stays zero unless the
                    // customer's codigoUF is "BA".
                    preVenda.desconto = decimal.Zero;
                    preVenda.acrescimo = decimal.Zero;
                    // For codigoUF "BA" a surcharge is computed separately for code 1 and code 11
                    // items. Each base is quantity × unit price. It is doubled (base + base × 1),
                    // taken at fcp 18 percent and reduced by 12 percent of the base, which nets
                    // 0.24 × base. Example: 10 units at 5 give base 50, doubled 100, and 18 − 6 =
                    // 12 goes into acrescimo.
                    if (pess != null && pess.codigoUF == "BA")
                    {
                        decimal fcp = 18;
                        decimal jurosGalaoNovo = valAgua;
                        decimal qtdGalaoNovo = somaAgua;
                        decimal valorBaseGalaoNovo = qtdGalaoNovo * jurosGalaoNovo;

                        decimal valorIptGalaoNovo = valorBaseGalaoNovo * 1M;

                        decimal valorBaseMajorado1Galao = valorBaseGalaoNovo + valorIptGalaoNovo;

                        decimal mva1Galao = (valorBaseMajorado1Galao * fcp) / 100;
                        decimal valorIbsGalaoNovo = (valorBaseGalaoNovo * 12) / 100;
                        decimal valGalaoNovo = mva1Galao - valorIbsGalaoNovo; //Valor para somar na variavel que compõe o acrescimo a pré-venda

                        preVenda.acrescimo = valGalaoNovo;

                        // The code 11 part uses the same formula with somaProdutosSemDesconto and
                        // valTamp and is added on top: 4 units at 2.50 give base 10 and a further
                        // 2.40.
                        decimal jurosGalaoRetornadoSemDesc = valTamp;
                        decimal qtdGalaoRetornadoSemDesc = somaProdutosSemDesconto;
                        decimal valorBaseGalaoSemDesc = qtdGalaoRetornadoSemDesc * jurosGalaoRetornadoSemDesc;

                        decimal valorIptGalaoNovoSemDesc = valorBaseGalaoSemDesc * 1M;

                        decimal valorBaseMajorado1GalaoSemDesc = valorBaseGalaoSemDesc + valorIptGalaoNovoSemDesc;

                        decimal mva12Galao = (valorBaseMajorado1GalaoSemDesc * fcp) / 100;
                        decimal valorIbsGalaoNovoSemDesc = (valorBaseGalaoSemDesc * 12) / 100;
                        decimal valGalaoNovoSemDesc = mva12Galao - valorIbsGalaoNovoSemDesc;


                        preVenda.acrescimo += valGalaoNovoSemDesc;
                    }

                    // subtotal sums every item's valorTotalLiquido, and the final total subtracts
                    // desconto and adds acrescimo. vTotTrib counts only items with
                    // idSituacoesItens 1 and is rounded to two decimals, so item values 1.234 and
                    // 0.5 give 1.73.
                    preVenda.subtotal = preVenda.ItensPreVenda.Sum(it => it.valorTotalLiquido);
                    preVenda.vTotTrib = Math.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.vTotTrib ?? 0), 2);
                    preVenda.valorTotalLiquido = preVenda.subtotal - preVenda.desconto + preVenda.acrescimo;
                    ObjectContext.PreVendas.AddObject(preVenda);
                    // The movement records the new balances. valor is the net saída including the
                    // old saldo. valorCredito adds the code 3 quantities, the old saldoCredito
                    // and, for creditarPessoa customers, twice the code 2 quantity. Example:
                    // saldoCredito 2, one code 3 unit and 3 code 2 units give 2 + 1 + 6 = 9,
                    // written back as saldoCredito.
                    if (somaAgua > decimal.Zero)
                    {
                        MovimentoInsumosPessoa mip = new MovimentoInsumosPessoa();
                        mip.credito = false;
                        mip.dataMovimento = DateTime.Now;
                        mip.manual = false;
                        mip.operador = os.operador;
                        mip.iduOS = os.idu;
                        mip.valor = somaProdutosSaida;
                        mip.valorCredito = somaProdutosDesconto + somaProdutosRetornoGarrafaoCredito;

                        contaCorrenteCliente2.MovimentoInsumosPessoa.Add(mip);
                        contaCorrenteCliente2.saldo = somaProdutosSaida;
                        contaCorrenteCliente2.saldoCredito = mip.valorCredito;
                    }
                }

            }
            else
            {
                // Outside the outraOS flow, an order that has a value but no product or service
                // value is rejected unless osMoveisPlanejados is on. With no ParametrosGerais row
                // the check is skipped.
                if (os.valor > decimal.Zero && os.valorProd == decimal.Zero && os.valorServ == decimal.Zero)
                {
                    if (pp != null && !pp.osMoveisPlanejados)
                    {
                        throw new ValidationException("NÃO É POSSÍVEL GERAR PRÉ-VENDA DE O.S. COM VALOR MAIOR QUE ZERO SEM PRODUTOS OU SERVIÇOS INCLUIDOS");
                    }
                }
                // A zero-value order produces nothing. This return comes first, so there is no
                // pre-sale and no return document even when the order has incoming lines.
                if (os.valor == decimal.Zero)
                {
                    return;
                }
                PreVendas preVenda = new PreVendas();
                preVenda.iduOrdemServico = os.idu;
                os.idPreVendas = preVenda.idPreVendas;
                // Adjustment between valor and the summed product and service values. It is
                // computed and used only in the branch without osMoveisPlanejados.
                Decimal valorDesconto = decimal.Zero, valorAcrescimo = decimal.Zero;

                if (pp != null && pp.osMoveisPlanejados)
                {
                    // With osMoveisPlanejados, an order without product lines is billed as one
                    // item of the product whose description is exactly "SERVICO OS", at quantity 1
                    // and the whole os.valor. The order is rejected when that product does not
                    // exist.
                    if (!os.ProdutosOrdemServico.Any() && os.valor > decimal.Zero)
                    {
                        var produtoServicoMoveis = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                            (it =>
                                it.ProdutosBase.descricao == "SERVICO OS"
                                );
                        if (produtoServicoMoveis == null)
                        {
                            throw new ValidationException("NÃO EXISTE UM PRODUTO COM O NOME SERVICO OS'\nCADASTRE UM PRODUTO COM ESSA DESCRIÇÃO E TENTE NOVAMENTE");
                        }
                        else
                        {
                            ItensPreVenda itemPreVenda = new ItensPreVenda();
                            itemPreVenda.acrescimo = decimal.Zero;
                            itemPreVenda.desconto = decimal.Zero;
                            itemPreVenda.idSituacoesItens = 1;

                            if (produtoServicoMoveis.ProdutosICMS != null || produtoServicoMoveis.ProdutosISSQN != null)
                            {
                                if (produtoServicoMoveis.ProdutosISSQN != null)
                                {
                                    itemPreVenda.aliquota = produtoServicoMoveis.ProdutosISSQN.aliquota ?? 0;
                                }
                                else if (produtoServicoMoveis.ProdutosICMS != null)
                                {
                                    itemPreVenda.aliquota = produtoServicoMoveis.ProdutosICMS.aliquota ?? 0;
                                }

                            }
                            else if (produtoServicoMoveis.codigoSituacaoTributariaECF == "00")
                            {
                                itemPreVenda.aliquota = decimal.Zero;
                            }

                            itemPreVenda.aliquotaSTR = produtoServicoMoveis.codigoSituacaoTributariaECF;
                            itemPreVenda.cancelamentoAcrescimo = 0;
                            itemPreVenda.casasDecimaisQuantidade = produtoServicoMoveis.ProdutosBase.casasDecimaisQuantidade;
                            itemPreVenda.casasDecimaisValorUnitario = produtoServicoMoveis.ProdutosBase.casasDecimaisValor;
                            itemPreVenda.codigoProduto = produtoServicoMoveis.ProdutosBase.codigo;
                            itemPreVenda.codigoUnidade = produtoServicoMoveis.ProdutosBase.codigoUnidade;
                            itemPreVenda.comissao = produtoServicoMoveis.comissao;
                            itemPreVenda.descricao = produtoServicoMoveis.ProdutosBase.descricao;
                            itemPreVenda.IAT = produtoServicoMoveis.ProdutosBase.iat;
                            itemPreVenda.idCategoriasPagamento = produtoServicoMoveis.idCategoriasPagamento;

                            itemPreVenda.idProdutos = produtoServicoMoveis.idProdutos;
                            itemPreVenda.idTipoProduto = produtoServicoMoveis.idTipoProduto;
                            itemPreVenda.IPPT = produtoServicoMoveis.ProdutosBase.ippt;
                            // Numbered 1. This line is added only when the order has no product
                            // lines, so the product loop adds nothing after it, and temLinhaFixa
                            // then suppresses the service line.
                            itemPreVenda.numeroItem = 1;
                            itemPreVenda.quantidade = 1;
                            itemPreVenda.quantidadeCancelada = 0;
                            itemPreVenda.totalizadorParcial = "a";
                            itemPreVenda.valorCancelado = 0;
                            itemPreVenda.valorCusto = produtoServicoMoveis.valorCusto;
                            itemPreVenda.prodComNota = produtoServicoMoveis.comNota;
                            itemPreVenda.valorTotalLiquido = os.valor;
                            itemPreVenda.valorUnitario = os.valor;
                            itemPreVenda.naoImprimirCupom = produtoServicoMoveis.naoImprimirCupom;
                            itemPreVenda.prodComNota = produtoServicoMoveis.comNota;
                            itemPreVenda.impostoIBPT = produtoServicoMoveis.impostoIBPT;
                            if (itemPreVenda.impostoIBPT.HasValue)
                            {
                                itemPreVenda.vTotTrib = ((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / dec));
                            }
                            preVenda.ItensPreVenda.Add(itemPreVenda);

                            preVenda.subtotal = os.valor;
                            preVenda.valorTotalLiquido = os.valor;

                        }
                    }
                    else
                    {

                        // When the order has product lines, subtotal and total are both os.valor
                        // and the items come from the product loop below. No desconto or acrescimo
                        // is computed.
                        preVenda.subtotal = os.valor;
                        preVenda.valorTotalLiquido = os.valor;
                    }
                }
                else
                {
                    // Without osMoveisPlanejados, the difference between valor and valorProd +
                    // valorServ becomes a surcharge or a discount. Example: valorProd 80 and
                    // valorServ 30 with valor 100 give desconto 10; with valor 120 they give
                    // acrescimo 10; equal values give neither.
                    if (os.valor > os.valorProd + os.valorServ)
                    {
                        valorAcrescimo = os.valor - os.valorProd - os.valorServ;
                    }
                    else if (os.valor < os.valorProd + os.valorServ)
                    {
                        valorDesconto = (os.valorProd + os.valorServ) - os.valor;
                    }
                    // With usarValor2 the pre-sale totals are valor2, null taken as zero, with no
                    // adjustments, and the item lines below take their 2-suffixed values. The
                    // service item still uses valorServ.
                    if (usarValor2)
                    {
                        preVenda.acrescimo = 0;
                        preVenda.desconto = 0;
                        preVenda.subtotal = os.valor2 ?? 0;
                        preVenda.valorTotalLiquido = os.valor2 ?? 0;
                    }
                    else
                    {
                        preVenda.acrescimo = valorAcrescimo;
                        preVenda.desconto = valorDesconto;

                        // subtotal keeps the gross product and service value and valorTotalLiquido
                        // the agreed valor, so subtotal − desconto + acrescimo equals valor.
                        preVenda.subtotal = os.valorProd + os.valorServ;
                        preVenda.valorTotalLiquido = os.valor;
                    }
                }


                if (os.idFormaPagamento.HasValue)
                {
                    preVenda.idFormaPagamento = os.idFormaPagamento;
                }

                // Payment form and parcelas are copied from the order. The fixed type and order
                // codes match those in the outraOS flow.
                preVenda.parcelas = os.parcelas;
                preVenda.dataInicioEmissao = DateTime.Now;
                preVenda.tipoAcrescimo = "V";
                preVenda.tipoDesconto = "V";
                preVenda.ordemAplicacao = "D";
                preVenda.idSituacoesItens = 1;
                // Reference and observation name the order by idOrdemServico when it is positive,
                // else by idu. The observation always starts with a generated line ahead of
                // os.observacao, even when that is empty.
                if (os.idOrdemServico <= 0)
                {
                    preVenda.nomeReferencia = "O.S. " + os.idu;
                }
                else
                {
                    preVenda.nomeReferencia = "O.S. " + os.idOrdemServico;
                }
                if (os.idVendedor.HasValue)
                {
                    Funcionarios func = ObjectContext.Funcionarios.FirstOrDefault(it => it.idFuncionarios == os.idVendedor && it.vendedor);
                    if (func != null)
                    {
                        preVenda.idVendedor = func.idFuncionarios;
                    }
                }
                if (os.idDestinatario.HasValue)
                {
                    preVenda.idClientes = os.idDestinatario;
                }
                if (os.idOrdemServico <= 0)
                {
                    preVenda.observacao = "Gerado do fechamento da O.S. " + os.idu + "\n" + os.observacao;
                }
                else
                {
                    preVenda.observacao = "Gerado do fechamento da O.S. " + os.idOrdemServico + "\n" + os.observacao;
                }

                // temLinhaFixa is true only when the SERVICO OS line was just added. It later
                // suppresses the separate service item, so valorServ is not billed on top of the
                // fixed line.
                bool temLinhaFixa = preVenda.ItensPreVenda.Any();
                int numeroItem = 1;
                // Each outgoing line with a positive valorTotal becomes an item; zero-value and
                // incoming lines are left out. The product is reloaded by idProdutos with its tax
                // relations, and a line whose product is not found is skipped without error and
                // takes no number.
                foreach (var item in os.ProdutosOrdemServico.Where(it => !it.entrada && it.valorTotal > decimal.Zero))
                {
                    var produtoAux = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                    (it =>
                        it.idProdutos == item.idProdutos
                        );
                    if (produtoAux != null)
                    {
                        ItensPreVenda itemPreVenda = new ItensPreVenda();
                        itemPreVenda.acrescimo = decimal.Zero;
                        itemPreVenda.desconto = decimal.Zero;
                        itemPreVenda.idSituacoesItens = 1;

                        if (produtoAux.ProdutosICMS != null || produtoAux.ProdutosISSQN != null)
                        {
                            if (produtoAux.ProdutosISSQN != null)
                            {
                                itemPreVenda.aliquota = produtoAux.ProdutosISSQN.aliquota ?? 0;
                            }
                            else if (produtoAux.ProdutosICMS != null)
                            {
                                itemPreVenda.aliquota = produtoAux.ProdutosICMS.aliquota ?? 0;
                            }
                        }
                        else if (produtoAux.codigoSituacaoTributariaECF == "00")
                        {
                            itemPreVenda.aliquota = decimal.Zero;
                        }

                        itemPreVenda.aliquotaSTR = produtoAux.codigoSituacaoTributariaECF;
                        itemPreVenda.cancelamentoAcrescimo = 0;
                        itemPreVenda.casasDecimaisQuantidade = produtoAux.ProdutosBase.casasDecimaisQuantidade;
                        itemPreVenda.casasDecimaisValorUnitario = produtoAux.ProdutosBase.casasDecimaisValor;
                        itemPreVenda.codigoProduto = produtoAux.ProdutosBase.codigo;
                        itemPreVenda.codigoUnidade = produtoAux.ProdutosBase.codigoUnidade;
                        itemPreVenda.comissao = produtoAux.comissao;
                        itemPreVenda.descricao = produtoAux.ProdutosBase.descricao;
                        itemPreVenda.IAT = produtoAux.ProdutosBase.iat;
                        itemPreVenda.idCategoriasPagamento = produtoAux.idCategoriasPagamento;

                        itemPreVenda.idProdutos = produtoAux.idProdutos;
                        itemPreVenda.idTipoProduto = produtoAux.idTipoProduto;
                        itemPreVenda.IPPT = produtoAux.ProdutosBase.ippt;
                        itemPreVenda.numeroItem = numeroItem;
                        itemPreVenda.quantidade = item.quantidade;
                        itemPreVenda.quantidadeCancelada = 0;
                        itemPreVenda.totalizadorParcial = "a";
                        itemPreVenda.valorCancelado = 0;
                        itemPreVenda.valorCusto = produtoAux.valorCusto;
                        itemPreVenda.prodComNota = produtoAux.comNota;

                        // Values come from the line as stored, not recomputed from quantity. With
                        // usarValor2 the 2-suffixed fields are used, null becoming zero. vTotTrib
                        // is still quantity × valorUnitario × impostoIBPT / 100.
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
                        itemPreVenda.naoImprimirCupom = produtoAux.naoImprimirCupom;
                        itemPreVenda.prodComNota = produtoAux.comNota;
                        itemPreVenda.impostoIBPT = produtoAux.impostoIBPT;
                        if (itemPreVenda.impostoIBPT.HasValue)
                        {
                            itemPreVenda.vTotTrib = ((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / dec));
                        }
                        // Each serial attached to the line is copied one-to-one onto the item,
                        // keeping both the product id and the serial id.
                        if (item.ProdutosOrdemServicoSeriais.Any())
                        {

                            foreach (var itemSerie in item.ProdutosOrdemServicoSeriais)
                            {
                                itemPreVenda.ItensPreVendaSeriais.Add(new ItensPreVendaSeriais()
                                {
                                    idProdutos = itemSerie.idProdutos,
                                    idProdutosSeriais = itemSerie.idProdutosSeriais
                                });
                            }

                        }
                        preVenda.ItensPreVenda.Add(itemPreVenda);
                        numeroItem++;
                    }
                }

                // All services are billed as one item worth valServ, under the product linked to
                // the initial analyst, unless the fixed-price line already covers the total. Both
                // the analyst and that product must exist.
                if (!temLinhaFixa && os.ServicosOrdemServico.Any() && os.valorServ > decimal.Zero)
                {
                    // The initial analyst must be set and must exist as a Pessoa; otherwise a
                    // ValidationException stops the pre-sale.
                    if (os.idAnalistaInicial.HasValue)
                    {
                        Pessoa pessoaAnaTec = ObjectContext.Pessoa.FirstOrDefault
                            (it =>
                                it.idPessoa == os.idAnalistaInicial
                            );
                        if (pessoaAnaTec != null)
                        {
                            Produtos produtoServico = null;
                            // An analyst without a default product code gets one from
                            // ProdutosLib.CriarProdutoServico, called with the analyst's name. The
                            // returned code is stored on the analyst before the product is looked
                            // up by it.
                            if (string.IsNullOrEmpty(pessoaAnaTec.codigoProdutoPadrao))
                            {
                                string codStr = ProdutosLib.CriarProdutoServico(pessoaAnaTec.nome);
                                pessoaAnaTec.codigoProdutoPadrao = codStr;
                                //preenche o produto serviço
                                produtoServico = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                                (it =>
                                    it.ProdutosBase.codigo == codStr
                                    );
                            }
                            else
                            {
                                produtoServico = ObjectContext.Produtos.Include("ProdutosBase").Include("ProdutosICMS").Include("ProdutosISSQN").FirstOrDefault
                                (it =>
                                    it.ProdutosBase.codigo == pessoaAnaTec.codigoProdutoPadrao
                                    );
                            }
                            if (produtoServico != null)
                            {

                                ItensPreVenda itemPreVenda = new ItensPreVenda();
                                itemPreVenda.acrescimo = decimal.Zero;
                                itemPreVenda.desconto = decimal.Zero;
                                itemPreVenda.idSituacoesItens = 1;

                                if (produtoServico.ProdutosICMS != null || produtoServico.ProdutosISSQN != null)
                                {
                                    if (produtoServico.ProdutosISSQN != null)
                                    {
                                        itemPreVenda.aliquota = produtoServico.ProdutosISSQN.aliquota ?? 0;
                                    }
                                    else if (produtoServico.ProdutosICMS != null)
                                    {
                                        itemPreVenda.aliquota = produtoServico.ProdutosICMS.aliquota ?? 0;
                                    }
                                }
                                else if (produtoServico.codigoSituacaoTributariaECF == "00")
                                {
                                    itemPreVenda.aliquota = decimal.Zero;
                                }

                                itemPreVenda.aliquotaSTR = produtoServico.codigoSituacaoTributariaECF;
                                itemPreVenda.cancelamentoAcrescimo = 0;
                                itemPreVenda.casasDecimaisQuantidade = produtoServico.ProdutosBase.casasDecimaisQuantidade;
                                itemPreVenda.casasDecimaisValorUnitario = produtoServico.ProdutosBase.casasDecimaisValor;
                                itemPreVenda.codigoProduto = produtoServico.ProdutosBase.codigo;
                                itemPreVenda.codigoUnidade = produtoServico.ProdutosBase.codigoUnidade;
                                itemPreVenda.comissao = produtoServico.comissao;
                                itemPreVenda.descricao = produtoServico.ProdutosBase.descricao;
                                itemPreVenda.IAT = produtoServico.ProdutosBase.iat;
                                itemPreVenda.idCategoriasPagamento = produtoServico.idCategoriasPagamento;

                                itemPreVenda.idProdutos = produtoServico.idProdutos;
                                itemPreVenda.idTipoProduto = produtoServico.idTipoProduto;
                                itemPreVenda.IPPT = produtoServico.ProdutosBase.ippt;
                                itemPreVenda.numeroItem = numeroItem;
                                itemPreVenda.quantidade = 1;
                                itemPreVenda.quantidadeCancelada = 0;
                                itemPreVenda.totalizadorParcial = "a";
                                itemPreVenda.valorCancelado = 0;
                                itemPreVenda.valorCusto = produtoServico.valorCusto;


                                // The single service item carries the whole valorServ at quantity
                                // 1, however many service lines the order has.
                                itemPreVenda.valorTotalLiquido = os.valorServ;
                                itemPreVenda.valorUnitario = os.valorServ;
                                itemPreVenda.prodComNota = produtoServico.comNota;

                                itemPreVenda.naoImprimirCupom = produtoServico.naoImprimirCupom;
                                itemPreVenda.prodComNota = produtoServico.comNota;
                                itemPreVenda.impostoIBPT = produtoServico.impostoIBPT;
                                if (itemPreVenda.impostoIBPT.HasValue)
                                {
                                    itemPreVenda.vTotTrib = ((itemPreVenda.quantidade * itemPreVenda.valorUnitario) * (itemPreVenda.impostoIBPT / dec));
                                }
                                preVenda.ItensPreVenda.Add(itemPreVenda);
                                numeroItem++;
                            }
                            else
                            {
                                // The message shows the analyst's codigoProdutoPadrao, which here
                                // is either the stored code or the one just returned.
                                throw new ValidationException("PRODUTO DE CÓDIGO " + pessoaAnaTec.codigoProdutoPadrao + " NÃO ENCONTRADO");

                            }
                        }
                        else if (pessoaAnaTec == null)
                        {
                            throw new ValidationException("ANALISTA TÉCNICO NÃO LOCALIZADO");

                        }

                    }
                    else if (!os.idAnalistaInicial.HasValue)
                    {
                        throw new ValidationException("DEFINA UM ANALISTA TÉCNICO INICIAL PARA A O.S.");

                    }

                }
                else
                {
                    // When no service item is added, at least one item must already exist, so an
                    // order with only zero-value or incoming lines is rejected here.
                    if (preVenda.ItensPreVenda.Count == 0)
                    {
                        throw new ValidationException("INCLUA AO MENOS UM PRODUTO OU UM SERVIÇO REALIZADO NA O.S.");
                    }
                }
                // Same vTotTrib total as in the outraOS flow. subtotal is not recomputed from the
                // items here; it keeps the values set earlier from the order.
                preVenda.vTotTrib = Math.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.vTotTrib ?? 0), 2);
                ObjectContext.PreVendas.AddObject(preVenda);

                // Incoming lines become a Devolucoes linked to both the pre-sale and the order,
                // and its total is recorded as creditoPessoa on the pre-sale.
                if (os.ProdutosOrdemServico.Any(it => it.entrada))
                {
                    Devolucoes devolucao = new Devolucoes();
                    devolucao.idTipoDevolucoes = 3; //Retorno de O.S
                    devolucao.idSituacoesItens = 1;
                    devolucao.data = DateTime.Now;
                    // idu is built from the current time as two-digit year, month, day, four
                    // sub-second digits, seconds, minutes and 24-hour hour.
                    devolucao.idu = DateTime.Now.ToString("yyMMddffffssmmHH");
                    if (os.idDestinatario.HasValue)
                    {
                        devolucao.idCliente = os.idDestinatario.Value;
                    }

                    if (os.idVendedor.HasValue)
                    {
                        devolucao.idFuncionario = os.idVendedor.Value;
                    }
                    if (os.idOrdemServico <= 0)
                    {
                        devolucao.observacao = "GERADO DA O.S. " + os.idu;
                    }
                    else
                    {
                        devolucao.observacao = "GERADO DA O.S. " + os.idOrdemServico;
                    }
                    // Each incoming line becomes a return line valued at its stored valorUnitario
                    // and valorTotal, with cost from the product's current valorCusto × quantity.
                    // When the product is not found, the line is still added with only acrescimo,
                    // desconto and the serials set.
                    foreach (var item in os.ProdutosOrdemServico.Where(it => it.entrada))
                    {
                        DevolucoesProdutos produtoDevolucao = new DevolucoesProdutos();
                        produtoDevolucao.acrescimo = decimal.Zero;
                        produtoDevolucao.desconto = decimal.Zero;

                        var produtoAux = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault
                        (it =>
                            it.idProdutos == item.idProdutos
                            );
                        if (produtoAux != null)
                        {
                            produtoDevolucao.idProdutos = item.idProdutos;
                            produtoDevolucao.codigoProduto = produtoAux.ProdutosBase.codigo;
                            produtoDevolucao.descricaoProduto = produtoAux.ProdutosBase.descricao;
                            produtoDevolucao.custoUnitario = produtoAux.valorCusto;
                            // Example: valorCusto 7.50 and quantity 2 give a valorCusto of 15 on
                            // the return line.
                            produtoDevolucao.valorCusto = produtoDevolucao.custoUnitario * item.quantidade;
                            produtoDevolucao.quantidade = item.quantidade;
                            produtoDevolucao.valorUnit = item.valorUnitario;
                            produtoDevolucao.valor = item.valorTotal;
                            produtoDevolucao.valorBruto = item.valorTotal;

                        }
                        if (item.ProdutosOrdemServicoSeriais.Any())
                        {
                            foreach (var itemSerie in item.ProdutosOrdemServicoSeriais)
                            {
                                produtoDevolucao.DevolucoesProdutosSeriais.Add(new DevolucoesProdutosSeriais()
                                {
                                    idProdutos = itemSerie.idProdutos,
                                    idProdutosSeriais = itemSerie.idProdutosSeriais
                                });
                            }

                        }
                        devolucao.DevolucoesProdutos.Add(produtoDevolucao);
                    }
                    decimal subt = 0;
                    decimal totl = 0;
                    decimal totc = 0;

                    // Every return line has zero acrescimo and desconto, so totalLiquido equals
                    // subtotal. Example: lines worth 30 and 20 give subtotal 50, totalLiquido 50
                    // and creditoPessoa 50.
                    subt = devolucao.DevolucoesProdutos.Sum(it => it.valorBruto);
                    totl = devolucao.DevolucoesProdutos.Sum(it => it.valorBruto + it.acrescimo - it.desconto);
                    totc = devolucao.DevolucoesProdutos.Sum(it => it.valorCusto);


                    devolucao.totalCusto = totc;
                    devolucao.totalLiquido = totl;
                    devolucao.subtotal = subt;

                    preVenda.idDevolucoes = devolucao.idDevolucoes;
                    preVenda.creditoPessoa = devolucao.totalLiquido;
                    ObjectContext.Devolucoes.AddObject(devolucao);
                    os.idDevolucoes = devolucao.idDevolucoes;
                    // Stock is updated for the return through EstoqueLib once the return is in the
                    // context, passing the same context and false.
                    EstoqueLib.AtualizaEstoqueDevolucoes(devolucao, ObjectContext, false);
                }
            }
        }
    }
}
