/*
 * Builds a new electronic invoice (NFE) from a pre-sale by copying the company, operation nature,
 * recipient and each valid pre-sale item into a note and its items. GetNFEByPreVenda first loads
 * and checks the company, pre-sale, operation nature and payment form. It then fills the header
 * from the operation nature, using fixed defaults where a value is missing, and takes the series
 * from the company or point of sale. Each valid item gets its codes, quantities and totals, a
 * share of the pre-sale discount and surcharge, and then PIS, COFINS, ICMS, ISSQN and IBPT values.
 * NFELib and CalculosNFELib helpers receive the same note and item for further adjustments.
 * Finally, one payment for the pre-sale net total is added and the note is returned alone in a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Hosting;
using SiLib;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using SiLib.Helpers;

namespace ZenviRix.Services
{
    // Implements application logic using the DadosEntities context.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        #region NFE - NOTAS FISCAIS ELETRÔNICAS
        /// <summary>
        /// Gera a nota a partir da pré-venda.
        /// </summary>
        /// <param name="idPreVenda"></param>
        /// <param name="idNaturezaOperacao"></param>
        /// <param name="idEmpresa"></param>
        /// <param name="docConsumidor"></param>
        /// <param name="idDestinatario"></param>
        /// <returns></returns>
        public List<NFE> GetNFEByPreVenda(int idPreVenda, int idNaturezaOperacao, int idEmpresa,
                                          int idDestinatario, String modelo, int idFormaPag, Int64 docConsumidor)
        {
            // Divisor that turns percentage rates into fractions in every tax formula below: a
            // base of 200.00 at a rate of 12 gives 200.00 × 12 / 100 = 24.00.
            int round = 100;

            // The company is loaded with its Pessoa and both person subtypes included; its Pessoa
            // later supplies the note's UF and municipality codes.
            var empresa = ObjectContext.Empresas.Include("Pessoa").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica")
                                                .FirstOrDefault(it => it.idEmpresa == idEmpresa);
            var preVenda = PreVendasLib.GetPreVendasById(idPreVenda, ObjectContext).FirstOrDefault();
            var natOp = ObjectContext.NaturezaOperacaoNFE.FirstOrDefault(it => it.idNaturezaOperacaoNFE == idNaturezaOperacao);
            // The recipient is optional: an unknown idDestinatario leaves destinatario null, and
            // later steps fall back to the pre-sale client or the consumer document.
            var destinatario = ObjectContext.Pessoa.Include("PessoaFisica")
                                            .FirstOrDefault(it => it.idPessoa == idDestinatario);

            // Only these three records and the payment form are required; a missing recipient is
            // not an error.
            if (empresa == null || preVenda == null || natOp == null)
                throw new ValidationException("Empresa/Natureza Operação/Venda não localizada");

            if (!ObjectContext.FormaPagamento.Any(it => it.idFormaPagamento == idFormaPag))
                throw new ValidationException("Forma de Pagamento não encontrada no cadastro");

            var nfe = new NFE()
            {
                tipo = 1,
                exibeMultiTransf = false,
                finalizada = true,
                naoFinalizar = true,
            };

            // The model comes from the operation nature; an empty value falls back to 65, which
            // takes the company's NFC-e series below.
            if (string.IsNullOrEmpty(natOp.modelo))
                nfe.modelo = "65";
            else nfe.modelo = natOp.modelo;

            // The check runs after the model is chosen, so an operation nature configured with
            // model 59 makes this method throw every time.
            if (nfe.modelo == "59")
                throw new ValidationException("NÃO É POSSÍVEL GERAR NOTA MODELO 59 (SAT) NESSA OPÇÃO\n\n" +
                                              "USAR OPÇÃO AUTORIZAR DIRETO");

            // Every generated note starts as not transmitted.
            nfe.idStatusNFE = (int)DraleRio.Models.Base.eStatusNFE.naoTransmitida; //Novo

            //Retorna referencia da pre-venda na observação
            if (preVenda != null)
                nfe.observacao = "Gerado da PRÉ-VENDA de IDU:" + preVenda.idu;
            // Only models 55 and 65 get a series here, each from its own company field; any other
            // model leaves serie unset.
            if (nfe.modelo == "55")
                nfe.serie = empresa.serieNFE;
            else if (nfe.modelo == "65")
                nfe.serie = empresa.serieNFCE;

            // The point of sale is matched by the pre-sale's ECF id. When one is found, its series
            // for the same model replaces the company's, but only when that series has a value.
            var pontoVenda = ObjectContext.PontoVenda.FirstOrDefault(it => it.idECF == preVenda.idECF);
            if (pontoVenda != null)
            {
                if (nfe.modelo == "55" && pontoVenda.serieNFE.HasValue)
                    nfe.serie = pontoVenda.serieNFE.Value;
                else if (nfe.modelo == "65" && pontoVenda.serieNFCe.HasValue)
                    nfe.serie = pontoVenda.serieNFCe.Value;
            }
            // XML versions 2.00 and 3.10 are raised to 4.00; any other company version, including
            // null, is copied unchanged.
            if (empresa.versaoXMLNFe == "2.00" || empresa.versaoXMLNFe == "3.10")
                nfe.versaoXML = "4.00";
            else nfe.versaoXML = empresa.versaoXMLNFe;

            // Each header field in this block takes the operation nature's value when it is set,
            // and otherwise a fixed default of 4 or 1.
            if (natOp.idTipoDANFE != null)
                nfe.idTipoDANFE = natOp.idTipoDANFE;
            else nfe.idTipoDANFE = 4;

            // The consumer document is stored only when no recipient was found and the number is
            // positive; zero or a negative number means no document.
            if (destinatario != null)
                nfe.idPessoaDestinatario = destinatario.idPessoa;
            else if (docConsumidor > 0)
                nfe.docConsumidor = docConsumidor.ToString();

            if (natOp.idDestinoNFE != null)
                nfe.idDestinoNFE = natOp.idDestinoNFE;
            else
                nfe.idDestinoNFE = 1;

            if (natOp.idIdentificaPresencialNFE != null)
                nfe.idIdentificaPresencialNFE = natOp.idIdentificaPresencialNFE;
            else
                nfe.idIdentificaPresencialNFE = 1;

            if (natOp.indFinal != null)
                nfe.indFinal = natOp.indFinal;
            else
                nfe.indFinal = true;

            nfe.idFinalidadeNotaNFE = 1;


            // Finality starts at 1 and becomes 4 only when the operation nature's CFOP is one of
            // the listed codes.
            if (natOp != null &&
                (natOp.codigoCFOP == "1411" || natOp.codigoCFOP == "2411" || natOp.codigoCFOP == "6921" ||
                natOp.codigoCFOP == "5921" || natOp.codigoCFOP == "1202" || natOp.codigoCFOP == "2202" ||
                natOp.codigoCFOP == "5202" || natOp.codigoCFOP == "6202" || natOp.codigoCFOP == "5411" || 
                natOp.codigoCFOP == "6411" || natOp.codigoCFOP == "1411") ||
                natOp.codigoCFOP == "1411")
            {
                nfe.idFinalidadeNotaNFE = 4;
            }
            // UF and municipality come from the company's person. nfe.codigoUF is compared later
            // with the recipient's UF when choosing each item's CFOP.
            nfe.codigoUF = empresa.Pessoa.codigoUF;
            nfe.codigoMunicipio = empresa.Pessoa.codigoMunicipio;

            nfe.idPessoaEmitente = empresa.idEmpresa;
            nfe.tipoAmbiente = empresa.tipoAmbienteNFe; //1 - Homologação || 2 - Producão

            // Document type defaults to 1 when the nature has none; later it decides which product
            // texts are added to the fisco information.
            nfe.idTipoDocumentoNFE = natOp.idTipoDocumentoNFE ?? 1;
            nfe.idFormaEmissaoNFE = 1;
            nfe.codigoModalidadeFrete = 9; //Sem frete

            nfe.dataEmissao = DateTime.Now;

            // Model 65 notes leave dataHora unset; every other model also gets the current time
            // there.
            if (nfe.modelo != "65")
                nfe.dataHora = DateTime.Now;

            // This replaces the earlier recipient assignment. Without a found recipient, the
            // pre-sale client id is used, even when a consumer document was stored.
            if (destinatario == null)
                nfe.idPessoaDestinatario = preVenda.idClientes;
            else 
                nfe.idPessoaDestinatario = destinatario.idPessoa;

            nfe.idNaturezaOperacao = idNaturezaOperacao;

            if (natOp.aplicarValores)
            {
                // Carriage returns become dashes. The fisco text may get product info appended
                // later and is checked with Contains, where a null text counts as empty.
                nfe.informacoesContribuinte = (natOp.infoContribuinte ?? "").Replace("\r", "-");
                nfe.informacoesFisco = (natOp.infoFisco ?? "").Replace("\r", "-");
            }

            if (natOp.idTipoDocumentoNFE != null)
                nfe.idTipoDocumentoNFE = natOp.idTipoDocumentoNFE;

            // These are working copies, because the outraOS parameter below may set them to zero
            // without changing the pre-sale itself.
            decimal tempDescontoPreVenda = preVenda.desconto;
            decimal tempAcrescimoPreVenda = preVenda.acrescimo;
            // The pre-sale discount and surcharge become percentages of the subtotal, rounded to
            // two places: a 10.00 discount on a 400.00 subtotal is 2.50. A zero subtotal gives 0 for
            // both percentages.
            decimal tempDescontoPreVendaPerc = preVenda.subtotal != 0 ? Math.Round((tempDescontoPreVenda * 100) / preVenda.subtotal, 2) : 0;
            decimal tempAcrescimoPreVendaPerc = preVenda.subtotal != 0 ? Math.Round((tempAcrescimoPreVenda * 100) / preVenda.subtotal, 2) : 0;
            // Running sums of the surcharge and discount shares already given to earlier items, so
            // that the last item can take the remainder.
            decimal descontoTotalItens = 0;
            decimal acrescimoTotalItens = 0;
            // counter is the zero-based position used to detect the last item; item is the
            // one-based number written to each item's id and item fields.
            int counter = 0;
            int item = 1;
            // Only items in the valid situation are copied. Items in any other situation neither
            // become note items nor count toward the last-item test.
            var itens = preVenda.ItensPreVenda.Where(it => it.idSituacoesItens == (int)SituacoesItensEnum.Valido);
            // The default general parameters row may be absent, so every flag read below first
            // checks for null.
            var paramGerais = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);

            // With outraOS set, the pre-sale discount and surcharge are dropped entirely, so items
            // carry only their own discounts and surcharges.
            if (paramGerais != null && paramGerais.outraOS)
            {
                tempDescontoPreVenda = 0;
                tempAcrescimoPreVenda = 0;
                tempDescontoPreVendaPerc = 0;
                tempAcrescimoPreVendaPerc = 0;
            }
            // Resolved once from the recipient, which may be null, and passed to the interstate
            // ICMS calculation of every item.
            var ufDestinatario = CalculosNFELib.GetUFDestinatario(destinatario, ObjectContext);

            foreach (var itPreVenda in itens)
            {
                // Loaded through ProdutosLib by the pre-sale item's product id; the first match is
                // used.
                var produto = ProdutosLib.GetProdutosById(itPreVenda.idProdutos, ObjectContext).FirstOrDefault();

                var itNFe = new ItensNFE();

                // The running number is also the item id, giving 1, 2, 3 in pre-sale order.
                itNFe.idItensNFE = item;
                itNFe.item = item;
                itNFe.abateEstoque = true;
                itNFe.finalizado = false;
                itNFe.comercialIgualTributado = true;

                itNFe.codigoNCM = produto.ProdutosBase.codigoNCM ?? "";
                itNFe.idTipoProduto = itPreVenda.idTipoProduto;
                itNFe.origemCadastro = 0;

                // The product code is the supplier code when gerarNotaKitProd is on.
                // abaterEstoqueSaidaMesclado is checked after it, so a non-empty stock product
                // code takes precedence over both.
                if (paramGerais != null && paramGerais.gerarNotaKitProd)
                    itNFe.codigoProduto = produto.ProdutosBase.codigoFornecedor;
                else itNFe.codigoProduto = itPreVenda.codigoProduto;

                if (paramGerais != null && paramGerais.abaterEstoqueSaidaMesclado)
                {
                    if (!string.IsNullOrEmpty(produto.codigoProdutoEstoque))
                        itNFe.codigoProduto = produto.codigoProdutoEstoque;
                }
                // The description follows the same pattern: the supplier description when
                // descricaoFornNota is on, otherwise the pre-sale item text.
                if (paramGerais != null && paramGerais.descricaoFornNota)
                    itNFe.descricaoProduto = produto.ProdutosBase.descricaoFornecedor;
                else itNFe.descricaoProduto = itPreVenda.descricao;

                // With naoUsaEANNFe both EAN fields are empty strings. Otherwise each code is kept
                // only when its digits alone count 13: "789-1234567890" passes and is stored with
                // its dash, while a 12-digit code becomes empty.
                if (empresa != null && empresa.naoUsaEANNFe)
                {
                    itNFe.codigoEANComercial = "";
                    itNFe.codigoEANTributada = "";
                }
                else
                {
                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEAN ?? "").Length == 13)
                        itNFe.codigoEANComercial = produto.ProdutosBase.codigoEAN;
                    else itNFe.codigoEANComercial = "";

                    if (Util.ExtraiNumeros(produto.ProdutosBase.codigoEANTributado ?? "").Length == 13)
                        itNFe.codigoEANTributada = produto.ProdutosBase.codigoEANTributado;
                    else itNFe.codigoEANTributada = "";
                }

                itNFe.unidadeComercial = produto.ProdutosBase.unidadeEstoque;
                // The taxed unit falls back to the stock unit when no taxed unit code is set.
                if (!string.IsNullOrEmpty(produto.ProdutosBase.codigoUnidadeTributada))
                    itNFe.unidadeTributada = produto.ProdutosBase.codigoUnidadeTributada;
                else itNFe.unidadeTributada = produto.ProdutosBase.unidadeEstoque;

                itNFe.quantidadeComercial = itPreVenda.quantidade;
                itNFe.quantidadeTributada = itPreVenda.quantidade;

                // A per-item surcharge is folded into the price. For 3 units at 10.00 with a 1.00
                // surcharge, the total is 31.00 and the unit price is 10.33, so unit × quantity
                // may differ from the total.
                if (itPreVenda.acrescimo > 0)
                {
                    var total = (itPreVenda.quantidade * itPreVenda.valorUnitario) + itPreVenda.acrescimo;

                    itNFe.valorUnitarioComercial = Math.Round(total / itPreVenda.quantidade, 2);
                    itNFe.valorUnitarioTributado = Math.Round(total / itPreVenda.quantidade, 2);

                    itNFe.totalComercial = total;
                    itNFe.totalTributado = total;
                }
                else
                {
                    itNFe.valorUnitarioComercial = itPreVenda.valorUnitario;
                    itNFe.valorUnitarioTributado = itPreVenda.valorUnitario;

                    //Calcular corretamente a Pre-Venda pois existem situações onde a quantidade e o preco unitario não conferem
                    //com o subtotal-liquido (devido a uma configuração de arredondamento de preco / quantidade)
                    itNFe.totalComercial = Math.Round(itPreVenda.quantidade * itPreVenda.valorUnitario, 2);
                    itNFe.totalTributado = Math.Round(itPreVenda.quantidade * itPreVenda.valorUnitario, 2);
                }

                //Acrescimo
                if (tempAcrescimoPreVenda > 0)
                {
                    // Items before the last get their commercial total times the surcharge
                    // percentage, rounded; the last item takes whatever remains. A 10.00 surcharge
                    // on 300.00 is 3.33%, so three 100.00 items get 3.33, 3.33 and 10.00 − 6.66 =
                    // 3.34, and the shares add up to the pre-sale surcharge.
                    if (counter == itens.Count() - 1)
                    {
                        var valorAcrescimoRestante = tempAcrescimoPreVenda - acrescimoTotalItens;
                        itNFe.totalOutrasDespesas = valorAcrescimoRestante;
                    }
                    else
                    {
                        var acrescimoPerc = Math.Round(itNFe.totalComercial * tempAcrescimoPreVendaPerc / 100, 2);
                        itNFe.totalOutrasDespesas = acrescimoPerc;
                        acrescimoTotalItens = acrescimoTotalItens + acrescimoPerc;
                    }
                }

                // The item's own discount is always kept, and the pre-sale discount share is added
                // on top of it. The share is split like the surcharge, with the last item taking
                // the remainder.
                itNFe.totalDesconto = itPreVenda.desconto;
                //Desconto
                if (tempDescontoPreVenda > 0)
                {
                    // A 10.00 discount on a 400.00 subtotal is 2.50%, so items of 150.00 and
                    // 250.00 get 3.75 and 10.00 − 3.75 = 6.25 in addition to their own discounts.
                    if (counter == itens.Count() - 1)
                    {
                        var valorDescontoRestante = tempDescontoPreVenda - descontoTotalItens;
                        itNFe.totalDesconto = itPreVenda.desconto + valorDescontoRestante;
                    }
                    else
                    {
                        var descontoPerc = Math.Round(itNFe.totalComercial * tempDescontoPreVendaPerc / 100, 2);
                        itNFe.totalDesconto = itPreVenda.desconto + descontoPerc;
                        descontoTotalItens = descontoTotalItens + descontoPerc;
                    }
                }

                itNFe.contabilizarTotal = true;

                //Preenche o ICMS, IPI, PIS, COFINS
                if (natOp.aplicarValores)
                {
                    // The CFOP is chosen in steps, and each step can replace the one before. First
                    // comes the ST CFOP for ICMS situation 500 or 41 when it is set, otherwise the
                    // base CFOP. Next, a non-zero estoqueReservadoN is formatted without decimals
                    // and cut to its digits, so group separators never reach the code. Last comes
                    // the non-contributor CFOP rule below.
                    if (!string.IsNullOrEmpty(natOp.codigoCFOPST)
                        && produto.ProdutosICMS != null &&
                        (produto.ProdutosICMS.codigoSituacaoTributariaICMS == "500"
                        || produto.ProdutosICMS.codigoSituacaoTributariaICMS == "41"))
                        itNFe.codigoCFOP = natOp.codigoCFOPST;
                    else itNFe.codigoCFOP = natOp.codigoCFOP;

                    //Substitui CFOP pela redução de impostos...
                    if (produto.estoqueReservadoN != 0)
                        itNFe.codigoCFOP = Util.ExtraiNumeros(produto.estoqueReservadoN.ToString("n0"));

                    // This applies only to an individual recipient; the recipient's codigoUF is
                    // compared with the note's UF, which came from the company.
                    if (destinatario != null && destinatario.PessoaFisica != null)
                    {
                        if (nfe.codigoUF != destinatario.codigoUF)
                        {
                            if (natOp.codigoCFOPNaoContribuinte != null)
                                itNFe.codigoCFOP = natOp.codigoCFOPNaoContribuinte;
                        }
                    }
                    // PIS and COFINS settings are copied only when the nature has them. A missing
                    // calculation type becomes -1, which the switches below leave uncalculated.
                    if (natOp.codigoSituacaoTributariaCOFINS != null)
                        itNFe.codigoSituacaoTributariaCOFINS = natOp.codigoSituacaoTributariaCOFINS.Value;

                    if (natOp.aliquotaCOFINS != null)
                        itNFe.aliquotaCOFINS = natOp.aliquotaCOFINS;

                    if (natOp.tipoCalculoCOFINS != null)
                        itNFe.tipoCalculoCOFINS = natOp.tipoCalculoCOFINS.Value;
                    else itNFe.tipoCalculoCOFINS = -1; //CALCULADO PELO SISTEMA

                    if (natOp.aliquotaCOFINSST != null)
                        itNFe.aliquotaCOFINSST = natOp.aliquotaCOFINSST;

                    if (natOp.tipoCalculoCOFINSST != null)
                        itNFe.tipoCalculoCOFINSST = natOp.tipoCalculoCOFINSST.Value;

                    if (natOp.codigoSituacaoTributariaPIS != null)
                        itNFe.codigoSituacaoTributariaPIS = natOp.codigoSituacaoTributariaPIS.Value;

                    if (natOp.aliquotaPIS != null)
                        itNFe.aliquotaPIS = natOp.aliquotaPIS;

                    if (natOp.tipoCalculoPIS != null)
                        itNFe.tipoCalculoPIS = natOp.tipoCalculoPIS.Value;
                    else itNFe.tipoCalculoPIS = -1; //CALCULADO PELO SISTEMA

                    if (natOp.aliquotaPISST != null)
                        itNFe.aliquotaPISST = natOp.aliquotaPISST;

                    if (natOp.tipoCalculoPISST != null)
                        itNFe.tipoCalculoPISST = natOp.tipoCalculoPISST;
                }

                //COFINS
                switch (itNFe.tipoCalculoCOFINS)
                {
                    // Type 0 uses the commercial total as the base, before any discount or
                    // surcharge share, and rounds the value to two places; a null rate gives a
                    // value of 0. Example: a base of 250.00 at 7.6 gives 19.00.
                    case 0: itNFe.baseCalculoCOFINS = itNFe.totalComercial;
                        itNFe.valorCOFINS = Math.Round((itNFe.baseCalculoCOFINS
                                                        * itNFe.aliquotaCOFINS) / round ?? 0, 2);
                        break;
                    // Type 1 and type -1, the nature default, leave both base and value unset.
                    case 1: break;
                    case -1://CALCULADO PELO SISTEMA
                        // Não calcula

                        break;
                }
                // Only ST type 1 computes a value; types 2, 0 and -1 leave base and value unset.
                switch (itNFe.tipoCalculoCOFINSST)
                {
                    case 1: itNFe.baseCalculoCOFINSST = itNFe.totalComercial;
                        // Like PIS ST, COFINS ST is divided by round but not rounded.
                        itNFe.valorCOFINSST = itNFe.baseCalculoCOFINSST * itNFe.aliquotaCOFINSST / round;
                        break;
                    case 2: break;
                    case -1:
                    case 0://??CALCULADO PELO SISTEMA
                        // Não calcula

                        break;
                }

                //PIS
                switch (itNFe.tipoCalculoPIS)
                {
                    // PIS follows the COFINS rule. At 1.65, a base of 250.00 gives 4.125, which is
                    // stored as 4.12 because Math.Round rounds midpoints to even by default.
                    case 0: itNFe.baseCalculoPIS = itNFe.totalComercial;
                        itNFe.valorPIS = Math.Round((itNFe.baseCalculoPIS * itNFe.aliquotaPIS) / round ?? 0, 2);
                        break;
                    case 1: break;
                    case -1://CALCULADO PELO SISTEMA
                        // Não calcula

                        break;
                }
                switch (itNFe.tipoCalculoPISST)
                {
                    // PIS ST is not rounded, so 123.45 at 1.65 stores 2.036925.
                    case 1: itNFe.baseCalculoPISST = itNFe.totalComercial;
                        itNFe.valorPISST = (itNFe.baseCalculoPISST * itNFe.aliquotaPISST) / round;
                        break;
                    case 2: break;
                    case -1:
                    case 0://??CALCULADO PELO SISTEMA
                        // Não calcula
                        break;
                }

                itNFe.EXTIPI = produto.EXTIPI;

                //Aplica as informações complementares fisicas/fiscais do produto na nota fiscal
                if (paramGerais != null && paramGerais.aplicarInfoFiscoProd)
                {
                    // Product texts are added to the fisco information, each followed by a space
                    // and skipped when the text is already contained, so products that share a
                    // text add it only once. Document type 1 adds the specification and long
                    // description, type 0 adds the short description only, and other types add
                    // nothing.
                    if (nfe.idTipoDocumentoNFE == 1) //Orçamento Info Fiscais Completas
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                        {
                            if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.espeficicacao))
                                nfe.informacoesFisco = nfe.informacoesFisco + produto.ProdutosBase.ProdutosINFO.espeficicacao + " ";
                        }

                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                        {
                            if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoLonga))
                                nfe.informacoesFisco = nfe.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoLonga + " ";
                        }
                    }
                    else if (nfe.idTipoDocumentoNFE == 0) //Orçamento Info Fiscais somente Descrição Curta
                    {
                        if (!string.IsNullOrEmpty(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                        {
                            if (!(nfe.informacoesFisco ?? "").Contains(produto.ProdutosBase.ProdutosINFO.descricaoCurta))
                                nfe.informacoesFisco = nfe.informacoesFisco + produto.ProdutosBase.ProdutosINFO.descricaoCurta + " ";
                        }
                    }
                }
            
                // ICMS data is copied only for products that have an ICMS record; without one, the
                // item gets no ICMS fields and the helper calls inside are skipped.
                if (produto.ProdutosICMS != null)
                {
                    itNFe.codigoRegimeTributarioProd = produto.ProdutosICMS.codigoRegimeTributarioProd;
                    itNFe.idOrigemICMS = produto.ProdutosICMS.idOrigemICMS;
                    itNFe.codigoSituacaoTributariaICMS = produto.ProdutosICMS.codigoSituacaoTributariaICMS;

                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 2)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            // Only two-character situation codes outside this list get a computed
                            // ICMS base and value; the listed codes keep only the fields copied
                            // further down.
                            if (produto.ProdutosICMS.codigoSituacaoTributariaICMS != "30"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "40"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "41*"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "50"
                            && produto.ProdutosICMS.codigoSituacaoTributariaICMS != "60")
                            {
                                itNFe.baseCalculoICMS = itNFe.totalComercial;

                                // With the reduction parameter on, a reducaoBaseCalculo of 20
                                // turns a 100.00 total into a base of 80.00, and a rate of 18 then
                                // gives an ICMS of 14.40.
                                if (paramGerais != null && paramGerais.aplicarReducaoBaseCalculoProd)
                                {
                                    if (produto.ProdutosICMS.reducaoBaseCalculo != null)
                                    {
                                        var tempReducaoCalculoProduto = produto.ProdutosICMS.reducaoBaseCalculo / round;
                                        itNFe.baseCalculoICMS = itNFe.baseCalculoICMS -
                                                                (itNFe.baseCalculoICMS * tempReducaoCalculoProduto);
                                    }
                                }

                                itNFe.aliquotaICMS = produto.ProdutosICMS.aliquota;
                                var tempAliquotaICMS = (itNFe.aliquotaICMS * itNFe.baseCalculoICMS) / round ?? 0;
                                itNFe.valorICMS = Math.Round(tempAliquotaICMS, 2);
                            }
                        }
                    }
                    // Three-character codes only record the rate as the credit rate, which
                    // aliquotaAplicadaCalcCred replaces below whenever that field is set.
                    if (produto.ProdutosICMS.codigoSituacaoTributariaICMS.Length == 3)
                    {
                        if (produto.ProdutosICMS.aliquota != null)
                        {
                            itNFe.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquota;
                        }
                    }

                    itNFe.codigoUFICMS = produto.ProdutosICMS.codigoUF;
                    itNFe.calculoCreditoICMS = produto.ProdutosICMS.calculoCredito;
                    itNFe.reducaoBaseCalcICMS = produto.ProdutosICMS.reducaoBaseCalculo;
                    itNFe.reducaoBaseCalcICMSST = produto.ProdutosICMS.reducaoBaseCalculoST;

                    itNFe.margemValorAdicionadoICMSST = produto.ProdutosICMS.margemValorAdicICMSST;
                    itNFe.aliquotaAplicadaCalculoCreditoICMS = produto.ProdutosICMS.aliquotaAplicadaCalcCred ?? itNFe.aliquotaAplicadaCalculoCreditoICMS;
                    itNFe.codigoModalidadeBaseCalculoICMS = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    itNFe.codigoModalidadeBaseCalculoICMSST = produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;

                    // These helpers run after all ICMS fields are copied and receive the item,
                    // product, parameters, operation nature and note, so they see the values set
                    // above.
                    NFELib.GerarMVAST(produto, itNFe);

                    NFELib.GerarCalculosAgua(destinatario, paramGerais, produto.valorAtacado, produto.gerarICMSST,
                                              itNFe.valorUnitarioComercial, false, itNFe, natOp, nfe);
                }

                // ISSQN uses the commercial total as its base and is divided by 100 without
                // rounding.
                if (produto.ProdutosISSQN != null)
                {
                    itNFe.baseCalculoISSQN = itNFe.totalComercial;
                    itNFe.aliquotaISSQN = produto.ProdutosISSQN.aliquota;

                    var tempAliquotaISSQN = (itNFe.aliquotaISSQN * itNFe.baseCalculoISSQN) / round;
                    itNFe.valorISSQN = tempAliquotaISSQN;

                    itNFe.codigoTributacaoISSQN = produto.ProdutosISSQN.codigoTributacaoISSQN;
                    itNFe.codigoServicosISSQN = produto.ProdutosISSQN.codigoServicosISSQN;
                }
                // CEST defaults to an empty string and is set before AjustarCFOPCEST, which
                // receives the product, the item and the note.
                itNFe.cest = produto.cest ?? "";

                CalculosNFELib.AjustarCFOPCEST(produto, itNFe, nfe);

                itNFe.impostoIBPT = produto.impostoIBPT;
                // Approximate tax total: 200.00 at an impostoIBPT of 13.45 gives 26.90; a null
                // impostoIBPT leaves vTotTrib unset.
                if (produto.impostoIBPT != null)
                {
                    var aliquotaIBPT = (produto.impostoIBPT ?? 0) / 100;
                    var vTotTrib = itNFe.totalComercial * aliquotaIBPT;
                    itNFe.vTotTrib = Math.Round(vTotTrib, 2);
                }

                // Runs last for each item, once totals, CFOP and ICMS fields are in place, using
                // the UF resolved before the loop.
                CalculosNFELib.CalcularICMSInterestadual(nfe, destinatario, itNFe, ufDestinatario);

                // item and counter advance only after the item is added, which keeps the last-item
                // test aligned with the count of valid items.
                nfe.ItensNFE.Add(itNFe);
                item++;
                counter++;
            }

            //Gerar Comentários e Retenção de Imposto para fornecimento de Água.
            NFELib.GerarComentarioAgua(nfe, paramGerais);

            //PAGAMENTO
            nfe.idTipoPagamentoNFE = 0; //Dinheiro

            // A single payment is created for the whole pre-sale net total, and only when no
            // payment was added to the note earlier.
            if (!nfe.PagamentosNFCe.Any())
            {
                var tempFormaPag = ObjectContext.FormaPagamento.FirstOrDefault(it => it.idFormaPagamento == idFormaPag);
                var pagNFCE = new PagamentosNFCe()
                {
                    valorPago = preVenda.valorTotalLiquido,
                };
                // A payment form without an NFC-e code defaults to 1; a card brand is copied only
                // when it is set.
                if (tempFormaPag.idFormaPagamentoNFCe == null)
                    pagNFCE.idFormaPagamentoNFCe = 1;
                else
                    pagNFCE.idFormaPagamentoNFCe = tempFormaPag.idFormaPagamentoNFCe.Value;

                if (tempFormaPag.idBandeiraNFCe != null)
                    pagNFCE.idBandeiraNFCe = tempFormaPag.idBandeiraNFCe;

                nfe.PagamentosNFCe.Add(pagNFCE);
            }
            // The note is returned alone in a list; this method does not call SaveChanges.
            return new List<NFE> { nfe };
        }
        #endregion
    }
}
