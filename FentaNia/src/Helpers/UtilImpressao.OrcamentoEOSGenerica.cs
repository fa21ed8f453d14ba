/*
 * Builds two printable HTML documents as strings: a quotation (DAV) with its active items, and a
 * generic service order with its products and services. Both methods follow the same path. They
 * open with the shared inicioOS prefix and take the company's two title lines for the caption.
 * They resolve the customer either from an already loaded Pessoa or from a local lookup by id, and
 * append a header table, a signature and totals table, and an items table. They close with
 * concluiHTML. Free text from records goes through CodificaHtml before it is inserted, while
 * numbers, dates and currency values are formatted directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace FentaNia.Helpers
{
    public partial class UtilImpressao
    {
        /// <summary>
        /// Returns the whole quotation page as one HTML string. Customer, seller and partner data
        /// come from loaded navigation properties when present, otherwise from
        /// PessoasCadastradas.BuscaPessoaByIdLocal. When neither yields a record, the fields stay
        /// empty strings and the page still renders, for example "Cliente:  - ". The header totals
        /// (desconto, acrescimo, subtotal, valorTotalLiquido) are printed as stored on the DAV.
        /// </summary>
        public string GetOrcamentoDAV(DAV davCurrent)
        {
            var dav = davCurrent;
            string texto = "";

            // inicioOS must come first and concluiHTML last, because the tables built below sit
            // between them.
            texto += inicioOS;

            // The company record supplies tituloOS1 and tituloOS2 for the caption. They are
            // concatenated as they are, without CodificaHtml, so any markup they contain is
            // rendered.
            var empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            string logradouroCliente = "";
            string documentoCliente = "";
            string idClienteString = "";
            string nomeCliente = "";
            string emailCliente = "";

            // Created once because the customer, seller and partner fallbacks below all reuse it.
            PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();
            if (dav.Pessoa != null)
            {
                logradouroCliente = dav.Pessoa.logradouro;

                // An individual (PessoaFisica) takes precedence over a legal entity. If neither is
                // set, documentoCliente stays empty.
                if (dav.Pessoa.PessoaFisica != null)
                {
                    // When cpf is numeric, this custom pattern pads to 11 digits and prints the
                    // escaped dots and dash literally. For example, 12345678901 gives
                    // "123.456.789-01" and 1234567890 gives "012.345.678-90".
                    documentoCliente = string.Format(@"{0:000\.000\.000\-00}", dav.Pessoa.PessoaFisica.cpf);
                }
                else if (dav.Pessoa.PessoaJuridica != null)
                {
                    // When cnpj is numeric, the pattern pads to 14 digits. For example,
                    // 12345678000190 gives "12.345.678/0001-90".
                    documentoCliente = string.Format(@"{0:00\.000\.000\/0000\-00}", dav.Pessoa.PessoaJuridica.cnpj);
                }

                idClienteString = dav.Pessoa.idPessoa.ToString();

                nomeCliente = dav.Pessoa.nome;
                emailCliente = dav.Pessoa.email;


                // Address parts are appended in a fixed order: number, complement, reference point
                // (after a space, not a comma), CEP, then neighbourhood. Empty parts are skipped,
                // so no separators are doubled. For example, "Rua A" with numero "10" and bairro
                // "Centro" gives "Rua A, 10, Centro".
                if (!string.IsNullOrEmpty(dav.Pessoa.numero))
                {
                    logradouroCliente += ", " + dav.Pessoa.numero;
                }

                if (!string.IsNullOrEmpty(dav.Pessoa.complemento))
                {
                    logradouroCliente += ", " + dav.Pessoa.complemento;
                }

                if (!string.IsNullOrEmpty(dav.Pessoa.pontoReferencia))
                {
                    logradouroCliente += " " + dav.Pessoa.pontoReferencia;
                }

                if (!string.IsNullOrEmpty(dav.Pessoa.cep))
                {
                    logradouroCliente += ", " + dav.Pessoa.cep;
                }

                if (!string.IsNullOrEmpty(dav.Pessoa.bairro))
                {
                    logradouroCliente += ", " + dav.Pessoa.bairro;
                }
            }
            else
            {
                // Fallback when the customer was not loaded with the DAV: look it up locally by
                // idClientes. This branch repeats the loaded-Pessoa branch field by field, so a
                // change to one must be made to both.
                Pessoa p = pessoasCadastradas.BuscaPessoaByIdLocal(dav.idClientes);

                if (p != null)
                {
                    string cdocliente = "";

                    if (p.PessoaFisica != null)
                    {
                        cdocliente = string.Format(@"{0:000\.000\.000\-00}", p.PessoaFisica.cpf);
                    }
                    else if (p.PessoaJuridica != null)
                    {
                        cdocliente = string.Format(@"{0:00\.000\.000\/0000\-00}", p.PessoaJuridica.cnpj);
                    }

                    documentoCliente = cdocliente;
                    idClienteString = p.idPessoa.ToString();
                    nomeCliente = p.nome;
                    emailCliente = p.email;
                    logradouroCliente = p.logradouro;

                    if (!string.IsNullOrEmpty(p.numero))
                    {
                        logradouroCliente += ", " + p.numero;
                    }

                    if (!string.IsNullOrEmpty(p.complemento))
                    {
                        logradouroCliente += ", " + p.complemento;
                    }

                    if (!string.IsNullOrEmpty(p.pontoReferencia))
                    {
                        logradouroCliente += " " + p.pontoReferencia;
                    }

                    if (!string.IsNullOrEmpty(p.cep))
                    {
                        logradouroCliente += ", " + p.cep;
                    }

                    if (!string.IsNullOrEmpty(p.bairro))
                    {
                        logradouroCliente += ", " + p.bairro;
                    }

                }
            }


            string vendedor = "";

            // Seller: when idVendedor is null, vendedor stays empty whatever Funcionarios holds.
            // When the employee's Pessoa is not loaded, the id is printed and the name appended
            // only if the local lookup finds it. An unknown id therefore prints just the number,
            // for example "15".
            if (dav.idVendedor.HasValue && (dav.Funcionarios == null || dav.Funcionarios.Pessoa == null))
            {
                vendedor = dav.idVendedor.ToString();
                Pessoa p = pessoasCadastradas.BuscaPessoaByIdLocal(dav.idVendedor);
                if (p != null)
                {
                    vendedor += " - " + p.nome;
                }
            }
            else if (dav.idVendedor.HasValue && dav.Funcionarios != null && dav.Funcionarios.Pessoa != null)
            {
                // Concatenating the nullable id with a string prints its value, for example "15 -
                // Maria".
                vendedor = dav.idVendedor + " - " + dav.Funcionarios.Pessoa.nome;
            }

            string parceiro = "";
            // Partner: Pessoa1 is used here as the partner's loaded record. The rule mirrors the
            // seller's: the id alone when the lookup fails, "id - name" when a name is found, and
            // empty when idParceiro is null.
            if (dav.idParceiro.HasValue && dav.Pessoa1 == null)
            {
                parceiro = dav.idParceiro.ToString();
                Pessoa p = pessoasCadastradas.BuscaPessoaByIdLocal(dav.idParceiro);
                if (p != null)
                {
                    parceiro += " - " + p.nome;
                }
            }
            else if (dav.idParceiro.HasValue && dav.Pessoa1 != null)
            {
                parceiro = dav.idParceiro + " - " + dav.Pessoa1.nome;
            }

            string descricaoTipoDav = "";
            // The DAV type is looked up in the dictionary by Id. An unknown type leaves only the
            // word "DAV" in the heading.
            var tipoDav = DicionariosMem.GetTipoDAV().FirstOrDefault(x => x.Id == dav.idTipoDAV);
            if (tipoDav != null)
            {
                // The leading " - " makes the heading read "DAV  - description", and only "DAV "
                // when no type matches.
                descricaoTipoDav = " - " + tipoDav.Descricao;
            }

            // The "/" in the custom date pattern is the culture's date separator, and "c2" uses
            // the current culture's currency, so the printed form depends on the thread culture.
            // idDAV, idu and validadeDias are inserted without encoding.
            texto += "<table class=\"auto-style1\">" +
                "        <caption>" +
                "            <strong>" + empresa.tituloOS1 + "<br />" +
                "            </strong>" + empresa.tituloOS2 + "<br />" +
                "            <table class=\"auto-style1\">" +
                "                <tr>" +
                "                    <td style=\"text-align: left\"> " +
                "<strong>ID: </strong>" + dav.idDAV + "</td>" +
                "                    <td>" +
                "            <strong style=\"text-align: center\">DAV " + descricaoTipoDav + "</strong></td>" +
                "                    <td class=\"auto-style2\"><strong>IDU: </strong>" + dav.idu + "</td>" +
                "                </tr>" +
                "            </table>" +
                "        </caption>" +
                "        <tr>" +
                "            <td><strong>Data: </strong>" + dav.dataInicioEmissao.ToString("dd/MM/yyyy") + "</td>" +
                "            <td><strong>Validade:</strong> " + dav.validadeDias + " dia(s)</td>" +
                "        </tr>" +
                "    <tr>" +
                "            <td colspan=\"2\"><br/>NÃO É DOCUMENTO FISCAL - NÃO É VÁLIDO COMO RECIBO E COMO GARANTIA DE MERCADORIA - NÃO COMPROVA PAGAMENTO<br/></td>" +
                "        </tr>" +
                "    <tr>" +
                "            <td><strong>Vendedor: </strong>" + CodificaHtml(vendedor) + "</td>" +
                "            <td><strong>Parceiro: </strong>" + CodificaHtml(parceiro) + "</td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td><strong>Cliente: </strong>" + idClienteString + " - " + CodificaHtml(nomeCliente) + "</td>" +
                "            <td><strong>Doc.: </strong>" + CodificaHtml(documentoCliente) + "</td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td><strong>Endereço: </strong>" + CodificaHtml(logradouroCliente) + "</td>" +
                "            <td><strong>E-Mail: </strong>" + CodificaHtml(emailCliente) + "</td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td colspan=\"2\"><strong>Observações: </strong>" + CodificaHtml(dav.observacao) + "</td>" +
                "        </tr>" +                
                "                </table>" +
                "    <table class=\"auto-style1\">" +
                "        <tr>" +
                "            <td>" +
                "                <br />" +
                "                Analista:&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
                "<br />" +
                "                <br />" +
                "                Cliente:&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
                "</td>" +
                "            <td>" +
                "                <br />" +
                "                <br />" +
                "                Desconto: <strong>" + dav.desconto.ToString("c2") + "<br />" +
                "                </strong>Acréscimo: <strong>" + dav.acrescimo.ToString("c2") + "</strong></td>" +

                "            <td>" +
                "                <br />" +
                "                <br />" +
                "                Sub-Total:<br />" +
                "                <strong>" + dav.subtotal.ToString("c2") + "</strong></td>" +
                "            <td>" +
                "                <br />" +
                "                <br />" +
                "                Total:<br />" +
                "                <strong>" + dav.valorTotalLiquido.ToString("c2") + "</strong></td>" +
                "        </tr>" +
                "    </table>";

            // Eight header columns. Each item row below must emit its cells in this same order or
            // the columns shift.
            texto += "<table class=\"auto-style1\">" +
                "        <tr>" +
                "            <td><b>Num.</b></td>" +
                "            <td><b>Código</b></td>" +
                "            <td><b>Descrição</b></td>" +
                "            <td><b>Qtd.</b></td>" +
                "            <td><b>V.Unit.</b></td>" +
                "        <td><b>Acresc.</b></td>" +
                "   <td><b>Desc.</b></td>" +
                "   <td><b>Total</b></td>" +
                "     </tr>" +
                "        ";

            // Only active items are printed; cancelled ones are left out. The header totals come
            // from the DAV itself, not from summing these rows.
            foreach (ItensDAV item in dav.ItensDAV.Where(x => x.idSituacoesItens == 1))
            {
                // Quantity uses "f3", so 2 prints with three decimals, for example "2.000" or
                // "2,000" depending on the culture. Code and description are encoded because they
                // are free text.
                texto += "<tr>" +
                "      <td>" + item.numeroItem + "</td>" +
                "       <td>" + CodificaHtml(item.codigoProduto) + "</td>" +
                "            <td>" + CodificaHtml(item.descricao) + "</td>" +
                "         <td>" + item.quantidade.ToString("f3") + "</td>" +
                "            <td>" + item.valorUnitario.ToString("c2") + "</td>" +
                "   <td>" + item.acrescimo.ToString("c2") + "</td>" +
                "    <td>" + item.desconto.ToString("c2") + "</td>" +
                "                 <td>" + item.valorTotalLiquido.ToString("c2") + "</td>" +
                "        </tr> ";
            }

            // Closes the items table before the shared suffix.
            texto += "</table>";

            texto += concluiHTML;

            return texto;
        }

        /// <summary>
        /// Returns the service-order page as one HTML string. Unlike the DAV, the address comes
        /// from the order's own fields plus its municipality, and the customer record supplies only
        /// the document, id, name and e-mail. Products and services are merged into a single list
        /// of ProdutosOrdemServicoGenerica rows, with synthetic summary rows, so one loop can print
        /// them all.
        /// </summary>
        public string GetOrdemServicoGenerica(OrdemServicoGenerica osCurrent)
        {
            
            string texto = "";

            texto += inicioOS;

            var empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();

            // The address parts follow the same order and separators as in the quotation. The
            // municipality is appended later.
            string logradouroCliente = osCurrent.logradouro;

                if (!string.IsNullOrEmpty(osCurrent.numero))
                {
                    logradouroCliente += ", " + osCurrent.numero;
                }

                if (!string.IsNullOrEmpty(osCurrent.complemento))
                {
                    logradouroCliente += ", " + osCurrent.complemento;
                }

                if (!string.IsNullOrEmpty(osCurrent.pontoReferencia))
                {
                    logradouroCliente += " " + osCurrent.pontoReferencia;
                }

                if (!string.IsNullOrEmpty(osCurrent.cep))
                {
                    logradouroCliente += ", " + osCurrent.cep;
                }

                if (!string.IsNullOrEmpty(osCurrent.bairro))
                {
                    logradouroCliente += ", " + osCurrent.bairro;
                }
            
            
            string documentoCliente = "";
            string idClienteString = "";
            string nomeCliente = "";
            string emailCliente = "";

            
            // When Pessoa is not loaded, the customer is looked up by idDestinatario. If that
            // lookup also fails, the document, id, name and e-mail stay empty.
            if (osCurrent.Pessoa != null)
            {
                

                if (osCurrent.Pessoa.PessoaFisica != null)
                {
                    // Same CPF pattern as in the quotation. For example, 98765432100 gives
                    // "987.654.321-00".
                    documentoCliente = string.Format(@"{0:000\.000\.000\-00}", osCurrent.Pessoa.PessoaFisica.cpf);
                }
                else if (osCurrent.Pessoa.PessoaJuridica != null)
                {
                    documentoCliente = string.Format(@"{0:00\.000\.000\/0000\-00}", osCurrent.Pessoa.PessoaJuridica.cnpj);
                }

                idClienteString = osCurrent.Pessoa.idPessoa.ToString();

                nomeCliente = osCurrent.Pessoa.nome;
                emailCliente = osCurrent.Pessoa.email;
                
            }
            else
            {
                // Created only in this fallback because no other lookup in this method needs it.
                PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();
                Pessoa p = pessoasCadastradas.BuscaPessoaByIdLocal(osCurrent.idDestinatario);

                if (p != null)
                {
                    string cdocliente = "";

                    if (p.PessoaFisica != null)
                    {
                        cdocliente = string.Format(@"{0:000\.000\.000\-00}", p.PessoaFisica.cpf);
                    }
                    else if (p.PessoaJuridica != null)
                    {
                        cdocliente = string.Format(@"{0:00\.000\.000\/0000\-00}", p.PessoaJuridica.cnpj);
                    }

                    documentoCliente = cdocliente;
                    idClienteString = p.idPessoa.ToString();
                    nomeCliente = p.nome;
                    emailCliente = p.email;
                }
            }
                        

            // When the municipality is not loaded, it is searched by codigoMunicipio in the full
            // list. If none matches, nothing is appended. When it is loaded, its name is always
            // appended, so "Rua A, 10" becomes "Rua A, 10, Cidade".
            if (osCurrent.Municipios == null)
            {
                
                MunicipiosCadastrados municipiosCadastrados = new MunicipiosCadastrados();
                var municipioEmp = municipiosCadastrados.ListaTodosMunicipios.FirstOrDefault(x => x.codigoMunicipio == osCurrent.codigoMunicipio);
                if (municipioEmp != null)
                {
                    logradouroCliente += ", " + municipioEmp.nome;
                }
            }
            else
            {
                logradouroCliente += ", " + osCurrent.Municipios.nome;
            }

            // Each optional date is printed only when present; otherwise an empty string takes its
            // place in the header.
            string dataAgendamento = "";
            if (osCurrent.dataAgendamento != null)
            {
                dataAgendamento = osCurrent.dataAgendamento.Value.ToString("dd/MM/yyyy");
            }

            string dataConcluido = "";
            if (osCurrent.dataConcluido != null)
            {
                dataConcluido = osCurrent.dataConcluido.Value.ToString("dd/MM/yyyy");
            }

            string recebidoPor = "";
            // In this method Pessoa1 supplies the "Recebido por" name and Pessoa2 the initial
            // analyst. Either one missing leaves its field blank.
            if (osCurrent.Pessoa1 != null)
            {
                recebidoPor = osCurrent.Pessoa1.nome;
            }


            string analistaInicial = "";
             if (osCurrent.Pessoa2 != null)
             {
                analistaInicial = osCurrent.Pessoa2.nome;
            }

            // When dataAbertura is null, the current date prints in that header field.
            texto +=
                "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            " + empresa.tituloOS1 + "<br />" +
                    "            " + empresa.tituloOS2 + "<br />" +
                    "            <table class=\"auto-style1\">" +
                    "                <tr>" +
                    "                    <td style=\"text-align: left\"> ID: " + osCurrent.idOrdemServicoGenerica + "</td>" +
                    "                    <td>" +
                    "            <strong style=\"text-align: center\">ORDEM SERVIÇO</td>" +
                    "                    <td class=\"auto-style2\"> IDU: " + osCurrent.idu + "</td>" +
                    "                </tr>" +
                    "            </table>" +
                    "        </caption>" +
                    "        <tr>" +
                    "            <td>Aberta em: " + (osCurrent.dataAbertura ?? DateTime.Now).ToString("dd/MM/yyyy") + " Agendamento: " + dataAgendamento + " </td>" +
                    "            <td>Ident. manual: " + CodificaHtml(osCurrent.identManual) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td>Recebido por: " + CodificaHtml(recebidoPor) + "</td>" +
                    "            <td>Analista inicial: " + CodificaHtml(analistaInicial) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td>Cliente: " + idClienteString + " - " + CodificaHtml(nomeCliente) + "</td>" +
                    "            <td>Pessoa contato: " + CodificaHtml(osCurrent.pessoaContato) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td>Endereço: " + CodificaHtml(logradouroCliente) + "</td>" +
                    "            <td>E-Mail: " + CodificaHtml(emailCliente) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td colspan=\"2\">Descrição ocorrência: " + CodificaHtml(osCurrent.descricaoOcorrencia) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td colspan=\"2\">Observações: " + CodificaHtml(osCurrent.observacao) + "</td>" +
                    "        </tr>" +
                    "        </table>" +
                    "    <table class=\"auto-style1\">" +
                    "        <tr>" +
                    "            <td>" +
                    "                <br />" +
                    "                Analista:&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
                    "<br />" +
                    "                <br />" +
                    "                Cliente:&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" +
                    "</td>" +
                    "            <td>" +
                    "                <br />" +
                    "                <br />" +
                    "                Produtos: " + osCurrent.valorProd.ToString("c2") + "<br />" +
                    "                Serviços: " + osCurrent.valorServ.ToString("c2") + "</td>" +

                    "            <td>" +
                    "                <br />" +
                    "                <br />" +
                    "                Desconto:<br />" +
                    "                " + osCurrent.desconto.ToString("c2") + "</td>" +
                    "            <td>" +
                    "                <br />" +
                    "                <br />" +
                    "                Total:<br />" +
                    "                " + osCurrent.valor.ToString("c2") + "</td>" +
                    "        </tr>" +
                    "    </table>";

            //Itens e serviços

            List<ProdutosOrdemServicoGenerica> listaItens = new List<ProdutosOrdemServicoGenerica>();

            // Stock-entry lines are listed only when at least one product abates stock. They
            // are sorted by product code and followed by a summary row.
            if (osCurrent.ProdutosOrdemServicoGenerica.Any(x => x.abaterEstoque == true))
            {
                // Entry products are ordered by codigoProduto so the printed list is stable
                // regardless of collection order.
                foreach (var iProd in osCurrent.ProdutosOrdemServicoGenerica.Where(x => x.entrada == true).OrderBy(x => x.codigoProduto))
                {
                    listaItens.Add(iProd);
                }

                // A synthetic row reuses the product type only to carry the label, quantity and
                // value into the shared print loop. Its other fields keep whatever a new object
                // holds.
                ProdutosOrdemServicoGenerica prodTotalEnt = new ProdutosOrdemServicoGenerica();

                    prodTotalEnt.codigoProduto = "Total entradas:";
                    // The quantity is summed from the entry rows, but the value is the stored
                    // valorEntrada, not a sum of the rows' valorTotal. The two can differ if the
                    // stored totals are not kept in step.
                    prodTotalEnt.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(x => x.entrada == true).Sum(x => x.quantidade);
                    prodTotalEnt.valorTotal = osCurrent.valorEntrada;
                listaItens.Add(prodTotalEnt);

            }

            // The remaining products are listed under the same abaterEstoque condition. A product whose
            // entrada is null is counted here as not an entry.
            if (osCurrent.ProdutosOrdemServicoGenerica.Any(x => x.abaterEstoque == true))
            {
                // "!= true" takes both false and null entries. Together with the block above,
                // every product falls into exactly one group. When no product abates stock,
                // neither block runs and only services are listed.
                foreach (var iProd in osCurrent.ProdutosOrdemServicoGenerica.Where(x => x.entrada != true).OrderBy(x => x.codigoProduto))
                {
                    listaItens.Add(iProd);
                }

                ProdutosOrdemServicoGenerica prodTot = new ProdutosOrdemServicoGenerica();

                prodTot.codigoProduto = "Total produtos:";
                prodTot.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(x => x.entrada != true).Sum(x => x.quantidade);
                // As with entries, the value is the order's stored valorProd, while the quantity
                // is summed from these rows.
                prodTot.valorTotal = osCurrent.valorProd;

                listaItens.Add(prodTot);
            }

            // Services are converted into product-shaped rows ordered by id. The id becomes the
            // code, padded to three digits, so 7 gives "007" while 1234 stays "1234".
            foreach (var iServ in osCurrent.ServicosOrdemServicoGenerica.OrderBy(x => x.idServicosOS))
            {
                ProdutosOrdemServicoGenerica prodServ = new ProdutosOrdemServicoGenerica();
                prodServ.codigoProduto = iServ.idServicosOS.ToString("000");
                prodServ.descricaoProduto = iServ.descricao;
                prodServ.descricaoOcorrencia = iServ.descricaoOcorrencia;
                prodServ.quantidade = iServ.quantidade;
                prodServ.valorUnitario = iServ.valorUnitario;
                prodServ.valorTotal = iServ.valorTotal;

                listaItens.Add(prodServ);
            }

            // The services summary row is added only when at least one service exists, so an order
            // without services shows no empty total.
            if (osCurrent.ServicosOrdemServicoGenerica.Count > 0)
            {
                ProdutosOrdemServicoGenerica prodTot = new ProdutosOrdemServicoGenerica();

                prodTot.codigoProduto = "Total serviços:";
                prodTot.quantidade = osCurrent.ServicosOrdemServicoGenerica.Sum(x => x.quantidade);
                prodTot.valorTotal = osCurrent.valorServ;

                listaItens.Add(prodTot);
            }
            //FIM Itens e serviços

            texto += "<table class=\"auto-style1\">" +
                "        <tr>" +
                "            <td><b>Código</b></td>" +
                "            <td><b>Descrição</b></td>" +
                "            <td><b>Ocorrência</b></td>" +
                "            <td><b>Qtd.</b></td>" +
                "            <td><b>V.Unit.</b></td>" +
                "            <td><b>Total</b></td>" +
                "        </tr>" +
                "        ";

            // Every merged row, summary rows included, passes through the same cell formatting.
            // Text cells are encoded, and quantity uses three decimals.
            foreach (ProdutosOrdemServicoGenerica item in listaItens)
            {
                texto += "<tr>" +
                    "            <td>" + CodificaHtml(item.codigoProduto) + "</td>" +
                    "            <td>" + CodificaHtml(item.descricaoProduto) + "</td>" +
                    "            <td>" + CodificaHtml(item.descricaoOcorrencia) + "</td>" +
                    "            <td>" + item.quantidade.ToString("f3") + "</td>" +
                    "            <td>" + item.valorUnitario.ToString("c2") + "</td>" +
                    "            <td>" + item.valorTotal.ToString("c2") + "</td>" +
                    "        </tr> ";
            }

            // Closes the items table before the shared suffix.
            texto += "</table>";

            texto += concluiHTML;

            return texto;
        }

        /// <summary>
        /// Turns any value into text safe to place inside an HTML element or a quoted attribute.
        /// Convert.ToString gives an empty string for null, and non-string values are converted
        /// using the current culture. For example, "O'Brien &amp; Filhos" becomes "O&amp;#39;Brien
        /// &amp;amp; Filhos".
        /// </summary>
        private static string CodificaHtml(object valor)
        {
            string texto = Convert.ToString(valor);
            if (string.IsNullOrEmpty(texto))
            {
                // Null and empty inputs both come back as an empty string, so callers can
                // concatenate the result without a null check.
                return texto;
            }

            // The ampersand must be replaced first. If it came later, the entities made by the
            // other replacements would be escaped a second time. For example, "a<b" would become
            // "a&amp;lt;b" instead of "a&lt;b".
            return texto.Replace("&", "&amp;")
                .Replace("<", "&lt;")
                .Replace(">", "&gt;")
                .Replace("\"", "&quot;")
                .Replace("'", "&#39;");
        }
    }
}
