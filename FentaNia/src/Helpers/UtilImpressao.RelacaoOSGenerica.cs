/*
 * Builds printable HTML reports as strings: a service-order list and a fiscal-note list whose
 * columns the caller turns on or off with a list of booleans, plus fixed-column reports of product
 * totals and sales commissions. The public methods start from a stored HTML prologue field, append
 * a table by string concatenation and end with concluiHTML. GetImpRelacaoOSGenerica instead
 * appends its table to a string the caller passes in. The selectable-column reports test the same
 * flag index in the header pass and the row pass. Descriptions of related records come from loaded
 * navigation properties first, then from lookup dictionaries by id.
 */
using System;
using System.Linq;
using DraleRio.Models;
using System.Collections.Generic;
using FentaNia.Dicionarios;
using DraleRio.MyModels;

namespace FentaNia.Helpers
{
    public partial class UtilImpressao
    {

        /// <summary>
        /// Escapes a value for use as HTML text or inside a double- or single-quoted attribute. Any
        /// object is accepted and turned into text with ToString. For example, the text A&lt;B
        /// &amp; "C" becomes A&amp;lt;B &amp;amp; &amp;quot;C&amp;quot;. Numbers and dates in this
        /// file are formatted and inserted directly, and only text fields of records are routed
        /// through this method.
        /// </summary>
        private static string CodificaTextoHtml(object valor)
        {
            // A null value gives an empty string, so a missing field still yields an empty cell
            // rather than an exception.
            if (valor == null) return "";
            // The ampersand is replaced first. If it came later, the ampersands that the other
            // replacements put into &lt;, &gt;, &quot; and &#39; would be escaped again into
            // &amp;lt; and similar.
            return valor.ToString().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&#39;");
        }

        /// <summary>
        /// Appends a table of service orders to resultado and returns the longer string. The caller
        /// is expected to have placed the HTML prologue in resultado and to add the closing
        /// afterwards. listaImprimir must hold at least 29 flags, because the header pass reads
        /// indexes 0 to 28 unconditionally and a shorter list makes the List indexer throw
        /// ArgumentOutOfRangeException. Flag i switches column i on in both the header and every
        /// row. For example, flags true only at 1 and 9 give a two-column table of ID and VALOR.
        /// </summary>
        private static string GetImpRelacaoOSGenerica(string titulo, List<OrdemServicoGenerica> lista, List<bool> listaImprimir, string resultado)
        {
            // Created once per call and reused for every row that needs a seller lookup by id. The
            // other lookup dictionaries are created inside the row loop, only when a navigation
            // property is missing.
            Dicionarios.PessoasCadastradas lstPes = new Dicionarios.PessoasCadastradas();
            // The title is placed in the caption as given, without passing through
            // CodificaTextoHtml.
            resultado += "<table class=\"auto-style1\"> " +
                            "<caption><h3>" + titulo + "</h3></caption>  <tr>";
            // Header cells must stay in the same index order as the cell blocks in the row loop.
            // Adding, removing or reordering a column means changing both places and the callers'
            // flag lists together, or cells drift under the wrong headings.
            if (listaImprimir[0])
            {
                resultado += "<td style=\"font-weight: 700\">STATUS</td> ";
            }
            if (listaImprimir[1])
            {
                resultado += "<td style=\"font-weight: 700\">ID</td> ";
            }
            if (listaImprimir[2])
            {
                resultado += "<td style=\"font-weight: 700\">TIPO</td> ";
            }
            if (listaImprimir[3])
            {
                resultado += "<td style=\"font-weight: 700\">IDENT.MANUAL</td> ";
            }
            if (listaImprimir[4])
            {
                resultado += "<td style=\"font-weight: 700\">F.PAGAMENTO</td> ";
            }
            if (listaImprimir[5])
            {
                resultado += "<td style=\"font-weight: 700\">ABERTURA</td> ";
            }
            if (listaImprimir[6])
            {
                resultado += "<td style=\"font-weight: 700\">AGENDAMENTO</td> ";
            }
            if (listaImprimir[7])
            {
                resultado += "<td style=\"font-weight: 700\">CONCLUÍDA</td> ";
            }
            if (listaImprimir[8])
            {
                resultado += "<td style=\"font-weight: 700\">ENTREGUE</td> ";
            }
            if (listaImprimir[9])
            {
                resultado += "<td style=\"font-weight: 700\">VALOR</td> ";
            }
            if (listaImprimir[10])
            {
                resultado += "<td style=\"font-weight: 700\">OBJETO</td> ";
            }
            if (listaImprimir[11])
            {
                resultado += "<td style=\"font-weight: 700\">MARCA</td> ";
            }
            if (listaImprimir[12])
            {
                resultado += "<td style=\"font-weight: 700\">MODELO</td> ";
            }
            if (listaImprimir[13])
            {
                resultado += "<td style=\"font-weight: 700\">NºSÉRIE</td> ";
            }
            if (listaImprimir[14])
            {
                resultado += "<td style=\"font-weight: 700\">ANALISTA</td> ";
            }
            if (listaImprimir[15])
            {
                resultado += "<td style=\"font-weight: 700\">VENDEDOR</td> ";
            }
            if (listaImprimir[16])
            {
                resultado += "<td style=\"font-weight: 700\">VEÍCULO</td> ";
            }
            if (listaImprimir[17])
            {
                resultado += "<td style=\"font-weight: 700\">CLIENTE</td> ";
            }
            if (listaImprimir[18])
            {
                resultado += "<td style=\"font-weight: 700\">TELEFONE</td> ";
            }
            if (listaImprimir[19])
            {
                resultado += "<td style=\"font-weight: 700\">ENDEREÇO</td> ";
            }
            if (listaImprimir[20])
            {
                resultado += "<td style=\"font-weight: 700\">BAIRRO</td> ";
            }
            if (listaImprimir[21])
            {
                resultado += "<td style=\"font-weight: 700\">OCORRÊNCIA</td> ";
            }
            if (listaImprimir[22])
            {
                resultado += "<td style=\"font-weight: 700\">OBSERVAÇÕES</td> ";
            }
            if (listaImprimir[23])
            {
                resultado += "<td style=\"font-weight: 700\">ASSINATURA</td> ";
            }
            if (listaImprimir[24])
            {
                resultado += "<td style=\"font-weight: 700\">CONF.LOCAL</td> ";
            }
            if (listaImprimir[25])
            {
                resultado += "<td style=\"font-weight: 700\">MONTAGEM</td> ";
            }
            if (listaImprimir[26])
            {
                resultado += "<td style=\"font-weight: 700\">VISTORIA</td> ";
            }
            if (listaImprimir[27])
            {
                resultado += "<td style=\"font-weight: 700\">PRODUTOS</td> ";
            }
            if (listaImprimir[28])
            {
                resultado += "<td style=\"font-weight: 700\">SERVIÇOS</td> ";
            }
            // Closes the header row. An empty order list leaves a table with only this header.
            resultado += "  </tr>";


            // One table row per order, in the order of the list. The nested product and service
            // tables at the end read collections on each item, so those must be available when
            // flags 27 or 28 are set.
            foreach (OrdemServicoGenerica item in lista)
            {
                resultado += "<tr>";
                if (listaImprimir[0])
                {
                    //O Status da O.S.
                    string StatusOS = "";
                    // The loaded StatusOrdemServico is preferred. Without it, the id is matched
                    // against the full status list. An id with no match leaves the cell empty.
                    if (item.StatusOrdemServico != null)
                    {
                        StatusOS = item.StatusOrdemServico.descricao;
                    }
                    else
                    {
                        // A new dictionary object is built for each row that reaches this branch.
                        Dicionarios.StatusOrdemServicoCadastradas lstSOS = new Dicionarios.StatusOrdemServicoCadastradas();
                        StatusOrdemServico stat = lstSOS.ListaTodosStatusOrdemServico.FirstOrDefault(g => g.idStatusOrdemServico == item.idStatusOrdemServico);
                        if (stat != null)
                        {
                            StatusOS = stat.descricao;
                        }
                    }
                    resultado += "<td>" + CodificaTextoHtml(StatusOS) + "</td> ";
                }
                if (listaImprimir[1])
                {
                    // The id is written as is, without escaping.
                    resultado += "<td>" + item.idOrdemServicoGenerica + "</td> ";
                }

                if (listaImprimir[2])
                {
                    //O Tipo da O.S.
                    string TipoOS = "";
                    // Same pattern as status: the loaded TipoOS first, then a lookup by idTipoOS
                    // in a freshly built TipoOSCadastrados. No match gives an empty cell.
                    if (item.TipoOS != null)
                    {
                        TipoOS = item.TipoOS.descricao;
                    }
                    else
                    {
                        Dicionarios.TipoOSCadastrados lstTos = new Dicionarios.TipoOSCadastrados();
                        TipoOS tpOS = lstTos.ListaTodosTipoOS.FirstOrDefault(g => g.idTipoOS == item.idTipoOS);
                        if (tpOS != null)
                        {
                            TipoOS = tpOS.descricao;
                        }
                    }
                    resultado += "<td>" + CodificaTextoHtml(TipoOS) + "</td> ";
                }
                if (listaImprimir[3])
                {
                    // Free-text identifier typed by a user, so it is escaped.
                    resultado += "<td>" + CodificaTextoHtml(item.identManual) + "</td> ";
                }
                if (listaImprimir[4])
                {
                    //O Pagamento da O.S.
                    string FPag = "";
                    // Payment method follows the same navigation-then-lookup order, keyed on
                    // idFormaPagamento.
                    if (item.FormaPagamento != null)
                    {
                        FPag = item.FormaPagamento.descricao;
                    }
                    else
                    {
                        Dicionarios.FormasPagamentoCadastradas lstFPag = new Dicionarios.FormasPagamentoCadastradas();
                        FormaPagamento fpag = lstFPag.ListaTodasFormasPagamento.FirstOrDefault(g => g.idFormaPagamento == item.idFormaPagamento);
                        if (fpag != null)
                        {
                            FPag = fpag.descricao;
                        }
                    }
                    resultado += "<td>" + CodificaTextoHtml(FPag) + "</td> ";
                }
                if (listaImprimir[5])
                {
                    // When dataAbertura is null this column prints the current moment instead of
                    // leaving the cell empty. The pattern dd/MM/yy HH:mm gives two-digit day,
                    // month and year and a 24-hour time.
                    resultado += "<td>" + (item.dataAbertura ?? DateTime.Now).ToString("dd/MM/yy HH:mm") + "</td> ";
                }
                if (listaImprimir[6])
                {
                    //Data do Agendamento, se houver
                    string dtAgend = "";
                    // Unlike the opening date, a missing scheduling date gives an empty cell. The
                    // concluded and delivered columns below use the same rule.
                    if (item.dataAgendamento != null)
                    {
                        dtAgend = item.dataAgendamento.Value.ToString("dd/MM/yy HH:mm");
                    }
                    resultado += "<td>" + dtAgend + "</td> ";
                }
                if (listaImprimir[7])
                {
                    //Data da Conclusão, se houver
                    string dtAgend = "";
                    if (item.dataConcluido != null)
                    {
                        dtAgend = item.dataConcluido.Value.ToString("dd/MM/yy HH:mm");
                    }
                    resultado += "<td>" + dtAgend + "</td> ";
                }
                if (listaImprimir[8])
                {
                    //Data de Entrega, se houver
                    string dtAgend = "";
                    if (item.dataEntregue != null)
                    {
                        dtAgend = item.dataEntregue.Value.ToString("dd/MM/yy HH:mm");
                    }
                    resultado += "<td>" + dtAgend + "</td> ";
                }
                if (listaImprimir[9])
                {
                    // The c2 format uses the current culture's currency symbol and separators with
                    // two decimals. For example, 1234.5 prints as 1.234,50 with the symbol under
                    // pt-BR.
                    resultado += "<td>" + item.valor.ToString("c2") + "</td> ";
                }
                if (listaImprimir[10])
                {
                    string idObjetoOs = "";
                    // The object description comes from the loaded ObjetosProd or, failing that,
                    // from a lookup by idObjetosProd.
                    if (item.ObjetosProd != null)
                    {
                        idObjetoOs = item.ObjetosProd.descricao;
                    }
                    else
                    {
                        //Nesse caso, são os produtos
                        Dicionarios.ObjetosProdCadastrados lstOpr = new Dicionarios.ObjetosProdCadastrados();
                        ObjetosProd objPd = lstOpr.ListaTodosObjetosProd.FirstOrDefault(g => g.idObjetosProd == item.idObjetosProd);
                        if (objPd != null)
                        {
                            idObjetoOs = objPd.descricao;
                        }
                    }
                    resultado += "<td>" + CodificaTextoHtml(idObjetoOs) + "</td> ";
                }
                if (listaImprimir[11])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.marca) + "</td> ";
                }
                if (listaImprimir[12])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.modelo) + "</td> ";
                }
                if (listaImprimir[13])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.numeroSerie) + "</td> ";
                }
                if (listaImprimir[14])
                {
                    //Analista
                    string firstFuncio = "";
                    // The analyst name comes only from the loaded Pessoa2. There is no lookup by
                    // id here, so if that navigation is not loaded the cell is empty.
                    if (item.Pessoa2 != null)
                    {
                        firstFuncio = item.Pessoa2.nome;

                    }
                    resultado += "<td>" + CodificaTextoHtml(firstFuncio) + "</td> ";
                }
                if (listaImprimir[15])
                {
                    //Vendedor
                    string firstVend = "";
                    // The seller is taken from Funcionarios.Pessoa when both are loaded.
                    // Otherwise, when idVendedor has a value, it is resolved through
                    // lstPes.BuscaPessoaByIdLocal. If both are absent, or the lookup returns null,
                    // the cell is empty.
                    if (item.Funcionarios != null && item.Funcionarios.Pessoa != null)
                    {
                        firstVend = item.Funcionarios.Pessoa.nome;

                    }
                    else
                        if (item.idVendedor != null)
                    {
                        Pessoa vended = lstPes.BuscaPessoaByIdLocal(item.idVendedor);
                        if (vended != null)
                        {
                            firstVend = vended.nome;
                        }
                    }
                    resultado += "<td>" + CodificaTextoHtml(firstVend) + "</td> ";
                }
                if (listaImprimir[16])
                {
                    //O Veículo da O.S.
                    string Veiculo = "";
                    // The vehicle shows as name followed by the plate in parentheses, for example
                    // Van (ABC1234). The whole string is escaped after it is joined.
                    if (item.Veiculos != null)
                    {
                        Veiculo = item.Veiculos.nome + " (" + item.Veiculos.placa + ")";
                    }
                    else
                    {
                        // Fallback lookup by idVeiculos, formatted the same way as the loaded
                        // case.
                        Dicionarios.VeiculosCadastrados lstVei = new Dicionarios.VeiculosCadastrados();
                        Veiculos veic = lstVei.ListaTodosVeiculos.FirstOrDefault(g => g.idVeiculos == item.idVeiculos);
                        if (veic != null)
                        {
                            Veiculo = veic.nome + " (" + veic.placa + ")";
                        }
                    }
                    resultado += "<td>" + CodificaTextoHtml(Veiculo) + "</td> ";
                }
                if (listaImprimir[17])
                {
                    // The CLIENTE column prints the contact text stored on the order itself, not a
                    // name read from a Pessoa record.
                    resultado += "<td>" + CodificaTextoHtml(item.pessoaContato) + "</td> ";
                }
                if (listaImprimir[18])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.telefone) + "</td> ";
                }
                // The order's own address wins when logradouro is set; otherwise the client's
                // address is used. When there is no logradouro and no Pessoa, an empty cell is
                // written so the rest of that row stays under its headers.
                if (listaImprimir[19])
                {
                    if (!String.IsNullOrEmpty(item.logradouro))
                    {
                        // The three parts are joined with " - " even when some are empty. A null
                        // numero and complemento give a cell like Rua X -  - .
                        resultado += "<td>" + CodificaTextoHtml(item.logradouro) + " - " + CodificaTextoHtml(item.numero) + " - " + CodificaTextoHtml(item.complemento) + "</td> ";
                    }
                    else
                    {
                        string descOrdenado = "";
                        if (item.Pessoa != null)
                        {
                            descOrdenado = item.Pessoa.nome;
                            // The client's street, number and complement use the same three-part
                            // layout as the order's own address.
                            resultado += "<td>" + CodificaTextoHtml(item.Pessoa.logradouro) + " - " + CodificaTextoHtml(item.Pessoa.numero) + " - " + CodificaTextoHtml(item.Pessoa.complemento) + "</td> ";
                        }
                        else
                        {
                            resultado += "<td></td> ";
                        }
                    }
                }
                // Same fallback as the address: order's bairro first, then the client's, and an
                // empty cell when neither exists, so the row's later cells stay aligned.
                if (listaImprimir[20])
                {
                    if (!String.IsNullOrEmpty(item.bairro))
                    {
                        resultado += "<td>" + CodificaTextoHtml(item.bairro) + "</td> ";
                    }
                    else
                    {
                        string descOrdenado = "";
                        if (item.Pessoa != null)
                        {
                            descOrdenado = item.Pessoa.nome;
                            resultado += "<td>" + CodificaTextoHtml(item.Pessoa.bairro) + "</td> ";
                        }
                        else
                        {
                            resultado += "<td></td> ";
                        }
                    }
                }
                if (listaImprimir[21])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.descricaoOcorrencia) + "</td> ";
                }
                if (listaImprimir[22])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.observacao) + "</td> ";
                }
                if (listaImprimir[23])
                {
                    // The ASSINATURA column prints only the date part of dataAbertura as dd/MM/yy.
                    // Unlike the ABERTURA column, it stays empty when the date is null.
                    string dataAss = "";
                    if (item.dataAbertura != null)
                    {
                        dataAss = item.dataAbertura.Value.ToString("dd/MM/yy");
                    }
                    resultado += "<td>" + dataAss + "</td> ";
                }
                if (listaImprimir[24])
                {
                    // CONF.LOCAL, MONTAGEM and VISTORIA print dataRef1, dataRef2 and dataRef3
                    // respectively, each as dd/MM/yy, or an empty cell when null.
                    string dataAss = "";
                    if (item.dataRef1 != null)
                    {
                        dataAss = item.dataRef1.Value.ToString("dd/MM/yy");
                    }
                    resultado += "<td>" + dataAss + "</td> ";
                }
                if (listaImprimir[25])
                {
                    string dataAss = "";
                    if (item.dataRef2 != null)
                    {
                        dataAss = item.dataRef2.Value.ToString("dd/MM/yy");
                    }
                    resultado += "<td>" + dataAss + "</td> ";
                }
                if (listaImprimir[26])
                {
                    string dataAss = "";
                    if (item.dataRef3 != null)
                    {
                        dataAss = item.dataRef3.Value.ToString("dd/MM/yy");
                    }
                    resultado += "<td>" + dataAss + "</td> ";
                }
                //Verifica a lista de Produtos
                if (listaImprimir[27])
                {
                    // Products go into a nested table inside one cell, one inner row per product:
                    // code, description, quantity and total. The n3 format gives three decimals,
                    // so a quantity of 2 prints as 2.000 or 2,000 depending on culture. An order
                    // with no products gets an empty inner table, which still fills the cell.
                    resultado += "<td><table>  ";
                    foreach (ProdutosOrdemServicoGenerica PrdOS in item.ProdutosOrdemServicoGenerica)
                    {
                        resultado += "<tr> ";
                        resultado += "<td> " + CodificaTextoHtml(PrdOS.codigoProduto) + " </td>" +
                                     "  <td> " + CodificaTextoHtml(PrdOS.descricaoProduto) +
                                     " </td> <td> " + PrdOS.quantidade.ToString("n3") +
                                     " </td>  <td> " + PrdOS.valorTotal.ToString("c2") + " </td>";
                        resultado += "</tr>";
                    }
                    resultado += "</table></td>";
                }
                //Verifica a lista de Serviços
                if (listaImprimir[28])
                {
                    resultado += "<td><table>  ";
                    // Services use the same nested layout as products. The first inner cell is the
                    // service id, written without escaping.
                    foreach (ServicosOrdemServicoGenerica PrdOS in item.ServicosOrdemServicoGenerica)
                    {
                        resultado += "<tr> ";
                        resultado += "<td> " + PrdOS.idServicosOS + " </td>" +
                                     "  <td> " + CodificaTextoHtml(PrdOS.descricao) +
                                     " </td> <td> " + PrdOS.quantidade.ToString("n3") +
                                     " </td>  <td> " + PrdOS.valorTotal.ToString("c2") + " </td>";
                        resultado += "</tr>";
                    }
                    resultado += "</table></td>";
                }

            }
            // The outer table is closed once, after all rows.
            resultado += "</table>";

            return resultado;
        }


        /// <summary>
        /// Builds a complete HTML document listing fiscal notes, from the inicioHTML prologue to
        /// concluiHTML. listaImprimir must hold at least 14 flags, since the header pass reads
        /// indexes 0 to 13 unconditionally. As in the service-order report, flag i controls column
        /// i in both the header and the rows. tot is printed in bold after the table, and periodo
        /// is appended to the heading, both without escaping.
        /// </summary>
        public string GetListaNotas(List<NFE> lista, string periodo, string tot, List<bool> listaImprimir)
        {
            string resultado = "";
            resultado += inicioHTML;
            resultado += "<h1>NOTAS " + periodo + "</h1> " +
                       "<table class=\"auto-style1\">   <tr>";
            if (listaImprimir[0])
            {
                resultado += "<td style=\"font-weight: 700\">DATA</td> ";
            }
            if (listaImprimir[1])
            {
                resultado += "<td style=\"font-weight: 700\">STATUS</td> ";
            }
            if (listaImprimir[2])
            {
                resultado += "<td style=\"font-weight: 700\">TIPO</td> ";
            }
            if (listaImprimir[3])
            {
                resultado += "<td style=\"font-weight: 700\">MODELO</td> ";
            }
            if (listaImprimir[4])
            {
                resultado += "<td style=\"font-weight: 700\">SÉRIE</td> ";
            }
            if (listaImprimir[5])
            {
                resultado += "<td style=\"font-weight: 700\">NÚMERO</td> ";
            }
            if (listaImprimir[6])
            {
                resultado += "<td style=\"font-weight: 700\">EMITENTE</td> ";
            }
            if (listaImprimir[7])
            {
                resultado += "<td style=\"font-weight: 700\">DESTINATÁRIO</td> ";
            }
            if (listaImprimir[8])
            {
                resultado += "<td style=\"font-weight: 700\">NATUREZA OP.</td> ";
            }
            if (listaImprimir[9])
            {
                resultado += "<td style=\"font-weight: 700\">TOTAL</td> ";
            }
            if (listaImprimir[10])
            {
                resultado += "<td style=\"font-weight: 700\">DESCONTO</td> ";
            }
            if (listaImprimir[11])
            {
                resultado += "<td style=\"font-weight: 700\">CHAVE ACESSO</td> ";
            }
            if (listaImprimir[12])
            {
                resultado += "<td style=\"font-weight: 700\">PRODUTOS</td> ";
            }
            if (listaImprimir[13])
            {
                resultado += "<td style=\"font-weight: 700\">DUPLICATAS</td> ";
            }

            resultado += "  </tr>";

            // One row per note, closed explicitly at the end of each iteration.
            foreach (NFE item in lista)
            {
                resultado += "<tr>";
                if (listaImprimir[0])
                {
                    // Emission date and time in the dd/MM/yy HH:mm pattern.
                    resultado += "<td>" + item.dataEmissao.ToString("dd/MM/yy HH:mm") + "</td> ";
                }
                if (listaImprimir[1])
                {
                    string status = "";
                    // Status text comes from the list returned by DicionariosMem.GetStatusNFE,
                    // matched on Id. The list is fetched again for each row with this column on.
                    // An unknown id gives an empty cell.
                    ListaDado stat = Dicionarios.DicionariosMem.GetStatusNFE().FirstOrDefault(g => g.Id == item.idStatusNFE);
                    if (stat != null) { status = stat.Descricao; }

                    resultado += "<td>" + CodificaTextoHtml(status) + "</td> ";
                }
                if (listaImprimir[2])
                {
                    string tipoDoc = "";
                    // Document type uses the same in-memory lookup approach, keyed on
                    // idTipoDocumentoNFE.
                    ListaDado stat = Dicionarios.DicionariosMem.GetTipoDocumentoNFE().FirstOrDefault(g => g.Id == item.idTipoDocumentoNFE);
                    if (stat != null) { tipoDoc = stat.Descricao; }

                    resultado += "<td>" + CodificaTextoHtml(tipoDoc) + "</td> ";
                }

                if (listaImprimir[3])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.modelo) + "</td> ";
                }
                if (listaImprimir[4])
                {
                    // The series is zero-padded to three digits, for example 1 becomes 001. The
                    // number is padded to nine digits, so 1234 becomes 000001234.
                    resultado += "<td>" + item.serie.ToString("000") + "</td> ";
                }
                if (listaImprimir[5])
                {
                    resultado += "<td>" + item.numero.ToString("000000000") + "</td> ";
                }
                if (listaImprimir[6])
                {
                    string emit = "";
                    // The issuer name comes from Pessoa and the recipient name from Pessoa1. Each
                    // cell is empty when its navigation is not loaded.
                    if (item.Pessoa != null)
                    {
                        emit = item.Pessoa.nome;
                    }
                    resultado += "<td>" + CodificaTextoHtml(emit) + "</td> ";
                }
                if (listaImprimir[7])
                {
                    string dest = "";
                    if (item.Pessoa1 != null)
                    {
                        dest = item.Pessoa1.nome;
                    }

                    resultado += "<td>" + CodificaTextoHtml(dest) + "</td> ";
                }
                if (listaImprimir[8])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.descricaoNatureza) + "</td> ";
                }
                if (listaImprimir[9])
                {
                    // Note total and discount both use the culture's currency format with two
                    // decimals.
                    resultado += "<td>" + item.totalNota.ToString("c2") + "</td> ";
                }
                if (listaImprimir[10])
                {
                    resultado += "<td>" + item.totalDesconto.ToString("c2") + "</td> ";
                }
                if (listaImprimir[11])
                {
                    resultado += "<td>" + CodificaTextoHtml(item.chaveAcesso) + "</td> ";
                }

                if (listaImprimir[12])
                {
                    resultado += "<td><table>  ";
                    // One inner row per note item: product code, description, commercial quantity
                    // (three decimals) and commercial total (currency). Values with a finer
                    // precision are rounded for display only.
                    foreach (ItensNFE nFE in item.ItensNFE)
                    {
                        resultado += "<tr> ";
                        resultado += "<td> " + CodificaTextoHtml(nFE.codigoProduto) + " </td>" +
                                     "  <td> " + CodificaTextoHtml(nFE.descricaoProduto) +
                                     " </td> <td> " + nFE.quantidadeComercial.ToString("n3") +
                                     " </td>  <td> " + nFE.totalComercial.ToString("c2") + " </td>";
                        resultado += "</tr>";
                    }
                    resultado += "</table></td>";
                }
                if (listaImprimir[13])
                {
                    resultado += "<td><table>  ";
                    // An instalment without a due date prints an empty date cell.
                    foreach (DuplicatasNFE dNFE in item.DuplicatasNFE)
                    {
                        resultado += "<tr> ";
                        // Each instalment row holds the due date, the instalment number and its
                        // value in currency.
                        resultado += "<td> " + (dNFE.dataVencimento.HasValue ? dNFE.dataVencimento.Value.ToString("dd/MM/yy") : "") + " </td>" +
                                     "  <td> " + CodificaTextoHtml(dNFE.numero) +
                                     " </td> <td> " + dNFE.valor.ToString("c2") +
                                     " </td>";
                        resultado += "</tr>";
                    }
                    resultado += "</table></td>";
                }
                resultado += "</tr>";
            }
            // The summary text tot follows the table after a line break.
            resultado += "</table><br/>" +
                        "<strong>" + tot + "</strong>";
            resultado += concluiHTML;
            return resultado;
        }

        /// <summary>
        /// Builds a complete document with two fixed tables. The first lists each entry's
        /// Descricao3 under NOME, Descricao2 under PRODUTO and Valor as a three-decimal quantity.
        /// The second lists listaTotais by Descricao and Valor. The method prints both sequences
        /// exactly as given and does not compute the totals. Either sequence may be empty, which
        /// leaves a table with headers only.
        /// </summary>
        public string GetListaProdutosOS(IEnumerable<ListaDado> lista, IEnumerable<ListaDado> listaTotais, string periodo)
        {
            string resultado = "";
            resultado += inicioHTML;
            resultado += "<h1>TOTAL PRODUTOS O.S.</h1> " +
                        "<h2>" + periodo + "</h2>  " +
                        "  <table class=\"auto-style1\">        <tr>            <td style=\"font-weight: 700\">NOME</td> " +
                        "            <td style=\"font-weight: 700\">PRODUTO</td>" +
                        "    <td style=\"font-weight: 700\">QUANTIDADE</td>       </tr>";
            // Detail rows read Descricao3 and Descricao2, while the totals loop below reads
            // Descricao. The two lists are expected to fill different fields of ListaDado.
            foreach (ListaDado item in lista)
            {
                resultado += "<tr>" +
                           "            <td>" + CodificaTextoHtml(item.Descricao3) + "</td>" +
                           "            <td>" + CodificaTextoHtml(item.Descricao2) + "</td>" +
                           "            <td>" + item.Valor.ToString("n3") + "</td>" +
                            "  </tr>";
            }
            resultado += "</table><br/>" +
                        "<strong>TOTAIS</strong>";
            resultado += "<table class=\"auto-style1\">        <tr>                       <td style=\"font-weight: 700\">PRODUTO</td>" +
                        "    <td style=\"font-weight: 700\">QUANTIDADE</td>       </tr>";
            foreach (ListaDado item in listaTotais)
            {
                resultado += "<tr>" +
                           "            <td>" + CodificaTextoHtml(item.Descricao) + "</td>" +
                           "            <td>" + item.Valor.ToString("n3") + "</td>" +
                            "  </tr>";
            }
            resultado += "</table><br/>";
            resultado += concluiHTML;
            return resultado;
        }
        /// <summary>
        /// A single-table variant: the heading is followed by periodo and titulo, then one row per
        /// entry with Descricao and a three-decimal Valor, and finally tot in bold. Only Descricao
        /// is escaped; periodo, titulo and tot are inserted as given.
        /// </summary>
        public string GetListaProdutosOSDatas(IEnumerable<ListaDado> lista, string periodo, string titulo, string tot)
        {
            string resultado = "";
            resultado += inicioHTML;
            resultado += "<h1>TOTAL PRODUTOS O.S. DATAS</h1> " +
                        "<h2>" + periodo + "</h2> " +
                        "<h2>" + titulo + "</h2>  " +
                        " <table class=\"auto-style1\">        <tr>            <td style=\"font-weight: 700\">NOME</td>" +
                        "            <td style=\"font-weight: 700\">QUANTIDADE</td>       </tr>";
            foreach (ListaDado item in lista)
            {
                resultado += "<tr>" +
                           "            <td>" + CodificaTextoHtml(item.Descricao) + "</td>" +
                           "            <td>" + item.Valor.ToString("n3") + "</td>" +
                            "  </tr>";
            }
            resultado += "</table><br/>" +
                   "<strong>" + tot + "</strong>";
            resultado += concluiHTML;
            return resultado;
        }

        /// <summary>O inicio da lista de folhas a serem impressas
        /// </summary>
        private string inicioHTML = "<!DOCTYPE html>" + 
            "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
            "<head>    " +
            "<title></title>    " +
            "<style type=\"text/css\">   " +
            ".estiloFonte " +
            "{            font-family: Arial; }      " +
            ".auto-style1 { width: 100%; } " +
            ".folha " +
            "{              page-break-after: always;             }" +
            "    </style>" +
            "</head>" +
            "<body  class=\"estiloFonte\">";
        /// <summary>Para concluir o HTML
        /// </summary>
        private string concluiHTML = "</body>" +
                "</html>";

        /// <summary>O inicio da lista de produtos a serem imp.
        /// </summary>
        private string inicioProdutosHTML = "<!DOCTYPE html>" + 
           "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
       "<head>    " +
       "<title></title>    " +
       "<style type=\"text/css\">   " +
       ".estiloFonte " +
       "{            font-family: Arial; }      " +
       ".auto-style1 { width: 100%; font-size: 9pt; } " +
       ".folha " +
       "{              page-break-after: always;             }" +
       "    </style>" +
       "</head>" +
       "<body  class=\"estiloFonte\">";

        /// <summary>O inicio do boleto HTML
        /// </summary>
        private string inicioBoletoHTML = "<!DOCTYPE html>" + 
           "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
       "<head>    " +
       "<title></title>    " +
       "<style type=\"text/css\">  .estiloFonte " +
       "{            font-family: Arial; }   " +
       ".folha " +
       "{              page-break-after: always;             }" +
       "    .auto-style1 " +
       "{            width: 100%;        }        " +
       ".auto-style2 " +
       "{            font-size: small;        }        " +
       ".auto-style3 " +
       "{            font-size: large;        }                 " +
       ".tbBorder2 " +
       "        {        BORDER-TOP: #000000 1px solid;        BORDER-RIGHT: #000000 1px solid;        BORDER-BOTTOM: #000000 1px solid;        BORDER-LEFT: #000000 1px solid;        }        " +
       ".auto-style5 " +
       "{            border: 1px solid #000000;            text-align: right;        }        </style></head><body   class=\"estiloFonte\">";

        /// <summary>Inicio da impressão Orçamento pequeno
        /// </summary>
        private string iniciaImpNaoFiscalHTML = "<!DOCTYPE html>" + 
           "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
       "<head>    <title>Impressao</title>    " +
       "<style type=\"text/css\">    " +
       ".estiloFonte " +
       "{            font-family: Arial; }     " +
       ".auto-style1 {            width: 100%;   font-size: 10pt; font-family: \"Courier New\", Courier, monospace;     }        " +
       ".auto-style2 {            width: 100%;  font-size: 10pt;          border: 1px solid #000000;            border-spacing: 0px;        }        " +
       ".auto-style3 {            width: 100px;   font-size: 10pt;         height: 67px;        }        " +
       ".folha " +
       "{              page-break-after: always;             }" +
       "         </style></head><body   class=\"estiloFonte\">";

        /// <summary>Arquivo HTML com o total de produtos por vendedor
        /// </summary>
        private string inicioTotalVendedorDado = "<!DOCTYPE html>" + 
           "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
       "<head>    <title></title>    " +
       "<style type=\"text/css\">    " +
       ".estiloFonte " +
       "{            font-family: Arial; }     " +
       ".auto-style1 " +
       "{            width: 100%;        }    </style></head><body   class=\"estiloFonte\">";

        /// <summary>Itens para relação de entrada e saída de produtos
        /// </summary>
        private string inicioItensEntradaSaida = "<!DOCTYPE html>" + 
           "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
       "<head>    <title></title>    " +
       "<style type=\"text/css\">    " +
       ".estiloFonte " +
       "{            font-family: Arial; }     " +
       ".auto-style1 " +
       "{            width: 100%;     }    </style></head><body   class=\"estiloFonte\">";

        /// <summary>Arquivo HTML da OS
        /// </summary>
        private string inicioOS = "<!DOCTYPE html>" + 
           "<html xmlns=\"http://www.w3.org/1999/xhtml\">" +
       "<head>    <title></title>    " +
       "<style type=\"text/css\">    " +
       ".estiloFonte " +
       "{            font-family: Courier New; font-size: 10px;  topmargin:0; leftmargin:0; }     " +
       ".auto-style1 " +
       "{            width: 100%;        }        " +
       ".auto-style2 " +
       "{            text-align: right;        }    </style></head><body   class=\"estiloFonte\">";

        /// <summary>Arquivo que imprime a carta de correção
        /// </summary>
        private string inicioCartaCorrecao = "<!DOCTYPE html>" +
       "<html lang=\"en\" xmlns=\"http://www.w3.org/1999/xhtml\">" +
       "<head>    <meta charset=\"utf-8\" />    <title></title>    " +
       "<style type=\"text/css\">   " +
       ".tbBorder2 " +
       "        {        BORDER-TOP: #000000 1px solid;        BORDER-RIGHT: #000000 1px solid;        BORDER-BOTTOM: #000000 1px solid;        BORDER-LEFT: #000000 1px solid;        }      " +
       ".auto-style1 " +
       "{            width: 100%;        }        " +
       ".auto-style2 " +
       "{            font-weight: normal;        }    </style></head><body>";

        /// <summary>Para imprimir as etiquetas de produtos
        /// </summary>
        private string inicioEtiquetasProd = "<!DOCTYPE html>" +
           "<html lang=\"en\" xmlns=\"http://www.w3.org/1999/xhtml\">" +
        "<head>    <meta charset=\"utf-8\" />    <title></title>    " +
        "<style type=\"text/css\">  " +
        ".estiloFonte " +
        "{            font-family: Arial; }  " +
        ".folha " +
        "{              page-break-after: always;             }" +
        "    .auto-style1 {            width: 100%;        }        .etiqueta {            margin: 10px;            padding: 10px;        }        .nomeProd {            font-size: 20px;        }        .precoProd {            font-size: 40px;        }    </style></head><body class=\"estiloFonte\">";


        #region ORÇAMENTO POR DATAS
        /// <summary>
        /// Commission report on the inicioProdutosHTML prologue, whose table style sets a 9pt font.
        /// The title is upper-cased before use, so a null titulo throws NullReferenceException.
        /// Each row shows type, movement date as dd/MM/yy, total in currency, seller name and
        /// client name. The total argument is a string already formatted by the caller and is
        /// printed as given after the table.
        /// </summary>
        public string GetImpressaoComissaoVendaDado(List<ComissaoVendaDado> listaItens, string titulo, string periodo, string total)
        {
            string resultado = "";
            resultado += inicioProdutosHTML;
            resultado += "<table class=\"auto-style1\">" +
                "        <caption>" +
                "            <h2>" + titulo.ToUpper() + "</h2>  <h3>" + periodo + "</h3> " +
                "      </caption>" +
                "        <tr>" +
                "      <td><strong>TIPO</strong></td> " +
                "    <td><strong>DATA</strong></td> " +
                "  <td><strong>TOTAL</strong></td>" +
                "  <td><strong>VENDEDOR</strong></td> " +
                "  <td><strong>CLIENTE</strong></td>" +
                " </tr> ";
            // One row per commission entry, in list order. Only the text fields are escaped.
            foreach (ComissaoVendaDado item in listaItens)
            {
                resultado += "<tr>" +
                           "    <td>" + CodificaTextoHtml(item.tipo) + "</td>" +
                           "      <td>" + item.dataMov.ToString("dd/MM/yy") + "</td> " +
                           "    <td>" + item.total.ToString("c2") + "</td>" +
                           "  <td>" + CodificaTextoHtml(item.nomeVend) + "</td> " +
                           "  <td>" + CodificaTextoHtml(item.nomeCliente) + "</td>" +
                            "  </tr>";
            }
            resultado += "</table>";
            // The grand total is not recomputed from the rows. It is whatever text the caller
            // passed.
            resultado += "<h3>TOTAL: " + total + "<h3>";
            resultado += concluiHTML;
            return resultado;
        }

        /// <summary>
        /// Same layout and preconditions as the commission report above, but grouped by supplier:
        /// one row per entry with the supplier name and its currency total. The caller again
        /// provides the grand total as text.
        /// </summary>
        public string GetImpressaoComissaoVendaItemDado(List<ComissaoVendaItemDado> listaItens, string titulo, string periodo, string total)
        {
            string resultado = "";
            resultado += inicioProdutosHTML;
            resultado += "<table class=\"auto-style1\">" +
                "        <caption>" +
                "            <h2>" + titulo.ToUpper() + "</h2>  <h3>" + periodo + "</h3> " +
                "      </caption>" +
                "        <tr>" +
                "      <td><strong>FORNECEDOR</strong></td> " +
                "    <td><strong>TOTAL</strong></td>" +
                "   </tr> ";
            // Supplier names are escaped. Totals use the culture's two-decimal currency format.
            foreach (ComissaoVendaItemDado item in listaItens)
            {
                resultado += "<tr>" +
                           "    <td>" + CodificaTextoHtml(item.nomeForn) + "</td>" +
                           "      <td>" + item.total.ToString("c2") + "</td>" +
                            "    </tr>";
            }
            resultado += "</table>";
            resultado += "<h3>TOTAL: " + total + "<h3>";
            resultado += concluiHTML;
            return resultado;
        }
        #endregion

    }
}
