/*
 * Manages pre-sales, open orders named by a reference such as a table number, on the DadosEntities
 * context it is given. It adds items and creates the pre-sale with its first item, recomputes
 * totals with the automatic surcharge or discount, moves items between tables, turns a pre-sale
 * into a CupomFiscalVenda, unlinks it before removal, and queries pre-sales by id, name, seller or
 * filter. Item paths create a pre-sale when given id 0, check name clashes through
 * VerificaReferenciaPreVenda and end with the total recomputation in VerificaAcrescimoAutomatico.
 * Many methods call SaveChanges themselves, which also saves anything the caller left pending.
 */
using Newtonsoft.Json;
using DraleRio.Models;
using DraleRio.MyModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.Transactions;
using SiLibUtil.Helpers;
using System.Data;

namespace SiLib
{
    /// <summary>
    /// Stateless static helpers; every method works on the context passed in. An active pre-sale
    /// here is one with idSituacoesItens 1 and no COO, the test used by the item-adding methods and
    /// by the open-pre-sale queries.
    /// </summary>
    public class PreVendasLib
    {
        //Registra o item removido
        public static void RegistrarRemocaoItem(ItensPreVenda _item, DadosEntities db)
        {
            // The whole item is serialized so the removal record keeps a snapshot of its fields at
            // removal time; idObj and iduObj let the record be matched back to the item.
            string json = Util.Serializar(_item);
            var check = new ObjetosRemovidos()
            {
                dataRemocao = DateTime.Now,
                idObj = _item.idItensPreVenda,
                iduObj = _item.idu,
                objSerializado = json,
                tipo = "Item pré-venda",
                usuario = _item.usuarioExclusao
            };
            // Only queued on the context: the record reaches the database on the caller's next
            // SaveChanges, together with whatever else is pending there.
            db.ObjetosRemovidos.AddObject(check);
        }

        /// <summary>
        /// Looks for the entry with IdInfo "pdv" and reads its IdInfo2 as a PontoVenda id; when
        /// that row exists, both outputs come from it. idECF is always reset to 0 first, while
        /// idPdv keeps the caller's value when there is no "pdv" entry or no matching row.
        /// </summary>
        private static void GetPDVECF(List<ListaDado> lista, DadosEntities db, ref int idPdv, ref int idECF)
        {
            ListaDado id = lista.FirstOrDefault(it => it.IdInfo == "pdv");
            var retorno = idPdv;
            idECF = 0;
            if (id != null)
            {
                // TryParse always writes its out value, so a non-numeric IdInfo2 leaves retorno at
                // 0 and the lookup then searches for point-of-sale id 0.
                int.TryParse(id.IdInfo2, out retorno);
                var check = db.PontoVenda.FirstOrDefault(it => it.idPontoVenda == retorno);
                if (check != null)
                {
                    idPdv = check.idPontoVenda;
                    idECF = check.idECF;
                }
            }
        }

        /// <summary>
        /// Builds a CupomFiscalVenda from a pre-sale, with its items, their serials and up to two
        /// payments, hands it to CupomFiscalVendaLib.InsertVenda and saves. Any failure inside, the
        /// payment-form check included, is rethrown as a ValidationException that carries the inner
        /// message.
        /// </summary>
        public static void ConcluirDiretoPreVenda(PreVendas preVendas, DadosEntities db)
        {
            // Nothing happens unless the pre-sale asks to be finished directly.
            if (!preVendas.finalizarDireto)
                return;

            try
            {
                // Without an ECF on the pre-sale, the first PontoVenda row supplies one; the code
                // expects at least one such row to exist.
                var idECF = preVendas.idECF ?? 0;
                if (idECF == 0)
                {
                    var caixa = db.PontoVenda.FirstOrDefault();
                    idECF = caixa.idECF;
                }
                // Header values are copied as they stand. Surcharge and discount are treated as
                // plain amounts (type "V"), and COO and CCF_CVC_CBP start at 0.
                var cupom = new CupomFiscalVenda()
                {
                    acrescimo = preVendas.acrescimo,
                    desconto = preVendas.desconto,
                    cancelamentoAcrescimo = preVendas.cancelamentoAcrescimo,
                    idClientes = preVendas.idClientes,
                    idSituacoesItens = preVendas.idSituacoesItens,
                    idVendedor = preVendas.idVendedor,
                    ordemAplicacao = preVendas.ordemAplicacao,
                    subtotal = preVendas.subtotal,
                    tipoAcrescimo = "V",
                    tipoDesconto = "V",
                    valorTotalLiquido = preVendas.valorTotalLiquido,
                    COO = 0,
                    CCF_CVC_CBP = 0,
                    idECF = idECF,
                    dataInicioEmissao = preVendas.dataInicioEmissao,
                    nomeReferenciaPreVenda = preVendas.nomeReferencia,
                    iduOrdemServico = preVendas.iduOrdemServico,
                    iduOrdemServicoGenerica = preVendas.iduOrdemServicoGenerica,
                    idDevolucoes = preVendas.idDevolucoes,
                    creditoPessoa = preVendas.creditoPessoa,
                    idParceiro = preVendas.idParceiro,
                    obsVenda = preVendas.observacao,
                    info = preVendas.info,
                    validada = preVendas.validada,
                    idu = Helpers.Util.GetIDU(),
                    vTotTrib = preVendas.vTotTrib,
                    totalizada = preVendas.totalizada,
                    idDevices = preVendas.idDevices,
                    delivery = preVendas.delivery,
                    viagem = preVendas.viagem,
                    app = preVendas.app,
                    iduVendaModificada = preVendas.iduVendaModificada,
                    numContaCliente = preVendas.numContaCliente,
                };
                if (preVendas.dataInicioEmissao.Date == DateTime.Now.Date) {
                    cupom.dataInicioEmissao = preVendas.dataInicioEmissao;
                }

                // The default ParametrosGerais row, when present and holding a sales nature of
                // operation, sets the NF-e nature on the sale; otherwise that field is left unset.
                var parametrosGerais = db.ParametrosGerais.FirstOrDefault(it => it.padrao);
                if (parametrosGerais != null && parametrosGerais.idNaturezaOpeVenda != null)
                {
                    cupom.idNaturezaOperacaoNFE = parametrosGerais.idNaturezaOpeVenda;
                }

                // Only the first Empresas row is read, and both its NFCE and NFCETodas flags must
                // be set for chaveNFe to get this value.
                var empresa = db.Empresas.FirstOrDefault();
                if (empresa != null && empresa.NFCE && empresa.NFCETodas)
                {
                    cupom.chaveNFe = "0";
                }

                // A pre-sale that was never saved has id 0, and the sale is then left without a
                // link back to it.
                if (preVendas.idPreVendas > 0)
                {
                    cupom.idPreVendas = preVendas.idPreVendas;
                }
                // Every item is copied, with no filter on idSituacoesItens, so cancelled items
                // travel into the sale together with their cancelled quantity and value fields.
                foreach (var itemVenda in preVendas.ItensPreVenda)
                {
                    var itemAdd = new ItensCupomFiscal()
                    {
                        acrescimo = itemVenda.acrescimo,
                        IAT = itemVenda.IAT,
                        IPPT = itemVenda.IPPT,
                        cancelamentoAcrescimo = itemVenda.cancelamentoAcrescimo,
                        casasDecimaisQuantidade = itemVenda.casasDecimaisQuantidade,
                        casasDecimaisValorUnitario = itemVenda.casasDecimaisValorUnitario,
                        codigoProduto = itemVenda.codigoProduto,
                        codigoUnidade = itemVenda.codigoUnidade,
                        desconto = itemVenda.desconto,
                        idProdutos = itemVenda.idProdutos,
                        descricao = itemVenda.descricao,
                        numeroItem = itemVenda.numeroItem,
                        idSituacoesItens = itemVenda.idSituacoesItens,
                        quantidade = itemVenda.quantidade,
                        quantidadeCancelada = itemVenda.quantidadeCancelada,
                        totalizadorParcial = itemVenda.totalizadorParcial,
                        valorCancelado = itemVenda.valorCancelado,
                        valorTotalLiquido = itemVenda.valorTotalLiquido,
                        valorUnitario = itemVenda.valorUnitario,
                        idCategoriaPagamento = itemVenda.idCategoriasPagamento,
                        aliquota = itemVenda.aliquota,
                        idTipoProduto = itemVenda.idTipoProduto,
                        aliquotaSTR = itemVenda.aliquotaSTR,
                        valorCusto = itemVenda.valorCusto,
                        comissao = itemVenda.comissao,
                        tabelaProdutos = itemVenda.tabelaProdutos,
                        descontoMaximoProd = itemVenda.descontoMaximoProd,
                        tagImp = itemVenda.tagImp,
                        composicao = itemVenda.composicao,
                        padraoComposicao = itemVenda.padraoComposicao,
                        impNaoFiscal = itemVenda.impNaoFiscal,
                        naoImprimirCupom = itemVenda.naoImprimirCupom,
                        vTotTrib = itemVenda.vTotTrib,
                        impostoIBPT = itemVenda.impostoIBPT,
                        prodComNota = itemVenda.prodComNota,
                        tamanho = itemVenda.tamanho,
                        dataInclusao = itemVenda.dataInclusao,
                        dataExclusao = itemVenda.dataExclusao,
                        motivoExclusao = itemVenda.motivoExclusao,
                        usuarioExclusao = itemVenda.usuarioExclusao,
                        idTamanhos = itemVenda.idTamanhos,
                        idCores = itemVenda.idCores,
                        naoContabilizarNoAcrescimo = itemVenda.naoContabilizarNoAcrescimo,
                        precoCad = itemVenda.precoCad,
                        idDevices = itemVenda.idDevices,
                        codigoFornecedor = itemVenda.codigoFornecedor,
                        codigoEAN = itemVenda.codigoEAN ?? ""
                    };
                    // Serials are carried over one by one, so the sale item keeps the same
                    // ProdutosSeriais links as the pre-sale item.
                    if (itemVenda.ItensPreVendaSeriais.Any())
                    {
                        foreach (var serial in itemVenda.ItensPreVendaSeriais)
                        {
                            itemAdd.ItensCupomFiscalSeriais.Add(new ItensCupomFiscalSeriais()
                            {
                                idProdutos = serial.idProdutos,
                                idProdutosSeriais = serial.idProdutosSeriais
                            });
                        }

                    }
                    cupom.ItensCupomFiscal.Add(itemAdd);
                }
                // valorPago1 stays 0 when valorFormaPag1 is null, so a first form with no amount
                // still yields a payment line worth 0.
                FormaPagamento forma1 = null; decimal valorPago1 = 0;
                if (preVendas.idFormaPagamento.HasValue)
                {
                    forma1 = db.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == preVendas.idFormaPagamento.Value);
                }
                // A pre-sale with no first payment form, or with an id that does not exist, stops
                // here with a message that says so.
                if (forma1 == null)
                    throw new ValidationException("FORMA DE PAGAMENTO NÃO ENCONTRADA");
                if (preVendas.valorFormaPag1.HasValue)
                {
                    valorPago1 = preVendas.valorFormaPag1.Value;
                }
                // The second form is optional. It gets a payment line only when it exists and
                // valorFormaPag2 is above zero, so a second form with a 0 or missing amount adds
                // nothing.
                FormaPagamento forma2 = null; decimal valorPago2 = 0;
                if (preVendas.idFormaPagamento2.HasValue)
                {
                    forma2 = db.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == preVendas.idFormaPagamento2.Value);
                }
                if (preVendas.valorFormaPag2.HasValue)
                {
                    valorPago2 = preVendas.valorFormaPag2.Value;
                }
                // Each payment is a single installment with no card withdrawal, operator discount
                // or reversal. The flags and the discount percentage are copied from the
                // FormaPagamento row.
                var pagAdd = new PagamentosCupomFiscal()
                {
                    idFormaPagamento = forma1.idFormaPagamento,
                    valorPago = valorPago1,
                    parcelas = 1,
                    saqueCartao = 0,
                    creditoDevolucao = false,
                    descontoOperadora = 0,
                    indicadorEstorno = "N",
                    idTipoContaPessoa = 0,
                    creditarOutraOS = forma1.creditarOutraOS,
                    capturaData = forma1.capturaData,
                    permite_parcelamento = forma1.permite_parcelamento,
                    cartao = forma1.cartao,
                    boleto = forma1.boleto,
                    debito = forma1.debito,
                    creditoAVista = forma1.creditoAVista,
                    dinheiro = forma1.dinheiro,
                    cheque = forma1.cheque,
                    bol = forma1.bol,
                    percentualDesconto = forma1.percentualDesconto,
                    valorEstornado = 0,
                    meioPagamento = forma1.descricaoPagECF
                };
                cupom.PagamentosCupomFiscal.Add(pagAdd);

                if (forma2 != null && valorPago2 > 0)
                {
                    var pagAddSegundaForma = new PagamentosCupomFiscal()
                    {
                        idFormaPagamento = forma2.idFormaPagamento,
                        valorPago = valorPago2,
                        parcelas = 1,
                        saqueCartao = 0,
                        creditoDevolucao = false,
                        descontoOperadora = 0,
                        indicadorEstorno = "N",
                        idTipoContaPessoa = 0,
                        creditarOutraOS = forma2.creditarOutraOS,
                        capturaData = forma2.capturaData,
                        permite_parcelamento = forma2.permite_parcelamento,
                        cartao = forma2.cartao,
                        boleto = forma2.boleto,
                        debito = forma2.debito,
                        creditoAVista = forma2.creditoAVista,
                        dinheiro = forma2.dinheiro,
                        cheque = forma2.cheque,
                        bol = forma2.bol,
                        percentualDesconto = forma2.percentualDesconto,
                        valorEstornado = 0,
                        meioPagamento = forma2.descricaoPagECF
                    };
                    cupom.PagamentosCupomFiscal.Add(pagAddSegundaForma);
                }

                // info is read as the amount handed over by the customer. Example: info "50" with
                // valorTotalLiquido 42.30 gives troco 7.70. A non-numeric info parses to 0, the
                // difference is then negative and no change is stored.
                if (!string.IsNullOrEmpty(preVendas.info))
                {
                    decimal aux = 0;
                    decimal.TryParse(preVendas.info, out aux);
                    var troco = aux - cupom.valorTotalLiquido;
                    if (troco > 0)
                    {
                        cupom.troco = troco;
                    }
                }
                // A non-null COO takes the pre-sale out of the open-pre-sale filters in this
                // class, which all require COO == null. After this, both item-adding methods
                // refuse it.
                preVendas.idSituacoesItens = 1;
                preVendas.COO = 0;
                // InsertVenda receives the filled sale with the context. The SaveChanges right
                // after writes what is still pending, including the pre-sale's new situation and
                // COO.
                CupomFiscalVendaLib.InsertVenda(cupom, db);

                db.SaveChanges();

                if (preVendas.idPreVendas > 0)
                {
                    cupom.idPreVendas = preVendas.idPreVendas;
                }


                db.SaveChanges();
            }
            catch (Exception ex)
            {
                // The original exception type is replaced, so callers only see a
                // ValidationException whose text starts with this prefix followed by the inner
                // message.
                throw new ValidationException("DIFICULDADE AO GERAR VENDA\n\nERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Moves items from the pre-sale named by "mesa1" to the one named by "mesa2", re-adding
        /// each item through PostAddItemMesaDado. listaStr is a JSON list of ListaDado entries:
        /// "pdv" picks the point of sale, "mesa1" and "mesa2" give the two reference names, and
        /// each "prod" entry names a product code to move. Without "prod" entries the whole table
        /// moves and the source is deleted. Returns true or throws.
        /// </summary>
        public static bool JuntarMesas(string listaStr, DadosEntities db)
        {
            List<ListaDado> listaAux = JsonConvert.DeserializeObject<List<ListaDado>>(listaStr);
            int idPdv = 0;
            int idECF = 0;
            // Resolves the point of sale and its ECF. Both stay 0 without a usable "pdv" entry,
            // and the reference lookups below then search across every ECF.
            GetPDVECF(listaAux, db, ref idPdv, ref idECF);

            ListaDado itemPrimeiraMesa = listaAux.FirstOrDefault(it => it.IdInfo == "mesa1");
            if (itemPrimeiraMesa == null)
            {
                throw new ValidationException("PRIMEIRA MESA NÃO INFORMADA");
            }

            ListaDado itemMesaDestino = listaAux.FirstOrDefault(it => it.IdInfo == "mesa2");
            if (itemMesaDestino == null)
            {
                throw new ValidationException("MESA DESTINO NÃO INFORMADA");
            }
            string refExcluir = itemPrimeiraMesa.IdInfo2;
            string refManter = itemMesaDestino.IdInfo2;

            PreVendas preVendaExcluir = null;
            PreVendas preVendaManter = null;
            long idPreVenda = 0;
            // naoRemoverItens is true, so the loaded collection keeps non-active items too, which
            // the deletions further down rely on. Only the first open pre-sale with the name is
            // used.
            var preVendaExcluirQuery = GetPreVendasByReferecia(refExcluir, db, idECF, true);
            if (preVendaExcluirQuery != null && preVendaExcluirQuery.Count() > 0)
            {
                preVendaExcluir = preVendaExcluirQuery.FirstOrDefault();
            }
            if (preVendaExcluir == null)
            {
                throw new ValidationException("MESA ORIGEM NÃO ENCONTRADA: " + itemPrimeiraMesa.IdInfo2);
            }

            // The destination may not exist yet. In that case the first moved item goes to
            // PostAddItemMesaDado with idPreVenda 0, which creates a new pre-sale named after
            // "mesa2", and that id is then carried in idPreVenda for every later item.
            var preVendaManterQuery = GetPreVendasByReferecia(refManter, db, idECF, true);
            if (preVendaManterQuery != null && preVendaManterQuery.Count() > 0)
            {
                preVendaManter = preVendaManterQuery.FirstOrDefault();
            }

            db.SaveChanges();

            //Passa um a um dos itens dentro da mesa2 e exclui da mesa1
            var listaItensPassar = listaAux.Where(it => it.IdInfo == "prod");
            // With no "prod" entries, every item of the source is re-added to the destination,
            // with no filter on its situation, and the source is then deleted with all its items.
            if (!listaItensPassar.Any())
            {
                //Passa tudo que tem na mesa, exclui e cancela tudo o que esta na mesa
                foreach (var item in preVendaExcluir.ItensPreVenda)
                {
                    // The item is rebuilt from the catalog rather than copied. Discount, surcharge
                    // and size of the original item are not carried over; only quantity,
                    // composition and, where allowed, the unit price are.
                    ItemMesaDado fichaItemMesaDado = new ItemMesaDado();
                    fichaItemMesaDado.referencia = itemMesaDestino.IdInfo2;
                    // idPreVenda is 0 on the first pass when the destination did not exist, and
                    // afterwards holds the pre-sale created on that pass. An existing destination
                    // overrides it on every pass.
                    fichaItemMesaDado.idPreVenda = idPreVenda;
                    fichaItemMesaDado.idECF = idECF;
                    if (preVendaManter != null)
                    {
                        fichaItemMesaDado.idPreVenda = preVendaManter.idPreVendas;
                    }

                    // Each moved item sets the destination's seller to the source's seller. A
                    // source without a seller clears it, because PostAddItemMesaDado reads 0 as no
                    // seller.
                    fichaItemMesaDado.idVend = preVendaExcluir.idVendedor ?? 0;

                    Produtos produtos = null;
                    var parametrosGerais = db.ParametrosGerais.FirstOrDefault(it => it.padrao);
                    // When per-point-of-sale products are on and not ignored, the product must
                    // belong to this point of sale. idPdv 0 skips that restriction and takes the
                    // first product with the code.
                    if (idPdv > 0 && parametrosGerais != null && parametrosGerais.usaProdPDV && !parametrosGerais.usaProdPDVIgnoraProd)
                    {
                        produtos = db.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto && it.ProdutosBase.idPontoVenda == idPdv);
                    }
                    else
                    {
                        produtos = db.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                    }
                    if (produtos == null)
                    {
                        // Every earlier pass was saved at its end, so items moved before this
                        // product stay in the destination while the source is still intact.
                        throw new ValidationException("PRODUTO " + item.codigoProduto + " NÃO ENCONTRADO!");
                    }
                    fichaItemMesaDado.descricao = produtos.ProdutosBase.descricao;
                    fichaItemMesaDado.quant = item.quantidade;
                    fichaItemMesaDado.tabelaProd = "V";
                    fichaItemMesaDado.idProdutos = produtos.idProdutos;
                    fichaItemMesaDado.composicaoStr = item.composicao;
                    // Only products that allow price changes keep the table's unit price; the
                    // others are repriced from table "V" inside PostAddItemMesaDado. Example: an
                    // item sold at 9.00 whose product now costs 10.00 arrives at 10.00 unless
                    // permiteAlterarPreco is set.
                    if (produtos.permiteAlterarPreco)
                    {
                        fichaItemMesaDado.valorUnitProd = item.valorUnitario;
                    }

                    var check = PostAddItemMesaDado(fichaItemMesaDado, db);

                    // Keeps the id of a destination created on this pass, so the next item is
                    // added to it instead of creating another pre-sale.
                    idPreVenda = fichaItemMesaDado.idPreVenda;
                    db.SaveChanges();
                }

                // The collection is copied first because deleting an entity also removes it from
                // the navigation collection being enumerated.
                var listaItensExcluir = preVendaExcluir.ItensPreVenda.ToList();
                foreach (var item in listaItensExcluir)
                {
                    db.ItensPreVenda.DeleteObject(item);
                }

                // The source pre-sale and all its items are removed in the same SaveChanges.
                db.PreVendas.DeleteObject(preVendaExcluir);
                db.SaveChanges();
            }
            else
            {
                //Passa somente os itens compatriveis, exclui e cancela esses itens
                foreach (var itemLista in listaItensPassar)
                {
                    // Only the first active item with the code is taken per "prod" entry. Because
                    // a moved item is removed from the collection below, repeated entries move
                    // further items: two entries for code 123 against three active 123 items move
                    // two of them. Entries with no active match are skipped silently.
                    var item = preVendaExcluir.ItensPreVenda.FirstOrDefault(it => it.codigoProduto == itemLista.IdInfo2 && it.idSituacoesItens == 1);
                    if (item != null)
                    {
                        ItemMesaDado fichaItemMesaDado = new ItemMesaDado();
                        fichaItemMesaDado.referencia = itemMesaDestino.IdInfo2;
                        fichaItemMesaDado.idPreVenda = idPreVenda;
                        fichaItemMesaDado.idECF = idECF;
                        if (preVendaManter != null)
                        {
                            fichaItemMesaDado.idPreVenda = preVendaManter.idPreVendas;
                        }

                        fichaItemMesaDado.idVend = preVendaExcluir.idVendedor ?? 0;

                        Produtos produtos = null;
                        var parametrosGerais = db.ParametrosGerais.FirstOrDefault(it => it.padrao);
                        if (idPdv > 0 && parametrosGerais != null && parametrosGerais.usaProdPDV && !parametrosGerais.usaProdPDVIgnoraProd)
                        {
                            produtos = db.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto && it.ProdutosBase.idPontoVenda == idPdv);
                        }
                        else
                        {
                            produtos = db.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.ProdutosBase.codigo == item.codigoProduto);
                        }
                        if (produtos == null)
                        {
                            throw new ValidationException("PRODUTO " + item.codigoProduto + " NÃO ENCONTRADO!");
                        }
                        fichaItemMesaDado.descricao = produtos.ProdutosBase.descricao;
                        fichaItemMesaDado.quant = item.quantidade;
                        fichaItemMesaDado.tabelaProd = "V";
                        fichaItemMesaDado.idProdutos = produtos.idProdutos;
                        fichaItemMesaDado.composicaoStr = item.composicao;
                        if (produtos.permiteAlterarPreco)
                        {
                            fichaItemMesaDado.valorUnitProd = item.valorUnitario;
                        }

                        var check = PostAddItemMesaDado(fichaItemMesaDado, db);

                        idPreVenda = fichaItemMesaDado.idPreVenda;

                        // Removing from the collection as well as deleting keeps the in-memory
                        // list accurate for the next FirstOrDefault and for the checks after the
                        // loop.
                        preVendaExcluir.ItensPreVenda.Remove(item);
                        db.ItensPreVenda.DeleteObject(item);
                        db.SaveChanges();
                    }
                }

                // If active items remain, the source is only retotalled. Otherwise whatever is
                // left, which can only be non-active items, is deleted together with the source
                // pre-sale.
                if (preVendaExcluir.ItensPreVenda.Any(it => it.idSituacoesItens == 1))
                {
                    AtualizarTotalPreVenda(db, preVendaExcluir);
                }
                else
                {
                    //Se restou apagar qualquer coisa que tem ai dentro
                    if (preVendaExcluir.ItensPreVenda.Any())
                    {
                        var listaItensExcluir = preVendaExcluir.ItensPreVenda.ToList();
                        foreach (var item in listaItensExcluir)
                        {
                            db.ItensPreVenda.DeleteObject(item);
                        }
                    }
                    db.PreVendas.DeleteObject(preVendaExcluir);
                }
                db.SaveChanges();
            }

            return true;
        }

        /// <summary>
        /// Adds one item described by an ItemMesaDado and prices it from the catalog. It returns
        /// the same object with idItensPreVenda and idPreVenda filled after saving. idPreVenda 0
        /// creates a new pre-sale named by referencia.
        /// </summary>
        public static ItemMesaDado PostAddItemMesaDado(ItemMesaDado ficha, DadosEntities db)
        {
            // Divisor that turns impostoIBPT, held as a percentage, into a fraction when the
            // item's tax amount is computed.
            var multPrecoKg = 100;
            string errosSTR = "";
            var preVenda = db.PreVendas.Include("ItensPreVenda").FirstOrDefault(it => it.idPreVendas == ficha.idPreVenda);
            // For an existing pre-sale a missing or closed pre-sale is rejected. A total mismatch
            // is only collected and never thrown, so the item is still added.
            if (ficha.idPreVenda != 0)
            {
                if (preVenda == null)
                {
                    throw new ValidationException("Pré-Venda não localizada");
                }
                if (preVenda.idSituacoesItens != 1 || preVenda.COO != null)
                {
                    throw new ValidationException("Pré-Venda não esta ativa");
                }
                if (preVenda.valorTotalLiquido != ficha.totLiquidoPreVenda)
                {
                    errosSTR += "Conflito na Pré-Venda COMPARAÇÃO DE TOTAL LIQUIDO não confere\n";
                }
                //continuando insercao de item

            }
            else
            {
                // A missing reference is only collected here. It is thrown after the name check
                // below, together with any clash message.
                if (String.IsNullOrEmpty(ficha.referencia))
                {
                    errosSTR += "Informe uma referência\n";
                }
                preVenda = new PreVendas();
                preVenda.tipoAcrescimo = "V";
                preVenda.tipoDesconto = "V";
                preVenda.ordemAplicacao = "D";
                preVenda.idSituacoesItens = 1;
                preVenda.dataInicioEmissao = DateTime.Now;
                // The ticket counter is advanced inside GetProximaSenhaRestaurante, and saved when
                // a counter row exists, before this pre-sale is attached, so a number is used up
                // even when a later check throws. The returned list always has one entry; with no
                // counter its Id is 0 and the note reads SENHA: 0.
                var seq = GetProximaSenhaRestaurante(db, ficha.idECF);
                if (seq != null)
                {
                    preVenda.observacao = "SENHA: " + seq.FirstOrDefault().Id;
                }
                preVenda.validada = true;
                // The pre-sale is attached before the name check, so if that check throws it stays
                // as a pending addition on this context.
                db.PreVendas.AddObject(preVenda);
                preVenda.idu = Util.GetIDU();
                preVenda.nomeReferencia = ficha.referencia;
                if (ficha.idECF > 0)
                {
                    preVenda.idECF = ficha.idECF;
                }
                // Besides returning the clash message, this rewrites a numeric name in normal
                // form, so "007" is stored as "7".
                errosSTR = VerificaReferenciaPreVenda(preVenda, errosSTR, db);
                if (errosSTR != "")
                {
                    throw new ValidationException(errosSTR);
                }
            }
            var produto = db.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == ficha.idProdutos);
            if (produto == null)
            {
                throw new ValidationException("Produto não encontrado");
            }

            // Quantity is checked after the product lookup, so an unknown product is reported
            // first.
            if (ficha.quant <= 0)
            {
                throw new ValidationException("Quantidade precisa ser maior que zero");
            }
            var itemVenda = new ItensPreVenda();
            itemVenda.idSituacoesItens = 1;
            itemVenda.totalizadorParcial = "a";
            // A caller-supplied idu is kept as the item's identifier; only an empty value gets a
            // newly generated one.
            if (String.IsNullOrEmpty(ficha.idu))
            {
                itemVenda.idu = Util.GetIDU();
            }
            else
            {
                itemVenda.idu = ficha.idu;
            }
            // The price table letter picks the starting unit price: empty means "V" and
            // valorVenda, "A" means valorAtacado, "P" means valorPromocional. Any other letter is
            // stored but sets no price here, leaving only a size price or valorUnitProd to supply
            // one.
            if (String.IsNullOrEmpty(ficha.tabelaProd))
            {
                itemVenda.tabelaProdutos = "V";
                itemVenda.valorUnitario = produto.valorVenda;
            }
            else
            {
                itemVenda.tabelaProdutos = ficha.tabelaProd;
                if (ficha.tabelaProd == "V")
                {
                    itemVenda.valorUnitario = produto.valorVenda;
                }
                else if (ficha.tabelaProd == "A")
                {
                    itemVenda.valorUnitario = produto.valorAtacado;
                }
                else if (ficha.tabelaProd == "P")
                {
                    itemVenda.valorUnitario = produto.valorPromocional;
                }
            }

            // A size overrides the table price only when the product has a positive price for that
            // size. Otherwise the table price stays, and the size is neither recorded nor added to
            // the description. Example: tamanho "M" with precoM 0 keeps valorVenda.
            if (!String.IsNullOrEmpty(ficha.tamanho))
            {
                if (ficha.tamanho == "B" && produto.precoB > 0)
                {
                    itemVenda.valorUnitario = produto.precoB;
                    itemVenda.tamanho = ficha.tamanho;
                }
                else if (ficha.tamanho == "P" && produto.precoP > 0)
                {
                    itemVenda.valorUnitario = produto.precoP;
                    itemVenda.tamanho = ficha.tamanho;
                }
                else if (ficha.tamanho == "M" && produto.precoM > 0)
                {
                    itemVenda.valorUnitario = produto.precoM;
                    itemVenda.tamanho = ficha.tamanho;
                }
                else if (ficha.tamanho == "G" && produto.precoG > 0)
                {
                    itemVenda.valorUnitario = produto.precoG;
                    itemVenda.tamanho = ficha.tamanho;
                }
                else if (ficha.tamanho == "F" && produto.precoF > 0)
                {
                    itemVenda.valorUnitario = produto.precoF;
                    itemVenda.tamanho = ficha.tamanho;
                }
            }

            // An explicit unit price above zero wins over both the table price and the size price.
            if (ficha.valorUnitProd > 0)
            {
                itemVenda.valorUnitario = ficha.valorUnitProd;
            }

            itemVenda.usuarioExclusao = ficha.usuario;
            itemVenda.quantidade = ficha.quant;
            itemVenda.desconto = 0;
            itemVenda.acrescimo = 0;
            itemVenda.descricao = produto.ProdutosBase.descricao;
            if (!string.IsNullOrEmpty(itemVenda.tamanho))
            {
                itemVenda.descricao = itemVenda.descricao + " " + itemVenda.tamanho;
            }
            itemVenda.idProdutos = produto.idProdutos;
            itemVenda.codigoUnidade = produto.ProdutosBase.unidadeEstoque;
            itemVenda.codigoProduto = produto.ProdutosBase.codigo;
            itemVenda.IAT = produto.ProdutosBase.iat;
            itemVenda.IPPT = produto.ProdutosBase.ippt;
            itemVenda.casasDecimaisQuantidade = produto.ProdutosBase.casasDecimaisQuantidade;
            itemVenda.casasDecimaisValorUnitario = produto.ProdutosBase.casasDecimaisValor;
            itemVenda.idCategoriasPagamento = produto.idCategoriasPagamento;
            itemVenda.valorCusto = produto.valorCusto;
            itemVenda.comissao = produto.comissao;
            itemVenda.descontoMaximoProd = produto.descontoMaximo;
            itemVenda.idTipoProduto = produto.idTipoProduto;
            itemVenda.aliquotaSTR = produto.codigoSituacaoTributariaECF;
            if (produto.idTamanhos.HasValue)
            {
                itemVenda.idTamanhos = produto.idTamanhos;
            }
            if (produto.idCores.HasValue)
            {
                itemVenda.idCores = produto.idCores;
            }
            itemVenda.naoContabilizarNoAcrescimo = produto.naoContabilizarNoAcrescimo;
            itemVenda.composicao = ficha.composicaoStr;
            itemVenda.naoImprimirCupom = produto.naoImprimirCupom;
            itemVenda.prodComNota = produto.comNota;
            itemVenda.impostoIBPT = produto.impostoIBPT;
            // Example: quantidade 2, valorUnitario 10.00 and impostoIBPT 15 give vTotTrib 20.00 *
            // 0.15 = 3.00. Without impostoIBPT the field is left unset, and the totals count it as
            // 0.
            if (itemVenda.impostoIBPT != null)
            {
                itemVenda.vTotTrib = (itemVenda.quantidade * itemVenda.valorUnitario) * (itemVenda.impostoIBPT / multPrecoKg);
            }
            // The ISSQN rate is preferred, and ICMS is used only when there is no ISSQN rate. With
            // neither, the item's aliquota is not set here.
            if (produto.ProdutosISSQN != null && produto.ProdutosISSQN.aliquota != null)
            {
                itemVenda.aliquota = produto.ProdutosISSQN.aliquota ?? 0;
            }
            else if (produto.ProdutosICMS != null && produto.ProdutosICMS.aliquota != null)
            {
                itemVenda.aliquota = produto.ProdutosICMS.aliquota ?? 0;
            }
            // Discount and surcharge are 0 on this path, so the line total is price times quantity
            // rounded to two places. Example: 0.345 at 29.90 is 10.3155, stored as 10.32.
            var vl = Math.Round(((itemVenda.valorUnitario * itemVenda.quantidade) + itemVenda.acrescimo) - itemVenda.desconto, 2);

            itemVenda.valorTotalLiquido = vl;
            itemVenda.tagImp = 1;
            itemVenda.impNaoFiscal = produto.impNaoFiscal;
            itemVenda.dataInclusao = DateTime.Now;
            // An ECF supplied by the caller also moves an existing pre-sale to that ECF.
            if (ficha.idECF > 0)
            {
                preVenda.idECF = ficha.idECF;
            }
            preVenda.ItensPreVenda.Add(itemVenda);
            // Item numbers follow the collection size after adding, so cancelled items still
            // count: a pre-sale holding three items of any situation gives the new item number 4.
            itemVenda.numeroItem = preVenda.ItensPreVenda.Count;
            // Every added item resets the seller: 0 clears it, and any other value replaces the
            // current one.
            if (ficha.idVend == 0)
            {
                preVenda.idVendedor = null;
            }
            else
            {
                preVenda.idVendedor = ficha.idVend;
            }

            // Totals are recomputed from the loaded items, the new one included, before saving, so
            // the stored header matches its items.
            AtualizarTotalPreVenda(db, preVenda);

            db.SaveChanges();

            // Generated keys are only known after SaveChanges, which is why they are copied back
            // last.
            ficha.idItensPreVenda = itemVenda.idItensPreVenda;
            ficha.idPreVenda = preVenda.idPreVendas;

            return ficha;
        }

        /// <summary>
        /// Recomputes the header from active items only (idSituacoesItens 1). Example: active items
        /// 2 x 5.00 and 1 x 7.50, with item totals 10.00 and 7.50, plus a stored acrescimo of 1.75
        /// give subtotal 17.50 and valorTotalLiquido 19.25. VerificaAcrescimoAutomatico may then
        /// replace the surcharge or discount and recompute the total again.
        /// </summary>
        public static void AtualizarTotalPreVenda(DadosEntities db, PreVendas preVenda)
        {
            preVenda.subtotal = Math.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.quantidade * d.valorUnitario), 2);
            preVenda.vTotTrib = Math.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.vTotTrib ?? 0), 2);
            var valor = preVenda.ItensPreVenda.Where(it => it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);
            // Uses the acrescimo and desconto currently on the header; VerificaAcrescimoAutomatico
            // recomputes this same figure after it may have changed them.
            preVenda.valorTotalLiquido = valor + preVenda.acrescimo - preVenda.desconto;
            VerificaAcrescimoAutomatico(preVenda, db);
        }

        /// <summary>
        /// Adds an item whose price, discount, surcharge and line total are all supplied by the
        /// caller, then checks them against a server-side computation. Unlike PostAddItemMesaDado,
        /// a stale header total or any inconsistent value throws. It saves and returns the pre-sale
        /// in a one-element list.
        /// </summary>
        public static List<PreVendas> GetInsertItemPreVenda(long idPreVenda, decimal totLiquidoPreVenda, int idProdutos, decimal quant, decimal valorUnit, decimal desconto, decimal acrescimo, decimal totalLiquido, string tabela, string referencia, int idVendedor, string composicaoStr, int impNaoFiscal, string idu, string tam, int? idDisp, int idECF, DadosEntities ObjectContext)
        {
            var multPrecoKg = 100;
            var preVenda = ObjectContext.PreVendas.Include("ItensPreVenda").FirstOrDefault(it => it.idPreVendas == idPreVenda);
            if (idPreVenda != 0)
            {
                if (preVenda == null)
                {
                    throw new ValidationException("Pré-Venda não localizada");
                }
                if (preVenda.idSituacoesItens != 1 || preVenda.COO != null)
                {
                    throw new ValidationException("Pré-Venda não esta ativa");
                }
                // The caller's last known header total must match the stored one exactly, so an
                // item is refused when the pre-sale changed in between.
                if (preVenda.valorTotalLiquido != totLiquidoPreVenda)
                {
                    throw new ValidationException("Conflito na Pré-Venda COMPARAÇÃO DE TOTAL LIQUIDO não confere");
                }
            }
            else
            {
                if (referencia == null || referencia == "")
                {
                    throw new ValidationException("Informe uma referência");
                }
                preVenda = new PreVendas();
                preVenda.tipoAcrescimo = "V";
                preVenda.tipoDesconto = "V";
                preVenda.ordemAplicacao = "D";
                preVenda.idSituacoesItens = 1;
                preVenda.dataInicioEmissao = DateTime.Now;
                // The counter is advanced, and saved when a row exists, before any later check can
                // throw. FirstOrDefault on the one-element list never returns null.
                var seq = GetProximaSenhaRestaurante(ObjectContext, idECF).FirstOrDefault();
                if (seq != null)
                {
                    preVenda.observacao = "SENHA: " + seq.Id;
                }
                preVenda.validada = true;
                ObjectContext.PreVendas.AddObject(preVenda);
                preVenda.nomeReferencia = referencia;
                if (idECF > 0)
                {
                    preVenda.idECF = idECF;
                }
                string errosSTR = "";
                errosSTR = VerificaReferenciaPreVenda(preVenda, errosSTR, ObjectContext);
                if (errosSTR != "")
                {
                    // Drops the trailing newline that VerificaReferenciaPreVenda appends to its
                    // message.
                    errosSTR = errosSTR.Substring(0, errosSTR.Length - 1);
                    throw new ValidationException(errosSTR);
                }
            }
            var produto = ObjectContext.Produtos.Include("ProdutosBase").FirstOrDefault(it => it.idProdutos == idProdutos);
            if (produto == null)
            {
                throw new ValidationException("Produto não encontrado");
            }

            if (quant <= 0)
            {
                throw new ValidationException("Quantidade precisa ser maior que zero");
            }

            // Unit price and line total must be positive, while discount and surcharge only need
            // to be non-negative, so a free item cannot be added through this method.
            if (valorUnit <= 0)
            {
                throw new ValidationException("Valor unitário precisa ser maior que zero");
            }

            if (totalLiquido <= 0)
            {
                throw new ValidationException("Total liquido precisa ser maior que zero");
            }

            if (desconto < 0)
            {
                throw new ValidationException("Desconto precisa ser maior ou igual a zero");
            }

            if (acrescimo < 0)
            {
                throw new ValidationException("Acréscimo precisa ser maior ou igual a zero");
            }
            var itemVenda = new ItensPreVenda();
            itemVenda.idSituacoesItens = 1;
            itemVenda.totalizadorParcial = "a";
            // idu is taken exactly as given, even when null or empty; no new one is generated
            // here.
            itemVenda.idu = idu;
            itemVenda.tabelaProdutos = tabela;
            itemVenda.quantidade = quant;
            itemVenda.valorUnitario = valorUnit;
            itemVenda.desconto = desconto;
            itemVenda.acrescimo = acrescimo;
            itemVenda.descricao = produto.ProdutosBase.descricao;
            itemVenda.idProdutos = produto.idProdutos;
            itemVenda.codigoUnidade = produto.ProdutosBase.unidadeEstoque;
            itemVenda.codigoProduto = produto.ProdutosBase.codigo;
            itemVenda.IAT = produto.ProdutosBase.iat;
            itemVenda.IPPT = produto.ProdutosBase.ippt;
            itemVenda.casasDecimaisQuantidade = produto.ProdutosBase.casasDecimaisQuantidade;
            itemVenda.casasDecimaisValorUnitario = produto.ProdutosBase.casasDecimaisValor;
            itemVenda.idCategoriasPagamento = produto.idCategoriasPagamento;
            itemVenda.codigoFornecedor = produto.ProdutosBase.codigoFornecedor;
            itemVenda.codigoEAN = produto.ProdutosBase.codigoEAN;
            itemVenda.valorCusto = produto.valorCusto;
            itemVenda.comissao = produto.comissao;
            itemVenda.descontoMaximoProd = produto.descontoMaximo;
            itemVenda.idTipoProduto = produto.idTipoProduto;
            itemVenda.aliquotaSTR = produto.codigoSituacaoTributariaECF;
            if (produto.idTamanhos.HasValue)
            {
                itemVenda.idTamanhos = produto.idTamanhos;
            }
            if (produto.idCores.HasValue)
            {
                itemVenda.idCores = produto.idCores;
            }
            itemVenda.naoContabilizarNoAcrescimo = produto.naoContabilizarNoAcrescimo;
            itemVenda.composicao = composicaoStr;
            itemVenda.naoImprimirCupom = produto.naoImprimirCupom;
            itemVenda.prodComNota = produto.comNota;
            itemVenda.impostoIBPT = produto.impostoIBPT;
            if (itemVenda.impostoIBPT != null)
            {
                itemVenda.vTotTrib = (itemVenda.quantidade * itemVenda.valorUnitario) * (itemVenda.impostoIBPT / multPrecoKg);
            }
            if (produto.ProdutosISSQN != null && produto.ProdutosISSQN.aliquota != null)
            {
                itemVenda.aliquota = produto.ProdutosISSQN.aliquota ?? 0;
            }
            else if (produto.ProdutosICMS != null && produto.ProdutosICMS.aliquota != null)
            {
                itemVenda.aliquota = produto.ProdutosICMS.aliquota ?? 0;
            }
            // The server recomputes the line total and compares it with the caller's value rounded
            // to two places. Example: valorUnit 12.50, quant 3, acrescimo 0 and desconto 2.50 give
            // 35.00; a caller total of 35.004 rounds to 35.00 and passes, while 35.01 throws.
            var vl = Math.Round(((itemVenda.valorUnitario * itemVenda.quantidade) + itemVenda.acrescimo) - itemVenda.desconto, 2);
            itemVenda.valorTotalLiquido = vl;
            if (itemVenda.valorTotalLiquido != Math.Round(totalLiquido, 2))
            {
                throw new ValidationException("Total Liquido do item inconsistente !\n\nAlertar suporte do sistema.");
            }
            itemVenda.tagImp = 1;
            itemVenda.impNaoFiscal = impNaoFiscal;
            itemVenda.dataInclusao = DateTime.Now;
            preVenda.ItensPreVenda.Add(itemVenda);
            // Numbered by collection size after adding, so cancelled items count, as in
            // PostAddItemMesaDado.
            itemVenda.numeroItem = preVenda.ItensPreVenda.Count;

            // Only a change to a positive seller is logged; id1 holds the previous seller when
            // there was one, and id2 holds the new one. Clearing the seller with 0 is not logged.
            if (preVenda.idVendedor != idVendedor && idVendedor > 0)
            {
                var logPreVenda = new LogAtividades();
                ObjectContext.LogAtividades.AddObject(logPreVenda);
                logPreVenda.nome = "MUDANÇA VEND PRÉ-VENDA";
                logPreVenda.data = DateTime.Now;
                logPreVenda.iduPreVenda = preVenda.idu ?? preVenda.idPreVendas.ToString();
                logPreVenda.descricao = (preVenda.idVendedor ?? 0).ToString() + " => " + (idVendedor).ToString();
                if (preVenda.idVendedor != null && preVenda.idVendedor > 0)
                {
                    logPreVenda.id1 = preVenda.idVendedor;
                }
                if (idVendedor > 0)
                {
                    logPreVenda.id2 = idVendedor;
                }
                // The log keeps the current user only when one is available; otherwise usuario
                // stays unset.
                var caixaAtual = FuncionariosLib.GetUsuarioCurrent();
                if (!string.IsNullOrEmpty(caixaAtual))
                {
                    logPreVenda.usuario = caixaAtual;
                }
            }
            // For a new pre-sale this fires only when VerificaReferenciaPreVenda rewrote the name,
            // for instance "07" stored as "7". For an existing pre-sale a different referencia
            // only produces this log entry; this method does not change nomeReferencia.
            if (preVenda.nomeReferencia != referencia)
            {
                var logPreVenda = new LogAtividades();
                ObjectContext.LogAtividades.AddObject(logPreVenda);
                logPreVenda.nome = "MUDANÇA NOME PRÉ-VENDA/MESA";
                logPreVenda.data = DateTime.Now;
                logPreVenda.iduPreVenda = preVenda.idu ?? preVenda.idPreVendas.ToString();
                logPreVenda.descricao = (preVenda.nomeReferencia ?? "").ToString() + " => " + (referencia ?? "").ToString();
                var caixaAtual = FuncionariosLib.GetUsuarioCurrent();
                if (!string.IsNullOrEmpty(caixaAtual))
                {
                    logPreVenda.usuario = caixaAtual;
                }
            }

            if (idVendedor == 0)
            {
                preVenda.idVendedor = null;
            }
            else
            {
                preVenda.idVendedor = idVendedor;
            }
            // Here the size only labels the item, because its price already came from valorUnit.
            if (!String.IsNullOrEmpty(tam))
            {
                itemVenda.tamanho = tam;
                itemVenda.descricao = itemVenda.descricao + " " + tam;
            }

            if (idECF > 0)
            {
                preVenda.idECF = idECF;
            }

            // Same recomputation as AtualizarTotalPreVenda, done inline.
            preVenda.subtotal = Math.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.quantidade * d.valorUnitario), 2);
            preVenda.vTotTrib = Math.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.vTotTrib ?? 0), 2);
            var valor = preVenda.ItensPreVenda.Where(it => it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);
            preVenda.valorTotalLiquido = valor + preVenda.acrescimo - preVenda.desconto;
            VerificaAcrescimoAutomatico(preVenda, ObjectContext);
            // Applied again after the surcharge check, with the same value as the assignment
            // above.
            if (idVendedor > 0)
            {
                preVenda.idVendedor = idVendedor;
            }
            // The device id is overwritten on every added item, null included.
            preVenda.idDevices = idDisp;
            ObjectContext.SaveChanges();
            var pre = new List<PreVendas>();
            pre.Add(preVenda);
            return pre;
        }

        /// <summary>
        /// Applies the company's automatic rate, read from the first Empresas row. For names
        /// without "viagem" in any case, a positive rate and a pre-sale that is not delivery,
        /// tipoAcreDesc false sets a discount and true sets a surcharge on the active subtotal.
        /// Names containing "viagem" with a positive rate get both cleared. The total is recomputed
        /// at the end in every case.
        /// </summary>
        public static void VerificaAcrescimoAutomatico(PreVendas preVenda, DadosEntities ObjectContext)
        {
            var empresa = ObjectContext.Empresas.FirstOrDefault();
            if (empresa != null && !(preVenda.nomeReferencia ?? "").ToLower().Contains("viagem"))
            {
                if (empresa.acreDescAutomatico > 0)
                {
                    // A delivery pre-sale skips the recalculation and keeps whatever discount and
                    // surcharge it already had.
                    if (preVenda.delivery == false)
                    {
                        preVenda.subtotal = Math.Round(preVenda.ItensPreVenda.Where(i => i.idSituacoesItens == 1).Sum(d => d.quantidade * d.valorUnitario), 2);
                        // Discount mode: a rate of 5 on a subtotal of 80.00 gives desconto 4.00.
                        // Any surcharge already on the header is left untouched.
                        if (empresa.tipoAcreDesc == false)
                        {
                            var v = Math.Round((preVenda.subtotal * empresa.acreDescAutomatico) / 100, 2);
                            preVenda.desconto = v;
                        }
                        else
                        {
                            // Items flagged naoContabilizarNoAcrescimo are taken out of the base
                            // by their line totals. Example: subtotal 100.00, flagged items
                            // totalling 20.00 and rate 10 give acrescimo 8.00; without flagged
                            // items the same rate gives 10.00.
                            if (preVenda.ItensPreVenda.Any(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == 1))
                            {
                                var totalDescontar = preVenda.ItensPreVenda.Where(it => it.naoContabilizarNoAcrescimo == true && it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);
                                var diferenca = preVenda.subtotal - totalDescontar;
                                var valorAcrescimoComDesc = Math.Round((diferenca * empresa.acreDescAutomatico) / 100, 2);
                                preVenda.acrescimo = valorAcrescimoComDesc;
                            }
                            else
                            {
                                var v = Math.Round((preVenda.subtotal * empresa.acreDescAutomatico) / 100, 2);
                                preVenda.acrescimo = v;
                            }

                        }
                    }
                }
            }
            else if (empresa != null && empresa.acreDescAutomatico > 0 && (preVenda.nomeReferencia ?? "").ToLower().Contains("viagem"))
            {
                preVenda.desconto = 0;
                preVenda.acrescimo = 0;
            }

            // Runs even when nothing above applied, so the total always reflects the current items
            // and the header's surcharge and discount.
            var valoraux = preVenda.ItensPreVenda.Where(it => it.idSituacoesItens == 1).Sum(it => it.valorTotalLiquido);
            preVenda.valorTotalLiquido = valoraux + preVenda.acrescimo - preVenda.desconto;
        }

        /// <summary>
        /// Undoes what a pre-sale is linked to: it calls WhatsAppLib with the pre-sale and reopens
        /// the linked service order, reversing customer balances when outraOS is set. It also
        /// reopens a linked generic service order and cancels a linked return along with its stock.
        /// The pre-sale row itself is not deleted and nothing is saved here, so the caller's
        /// SaveChanges writes all of it.
        /// </summary>
        public static void ExcluirPreVenda(PreVendas currentPreVendas, DadosEntities ObjectContext)
        {
            if (currentPreVendas != null)
            {
                WhatsAppLib.EnviaWhatsRemoverPreVenda(currentPreVendas, ObjectContext);
            }
            if (!String.IsNullOrEmpty(currentPreVendas.iduOrdemServico))
            {
                var ordemRemover = ObjectContext.OrdemServico.Include("ProdutosOrdemServico").FirstOrDefault(it => it.idu == currentPreVendas.iduOrdemServico);
                if (ordemRemover != null)
                {
                    // The service order goes back to status 1, with no completion date and no
                    // pre-sale link.
                    ordemRemover.idStatusOrdemServico = 1;
                    ordemRemover.dataConcluido = null;
                    ordemRemover.idPreVendas = null;
                    // Product codes of the service order lines whose quantities feed the balance
                    // reversal below.
                    const string CODIGO_TROCA_AGUA_CHEIA = "2";
                    const string CODIGO_CASCO = "10";
                    const string CODIGO_CASCO_RETORNAVEL = "3";
                    const string CODIGO_CUSTO_FRETE = "1";
                    const string CODIGO_TAXA_ANTECIPADA = "4";

                    //devolver credito ao cliente aqui
                    var parametrosConfig = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                    // Balances are reversed only when the outraOS parameter is set; otherwise the
                    // order is only reopened.
                    if (parametrosConfig != null && parametrosConfig.outraOS)
                    {
                        decimal tempQ = 0;
                        decimal tempCredito = 0;
                        decimal tempQCasco = 0;
                        decimal tempQTaxa = 0;
                        decimal tempQFrete = 0;
                        decimal tempQETroca = 0;
                        decimal tempQCreditoET = 0;
                        decimal adicionarEmbalagemChaoDebito = 0;
                        var ordemServicoAux = ordemRemover.ProdutosOrdemServico;
                        var getPessoa = ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == ordemRemover.idDestinatario);
                        var creditarPessoa = false;
                        if (getPessoa != null)
                        {
                            creditarPessoa = getPessoa.creditarPessoa;
                        }
                        //Fazendo com que o estorno seja igual ao da função ProdutosOrdemServico & ProdutosOrdemServicoGenerica
                        foreach (var item in ordemServicoAux.Where(it => it.entrada == false && it.codigoProduto == CODIGO_CASCO))
                        {
                            // Only outgoing lines (entrada false) count. Casco and troca
                            // quantities add to tempQ, frete and taxa antecipada subtract from it,
                            // and casco retornavel goes to tempQFrete.
                            tempQ += item.quantidade;
                            tempQCasco += item.quantidade;
                        }

                        foreach (var item in ordemServicoAux.Where(it => it.entrada == false && it.codigoProduto == CODIGO_TROCA_AGUA_CHEIA))
                        {
                            if (creditarPessoa)
                            {
                                // Each troca unit is worth two credit units when the person is
                                // flagged for credit.
                                tempCredito += item.quantidade * 2;
                            }
                            tempQ += item.quantidade;
                            tempQETroca += item.quantidade;
                        }

                        foreach (var item in ordemServicoAux.Where(it => it.entrada == false && it.codigoProduto == CODIGO_CASCO_RETORNAVEL))
                        {
                            tempQFrete += item.quantidade;
                        }

                        foreach (var item in ordemServicoAux.Where(it => it.entrada == false && it.codigoProduto == CODIGO_CUSTO_FRETE))
                        {
                            tempQ -= item.quantidade;
                            tempQTaxa += item.quantidade;
                        }

                        foreach (var item in ordemServicoAux.Where(it => it.entrada == false && it.codigoProduto == CODIGO_TAXA_ANTECIPADA))
                        {
                            tempQ -= item.quantidade;
                        }

                        // Both tallies are negated and then added to the current balances.
                        // Example: 3 casco, 2 troca, 1 frete and 1 casco retornavel for a credited
                        // person give tempQ 4 and credit 4. Negated, they become -4 and -(1+4) =
                        // -5, and with saldo 10 and saldoCredito 6 the results are 6 and 1.
                        tempQ = tempQ * -1;
                        tempQFrete = (tempQFrete + tempCredito) * -1;
                        var insumoPessoaAux = ObjectContext.InsumosPessoa.FirstOrDefault(it => it.idPessoa == ordemRemover.idDestinatario);
                        if (insumoPessoaAux != null)
                        {
                            tempQFrete += insumoPessoaAux.saldoCredito;
                            tempQ += insumoPessoaAux.saldo;
                        }
                        else
                        {
                            // A person with no balance row gets a new one with every total at
                            // zero, so the new balances are just the negated tallies.
                            if (insumoPessoaAux == null)
                            {
                                insumoPessoaAux = new InsumosPessoa();
                                insumoPessoaAux.idPessoa = ordemRemover.idDestinatario.Value;
                                insumoPessoaAux.dataAbertura = DateTime.Now;
                                insumoPessoaAux.totalCredCredito = 0;
                                insumoPessoaAux.totalDebCredito = 0;
                                insumoPessoaAux.totalCreditos = 0;
                                insumoPessoaAux.totalDebitos = 0;
                                insumoPessoaAux.saldo = 0;
                                insumoPessoaAux.saldoCredito = 0;
                                ObjectContext.InsumosPessoa.AddObject(insumoPessoaAux);
                            }
                        }

                        // valor and valorCredito record the resulting balances rather than the
                        // change, and the same figures become saldo and saldoCredito.
                        var movimentoInsumosPessoa = new MovimentoInsumosPessoa();
                        movimentoInsumosPessoa.credito = false;
                        movimentoInsumosPessoa.dataMovimento = DateTime.Now;
                        movimentoInsumosPessoa.manual = false;
                        movimentoInsumosPessoa.operador = ordemRemover.operador;
                        movimentoInsumosPessoa.observacao = "ESTORNO DE O.S.";
                        movimentoInsumosPessoa.iduOS = ordemRemover.idu;
                        movimentoInsumosPessoa.valor = tempQ;
                        movimentoInsumosPessoa.valorCredito = tempQFrete;
                        insumoPessoaAux.MovimentoInsumosPessoa.Add(movimentoInsumosPessoa);
                        insumoPessoaAux.saldo = tempQ;
                        insumoPessoaAux.saldoCredito = movimentoInsumosPessoa.valorCredito;
                    }
                }
            }


            // A generic service order is only reopened; no balances are touched for it.
            if (!String.IsNullOrEmpty(currentPreVendas.iduOrdemServicoGenerica))
            {
                var ordemRemover = ObjectContext.OrdemServicoGenerica.FirstOrDefault(it => it.idu == currentPreVendas.iduOrdemServicoGenerica);
                if (ordemRemover != null)
                {
                    ordemRemover.idStatusOrdemServico = 1;
                    ordemRemover.dataConcluido = null;
                    ordemRemover.idPreVendas = null;
                }
            }
            // A linked return is noted on the pre-sale's observacao, after a blank line when there
            // is already text, and then cancelled.
            if (currentPreVendas.idDevolucoes != null && currentPreVendas.idDevolucoes > 0)
            {
                if (String.IsNullOrEmpty(currentPreVendas.observacao))
                {
                    currentPreVendas.observacao = "A devolução " + currentPreVendas.idDevolucoes + " estava vinculada a pré-venda e foi removida junto automaticamente";
                }
                else
                {
                    currentPreVendas.observacao += "\n\nA devolução " + currentPreVendas.idDevolucoes + " estava vinculada a pré-venda e foi removida junto automaticamente";
                }
                // The related rows are loaded eagerly before the return is handed to
                // EstoqueLib.AtualizaEstoqueDevolucoes. Status 500 is also matched by the
                // cancelled filter of GetPreVendasByFuncionarioByFiltro.
                var devolucao = ObjectContext.Devolucoes.Include("Pessoa").Include("Pessoa1").Include("Pessoa2").Include("DevolucoesProdutos").Include("SituacoesItens").FirstOrDefault(it => it.idDevolucoes == currentPreVendas.idDevolucoes);
                devolucao.idSituacoesItens = 500;

                EstoqueLib.AtualizaEstoqueDevolucoes(devolucao, ObjectContext, true);
            }

        }

        /// <summary>
        /// Renames an open pre-sale and saves. A positive numeric new name is stored in normal
        /// form, so "007" becomes "7"; zero, negative and non-numeric names are kept as typed.
        /// Names are compared across all ECFs. It returns null in every case, so callers rely only
        /// on the exception or the saved change.
        /// </summary>
        public static IQueryable<PreVendas> GetPreVendasAlterarNome(string nomeAtual, string nomeNovo, DadosEntities ObjectContext)
        {
            var atual = ObjectContext.PreVendas.FirstOrDefault(it => it.nomeReferencia == nomeAtual && it.COO == null && it.idSituacoesItens == 1);
            if (atual == null)
            {
                throw new ValidationException("PRÉ-VENDA NÃO LOCALIZADA");
            }

            int aux = 0;
            int.TryParse(nomeNovo, out aux);
            string nomeRef = nomeNovo;
            if (aux > 0)
            {
                nomeRef = aux.ToString();
            }
            // The check also sees the pre-sale being renamed, so asking for its current name
            // throws the duplicate message.
            var nova = ObjectContext.PreVendas.Any(it => it.nomeReferencia == nomeRef && it.COO == null && it.idSituacoesItens == 1);
            if (nova)
            {
                throw new ValidationException("JÁ EXISTE UMA PRÉ-VENDA COM O NOME");
            }
            // A log entry is written only when the stored name actually changes, and it is saved
            // with the rename.
            if (atual.nomeReferencia != nomeRef)
            {
                var logPreVenda = new LogAtividades();
                ObjectContext.LogAtividades.AddObject(logPreVenda);
                logPreVenda.nome = "MUDANÇA NOME PRÉ-VENDA/MESA";
                logPreVenda.data = DateTime.Now;
                logPreVenda.iduPreVenda = atual.idu ?? atual.idPreVendas.ToString();
                logPreVenda.descricao = (atual.nomeReferencia ?? "").ToString() + " => " + (nomeRef ?? "").ToString();
                var caixaAtual = FuncionariosLib.GetUsuarioCurrent();
                if (!string.IsNullOrEmpty(caixaAtual))
                {
                    logPreVenda.usuario = caixaAtual;
                }
            }
            atual.nomeReferencia = nomeRef;
            ObjectContext.SaveChanges();

            return null;
        }

        /// <summary>
        /// Returns the next daily ticket number in a one-element list and saves the counter at
        /// once. With usaProdPDV the counter lives in the PontoVenda row for idECF, otherwise in
        /// the default ParametrosGerais row. With no such row, Id is 0 and nothing is saved.
        /// </summary>
        public static List<ListaDado> GetProximaSenhaRestaurante(DadosEntities ObjectContext, int idECF = 0)
        {
            ListaDado itemReferencia = new ListaDado();
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (param != null && param.usaProdPDV)
            {
                var pdv = ObjectContext.PontoVenda.FirstOrDefault(it => it.idECF == idECF);
                if (pdv == null)
                {
                    itemReferencia.Id = 0;
                }
                else
                {
                    // The counter restarts at 1 on the first call of a new day. Example:
                    // ultimaSenha 41 dated yesterday gives 1, while the same value dated today
                    // gives 42. A null date does not reset the counter, so counting continues from
                    // the stored value, with null counting as 0.
                    if (pdv.dataUltSenha != null && pdv.dataUltSenha.Value.Date != DateTime.Now.Date)
                    {
                        pdv.dataUltSenha = DateTime.Now;
                        pdv.ultimaSenha = 1;
                    }
                    else
                    {
                        pdv.dataUltSenha = DateTime.Now;
                        pdv.ultimaSenha = (pdv.ultimaSenha ?? 0) + 1;
                    }
                    itemReferencia.Id = pdv.ultimaSenha ?? 0;
                    ObjectContext.SaveChanges();
                }
            }
            else
            {
                if (param == null)
                {
                    itemReferencia.Id = 0;
                }
                else
                {
                    // Same daily rule, applied to the shared counter in ParametrosGerais.
                    if (param.dataSeqVenda != null && param.dataSeqVenda.Value.Date != DateTime.Now.Date)
                    {
                        param.dataSeqVenda = DateTime.Now;
                        param.seqVenda = 1;
                    }
                    else
                    {
                        param.dataSeqVenda = DateTime.Now;
                        param.seqVenda = (param.seqVenda ?? 0) + 1;
                    }
                    itemReferencia.Id = param.seqVenda ?? 0;
                    ObjectContext.SaveChanges();
                }
            }
            var listaDado = new List<ListaDado>();
            listaDado.Add(itemReferencia);
            return listaDado;
        }

        /// <summary>
        /// Lists open pre-sales by reference for display, restricted to one ECF only when idECF is
        /// given and usaProdPDV is set. Numeric names are shown in normal form ("07" as "7"), other
        /// names as they are, and pre-sales with an empty name are left out.
        /// </summary>
        public static List<NumeroPrevendaDado> GetNumeroPrevendaDado(DadosEntities ObjectContext, int idECF = 0)
        {
            IQueryable<PreVendas> itens = null;
            var parametrosGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (idECF != 0 && parametrosGerais != null && parametrosGerais.usaProdPDV)
            {
                itens = ObjectContext.PreVendas.Where(it => it.COO == null && it.idSituacoesItens == 1 && it.idECF == idECF);
            }
            else
            {
                itens = ObjectContext.PreVendas.Where(it => it.COO == null && it.idSituacoesItens == 1);
            }
            var lista = new List<NumeroPrevendaDado>();
            // Enumerating the query runs it once; everything after that is done in memory.
            foreach (var item in itens)
            {
                NumeroPrevendaDado fichaAux = null;
                var numero = 0;
                if (Int32.TryParse(item.nomeReferencia, out numero))
                {
                    fichaAux = new NumeroPrevendaDado() { id = numero.ToString(), idPreVenda = item.idPreVendas };
                    lista.Add(fichaAux);
                }
                else if (!String.IsNullOrEmpty(item.nomeReferencia))
                {
                    fichaAux = new NumeroPrevendaDado() { id = item.nomeReferencia, idPreVenda = item.idPreVendas };
                    lista.Add(fichaAux);
                }
                if (fichaAux != null)
                {
                    // The colour follows the minutes since dataInicioEmissao, in four bands: up to
                    // 20, up to 45, up to 120, and beyond. Example: a pre-sale opened 30 minutes
                    // ago gets the second colour.
                    var diffTempo = DateTime.Now - item.dataInicioEmissao;
                    if (diffTempo.TotalMinutes <= 20)
                    {
                        fichaAux.cor = "#FF4CA5FF";
                    }
                    else if (diffTempo.TotalMinutes <= 45)
                    {
                        fichaAux.cor = "#FF4C4CFF";
                    }
                    else if (diffTempo.TotalMinutes > 45 && diffTempo.TotalMinutes <= 120)
                    {
                        fichaAux.cor = "#FFFFB64C";
                    }
                    else
                    {
                        fichaAux.cor = "#FFFF4C4C";
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Deferred query for one pre-sale, with its items, their situations and serials, the
        /// related people, the seller, the payment form and the situation loaded eagerly. Nothing
        /// runs until the caller enumerates it.
        /// </summary>
        public static IQueryable<PreVendas> GetPreVendasById(long idPreVendas, DadosEntities ObjectContext)
        {
            return from it in ObjectContext.PreVendas.Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("FormaPagamento").Include("SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais")
                           where it.idPreVendas == idPreVendas
                           select it;
        }

        /// <summary>
        /// Lighter variant that loads only the items.
        /// </summary>
        public static IQueryable<PreVendas> GetPreVendasRestauranteById(long idPreVendas, DadosEntities ObjectContext)
        {
            return from it in ObjectContext.PreVendas.Include("ItensPreVenda")
                           where it.idPreVendas == idPreVendas
                           select it;
        }

        /// <summary>
        /// With an id, when another open pre-sale holds the same name, this one gets its start time
        /// appended and saved: "5" started at 19:42:10 becomes "5 (19:42:10)". The query then
        /// returns the pre-sale with that id, whatever its state. Without an id it returns the
        /// newest open pre-sale with the name, by highest id.
        /// </summary>
        public static IQueryable<PreVendas> GetPreVendasByNomeReferenciaUlt(string nomeReferencia, long idPreVendas, DadosEntities ObjectContext)
        {
            IQueryable<PreVendas> listaAux;
            if (idPreVendas > 0)
            {
                var fichaExistente = ObjectContext.PreVendas.FirstOrDefault(it => it.nomeReferencia == nomeReferencia && it.idPreVendas != idPreVendas && it.idSituacoesItens == 1 && it.COO == null);
                if (fichaExistente != null)
                {
                    var novo = ObjectContext.PreVendas.FirstOrDefault(it => it.idPreVendas == idPreVendas);
                    novo.nomeReferencia = novo.nomeReferencia + " (" + novo.dataInicioEmissao.ToString("HH:mm:ss") + ")";
                    ObjectContext.SaveChanges();
                }
                listaAux = (from it in ObjectContext.PreVendas.Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("FormaPagamento").Include("SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais")
                            where it.idPreVendas == idPreVendas
                            select it).OrderByDescending(it => it.idPreVendas).Take(1);
            }
            else
            {
                listaAux = (from it in ObjectContext.PreVendas.Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("FormaPagamento").Include("SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais")
                            where it.nomeReferencia == nomeReferencia && it.idSituacoesItens == 1 && it.COO == null
                            select it).OrderByDescending(it => it.idPreVendas).Take(1);
            }

            return listaAux;
        }

        /// <summary>
        /// idVendedor 0 means all sellers. Only open pre-sales are returned, newest first.
        /// </summary>
        public static IQueryable<PreVendas> GetPreVendasByFuncionario(int idVendedor, DadosEntities ObjectContext)
        {
            IQueryable<PreVendas> listaAux;
            if (idVendedor == 0)
                listaAux = ObjectContext.PreVendas.Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("FormaPagamento").Include("SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais");
            else
                listaAux = from it in ObjectContext.PreVendas.Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("FormaPagamento").Include("SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais")
                           where it.idVendedor == idVendedor
                           select it;

            listaAux = from it in listaAux
                       where it.COO == null && it.idSituacoesItens == 1
                       select it;

            listaAux = listaAux.OrderByDescending(it => it.idPreVendas);

            return listaAux;
        }

        /// <summary>
        /// Filters pre-sales for search screens. valor is first matched against serials and system
        /// EANs of item serials, and on any match only pre-sales holding them are kept. Otherwise
        /// it searches the id, observation, name, customer name, phone and email, and CPF or CNPJ
        /// as numbers. tipo 0, 1 and 2 select open, concluded and cancelled; other values skip the
        /// status filter.
        /// </summary>
        public static IQueryable<PreVendas> GetPreVendasByFuncionarioByFiltro(int idVendedor, string valor, int tipo, DadosEntities ObjectContext, int idECF = 0, bool app = false)
        {
            long valorInt = 0;
            // valorInt stays 0 when valor is not a number, so the id, CPF and CNPJ comparisons
            // then look for 0.
            long.TryParse(valor, out valorInt);
            IQueryable<PreVendas> listaAux;
            if (idVendedor == 0)
                listaAux = ObjectContext.PreVendas.Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("FormaPagamento").Include("SituacoesItens");
            else
                listaAux = from it in ObjectContext.PreVendas.Include("ItensPreVenda").Include("ItensPreVenda.SituacoesItens").Include("Pessoa1").Include("Pessoa").Include("Pessoa.PessoaJuridica").Include("Pessoa.PessoaFisica").Include("Funcionarios").Include("Funcionarios.Pessoa").Include("FormaPagamento").Include("SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais")
                           where it.idVendedor == idVendedor
                           select it;

            if (!String.IsNullOrEmpty(valor))
            {
                if (ObjectContext.ItensPreVendaSeriais.Include("ProdutosSeriais").Include("ItensPreVenda").Include("ItensPreVenda.PreVendas").Any(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor))
                {
                    var listaIdsPre = ObjectContext.ItensPreVendaSeriais.Include("ProdutosSeriais").Include("ItensPreVenda").Include("ItensPreVenda.PreVenda").Where(it => it.ProdutosSeriais.serial == valor || it.ProdutosSeriais.EANSistema == valor).Select(it => it.ItensPreVenda.PreVendas.idPreVendas).Distinct();
                    if (listaIdsPre.Any())
                    {
                        listaAux = listaAux.Where(it => listaIdsPre.Contains(it.idPreVendas));
                    }
                }
                else
                {
                    listaAux = listaAux.Where(it => it.idPreVendas == valorInt || it.observacao.Contains(valor) || it.nomeReferencia.Contains(valor) || (it.Pessoa != null && (it.Pessoa.nome.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.email.Contains(valor))) || ((it.Pessoa != null && it.Pessoa.PessoaFisica != null) && it.Pessoa.PessoaFisica.cpf == valorInt) || ((it.Pessoa != null && it.Pessoa.PessoaJuridica != null) && it.Pessoa.PessoaJuridica.cnpj == valorInt));
                }
            }
            // app true keeps only pre-sales flagged app; false applies no filter.
            if (app)
            {
                listaAux = listaAux.Where(it => it.app);
            }
            if (tipo == 0)
            {
                //Em aberto
                listaAux = from it in listaAux
                           where it.COO == null && it.idSituacoesItens == 1
                           select it;
            }
            else if (tipo == 1)
            {
                //Concluida
                listaAux = from it in listaAux
                           where it.COO != null && it.idSituacoesItens == 1
                           select it;
            }
            else if (tipo == 2)
            {
                //Cancelada
                listaAux = from it in listaAux
                           where it.idSituacoesItens == 0 || it.idSituacoesItens == 500
                           select it;
            }
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            // The ECF restriction applies only with a non-zero idECF and usaProdPDV set.
            if (idECF != 0 && param != null && param.usaProdPDV)
            {
                listaAux = from it in listaAux
                           where it.idECF == idECF
                           select it;
            }

            listaAux = listaAux.OrderByDescending(it => it.idPreVendas);

            return listaAux;
        }

        /// <summary>
        /// Deferred query for open pre-sales with the given name, limited to idECF when it is
        /// positive and usaProdPDV is set. By default it also runs the query once and removes items
        /// whose situation is not 1 from each loaded collection.
        /// </summary>
        public static IQueryable<PreVendas> GetPreVendasByReferecia(string referencia, DadosEntities ObjectContext, int idECF = 0, bool naoRemoverItens = false)
        {
            IQueryable<PreVendas> preVenda;
            var param = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (idECF > 0 && param != null && param.usaProdPDV)
            {
                preVenda = from p in ObjectContext.PreVendas.Include("ItensPreVenda")
                           where p.idECF == idECF
                           select p;
            }
            else
            {
                preVenda = ObjectContext.PreVendas.Include("ItensPreVenda");
            }
            preVenda = from p in preVenda
                       where p.nomeReferencia == referencia && p.COO == null && p.idSituacoesItens == 1
                       select p;
            // This changes the tracked collections on the context, not just the result.
            // JuntarMesas passes true, so the items it moves or deletes include the non-active
            // ones.
            if (!naoRemoverItens)
            {
                foreach (var item in preVenda)
                {
                    foreach (var iten in item.ItensPreVenda.ToList())
                    {
                        if (iten.idSituacoesItens != 1)
                        {
                            item.ItensPreVenda.Remove(iten);
                        }
                    }
                }
            }

            return preVenda;
        }

        /// <summary>
        /// Lists active items of pre-sales for a board view, oldest pre-sale first. valor matches
        /// pre-sale id, name, customer name, phone, email, CPF or CNPJ, and items of pre-sales
        /// without a customer always pass. tipo picks open, concluded or cancelled, where cancelled
        /// here means situation 0 only. status 0 keeps pre-sales without dataPronta, 1 those
        /// without dataEntregue, and any other value keeps both.
        /// </summary>
        public static IQueryable<ItensPreVenda> GetPreVendasByQuadro(int idVendedor, string valor, int tipo, int status, DadosEntities ObjectContext)
        {
            long valorInt = 0;
            long.TryParse(valor, out valorInt);
            IQueryable<ItensPreVenda> listaAux;
            if (idVendedor == 0)
                listaAux = from it in ObjectContext.ItensPreVenda.Include("PreVendas").Include("SituacoesItens").Include("PreVendas.Pessoa1").Include("PreVendas.Pessoa").Include("PreVendas.Pessoa.PessoaJuridica").Include("PreVendas.Pessoa.PessoaFisica").Include("PreVendas.Funcionarios").Include("PreVendas.Funcionarios.Pessoa").Include("PreVendas.SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais")
                           where it.idSituacoesItens == 1
                           select it;
            else
                listaAux = from it in ObjectContext.ItensPreVenda.Include("PreVendas").Include("SituacoesItens").Include("PreVendas.Pessoa1").Include("PreVendas.Pessoa").Include("PreVendas.Pessoa.PessoaJuridica").Include("PreVendas.Pessoa.PessoaFisica").Include("PreVendas.Funcionarios").Include("PreVendas.Funcionarios.Pessoa").Include("PreVendas.SituacoesItens").Include("ItensPreVenda.ItensPreVendaSeriais")
                           where it.PreVendas.idVendedor == idVendedor && it.idSituacoesItens == 1
                           select it;

            listaAux = listaAux.Where(it => it.idPreVendas == valorInt || it.PreVendas.nomeReferencia.Contains(valor) || it.PreVendas.idClientes == null || (it.PreVendas.Pessoa != null && (it.PreVendas.Pessoa.nome.Contains(valor) || it.PreVendas.Pessoa.telefone.Contains(valor) || it.PreVendas.Pessoa.email.Contains(valor))) || ((it.PreVendas.Pessoa != null && it.PreVendas.Pessoa.PessoaFisica != null) && it.PreVendas.Pessoa.PessoaFisica.cpf == valorInt) || ((it.PreVendas.Pessoa != null && it.PreVendas.Pessoa.PessoaJuridica != null) && it.PreVendas.Pessoa.PessoaJuridica.cnpj == valorInt));

            if (tipo == 0)
            {
                //Em aberto
                listaAux = from it in listaAux
                           where it.PreVendas.COO == null && it.PreVendas.idSituacoesItens == 1
                           select it;
            }
            else if (tipo == 1)
            {
                //Concluida
                listaAux = from it in listaAux
                           where it.PreVendas.COO != null && it.PreVendas.idSituacoesItens == 1
                           select it;
            }
            else if (tipo == 2)
            {
                //Cancelada
                listaAux = from it in listaAux
                           where it.PreVendas.idSituacoesItens == 0
                           select it;
            }
            if (status == 0)
            {
                //Em aberto
                listaAux = from it in listaAux
                           where it.PreVendas.dataPronta == null
                           select it;
            }
            else if (status == 1)
            {
                //Concluida
                listaAux = from it in listaAux
                           where it.PreVendas.dataEntregue == null
                           select it;
            }
            else { }

            listaAux = listaAux.OrderBy(it => it.PreVendas.dataInicioEmissao);

            return listaAux;
        }

        /// <summary>
        /// Validation hook with the signature used by DataAnnotations custom validation. A pre-sale
        /// with id 0 gets its start time set to now, the discount may not exceed the subtotal, and
        /// a named pre-sale is checked for clashes. Errors are joined into one message without the
        /// final newline.
        /// </summary>
        public static ValidationResult ValidarPreVenda(object property, ValidationContext context)
        {
            var obj = (context.ObjectInstance as PreVendas);
            string errosSTR = "";
            if (obj != null && obj.idPreVendas == 0)
            {
                obj.dataInicioEmissao = DateTime.Now;
            }
            if (obj.desconto > obj.subtotal) errosSTR += "Desconto tem que ser menor que o Valor Bruto\n";
            if (!String.IsNullOrEmpty(obj.nomeReferencia))
            {
                // The clash check runs on a new context, so it sees only rows already saved, not
                // those pending on the caller's context. It can still rewrite a numeric name on
                // obj.
                DadosEntities ObjectContext = new DadosEntities();
                errosSTR = VerificaReferenciaPreVenda(obj, errosSTR, ObjectContext);
            }
            if (errosSTR != "")
            {
                errosSTR = errosSTR.Substring(0, errosSTR.Length - 1);
                return new ValidationResult(errosSTR);
            }
            return ValidationResult.Success;
        }

        /// <summary>
        /// Appends a message to erros when an open pre-sale other than this one already uses the
        /// same name, and returns the combined text. A numeric name is first rewritten in normal
        /// form on the passed pre-sale ("07" becomes "7"). With usaProdPDV the clashing pre-sale
        /// must also share the ECF. The message is added only while the pre-sale itself has
        /// situation 1.
        /// </summary>
        public static string VerificaReferenciaPreVenda(PreVendas preVendas, string erros, DadosEntities contexto)
        {
            var numero = 0;
            PreVendas preVendaaux = null;
            var param = contexto.ParametrosGerais.FirstOrDefault(it => it.padrao);
            if (Int32.TryParse(preVendas.nomeReferencia, out numero))
            {
                if (param != null && param.usaProdPDV)
                {
                    preVendas.nomeReferencia = numero.ToString();
                    preVendaaux = contexto.PreVendas.FirstOrDefault(it => it.nomeReferencia == preVendas.nomeReferencia && it.COO == null && it.idSituacoesItens == 1 && it.idPreVendas != preVendas.idPreVendas && it.idECF == preVendas.idECF);
                }
                else
                {
                    preVendas.nomeReferencia = numero.ToString();
                    preVendaaux = contexto.PreVendas.FirstOrDefault(it => it.nomeReferencia == preVendas.nomeReferencia && it.COO == null && it.idSituacoesItens == 1 && it.idPreVendas != preVendas.idPreVendas);
                }
            }
            else
            {
                if (param != null && param.usaProdPDV)
                {
                    preVendaaux = contexto.PreVendas.FirstOrDefault(it => it.nomeReferencia == preVendas.nomeReferencia && it.COO == null && it.idSituacoesItens == 1 && it.idPreVendas != preVendas.idPreVendas && it.idECF == preVendas.idECF);
                }
                else
                {
                    preVendaaux = contexto.PreVendas.FirstOrDefault(it => it.nomeReferencia == preVendas.nomeReferencia && it.COO == null && it.idSituacoesItens == 1 && it.idPreVendas != preVendas.idPreVendas);
                }
            }
            if (preVendaaux != null && preVendas.idSituacoesItens == 1)
            {
                // The amount is formatted as currency using the current culture.
                erros += "Nome de referência já cadastrado para outra pré-venda\n\nID: " + preVendaaux.idPreVendas + " VALOR: " + preVendaaux.valorTotalLiquido.ToString("c2") + "\n";
            }
            return erros;
        }

        /// <summary>
        /// Validation hook for items; only items with situation 1 are checked. It collects a
        /// missing unit, IAT, IPPT, product code or product id, and a non-positive price, quantity
        /// or total. Null counters and an empty totalizer get defaults. The message is prefixed
        /// with the item number, as in "ITEM 3:".
        /// </summary>
        public static ValidationResult ValidarItensPreVenda(object property, ValidationContext context)
        {
            var obj = (context.ObjectInstance as ItensPreVenda);
            string errosSTR = "";
            if (obj.idSituacoesItens == 1)
            {
                if (String.IsNullOrEmpty(obj.codigoUnidade))
                {
                    errosSTR += "Item sem unidade de medida\n";
                }

                if (String.IsNullOrEmpty(obj.IAT))
                {
                    errosSTR += "Item sem indicador IAT\n";
                }

                if (String.IsNullOrEmpty(obj.IPPT))
                {
                    errosSTR += "Item sem indicador IPPT\n";
                }

                if (String.IsNullOrEmpty(obj.codigoProduto))
                {
                    errosSTR += "Item sem codigo de produto\n";
                }

                if (String.IsNullOrEmpty(obj.codigoProduto))
                {
                    errosSTR += "Item sem descrição e produto\n";
                }

                if (obj.valorUnitario <= 0)
                {
                    errosSTR += "Valor unitário não pode ser menor ou igual a zero\n";
                }

                if (obj.quantidade <= 0)
                {
                    errosSTR += "Quantidade não pode ser menor ou igual a zero\n";
                }

                if (obj.valorTotalLiquido <= 0) errosSTR += "Total liquido não pode ser zero\n";

                if (obj.idProdutos == 0)
                {
                    errosSTR += "Não foi definido um produto para o item\n";
                }

                if (obj.quantidadeCancelada == null)
                {
                    obj.quantidadeCancelada = 0;
                }

                if (obj.idSituacoesItens == 0)
                {
                    obj.idSituacoesItens = 1;
                }

                if (obj.cancelamentoAcrescimo == null)
                {
                    obj.cancelamentoAcrescimo = 0;
                }

                if (obj.totalizadorParcial == null || obj.totalizadorParcial == "")
                {
                    obj.totalizadorParcial = "A";
                }

                // dataInclusao is reset to now on every validation of an active item, overwriting
                // the value set when the item was added.
                obj.dataInclusao = DateTime.Now;

                if (errosSTR != "")
                {
                    errosSTR = "ITEM " + obj.numeroItem + ":\n" + errosSTR.Substring(0, errosSTR.Length - 1);
                    return new ValidationResult(errosSTR);
                }
            }
            return ValidationResult.Success;
        }


        /// <summary>
        /// Carrier for one item to add to a table, used by JuntarMesas and PostAddItemMesaDado.
        /// Every field starts at 0 or null, which the add method reads as: create a new pre-sale,
        /// no seller, catalog price, table "V" and a new idu.
        /// </summary>
        public class ItemMesaDado
        {
            private long _idPreVenda = 0;
            private decimal _totLiquidoPreVenda = 0;
            private int _idProdutos = 0;
            private decimal _quant = 0;
            private string _referencia = null;
            private int _idVend = 0;
            private string _tamanho = null;
            private string _composicaoStr = null;
            private string _descricao = null;
            private int _idItensPreVenda = 0;
            private int _tagImp = 0;
            private string _idu = null;
            private string _tabelaProd = null;
            private string _usuario = null;
            private int _idECF = 0;
            private decimal _valorUnitProd = 0;

            public long idPreVenda
            {
                get
                {
                    return _idPreVenda;
                }
                set
                {
                    _idPreVenda = value;
                }
            }
            /// <summary>
            /// The header total the caller last saw. PostAddItemMesaDado only notes a mismatch with
            /// the stored total and does not reject the item.
            /// </summary>
            public decimal totLiquidoPreVenda
            {
                get
                {
                    return _totLiquidoPreVenda;
                }
                set
                {
                    _totLiquidoPreVenda = value;
                }
            }
            public int idProdutos
            {
                get
                {
                    return _idProdutos;
                }
                set
                {
                    _idProdutos = value;
                }
            }

            public decimal quant
            {
                get
                {
                    return _quant;
                }
                set
                {
                    _quant = value;
                }
            }

            /// <summary>
            /// Name for a new pre-sale; required when idPreVenda is 0.
            /// </summary>
            public string referencia
            {
                get
                {
                    return _referencia;
                }
                set
                {
                    _referencia = value;
                }
            }
            public int idVend
            {
                get
                {
                    return _idVend;
                }
                set
                {
                    _idVend = value;
                }
            }
            /// <summary>
            /// Size letter among B, P, M, G and F. It changes the price and description only when
            /// the product has a positive price for that size.
            /// </summary>
            public string tamanho
            {
                get
                {
                    return _tamanho;
                }
                set
                {
                    _tamanho = value;
                }
            }
            public string composicaoStr
            {
                get
                {
                    return _composicaoStr;
                }
                set
                {
                    _composicaoStr = value;
                }
            }
            public string descricao
            {
                get
                {
                    return _descricao;
                }
                set
                {
                    _descricao = value;
                }
            }
            /// <summary>
            /// Filled by PostAddItemMesaDado with the saved item's key.
            /// </summary>
            public int idItensPreVenda
            {
                get
                {
                    return _idItensPreVenda;
                }
                set
                {
                    _idItensPreVenda = value;
                }
            }
            public int tagImp
            {
                get
                {
                    return _tagImp;
                }
                set
                {
                    _tagImp = value;
                }
            }
            public string idu
            {
                get
                {
                    return _idu;
                }
                set
                {
                    _idu = value;
                }
            }
            /// <summary>
            /// Price table letter: V, A or P picks a catalog price, and empty means V.
            /// </summary>
            public string tabelaProd
            {
                get
                {
                    return _tabelaProd;
                }
                set
                {
                    _tabelaProd = value;
                }
            }
            /// <summary>
            /// Stored by PostAddItemMesaDado in the item's usuarioExclusao.
            /// </summary>
            public string usuario
            {
                get
                {
                    return _usuario;
                }
                set
                {
                    _usuario = value;
                }
            }
            /// <summary>
            /// A positive value sets the pre-sale's ECF; it is also passed to the ticket counter
            /// when a new pre-sale is created.
            /// </summary>
            public int idECF
            {
                get
                {
                    return _idECF;
                }
                set
                {
                    _idECF = value;
                }
            }

            /// <summary>
            /// Unit price that overrides the catalog when above zero. JuntarMesas sets it only for
            /// products that allow price changes.
            /// </summary>
            public decimal valorUnitProd
            {
                get
                {
                    return _valorUnitProd;
                }
                set
                {
                    _valorUnitProd = value;
                }
            }


        }
    }
}
