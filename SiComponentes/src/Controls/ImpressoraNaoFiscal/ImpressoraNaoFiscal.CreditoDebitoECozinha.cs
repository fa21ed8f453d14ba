/*
 * Builds plain-text slips for a non-fiscal printer: a credit/debit account slip for a finished
 * sale, and kitchen tickets for pre-sale items. ImprimirComprovanteCredDeb looks up the client,
 * seller and partner in the local register, falling back to the passed-in people. It then sums the
 * sale's payments by account type and prints one signed section per nonzero total after a header.
 * The kitchen methods choose a printer, derive a column width from it and hand the text to
 * ImprimirCozinha. Every method takes the width from the printer's totColunas only when it exceeds
 * 30, and uses 50 otherwise.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;
    public partial class ImpressoraNaoFiscal
    {
        /// <summary>
        /// Prints nothing unless at least one payment is on a credit or card account; the header,
        /// client and seller parts are only assembled into the output in that case.
        /// </summary>
        public static void ImprimirComprovanteCredDeb(CupomFiscalVenda cupomFiscalVenda, int idImpNaoFiscal,
            Pessoa pDestinatario, Pessoa pVendedor, Pessoa pParc)
        {
            // Accumulates the whole print job: the header first, then the credit section, then the
            // debit section.
            string retorno = "";
            string comprovanteNF0 = "";
            string comprovante = "";
            string comprovanteCab = "";
            string comprovanteHistPgto = "";
            string cnpjCpfCliente = "";
            string nomeCliente = "";
            string nomeVendedor = "";
            string descParceiro = "";

            // Can be null; the client address block below checks for that before reading it.
            ParametrosGerais parGeraisNfce = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            ImpNaoFiscais impFisc = GetImpressoraNaoFiscal();
            // Example: a printer with totColunas 48 gives 48, one with 30 or no printer at all
            // gives 50.
            int maxColpChar = 50;
            if (impFisc != null && impFisc.totColunas > 30)
                maxColpChar = impFisc.totColunas;

            Empresas emp = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            //imprime o recibo
            GetCabecalho(ref comprovanteNF0, ref comprovanteCab, ref comprovanteHistPgto, emp, maxColpChar);

            int maxc3 = maxColpChar / 3;
            // Half width for the date/Id line, e.g. 48 columns gives 24 characters for each half.
            int maxc2 = maxColpChar / 2;

            string sep = "";
            sep = sep.PadRight(maxColpChar, '-');
            PessoasCadastradas pessoasCadastrada = null;
            Pessoa pessoa = null;
            // A person attached to the sale wins over any register lookup; CPF or CNPJ gets its
            // punctuation mask depending on which document record the person has.
            if (cupomFiscalVenda.Pessoa != null)
            {
                pessoa = cupomFiscalVenda.Pessoa;
                nomeCliente = cupomFiscalVenda.Pessoa.nome;
                if (cupomFiscalVenda.Pessoa.PessoaFisica != null)
                    cnpjCpfCliente = string.Format(@"{0:000\.000\.000\-00}",
                        cupomFiscalVenda.Pessoa.PessoaFisica.cpf);
                else if (cupomFiscalVenda.Pessoa.PessoaJuridica != null)
                    cnpjCpfCliente = string.Format(@"{0:00\.000\.000\/0000\-00}", cupomFiscalVenda.Pessoa.PessoaJuridica.cnpj);
                descParceiro = cupomFiscalVenda.Pessoa.observacao;
            }
            else
            {
                // Always null at this point, so a new register is created here.
                if (pessoasCadastrada == null)
                    pessoasCadastrada = new PessoasCadastradas();
                // pessoa keeps the register result before the pDestinatario fallback, so the
                // address block later uses only the attached or registered person, never
                // pDestinatario.
                var pes = pessoasCadastrada.BuscaPessoaByIdLocal(cupomFiscalVenda.idClientes);
                pessoa = pes;
                // The passed-in recipient is used only when its id matches the sale's client id,
                // so an unrelated person is never printed.
                if (pes == null && pDestinatario != null && cupomFiscalVenda.idClientes == pDestinatario.idPessoa)
                    pes = pDestinatario;
                if (pes != null)
                {
                    nomeCliente = pes.nome;
                    if (pes.PessoaFisica != null)
                        cnpjCpfCliente = String.Format(@"{0:000\.000\.000\-00}", pes.PessoaFisica.cpf);
                    else if (pes.PessoaJuridica != null)
                        cnpjCpfCliente = String.Format(@"{0:00\.000\.000\/0000\-00}", pes.PessoaJuridica.cnpj);
                    descParceiro = pes.observacao;
                }
                else
                {
                    // With no person found but an id present, only a placeholder name with the id
                    // is shown.
                    if (cupomFiscalVenda.idClientes != null)
                        nomeCliente = "Cliente de Identificador " + cupomFiscalVenda.idClientes;
                }
            }
            // Needed when the client came from the sale itself, because the register was not
            // created in that branch.
            if (pessoasCadastrada == null)
                pessoasCadastrada = new PessoasCadastradas();
            var pesVend = pessoasCadastrada.BuscaPessoaByIdLocal(cupomFiscalVenda.idVendedor);
            // Same rule as for the client: the passed-in seller is used only when the ids match.
            if (pesVend == null && pVendedor != null && cupomFiscalVenda.idVendedor == pVendedor.idPessoa)
                pesVend = pVendedor;
            if (pesVend != null)
                nomeVendedor = pesVend.idPessoa + " - " + pesVend.nome;
            else
            {
                if (cupomFiscalVenda.idVendedor != null)
                    nomeVendedor = "Vendedor de identificador " + cupomFiscalVenda.idVendedor;
            }

            string nomeParc = "";
            // The partner follows the same lookup order: register first, then pParc when its id
            // matches.
            var pesParc = pessoasCadastrada.BuscaPessoaByIdLocal(cupomFiscalVenda.idParceiro);
            if (pesParc == null && pParc != null && cupomFiscalVenda.idParceiro == pParc.idPessoa)
                pesParc = pParc;
            if (pesParc != null)
                nomeParc = "Parceiro: " + pesParc.idPessoa + " - " + pesParc.nome + "\n";
            else
            {
                if (cupomFiscalVenda.idParceiro != null)
                    nomeParc = "Parceiro: Parceiro de identificador " + cupomFiscalVenda.idParceiro + "\n";
            }

            string tituloComprovante = "";
            // Appends the header parts to retorno and sets the title through the ref parameter.
            IncluiCabecalho(ref retorno, comprovanteNF0, comprovanteCab, comprovanteHistPgto, ref tituloComprovante);

            string cliDoc = "";
            string vendDoc = "";
            string docsPart = "";
            // The client block appears only when a name was resolved; the document line is left
            // out when the company's flag asks for it, and it prints empty when no CPF/CNPJ was
            // found.
            if (!string.IsNullOrEmpty(nomeCliente))
            {
                cliDoc = "Cliente: " + nomeCliente + "\n";
                if (!emp.naoImprmirDocCliEmpNaoFiscal)
                    cliDoc += "Documento: " + cnpjCpfCliente + "\n";

                // The address block needs both the general parameter flag and a resolved pessoa;
                // each address line is skipped when empty, but the phone line is always written.
                if (parGeraisNfce != null && parGeraisNfce.impClienteNoComprovante && pessoa != null)
                {
                    if (!string.IsNullOrEmpty(pessoa.logradouro))
                        cliDoc += "\nEndereço: " + pessoa.logradouro + " N°" + pessoa.numero + "\n";
                    if (!string.IsNullOrEmpty(pessoa.complemento))
                        cliDoc += "Complemento: " + pessoa.complemento + "\n";
                    if (!string.IsNullOrEmpty(pessoa.pontoReferencia))
                        cliDoc += "Pontos ref.: " + pessoa.pontoReferencia + "\n";
                    if (!string.IsNullOrEmpty(pessoa.bairro))
                        cliDoc += "Bairro: " + pessoa.bairro + "\n";
                    cliDoc += "\nTELEFONE: " + pessoa.telefone + "\n";
                    cliDoc += "\n";
                }
            }
            if (!string.IsNullOrEmpty(nomeVendedor))
            {
                vendDoc = "Vendedor: " + nomeVendedor + "\n";
            }
            // Adds a separator after the client/seller lines only when at least one of them
            // exists.
            if (!string.IsNullOrEmpty(cliDoc) || !string.IsNullOrEmpty(vendDoc))
                docsPart = sep + "\n";

            string stPermanencia = "";
            // For bar/restaurant companies the stay time is end minus start, or now minus start
            // while the sale is open. Example: 19:10:00 to 21:35:07 prints 02:25:07. Only the
            // hours component is shown, so a stay of 26 hours prints 02.
            if (emp.barRestaurante)
            {
                string sPermanencia = "";
                if (cupomFiscalVenda.dataTerminoEmissao != null)
                {
                    // Any error while computing the time is swallowed and the time part is left
                    // empty.
                    try
                    {
                        TimeSpan tsPermanencia = cupomFiscalVenda.dataTerminoEmissao.Value -
                                                 cupomFiscalVenda.dataInicioEmissao;
                        sPermanencia = "  Permanência: " + tsPermanencia.Hours.ToString("00") + ":" +
                                       tsPermanencia.Minutes.ToString("00") + ":" +
                                       tsPermanencia.Seconds.ToString("00");
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        TimeSpan tsPermanencia = DateTime.Now - cupomFiscalVenda.dataInicioEmissao;
                        sPermanencia = "  Permanência: " + tsPermanencia.Hours.ToString("00") + ":" +
                                       tsPermanencia.Minutes.ToString("00") + ":" +
                                       tsPermanencia.Seconds.ToString("00");
                    }
                    catch
                    {
                    }
                }
                string mesaOuSenha = "Ref.: " + cupomFiscalVenda.nomeReferenciaPreVenda;
                // Produces "Ref.: <reference>  Permanência: hh:mm:ss" followed by a newline.
                stPermanencia = stPermanencia + mesaOuSenha + sPermanencia + "\n";
            }
            else if (!string.IsNullOrEmpty(cupomFiscalVenda.nomeReferenciaPreVenda))
            {
                stPermanencia = "Referência: " + cupomFiscalVenda.nomeReferenciaPreVenda + "\n";
            }

            if (emp.barRestaurante)
            {
                // Bar/restaurant companies get a table summary title; other companies use their
                // own demo title when set, or a generic sale receipt title.
                comprovante = centralizaTexto("RESUMO MESA " + cupomFiscalVenda.nomeReferenciaPreVenda, maxColpChar);
            }
            else
            {
                if (!string.IsNullOrEmpty(emp.tituloDemo))
                    comprovante = centralizaTexto(emp.tituloDemo ?? "", maxColpChar);
                else
                    comprovante = centralizaTexto("RECIBO DE VENDA", maxColpChar);
            }

            decimal somaCred = 0;
            decimal somaDeb = 0;
            // Loads every payment method locally so each payment can be classified by its account
            // type.
            FormasPagamentoCadastradas fpgCad = new FormasPagamentoCadastradas(false);
            fpgCad.GetTodasFormasPagamentoLocal();
            bool existePagamentos = false;
            // Cash payments count toward nothing, term payments add to the credit total and card
            // payments add to the debit total. Payments whose method is not found are ignored.
            // Example: 100 on term, 50 on card and 30 in cash give credit 100 and debit 50.
            foreach (var item in cupomFiscalVenda.PagamentosCupomFiscal)
            {
                FormaPagamento fpg = fpgCad.ListaTodasFormasPagamento.FirstOrDefault(x =>
                    x.idFormaPagamento == item.idFormaPagamento);
                decimal valor = 0;
                if (fpg != null)
                {
                    if (fpg.idTipoContaCliente == TipoContaCliente.CONTA_A_VISTA)
                    {
                    }
                    else if (fpg.idTipoContaCliente == TipoContaCliente.CONTA_A_PRAZO)
                        somaCred += item.valorPago;
                    else if (fpg.idTipoContaCliente == TipoContaCliente.CONTA_CARTAO)
                        somaDeb += item.valorPago;
                }
            }
            // Records whether any section was appended; when it stays false nothing is sent to the
            // printer.
            bool add = false;
            if (somaCred > 0)
            {
                add = true;
                // Layout: separator; the date fills the left half and "Id: " plus the id
                // zero-padded to 6 digits is right-aligned in the other half (idu 42 gives "Id:
                // 000042"); separator, client, seller, titles, the amount in currency format
                // right-aligned on the full width, then a signature line.
                comprovanteNF0 = sep + "\n" + cupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(maxc2, ' ')
                                 + ("Id: " + cupomFiscalVenda.idu.ToString().PadLeft(6, '0')).PadLeft(maxc2, ' ')
                                 + "\n" + sep + "\n" +
                                 cliDoc
                                 + vendDoc + docsPart
                                 + centralizaTexto("COMPROVANTE NÃO-FISCAL", maxColpChar) + "\n" +
                                 centralizaTexto("CONTA PESSOA CREDITADA", maxColpChar) + "\n" + somaCred.ToString("c2").PadLeft(maxColpChar, ' ') + "\n\n"
                                 + centralizaTexto("______________________________", maxColpChar) + "\n"
                                 + centralizaTexto("Assinatura", maxColpChar) + "\n";
                retorno += comprovanteNF0;
            }
            if (somaDeb > 0)
            {
                // Same layout as the credit section; it is appended after it, so a sale with both
                // totals prints two signed sections in one job.
                add = true;
                comprovanteNF0 = sep + "\n" + cupomFiscalVenda.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(maxc2, ' ') +
                                 ("Id: " + cupomFiscalVenda.idu.ToString().PadLeft(6, '0')).PadLeft(maxc2, ' ')
                                 + "\n"
                                 + sep + "\n" +
                                 cliDoc
                                 + vendDoc + docsPart
                                 + centralizaTexto("COMPROVANTE NÃO-FISCAL", maxColpChar) + "\n" +
                                 centralizaTexto("CONTA PESSOA DEBITADA", maxColpChar) + "\n" + somaDeb.ToString("c2").PadLeft(maxColpChar, ' ') + "\n\n"
                                 + centralizaTexto("______________________________", maxColpChar) + "\n"
                                 + centralizaTexto("Assinatura", maxColpChar) + "\n";
                retorno += comprovanteNF0;
            }

            if (add)
                Imprimir(retorno);
        }

        /// <summary>
        /// Formats one sale item as text. The code prefix is the supplier code or the EAN when the
        /// parameters ask for it, otherwise the product code; null codes become empty.
        /// </summary>
        private static string getLinhaItemCupomFiscal(ItensCupomFiscal it, int maxPosicoes, bool barRestaurante, ParametrosGerais param)
        {
            string cUnid = it.codigoUnidade;
            string retorno = "";
            string codProp = it.codigoProduto + " ";

            if (param != null)
            {
                if (param.imprimirCodFornRomaneio)
                    codProp = (it.codigoFornecedor ?? "") + " ";
                else if (param.imprimirEANRomaneio)
                    codProp = (it.codigoEAN ?? "") + " ";
            }

            // Bar mode prints code and description, an optional composition line, then the
            // quantity with 3 decimals and the unit, with the total right-aligned so the line
            // reaches maxPosicoes. The unit price is shown only when there is no discount or
            // surcharge. Example: a 40 width with an 18-character left part pads the total into 22
            // characters.
            if (barRestaurante)
            {
                int c3 = maxPosicoes/2;
                int tCod = codProp.Length;
                int p = (maxPosicoes - tCod);
                if (p > it.descricao.Length)
                    p = it.descricao.Length;

                retorno += (codProp)
                           + " " + it.descricao + "\n";

                if (!string.IsNullOrEmpty(it.composicao))
                    retorno += " => " + it.composicao + "\n";

                if (it.desconto > 0 || it.acrescimo > 0)
                {
                    var totalLiquido = it.valorTotalLiquido.ToString("c2");
                    var quantidadeUnidade = it.quantidade.ToString("n3") + " " + cUnid;
                    retorno += quantidadeUnidade;
                    retorno += totalLiquido.PadLeft(maxPosicoes - quantidadeUnidade.Length, ' ');
                }
                else
                {
                    string totalLiquido = it.valorTotalLiquido.ToString("c2");
                    string quantidadeXUnitario = it.quantidade.ToString("n3") + " " + cUnid + " x " + it.valorUnitario.ToString("c2");
                    retorno += quantidadeXUnitario;
                    retorno += (totalLiquido.PadLeft(maxPosicoes - quantidadeXUnitario.Length, ' '));
                }
            }
            else
            {
                // Non-bar mode starts with the item number zero-padded to 5 digits, e.g. item 7
                // becomes 00007.
                int maxc2 = maxPosicoes / 2;
                int totalCarOutras = (it.numeroItem.ToString().PadLeft(5, '0') + "  "
                                        + codProp + " ").Length;
                int porcComDescr = maxPosicoes - totalCarOutras;
                if (porcComDescr > it.descricao.Length)
                    porcComDescr = it.descricao.Length;
                retorno += it.numeroItem.ToString().PadLeft(5, '0') + "  "
                           + codProp + " " + it.descricao + "\n";

                string aliqicms = "";
                // A text rate is used when present and not "00", padded to 10 characters;
                // otherwise the numeric rate is used, with null treated as 0, two decimals, padded
                // to 7.
                if (!string.IsNullOrEmpty(it.aliquotaSTR) && it.aliquotaSTR != "00")
                    aliqicms = it.aliquotaSTR.PadRight(10, ' ');
                else
                    aliqicms = (it.aliquota ?? 0).ToString("n2").PadRight(7, ' ');

                // With a discount or surcharge the gross value (unit price times quantity) is
                // shown, followed by "+ surcharge" and/or "- discount". Example: 3 units at 10
                // with a discount of 2 give gross 30 minus 2. The pad is maxPosicoes - 12 because
                // the "Desc./Acré.:" label takes 12 characters.
                if (it.desconto > 0 || it.acrescimo > 0)
                {
                    var totalLiquido = it.valorTotalLiquido.ToString("c2");
                    string linhaAliquotaQuantidade = aliqicms + "  " + it.quantidade.ToString("n3") + " " + cUnid + "\n";
                    retorno += linhaAliquotaQuantidade;
                    string decomp = (it.valorUnitario*it.quantidade).ToString("n2");
                    if (it.acrescimo > 0)
                        decomp += " + " + it.acrescimo.ToString("n2");
                    if (it.desconto > 0)
                        decomp += " - " + it.desconto.ToString("n2");
                    retorno += "Desc./Acré.:" + decomp.PadLeft(maxPosicoes - 12, ' ') + "\n";
                    // The net total stands alone, right-aligned on the full width.
                    retorno += (totalLiquido.PadLeft(maxPosicoes, ' '));
                }
                else
                {
                    string totalLiquido = it.valorTotalLiquido.ToString("c2");
                    string linhaAliquotaQuantidade = aliqicms + "  " + it.quantidade.ToString("n3") + " " + cUnid + " x " +
                                    it.valorUnitario.ToString("c2") + "\n";
                    retorno += linhaAliquotaQuantidade;
                    retorno += (it.valorTotalLiquido.ToString("c2").PadLeft(maxPosicoes, ' '));
                }
            }
            return retorno;
        }

        /// <summary>
        /// Centers the text by left padding only: the number of leading spaces is half the leftover
        /// width. Example: "Assinatura" (10 characters) in 48 columns gets 19 leading spaces. Null
        /// or empty text returns half the width in spaces, and text longer than the width comes
        /// back unchanged.
        /// </summary>
        public static string centralizaTexto(string texto, int maxPosicoes)
        {
            string textroRetorno = "";
            if (!string.IsNullOrEmpty(texto))
                textroRetorno = texto;
            int tamText = textroRetorno.Length;
            int padLeft = tamText + (Convert.ToInt32((maxPosicoes - tamText)/2));
            return textroRetorno.PadLeft(padLeft, ' ');
        }

        /// <summary>
        /// Prints a ticket for a single pre-sale item. An item with its own printer id looks that
        /// printer up in the register; when the id is not found, nothing is printed and a message
        /// is shown instead of falling back to the default printer.
        /// </summary>
        public static void ImprimirItemPreVendaCozinha(PreVendas pre, ItensPreVenda item)
        {
            string comprovanteCoz = "";
            ImpNaoFiscais impFisc = null;
            if (!item.impNaoFiscal.HasValue)
                impFisc = GetImpressoraNaoFiscal();
            else
            {
                ImpNaoFiscaisCadastradas impCad = new ImpNaoFiscaisCadastradas();
                impFisc =
                    impCad.ListaTodosImpNaoFiscais.FirstOrDefault(it => it.idImpNaoFiscais == item.impNaoFiscal);
            }
            if (impFisc == null)
            {
                MessageBox.Show("Nenhuma impressora Não Fiscal configurada no sistema");
                return;
            }

            int maxColpChar = 50;
            if (impFisc != null && impFisc.totColunas > 30)
                maxColpChar = impFisc.totColunas;

            // Model 0 halves the width, e.g. 48 columns become 24.
            if (impFisc.idModelo == 0)
                maxColpChar = Convert.ToInt32(maxColpChar / 2);
            int maxc3 = maxColpChar / 3;
            int maxc2 = maxColpChar / 2;

            string sep = "";
            sep = sep.PadRight(maxColpChar, '-');
            comprovanteCoz = comprovanteCoz + (impFisc.descricao) + "\n";
            comprovanteCoz = comprovanteCoz + ("MESA " + pre.nomeReferencia + "  H: " + pre.dataInicioEmissao.ToString("HH:mm"));
            if (pre.Funcionarios != null && pre.Funcionarios.Pessoa != null)
                comprovanteCoz = comprovanteCoz + ("\nVEND: " + pre.Funcionarios.Pessoa.nome);

            if (pre.Pessoa != null)
                comprovanteCoz = comprovanteCoz + ("\nCLIENTE: " + pre.Pessoa.nome);

            comprovanteCoz += "\n\n";
            // The quantity is formatted with no decimals, so fractional quantities appear rounded.
            string detalhe = "* " + item.quantidade.ToString("0") + "  " + item.descricao + "(" + (item.codigoProduto) +
                             ")\n";
            // Passed through Util.QuebraTexto with the column width before being appended.
            comprovanteCoz += Util.QuebraTexto(detalhe, maxColpChar);
            if (!string.IsNullOrEmpty(item.composicao))
                comprovanteCoz += Util.QuebraTexto("=> " + item.composicao + "\n", maxColpChar);
            comprovanteCoz += "\n";
            ImprimirCozinha(comprovanteCoz, impFisc);
        }

        /// <summary>
        /// Prints one grouped ticket per distinct printer id among the items, in ascending id
        /// order; items without a printer are left out of every ticket.
        /// </summary>
        public static void ImprimirPreVendasCozinha(PreVendas pre)
        {
            // Returns unless the sale has items routed to a specific printer. When no item
            // carries a printer, no grouped ticket is printed here.
            if (pre == null || !pre.ItensPreVenda.Any(it => it.impNaoFiscal != null))
                return;

            var itensComImpNaoFiscal = pre.ItensPreVenda.Where(it => it.impNaoFiscal != null);
            var listaImpNaoFiscalItem = itensComImpNaoFiscal.Select(it => it.impNaoFiscal).Distinct();
            ObservableCollection<ImpNaoFiscais> lstImp = null;
            // Uses the printer list cached in the application resources when present, otherwise
            // loads it from the register.
            if (Application.Current.Resources.Contains("listaImpNaoFiscais"))
            {
                lstImp = (ObservableCollection<ImpNaoFiscais>) Application.Current.Resources["listaImpNaoFiscais"];
            }
            else
            {
                ImpNaoFiscaisCadastradas impCad = new ImpNaoFiscaisCadastradas();
                lstImp = impCad.ListaTodosImpNaoFiscais;
            }

            // itemImp is never null here because of the filter above; an id with no matching
            // printer falls back to the first printer in the list.
            foreach (int? itemImp in listaImpNaoFiscalItem.OrderBy(it => it))
            {
                // Deferred query, re-evaluated for each printer, so each ticket contains only the
                // items routed to it.
                var itens = itensComImpNaoFiscal.Where(it => it.impNaoFiscal == itemImp);
                ImpNaoFiscais impFisc = null;
                if (itemImp != null)
                    impFisc = lstImp.FirstOrDefault(it => it.idImpNaoFiscais == itemImp);
                if (impFisc == null)
                    impFisc = lstImp.FirstOrDefault();
                // Only reachable when the printer list is empty, which is already the case on the
                // first iteration, so nothing is printed before the message.
                if (impFisc == null)
                {
                    MessageBox.Show("Nenhuma impressora Não Fiscal configurada no sistema");
                    return;
                }
                string comprovanteCoz = "";
                int maxColpChar = 50;
                if (impFisc != null && impFisc.totColunas > 30)
                    maxColpChar = impFisc.totColunas;

                if (impFisc.idModelo == 0)
                    maxColpChar = Convert.ToInt32(maxColpChar/2);
                int maxc3 = maxColpChar/3;
                int maxc2 = maxColpChar/2;

                string sep = "";
                sep = sep.PadRight(maxColpChar, '-');
                comprovanteCoz = comprovanteCoz + (impFisc.descricao) + "\n";
                comprovanteCoz = comprovanteCoz + ("IDENT " + pre.idPreVendas.ToString());
                comprovanteCoz = comprovanteCoz + ("\nMESA " + pre.nomeReferencia + "  H: " + pre.dataInicioEmissao.ToString("HH:mm"));
                if (!string.IsNullOrEmpty(pre.observacao))
                    comprovanteCoz = comprovanteCoz + ("\n" + pre.observacao);
                // The seller name comes from the attached employee, otherwise from a lookup by
                // idVendedor among all people, and falls back to the id alone when no person is
                // found.
                if (pre.Funcionarios != null && pre.Funcionarios.Pessoa != null)
                    comprovanteCoz = comprovanteCoz + ("\nVEND: " + pre.idVendedor + " - " + pre.Funcionarios.Pessoa.nome);
                else if (pre.idVendedor != null && pre.idVendedor > 0)
                {
                    FentaNia.Dicionarios.PessoasCadastradas cad = new PessoasCadastradas();
                    var pess = cad.ListaTodasPessoas.FirstOrDefault(it => it.idPessoa == pre.idVendedor);
                    if (pess != null)
                        comprovanteCoz = comprovanteCoz + ("\nVEND: " + pre.idVendedor + " - " + pess.nome);
                    else comprovanteCoz = comprovanteCoz + ("\nVEND: " + pre.idVendedor);
                }
                if (pre.Pessoa != null)
                {
                    comprovanteCoz = comprovanteCoz + ("\nCLIENTE: " + pre.Pessoa.nome);
                    comprovanteCoz = comprovanteCoz + ("\nFONE: " + pre.Pessoa.telefone);
                }
                comprovanteCoz += "\n\nQTD   DESCRIÇÃO (COD)\n\n";
                foreach (var item in itens)
                {
                    string detalhe = "* " + item.quantidade.ToString("0") + "  " + item.descricao + "(" + (item.codigoProduto) + ")\n";
                    comprovanteCoz += Util.QuebraTexto(detalhe, maxColpChar);
                    // With the per-line option the composition is split at commas onto separate
                    // lines without wrapping, e.g. "sem cebola,extra queijo" becomes two lines;
                    // otherwise it is wrapped as a single block.
                    if (impFisc.cozinhaCompozicaoLinha)
                    {
                        if (!string.IsNullOrEmpty(item.composicao))
                            comprovanteCoz += ("=> " + item.composicao.Replace(",", "\n") + "\n\n");
                        else comprovanteCoz += ("\n\n");
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item.composicao))
                            comprovanteCoz += Util.QuebraTexto("=> " + item.composicao + "\n", maxColpChar);
                        comprovanteCoz += "\n";
                    }
                }
                ImprimirCozinha(comprovanteCoz, impFisc);
            }
        }
    }
}
