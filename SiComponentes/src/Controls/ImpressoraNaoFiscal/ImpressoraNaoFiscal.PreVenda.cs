/*
 * Builds the plain-text pre-sale receipt and passes it to Imprimir in one call. Column width comes
 * from the current non-fiscal printer settings. Client, seller and partner names are looked up in
 * the local person registry, with the caller's Pessoa objects as a fallback when the ids match.
 * The text is built in order: company header, identification block, item lines (equal items
 * optionally merged), totals, payment form, notes and signature. The class-level qrCode and
 * barrasCode fields are set here before printing. Merging temporarily changes the ItensPreVenda
 * objects, and their values are restored before the quantity totals are summed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using DraleRio.Models;
using AcessoDados;
using System.Windows;
using SiUtilVisual;
using System.Windows.Controls;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;
    public partial class ImpressoraNaoFiscal
    {
        #region por pre venda

        // para Relat Prevenda
        public static void ImprimirPreVenda(PreVendas dav
            ,int idImpNaoFiscal
            ,Pessoa pDestinatario = null
            ,Pessoa pVendedor = null
            ,Pessoa pParc = null)
        {
            // Called before anything is read from dav, so values it refreshes are current when
            // subtotal, discount and total are printed below.
            FentaNia.Helpers.Util.AtualizarTotalPreVenda(dav);

            ParametrosGerais parametrosGerais = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            string campo = "";
            DraleRio.Models.ImpNaoFiscais impNFCur = GetImpressoraNaoFiscal();
            // 50 columns is the default; the printer's own width is used only when it is above 30.
            // For example, 48 gives 48, while 24 or no printer gives 50.
            int colunasAparelho = 50;
            if (impNFCur != null && impNFCur.totColunas > 30)
            {
                colunasAparelho = impNFCur.totColunas;
            }

            int metadeColunas = colunasAparelho / 3;
            // Half width for the two-column rows. With 50 columns each half is 25; with 49 each
            // half is 24, so the row fills 48 columns.
            int metadeColunasProd = colunasAparelho / 2;
            string separador = "---------------------------------------------------";
            // PadRight only lengthens the 51-dash literal. A 64-column printer gets 64 dashes, and
            // any width up to 51 keeps 51.
            separador = separador.PadRight(colunasAparelho, '-');

            string txtCabecEmpresa = "";
            string txtCabecEmpresaEnder = "";
            string txtCabecEmpresaCompl = "";
            string cli = "";

            string txtCli = "";
            string cliDoc = "";
            string vend = "";

            // Reset on each call so a code left by an earlier print does not carry over when the
            // printer option is off.
            qrCode = "";
            if (impNFCur != null && impNFCur.imprimirQRCodePreVenda)
            {
                qrCode = FentaNia.Helpers.Util.GetCodigoPreVenda(dav);
            }

            barrasCode = "";
            if (impNFCur != null && impNFCur.imprimirCBPreVenda)
            {
                barrasCode = Util.GerarEAN13Relat(dav.idPreVendas, 3);
            }

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            // Fills the three company header strings through ref, wrapped to the printer width.
            GetCabecalho(ref txtCabecEmpresa, ref txtCabecEmpresaEnder, ref txtCabecEmpresaCompl, empresa, colunasAparelho);

            #region cliente
            // One registry instance, created lazily, serves the client, seller and partner
            // lookups.
            FentaNia.Dicionarios.PessoasCadastradas pessoasCadastradas = null;

            Pessoa pessoaRetirarIDC = null;

            // A Pessoa attached to the pre-sale takes priority; otherwise the client is looked up
            // by idClientes.
            if (dav.Pessoa != null)
            {
                pessoaRetirarIDC = dav.Pessoa;
                cli = dav.Pessoa.nome;

                if (dav.Pessoa.PessoaFisica != null)
                {
                    // The 0 placeholders keep leading zeros and the escaped characters are
                    // literals. A numeric value such as 12345678901 prints as 123.456.789-01.
                    cliDoc = string.Format("{0:000\\.000\\.000\\-00}", dav.Pessoa.PessoaFisica.cpf);
                }
                else if (dav.Pessoa.PessoaJuridica != null)
                {
                    cliDoc = string.Format("{0:00\\.000\\.000\\/0000\\-00}", dav.Pessoa.PessoaJuridica.cnpj);
                }
            }
            else
            {
                if (pessoasCadastradas == null)
                {
                    pessoasCadastradas = new PessoasCadastradas();
                }
                Pessoa pess = pessoasCadastradas.BuscaPessoaByIdLocal(dav.idClientes);
                // Set before the pDestinatario fallback. The address block below therefore uses
                // only a locally found client or dav.Pessoa; a client supplied through
                // pDestinatario gets a name and document only.
                pessoaRetirarIDC = pess;
                // The caller's person is used only when its id equals the pre-sale's client id, so
                // a mismatched object is ignored.
                if (pess == null && pDestinatario != null && dav.idClientes.HasValue && dav.idClientes == pDestinatario.idPessoa)
                {
                    pess = pDestinatario; 
                }

                if (pess != null)
                {
                    cli = pess.nome;

                    if (pess.PessoaFisica != null)
                    {
                        cliDoc = string.Format("{0:000\\.000\\.000\\-00}", pess.PessoaFisica.cpf);
                    }
                    else if (pess.PessoaJuridica != null)
                    {
                        cliDoc = string.Format("{0:00\\.000\\.000\\/0000\\-00}", pess.PessoaJuridica.cnpj);
                    }
                }
                else if (dav.idClientes.HasValue)
                {
                    // The id is still shown when it is not found. With no client id at all, cli
                    // stays empty and the whole client block is skipped.
                    cli = "Cliente de identificador " + dav.idClientes;
                }
            }
            #endregion

            #region vendedor
            // Still null here when the client came from dav.Pessoa.
            if (pessoasCadastradas == null)
            {
                pessoasCadastradas = new PessoasCadastradas();
            }
            Pessoa pess1 = pessoasCadastradas.BuscaPessoaByIdLocal(dav.idVendedor);
            if (pess1 == null && pVendedor != null && dav.idVendedor.HasValue && dav.idVendedor == pVendedor.idPessoa)
            {
                pess1 = pVendedor;
            }

            if (pess1 != null)
            {
                // Printed as "id - name", for example "17 - ANA".
                vend = pess1.idPessoa + " - " + pess1.nome;
            }
            else if (dav.idVendedor.HasValue)
            {
                vend = "Vendedor de identificador " + dav.idVendedor;
            }
            #endregion

            #region par
            string par = "";
            // The registry is guaranteed to exist here because the seller section creates it.
            Pessoa pessRetirarIDParc = pessoasCadastradas.BuscaPessoaByIdLocal(dav.idParceiro);
            if (pessRetirarIDParc == null && pParc != null && dav.idParceiro.HasValue && dav.idParceiro == pParc.idPessoa)
            {
                pessRetirarIDParc = pParc;
            }

            if (pessRetirarIDParc != null)
            {
                // par carries its own label and line break and is appended as is further down.
                par = "Parceiro: " + pessRetirarIDParc.idPessoa + " - " + pessRetirarIDParc.nome + "\n";
            }
            else if (dav.idParceiro.HasValue)
            {
                par = "Parceiro: Parceiro de identificador " + dav.idParceiro + "\n";
            }
            #endregion

            string impt = "";
            // Appends the company header to impt; campo goes by ref and is overwritten afterwards.
            IncluiCabecalho(ref impt , txtCabecEmpresa , txtCabecEmpresaEnder , txtCabecEmpresaCompl , ref campo);

            #region CLIENTE

            if (!string.IsNullOrEmpty(cli))
            {
                txtCli = "Cliente: " + cli + "\n";
                // The label is printed even when no CPF or CNPJ was found and cliDoc is empty.
                if(empresa.naoImprmirDocCliEmpNaoFiscal == false)
                    txtCli += "Documento: " + cliDoc + "\n";

                // The address block needs the general parameter and a person object;
                // pessoaRetirarIDC can be null when only a name placeholder exists.
                if (parametrosGerais != null && parametrosGerais.impClienteNoComprovante && pessoaRetirarIDC != null)
                {
                    if (!string.IsNullOrEmpty(pessoaRetirarIDC.logradouro))
                    {
                        txtCli = txtCli + "\nEndereço: " + pessoaRetirarIDC.logradouro + " N°" + pessoaRetirarIDC.numero + "\n";
                    }

                    if (!string.IsNullOrEmpty(pessoaRetirarIDC.complemento))
                    {
                        txtCli = txtCli + "Complemento: " + pessoaRetirarIDC.complemento + "\n";
                    }

                    if (!string.IsNullOrEmpty(pessoaRetirarIDC.pontoReferencia))
                    {
                        txtCli = txtCli + "Pontos ref.: " + pessoaRetirarIDC.pontoReferencia + "\n";
                    }

                    if (!string.IsNullOrEmpty(pessoaRetirarIDC.bairro))
                    {
                        txtCli = txtCli + "Bairro: " + pessoaRetirarIDC.bairro + "\n";
                    }

                    // The phone line is always written inside the block, even when empty.
                    txtCli = txtCli + "\nTELEFONE: " + pessoaRetirarIDC.telefone + "\n";

                    txtCli += "\n";
                }
            }

            // Seller and partner lines are added even when there is no client line.
            if (!string.IsNullOrEmpty(vend))
            {
                txtCli += "Vendedor: " + vend + "\n";
            }

            if (!string.IsNullOrEmpty(par))
            {
                txtCli += par;
            }
            #endregion

            string idt = "";
            // Bar/restaurant mode always prints the reference line. While COO is null it also
            // shows the time since the pre-sale was opened.
            if (empresa.barRestaurante)
            {
                string permanencia = "";
                if (dav.COO == null)
                {
                    try
                    {
                        // Hours ignores whole days, so 26 h 30 min shows as 02:30:00. Any failure
                        // here just leaves permanencia empty.
                        TimeSpan ts = DateTime.Now - dav.dataInicioEmissao;
                        permanencia = "  Permanência: " + ts.Hours.ToString("00") + ":" + ts.Minutes.ToString("00") + ":" + ts.Seconds.ToString("00");
                    }
                    catch { }
                }

                string linhaReferencia = "Ref.: " + dav.nomeReferencia + "\n";
                idt += linhaReferencia + permanencia + "\n";
            }
            else if (!string.IsNullOrEmpty(dav.nomeReferencia))
            {
                idt = "Referência: " + dav.nomeReferencia + "\n";
            }
            
            string cabecGerencial = "";
            if (empresa.barRestaurante)
            {
                cabecGerencial = centralizaTexto("RESUMO MESA " + dav.nomeReferencia, colunasAparelho);
            }
            else
            {
                cabecGerencial = centralizaTexto("DOCUMENTO AUXILIAR", colunasAparelho);
            }

            // The account number gets its own centred line under the document title.
            if (dav.numContaCliente != null)
                cabecGerencial += "\n" + centralizaTexto("CONTA CLIENTE " + dav.numContaCliente.ToString(), colunasAparelho);

            // Bar mode replaces this notice with a partial-bill line.
            string rodape = "NÃO É DOCUMENTO FISCAL – NÃO É VÁLIDO COMO RECIBO E COMO GARANTIA DE MERCADORIA\n- NÃO COMPROVA PAGAMENTO\n";
            if (empresa.barRestaurante)
            {
                rodape = "RESUMO PARCIAL DA MESA\n";
            }

            // Each label pair fills one row: the left label is padded to half width and the right
            // one is right-aligned in the other half. Bar mode drops the item number and rate
            // labels.
            string txtCabec1 = "Item      Código".PadRight(metadeColunasProd, ' ') + "Produto".PadLeft(metadeColunasProd, ' ') + "\n"
                                + "Alíquota  Unidades".PadRight(metadeColunasProd, ' ') + "Total".PadLeft(metadeColunasProd, ' ') + "\n"
                                + separador + "\n";

            if (empresa.barRestaurante)
            {
                txtCabec1 = "Código".PadRight(metadeColunasProd, ' ') + "Produto".PadLeft(metadeColunasProd, ' ') + "\n"
                            + "Unidades".PadRight(metadeColunasProd, ' ') + "Total".PadLeft(metadeColunasProd, ' ') + "\n"
                            + separador + "\n";
            }

            // The date fills the left half and the id fills the right half, zero-padded to six
            // digits, so 123 prints as "IDENT: 000123".
            campo = separador + "\n"
                                + dav.dataInicioEmissao.ToString("dd/MM/yyyy HH:mm").PadRight(metadeColunasProd, ' ')
                                + ("IDENT: " + dav.idPreVendas.ToString().PadLeft(6, '0')).PadLeft(metadeColunasProd, ' ') + "\n"
             + idt
             + separador + "\n"
             + txtCli
             + rodape
             + separador + "\n"
             + cabecGerencial + "\n"
             + txtCabec1;

            impt += campo;

            // Todos os itens da pré-venda entram na listagem e nas somas de quantidade abaixo.
            IEnumerable<ItensPreVenda> pii = dav.ItensPreVenda;

            List<ItensPreVenda> listaItensIguaisAgrupar = new List<ItensPreVenda>();
            // Snapshot of the four fields the merge changes, taken before any change, so they can
            // be put back afterwards.
            var valoresOriginais = pii.Select(p => new { Item = p, p.quantidade, p.valorTotalLiquido, p.desconto, p.acrescimo }).ToList();

            if (impNFCur != null && impNFCur.agruparItensIguais)
            {
                foreach (var item in pii)
                {
                    // Items merge only when product, discount, surcharge and unit code all match.
                    // For example, two lines of the same product with no discount or surcharge, of
                    // 2 and 3 units, print as one line of 5.
                    ItensPreVenda itemAgrupar = listaItensIguaisAgrupar.FirstOrDefault(p => p.idProdutos == item.idProdutos && p.desconto == item.desconto && p.acrescimo == item.acrescimo && p.codigoUnidade == item.codigoUnidade);
                    if (itemAgrupar == null)
                    {
                        listaItensIguaisAgrupar.Add(item);
                    }
                    else
                    {
                         // Merging adds into the first matching ItensPreVenda object itself; the
                         // original values are put back once the item lines have been printed.
                         itemAgrupar.quantidade += item.quantidade;
                         itemAgrupar.valorTotalLiquido += item.valorTotalLiquido;
                         itemAgrupar.desconto += item.desconto;
                         itemAgrupar.acrescimo += item.acrescimo;
                    }
                }
            }
            else
            {
                // Without grouping, each item prints on its own line in collection order.
                listaItensIguaisAgrupar = pii.ToList();
            }

                foreach (ItensPreVenda item in listaItensIguaisAgrupar)
                {
                    string campoPreItem = "";
                    if (empresa.barRestaurante)
                    {
                        // The boolean selects the bar/restaurant line layout.
                        campoPreItem = getLinhaItemPreVenda(item, colunasAparelho, true, parametrosGerais) + "\n";
                    }
                    else
                    {
                        campoPreItem = getLinhaItemPreVenda(item, colunasAparelho, false, parametrosGerais) + "\n";
                    }

                    impt += campoPreItem;
                }

                // Must run after the item lines and before the sums below. Otherwise the merged
                // quantities, still stored in the first item of each group, would be counted again
                // alongside the items merged into it.
                foreach (var original in valoresOriginais)
                {
                    original.Item.quantidade = original.quantidade;
                    original.Item.valorTotalLiquido = original.valorTotalLiquido;
                    original.Item.desconto = original.desconto;
                    original.Item.acrescimo = original.acrescimo;
                }

                string fimCampo = "";

                // With this parameter the quantity total is labelled as water quantity, and
                // discount and surcharge are listed here.
                if (parametrosGerais != null && parametrosGerais.outraOS)
                {

                    fimCampo += separador
                            + "\nQUANTIDADE ÁGUAS: " + dav.ItensPreVenda.Sum(p => p.quantidade).ToString("f3") + "\n";
                    if (dav.desconto > 0)
                    {
                        // "Desconto: " is 10 characters, so padding to width minus 10 puts the
                        // amount flush with the right edge. The other total lines subtract their
                        // own label lengths: 11, 9 and 15.
                        fimCampo += "Desconto: " + ("-" + dav.desconto.ToString("c2")).PadLeft(colunasAparelho - 10, ' ') + "\n";
                    }

                    if (dav.acrescimo > 0)
                    {
                        fimCampo += "Acréscimo: " + ("+" + dav.acrescimo.ToString("c2")).PadLeft(colunasAparelho - 11, ' ') + "\n";
                    }
            }
            else
            {

                fimCampo += separador
                            + "\nQUANTIDADE ITENS: " + dav.ItensPreVenda.Sum(p => p.quantidade).ToString("f3") + "\n";
            }

                // Bar mode adds subtotal, discount and the surcharge labelled as service.
                if (empresa.barRestaurante)
                {
                    fimCampo += "Sub-Total: " + dav.subtotal.ToString("c2").PadLeft(colunasAparelho - 11, ' ') + "\n";
                    if (dav.desconto > 0)
                    {
                        fimCampo += "Desconto: " + ("-" + dav.desconto.ToString("c2")).PadLeft(colunasAparelho - 10, ' ') + "\n";
                    }

                    if (dav.acrescimo > 0)
                    {
                        fimCampo += "SERVIÇO: " + ("+" + dav.acrescimo.ToString("c2")).PadLeft(colunasAparelho - 9, ' ') + "\n";
                    }
                }

                fimCampo += "\nT O T A L   R $" + dav.valorTotalLiquido.ToString("c2").PadLeft(colunasAparelho - 15, ' ') + "\n";

                campo = fimCampo;

                impt += campo;

            // The description is looked up among all payment forms. No line is printed when the id
            // is not found.
            if (dav.idFormaPagamento != null)
            {
                FentaNia.Dicionarios.FormasPagamentoCadastradas formasPagamentoCadastradas = new FormasPagamentoCadastradas();
                FormaPagamento fp = formasPagamentoCadastradas.ListaTodasFormasPagamento.FirstOrDefault(p => p.idFormaPagamento == dav.idFormaPagamento);
                if (fp != null)
                {
                    impt += fp.descricao + "\n";
                }
            }

            if (!string.IsNullOrEmpty(empresa.comentarioPreVenda))
            {
                // The company's free text for pre-sales, surrounded by blank lines.
                impt += "\n" + empresa.comentarioPreVenda + "\n\n";
            }

            if (!string.IsNullOrEmpty(dav.observacao))
            {
                impt += "\n" + dav.observacao;
            }

            impt += "\n\nAss.: _____________________________\n";

            // The print time is separate from the issue date in the identification block.
            impt += "impresso em " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "\n";

            // The whole receipt, from header to timestamp, is sent in this single call.
            Imprimir(impt);
        }

        #endregion
    }
}
