/*
 * Builds the full text of a non-fiscal sale receipt as one string and passes it to Imprimir at the
 * end. The width comes from the configured printer, and sections are appended in a fixed order:
 * header, date and id, table reference, customer, seller and partner, title, approved items,
 * totals, payments, change, access key, company comment, bonus and notes. Optional signed vouchers
 * for account payments and a warranty box may follow. Customer, seller and partner are resolved
 * from the sale, then a local lookup, then a caller-supplied Pessoa when its id matches. The
 * static qrCode and barrasCode fields are set here before printing.
 */
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;
    public partial class ImpressoraNaoFiscal
    {
        /// <summary>
        /// Three Pessoa arguments act as fallbacks when the local lookup for the sale's customer,
        /// seller or partner id finds nothing. Each is used only if its idPessoa equals that id.
        /// imprimirGarantia appends a blank warranty choice box after everything else.
        /// </summary>
        public static void ImprimirCupomFiscal(CupomFiscalVenda cupomFiscalVenda, int idImpNaoFiscal, Pessoa pDestinatario, Pessoa pVendedor, Pessoa pParc, bool imprimirGarantia = false)
        {
            // Accumulates the whole receipt text. Every section below is concatenated onto it, and
            // it is printed once at the end.
            string cpImp = "";

            ParametrosGerais pg = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();
            // Default width is 50 columns. A printer's totColunas replaces it only when above 30,
            // so 30 or fewer (or no printer) keeps 50.
            int largura = 50;
            if ((impNF != null) && (impNF.totColunas > 30))
            {
                largura = impNF.totColunas;
            }

            int tamCols1_2 = largura / 3;
            // Half the width sets each of the two columns in the header and item-heading rows.
            // With 50 columns, each half is 25 characters.
            int tamCols2_2 = largura / 2;

            string linhaQuebra = "";
            // A full-width row of dashes used as the separator throughout the receipt.
            linhaQuebra = linhaQuebra.PadRight(largura, '-');

            #region Monta cabeçalho e rodapé
            string cabecalho = "";
            string cabecalhoRef = "";
            string strAmbiente = "";
            string strNomeCliente = "";
            string strDocCliente = "";
            string strCompCliente = "";

            // qrCode and barrasCode are static fields of this partial class. They are reset on
            // every call so codes from a previous receipt don't carry into this one when the
            // printer options are off.
            qrCode = "";
            if (impNF != null && impNF.imprimirQRCodeVenda == true)
            {
                qrCode = Util.GetCodigoVenda(cupomFiscalVenda);
            }

            barrasCode = "";
            if (impNF != null && impNF.imprimirCBVenda == true)
            {
                // The barcode is generated from the sale's numeric id.
                barrasCode = Util.GerarEAN13Relat(cupomFiscalVenda.idCupomFiscalVenda, 1);
            }

            Empresas empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();
            // GetCabecalho fills the header strings through ref parameters using the current
            // company and width. IncluiCabecalho later writes them into the text.
            GetCabecalho(ref cabecalhoRef, ref cabecalho, ref strAmbiente, empresaCurrent, largura);
            #endregion

            #region Monta informações do Cliente
            PessoasCadastradas pc = null;
            Pessoa pCliente = null;
            // A Pessoa attached to the sale wins. Otherwise the customer is looked up locally by
            // idClientes.
            if (cupomFiscalVenda.Pessoa != null)
            {
                pCliente = cupomFiscalVenda.Pessoa;

                strNomeCliente = cupomFiscalVenda.Pessoa.nome;

                if (cupomFiscalVenda.Pessoa.PessoaFisica != null)
                {
                    // Formats the CPF number with a digit mask, so 12345678909 prints as
                    // 123.456.789-09 and shorter values are zero-padded on the left.
                    strDocCliente = string.Format(@"{0:000\.000\.000\-00}", cupomFiscalVenda.Pessoa.PessoaFisica.cpf);
                }
                else if (cupomFiscalVenda.Pessoa.PessoaJuridica != null)
                {
                    // The CNPJ mask gives 14 digits as 00.000.000/0000-00.
                    strDocCliente = string.Format(@"{0:00\.000\.000\/0000\-00}", cupomFiscalVenda.Pessoa.PessoaJuridica.cnpj);
                }

                strCompCliente = cupomFiscalVenda.Pessoa.observacao;
            }
            else
            {
                if (pc == null)
                {
                    pc = new PessoasCadastradas();
                }

                // pCliente keeps this lookup result, taken before the pDestinatario fallback, so
                // the address block below reads only a locally found person.
                var pess = pc.BuscaPessoaByIdLocal(cupomFiscalVenda.idClientes);
                pCliente = pess;

                // The caller's destination person stands in only when the lookup failed and its id
                // matches the sale's customer id.
                if ((pess == null) && (pDestinatario != null) && (cupomFiscalVenda.idClientes == pDestinatario.idPessoa))
                {
                    pess = pDestinatario;
                }

                if (pess != null)
                {
                    strNomeCliente = pess.nome;

                    if (pess.PessoaFisica != null)
                    {
                        strDocCliente = string.Format(@"{0:000\.000\.000\-00}", pess.PessoaFisica.cpf);
                    }
                    else if (pess.PessoaJuridica != null)
                    {
                        strDocCliente = string.Format(@"{0:00\.000\.000\/0000\-00}", pess.PessoaJuridica.cnpj);
                    }

                    strCompCliente = pess.observacao;
                }
                else if (cupomFiscalVenda.idClientes != null)
                {
                    // With an id but no resolvable person, a placeholder name still prints so the
                    // customer line appears.
                    strNomeCliente = "Cliente de Identificador " + cupomFiscalVenda.idClientes;
                }
            }
            #endregion

            #region Monta informações do Vendedor
            // pc is still null here when the sale carried its own Pessoa. It must exist before the
            // seller and partner lookups.
            if (pc == null)
            {
                pc = new PessoasCadastradas();
            }

            string strVendedor = "";
            var vended = pc.BuscaPessoaByIdLocal(cupomFiscalVenda.idVendedor);
            // Same fallback rule as for the customer: pVendedor is used only when the lookup
            // failed and ids match.
            if ((vended == null) && (pVendedor != null) && (cupomFiscalVenda.idVendedor == pVendedor.idPessoa))
            {
                vended = pVendedor;
            }

            if (vended != null)
            {
                strVendedor = vended.idPessoa + " - " + vended.nome;
            }
            else if (cupomFiscalVenda.idVendedor != null)
            {
                strVendedor = "Vendedor de identificador " + cupomFiscalVenda.idVendedor;
            }
            #endregion

            #region Monta informações do PdC
            var strParcOut = "";
            // Uses the same pc instance as the seller lookup. The partner line carries its own
            // trailing newline because it is appended directly.
            var pcc = pc.BuscaPessoaByIdLocal(cupomFiscalVenda.idParceiro);
            if ((pcc == null) && (pParc != null) && (cupomFiscalVenda.idParceiro == pParc.idPessoa))
            {
                pcc = pParc;
            }

            if (pcc != null)
            {
                strParcOut = "Parceiro: " + pcc.idPessoa + " - " + pcc.nome + "\n";
            }
            else if (cupomFiscalVenda.idParceiro != null)
            {
                strParcOut = "Parceiro: Parceiro de identificador " + cupomFiscalVenda.idParceiro + "\n";
            }
            #endregion

            string strCabItens = "";
            // Writes the header into cpImp first, so the date, customer and item sections all
            // follow it.
            IncluiCabecalho(ref cpImp, cabecalhoRef, cabecalho, strAmbiente, ref strCabItens);

            #region Monta linhas de Cliente e Vendedor
            string strCliente = "";
            string strVendedorOut = "";
            string strQuebraCli = "";
            if (!string.IsNullOrEmpty(strNomeCliente))
            {
                strCliente = "Cliente: " + strNomeCliente + "\n";
                // The company setting can suppress the CPF or CNPJ line. The "Documento:" label
                // otherwise prints even when no document was found.
                if (!empresaCurrent.naoImprmirDocCliEmpNaoFiscal)
                {
                    strCliente = strCliente + "Documento: " + strDocCliente + "\n";
                }

                // Address and phone print only when the general parameter asks for it and a
                // customer object was resolved. Each address part is skipped when empty, but the
                // phone line is always added within this block.
                if ((pg != null) && (pg.impClienteNoComprovante == true) && (pCliente != null))
                {
                    if (!string.IsNullOrEmpty(pCliente.logradouro))
                    {
                        strCliente = strCliente + "\nEndereço: " + pCliente.logradouro + " N°" + pCliente.numero + "\n";
                    }

                    if (!string.IsNullOrEmpty(pCliente.complemento))
                    {
                        strCliente = strCliente + "Complemento: " + pCliente.complemento + "\n";
                    }

                    if (!string.IsNullOrEmpty(pCliente.pontoReferencia))
                    {
                        strCliente = strCliente + "Pontos ref.: " + pCliente.pontoReferencia + "\n";
                    }

                    if (!string.IsNullOrEmpty(pCliente.bairro))
                    {
                        strCliente = strCliente + "Bairro: " + pCliente.bairro + "\n";
                    }

                    strCliente = strCliente + "\nTELEFONE: " + pCliente.telefone + "\n";
                    strCliente = strCliente + "\n";
                }
            }

            if (!string.IsNullOrEmpty(strVendedor))
            {
                strVendedorOut = "Vendedor: " + strVendedor + "\n";
            }

            // A separator follows the customer and seller block only if at least one of them
            // produced text.
            if (!string.IsNullOrEmpty(strCliente) || !string.IsNullOrEmpty(strVendedorOut))
            {
                strQuebraCli = linhaQuebra + "\n";
            }
            #endregion

            #region Informações da MESA e Referência
            string strMesaRef = "";
            // For bar or restaurant companies, the reference line also shows time spent: from
            // emission start to its end, or to now if still open.
            if (empresaCurrent.barRestaurante == true)
            {
                string emperm = "";
                if (cupomFiscalVenda.dataTerminoEmissao != null)
                {
                    try
                    {
                        // Prints the hours, minutes and seconds parts of the span as hh:mm:ss. For
                        // example, 1 h 5 min 9 s gives "01:05:09". Any exception leaves the
                        // permanence text empty.
                        TimeSpan tsaux = ((DateTime)cupomFiscalVenda.dataTerminoEmissao) - cupomFiscalVenda.dataInicioEmissao;
                        emperm = "  Permanência: " + tsaux.Hours.ToString("00") + ":" + tsaux.Minutes.ToString("00") + ":" + tsaux.Seconds.ToString("00");
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        TimeSpan tsaux = DateTime.Now - cupomFiscalVenda.dataInicioEmissao;
                        emperm = "  Permanência: " + tsaux.Hours.ToString("00") + ":" + tsaux.Minutes.ToString("00") + ":" + tsaux.Seconds.ToString("00");
                    }
                    catch { }
                }

                string refaux = "Ref.: " + cupomFiscalVenda.nomeReferenciaPreVenda;

                // Example: reference "12" open for 45 minutes gives "Ref.: 12  Permanência:
                // 00:45:00".
                strMesaRef = strMesaRef + refaux + emperm + "\n";
            }
            else if (!string.IsNullOrEmpty(cupomFiscalVenda.nomeReferenciaPreVenda))
            {
                strMesaRef = "Referência: " + cupomFiscalVenda.nomeReferenciaPreVenda + "\n";
            }
            #endregion

            string strTitulo = "";
            if (empresaCurrent.barRestaurante == true)
            {
                // The title is the table summary in bar mode. Otherwise it is the company's demo
                // title if set, or "RECIBO DE VENDA" by default.
                strTitulo = centralizaTexto("RESUMO MESA " + cupomFiscalVenda.nomeReferenciaPreVenda, largura);
            }
            else
            {
                if (!string.IsNullOrEmpty(empresaCurrent.tituloDemo))
                {
                    strTitulo = centralizaTexto(empresaCurrent.tituloDemo ?? "", largura);
                }
                else
                {
                    strTitulo = centralizaTexto("RECIBO DE VENDA", largura);
                }
            }

            // When the sale belongs to a customer account, a second centred line with the account
            // number is added under the title.
            if (cupomFiscalVenda.numContaCliente != null)
            {
                strTitulo = strTitulo + "\n" + centralizaTexto("CONTA CLIENTE " + cupomFiscalVenda.numContaCliente, largura);
            }

            // strCabItens is reused as scratch text. Here it holds the two-line item heading, with
            // each label padded to half the width.
            strCabItens = "Item      Código".PadRight(tamCols2_2, ' ') + "Produto".PadLeft(tamCols2_2, ' ') + "\n" +
                                 "Alíquota  Unidades".PadRight(tamCols2_2, ' ') + "Total".PadLeft(tamCols2_2, ' ') + "\n" +
                                linhaQuebra + "\n";

            // Bar mode drops the item number and tax-rate labels, so its heading has only code,
            // product, units and total.
            if (empresaCurrent.barRestaurante == true)
            {
                strCabItens =  "Código".PadRight(tamCols2_2, ' ') + "Produto".PadLeft(tamCols2_2, ' ') + "\n" +
                               "Unidades".PadRight(tamCols2_2, ' ') + "Total".PadLeft(tamCols2_2, ' ') + "\n" +
                               linhaQuebra + "\n";
            }

            // The date fills the left half and the id, zero-padded to six digits, is right-aligned
            // in the right half. With width 50 and idu 42, "Id: 000042" ends at column 50.
            cpImp = cpImp + linhaQuebra + "\n" +
                    cupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(tamCols2_2, ' ') + ("Id: " + cupomFiscalVenda.idu.ToString().PadLeft(6, '0')).PadLeft(tamCols2_2, ' ') + "\n" +
                    strMesaRef +
                    linhaQuebra + "\n" +
                    strCliente + strVendedorOut + strParcOut + strQuebraCli +
                    strTitulo + "\n" +
                    strCabItens;

            // Only items whose status equals Aprovada are printed. The same filter drives the
            // quantity totals below.
            foreach (ItensCupomFiscal item in cupomFiscalVenda.ItensCupomFiscal.Where(x => x.idSituacoesItens == (int)StatusItemPreVenda.Aprovada))
            {
                if (empresaCurrent.barRestaurante == true)
                {
                    strCabItens = getLinhaItemCupomFiscal(item, largura, true, pg) + "\n";
                }
                else
                {
                    strCabItens = getLinhaItemCupomFiscal(item, largura, false, pg) + "\n";
                }

                cpImp = cpImp + strCabItens;
            }

            string strFim = "";

            if (pg != null && pg.outraOS == true)
            {
                // Under the outraOS parameter, the quantity line is relabelled and always shows
                // three decimals.
                strFim = strFim + linhaQuebra + "\nQUANTIDADE ÁGUAS: " + cupomFiscalVenda.ItensCupomFiscal.Where(x => x.idSituacoesItens == (int)StatusItemPreVenda.Aprovada).Sum(x => x.quantidade).ToString("f3") + "\n";
            }
            else
            {
                // Otherwise the items count by their quantity. A whole total prints without
                // decimals: 3.000 prints as "3", while 2.500 prints as "2.500".
                decimal qtdAux = cupomFiscalVenda.ItensCupomFiscal.Where(x => x.idSituacoesItens == (int)StatusItemPreVenda.Aprovada).Sum(x => x.quantidade);
                if ((qtdAux % 1) == 0)
                {
                    strFim = strFim + linhaQuebra + "\nQUANTIDADE ITENS: " + qtdAux.ToString("f0") + "\n";
                }
                else
                {
                    strFim = strFim + linhaQuebra + "\nQUANTIDADE ITENS: " + qtdAux.ToString("f3") + "\n";
                }
            }

            if (empresaCurrent.barRestaurante == true)
            {
                // Padding uses the width minus the label length, so amounts right-align at the
                // last column. "Sub-Total: " is 11 characters, leaving 39 with width 50. In bar
                // mode the subtotal always prints, and an increase is labelled as service.
                strFim = strFim + "Sub-Total: " + cupomFiscalVenda.subtotal.ToString("c2").PadLeft(largura - 11, ' ') + "\n";
                if (cupomFiscalVenda.desconto > 0)
                {
                    strFim = strFim + "Desconto: " + ("-" + cupomFiscalVenda.desconto.ToString("c2")).PadLeft(largura - 10, ' ') + "\n";
                }

                if (cupomFiscalVenda.acrescimo > 0)
                {
                    strFim = strFim + "SERVIÇO: " + ("+" + cupomFiscalVenda.acrescimo.ToString("c2")).PadLeft(largura - 9, ' ') + "\n";
                }
            }
            else
            {
                // Outside bar mode, the subtotal line appears only when a discount or an increase
                // changes the total.
                if (cupomFiscalVenda.desconto > 0 || cupomFiscalVenda.acrescimo > 0)
                {
                    strFim = strFim + "Sub-Total: " + cupomFiscalVenda.subtotal.ToString("c2").PadLeft(largura - 11, ' ') + "\n";
                }

                if (cupomFiscalVenda.desconto > 0)
                {
                    strFim = strFim + "Desconto: " + ("-" + cupomFiscalVenda.desconto.ToString("c2")).PadLeft(largura - 10, ' ') + "\n";
                }

                if (cupomFiscalVenda.acrescimo > 0)
                {
                    strFim = strFim + "Acréscimo: " + ("+" + cupomFiscalVenda.acrescimo.ToString("c2")).PadLeft(largura - 11, ' ') + "\n";
                }
            }


            // The total label is 15 visible characters after the newline, so the value is padded
            // to width minus 15.
            strCabItens = "\nT O T A L   R $" + cupomFiscalVenda.valorTotalLiquido.ToString("c2").PadLeft(largura - 15, ' ') + "\n";

            // The quantity, subtotal, discount and increase lines go before the grand total.
            if (!string.IsNullOrEmpty(strFim))
            {
                strCabItens = strFim + strCabItens;
            }

            cpImp = cpImp + strCabItens;

            // Running sums of payments by account type: a-prazo payments feed the credit voucher
            // and card-account payments feed the debit voucher.
            decimal vPagContaCliPAG = 0;
            decimal vPagContaCliREC = 0;


            // Loads every local payment form so each payment's idFormaPagamento can be matched to
            // its account type and cash flag.
            FormasPagamentoCadastradas formasPagamentoCadastradas = new FormasPagamentoCadastradas(false);
            formasPagamentoCadastradas.GetTodasFormasPagamentoLocal();

            bool indTroco = false;
            foreach (PagamentosCupomFiscal item in cupomFiscalVenda.PagamentosCupomFiscal)
            {
                decimal auxTroco = 0;

                // A payment with no matching form skips the classification and change logic but
                // still prints its line.
                FormaPagamento fp = formasPagamentoCadastradas.ListaTodasFormasPagamento.FirstOrDefault(x => x.idFormaPagamento == item.idFormaPagamento);
                if (fp != null)
                {
                    switch (fp.idTipoContaCliente)
                    {
                        case TipoContaCliente.CONTA_A_VISTA:
                            break;
                        case TipoContaCliente.CONTA_A_PRAZO:
                            vPagContaCliPAG = vPagContaCliPAG + item.valorPago;
                            break;
                        case TipoContaCliente.CONTA_CARTAO:
                            vPagContaCliREC = vPagContaCliREC + item.valorPago;
                            break;
                    }

                    // The change is added to the printed amount of the first cash payment only.
                    // indTroco stops it from being added twice.
                    if (fp.dinheiro && !indTroco)
                    {
                        indTroco = true;
                        auxTroco = cupomFiscalVenda.troco ?? 0;
                    }

                    // With no cash payment before it, the last payment absorbs the change.
                    // Example: card 30 then cash 20 with change 5 prints 30 and 25. Card 30 alone
                    // with change 5 prints 35.
                    if (!indTroco)
                    {
                        if (item == cupomFiscalVenda.PagamentosCupomFiscal.LastOrDefault())
                        {
                            indTroco = true;
                            auxTroco = cupomFiscalVenda.troco ?? 0;
                        }
                    }
                }

                // The amount is right-aligned after the payment name. If the name already fills
                // the width, the amount is appended directly without padding.
                int espacos = largura - item.meioPagamento.Length;
                if (espacos <= 0)
                {
                    strCabItens = item.meioPagamento + (item.valorPago + auxTroco).ToString("c2") + "\n";
                }
                else
                {
                    strCabItens = item.meioPagamento + (item.valorPago + auxTroco).ToString("c2").PadLeft(espacos, ' ') + "\n";
                }

                cpImp = cpImp + strCabItens;
            }

            // troco is nullable. A null or zero value prints no change line.
            if (cupomFiscalVenda.troco > 0)
            {
                cpImp = cpImp + "TROCO R$ " + (cupomFiscalVenda.troco ?? 0).ToString("c2").PadLeft(largura - 9, ' ') + "\n";
            }

            if (!string.IsNullOrEmpty(cupomFiscalVenda.chaveNFe) && cupomFiscalVenda.chaveNFe != "0")
            {
                // Model, series and number are cut from fixed positions only when the key has at
                // least 44 characters. Shorter keys print just the raw key.
                if (cupomFiscalVenda.chaveNFe.Length >= 44)
                {
                    cpImp = cpImp + "\n\n" + "Modelo: " + cupomFiscalVenda.chaveNFe.Substring(20, 2) + "  " +
                        "Série: " + cupomFiscalVenda.chaveNFe.Substring(22, 3) + "  " +
                        "N°: " + cupomFiscalVenda.chaveNFe.Substring(25, 9) + "\n";
                }
                cpImp = cpImp + "CHAVE NOTA: " + cupomFiscalVenda.chaveNFe + "\n";
            }

            // Carriage returns in the company comment are turned into newlines so its line breaks
            // print, and the comment is framed by separators.
            if (empresaCurrent != null && !string.IsNullOrEmpty(empresaCurrent.comentarioPadraoCupom))
            {
                cpImp = cpImp + linhaQuebra + "\n" + empresaCurrent.comentarioPadraoCupom.Replace("\r", "\n") + "\n" + linhaQuebra;
            }

            // The bonus block prints only when bonusDocumento is positive. The used and balance
            // lines also require bonusPessoa equal to 2.
            if (cupomFiscalVenda.bonusDocumento != null && cupomFiscalVenda.bonusDocumento > 0)
            {
                string strBonus = "";
                strBonus = strBonus + "BONUS ADQUIRIDO NESTA VENDA  (+)" + (cupomFiscalVenda.bonusAdquirido ?? 0).ToString("c2") + "\n";
                if (cupomFiscalVenda.bonusPessoa == 2 && cupomFiscalVenda.bonusDocumento > 0)
                {
                    decimal aux1x = 0;
                    // The bonus shown as used is capped at the sale's discount. Example:
                    // bonusDesconto 10 with desconto 6 uses 6.
                    if ((cupomFiscalVenda.bonusDesconto ?? 0) > cupomFiscalVenda.desconto)
                    {
                        aux1x = cupomFiscalVenda.desconto;
                    }
                    else
                    {
                        aux1x = (cupomFiscalVenda.bonusDesconto ?? 0);
                    }
                    // Balance equals acquired bonus plus any unused part of bonusDesconto. With
                    // acquired 3, bonusDesconto 10 and 6 used, the balance is 3 + 4 = 7.
                    decimal auxBon = (cupomFiscalVenda.bonusAdquirido ?? 0) + ((cupomFiscalVenda.bonusDesconto ?? 0) - aux1x);
                    strBonus = strBonus + "BONUS USADO NESTA VENDA (-)" + aux1x.ToString("c2") + "\n" +
                                          "SALDO BONUS DE (+)" + auxBon.ToString("c2") + "\n";
                }
                // Validity is printed as 90 days after emission start.
                strBonus = strBonus + "VÁLIDADE DO BONUS " + cupomFiscalVenda.dataInicioEmissao.AddDays(90).ToString("dd/MM/yyyy");

                cpImp = cpImp + linhaQuebra + "\n" + strBonus + "\n" + linhaQuebra;
            }

            if (!string.IsNullOrEmpty(cupomFiscalVenda.obsVenda))
            {
                cpImp = cpImp + "\n" + cupomFiscalVenda.obsVenda.Replace("\r", "\n");
            }

            // The customer's observation is shown only on the credit and debit vouchers, not on
            // the main receipt.
            string strMsgPessoa = "";
            if (!string.IsNullOrEmpty(strCompCliente))
            {
                strMsgPessoa = strMsgPessoa + strCompCliente + "\n";
            }

            // Full vouchers print unless the printer disables them. When disabled, any account
            // payment only adds a signature line to the main receipt.
            if (impNF == null || impNF.naoImprimirReciboCredDeb == false)
            {
                #region Recibos de Crédito e Débito
                if (vPagContaCliPAG > 0)
                {
                    cpImp = cpImp + "\n\n\n\n";
                    // Each voucher repeats the header after four blank lines, so it can be torn
                    // off and signed separately. The credit voucher shows the a-prazo sum.
                    IncluiCabecalho(ref cpImp, cabecalhoRef, cabecalho, strAmbiente, ref strCabItens);

                    if (cupomFiscalVenda.numContaCliente != null)
                    {

                        cpImp = cpImp + centralizaTexto("CONTA CLIENTE " + cupomFiscalVenda.numContaCliente + "\n", largura) + "\n";
                    }

                    cpImp = cpImp + linhaQuebra + "\n" +
                        cupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(tamCols2_2, ' ') + ("Id: " + cupomFiscalVenda.idu.ToString().PadLeft(6, '0')).PadLeft(tamCols2_2, ' ') + "\n" +
                        linhaQuebra + "\n" +
                        strCliente +
                        strMsgPessoa + "\n" +
                        strVendedorOut + strQuebraCli +
                        centralizaTexto("COMPROVANTE NÃO-FISCAL", largura) + "\n" +
                        centralizaTexto("CONTA PESSOA CREDITADA", largura) + "\n" +
                        vPagContaCliPAG.ToString("c2").PadLeft(largura, ' ') + "\n\n" +
                        centralizaTexto("______________________________", largura) + "\n" +
                        centralizaTexto("Assinatura", largura) + "\n";
                }

                if (vPagContaCliREC > 0)
                {
                    cpImp = cpImp + "\n\n\n\n";
                    IncluiCabecalho(ref cpImp, cabecalhoRef, cabecalho, strAmbiente, ref strCabItens);

                    if (cupomFiscalVenda.numContaCliente != null)
                    {
                        cpImp = cpImp + centralizaTexto("CONTA CLIENTE " + cupomFiscalVenda.numContaCliente, largura) + "\n";
                    }

                    cpImp = cpImp + linhaQuebra + "\n" +
                        cupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(tamCols2_2, ' ') + ("Id: " + cupomFiscalVenda.idu.ToString().PadLeft(6, '0')).PadLeft(tamCols2_2, ' ') + "\n" +
                        linhaQuebra + "\n" +
                        strCliente +
                        strMsgPessoa + "\n" +
                        strVendedorOut + strQuebraCli +
                        centralizaTexto("COMPROVANTE NÃO-FISCAL", largura) + "\n" +
                        centralizaTexto("CONTA PESSOA DEBITADA", largura) + "\n" +
                        vPagContaCliREC.ToString("c2").PadLeft(largura, ' ') + "\n\n" +
                        centralizaTexto("______________________________", largura) + "\n" +
                        centralizaTexto("Assinatura", largura) + "\n";
                }
                #endregion
            }
            else
            {
                #region Recibos de Crédito e Débito - Checks
                // Even without separate vouchers, an account payment still needs a customer
                // signature on the receipt itself.
                if (vPagContaCliPAG > 0 || vPagContaCliREC > 0)
                {
                    cpImp = cpImp + "\n\n" +
                        centralizaTexto("______________________________", largura) + "\n" +
                        centralizaTexto("Assinatura", largura) + "\n";
                }
                #endregion
            }

            // The warranty section is three blank checkboxes for the operator to mark by hand.
            if (imprimirGarantia == true)
            {
                cpImp = cpImp + "\n\n\n" + centralizaTexto("GARANTIA", largura) + "\n\n";
                cpImp = cpImp + "(  )  3 meses\n";
                cpImp = cpImp + "(  )  6 meses\n";
                cpImp = cpImp + "(  )  1 ano\n";
                cpImp = cpImp + "\n\n";
            }

            // The fully assembled text is printed in a single call.
            Imprimir(cpImp);
        }

    }
}
