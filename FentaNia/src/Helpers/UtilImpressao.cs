/*
 * Builds printable HTML pages as strings: a management report of NF-e/NFC-e documents, a
 * two-column sheet of product price labels, a correction-letter (CC-e) page, and a sale
 * demonstration slip. Each method starts its string with one of the class's opening fragments
 * (inicioOS, inicioEtiquetasProd or inicioCartaCorrecao), appends tables by concatenation, and
 * ends with concluiHTML, so every result depends on those fragments. Money is formatted with "c2",
 * which follows the current culture's currency settings. When a linked person is not loaded on the
 * object passed in, GetCartaCorrecao and GetCupomFiscalVenda look it up through
 * PessoasCadastradas.BuscaPessoaByIdLocal.
 */
using DraleRio.Models;
using FentaNia.Dicionarios;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;

namespace FentaNia.Helpers
{
    public partial class UtilImpressao
    {
        /// <summary>
        /// Builds the report for the period: up to four status tables split by tipo, one table of
        /// linked documents, and a closing totals table. Each section runs its own Any/Where filter
        /// over the same list, so one item can appear in more than one section.
        /// </summary>
        public string GetRelatorioGerencial(List<DraleRio.MyModels.GerenciaNFeDado> lista, string totCol1, string totCol2, string periodo)
        {
            string html = "";
            html += this.inicioOS;
            // periodo is concatenated into the heading exactly as given.
            html += "<h1>RELATÓRIO GERENCIAL " + periodo + "</h3>";

            // The AUTORIZADAS table for NFC-e is emitted whenever any item has tipo "65 NFC-e",
            // whatever its status, so if no such item has idStatus 100 the table holds only its
            // header row. Tipo matching is exact and case-sensitive, so any other tipo value never
            // reaches the four status tables.
            if (lista.Any(l => l.tipo == "65 NFC-e"))
            {
                html += @"<table class=""auto-style1"">   <caption><h2>AUTORIZADAS (65 NFC-e)</h2></caption>     <tr>            <td><b>NÚMERO</b></td>         <td><b>SÉRIE</b></td>            <td><b>DATA EMISSÃO</b></td>   <td><b>ENTRADA/SAÍDA</b></td>    <td><b>PRODUTOS</b></td>      <td><b>ICMS</b></td>      <td><b>ICMS ST</b></td>     <td><b>DESCONTO</b></td>     <td><b>OUTRAS DESP.</b></td>    <td><b>FRETE</b></td>     <td><b>SEGURO</b></td>    <td><b>IPI</b></td>    <td><b>TOTAL NFE</b></td>   <td><b>TIPO</b></td>         </tr>   ";
                // Only rows with idStatus 100 go here. Example: three NFC-e items with statuses
                // 100, 150 and 101 give one row here and one under CANCELADAS, and the third
                // appears in neither table.
                foreach (var item in lista.Where(l => l.tipo == "65 NFC-e" && l.idStatus == 100))
                {
                    // Fourteen cells in the same order as the header. Each monetary total uses
                    // "c2", so 1234.5 prints in the culture's currency with two decimals, while
                    // numero, serie, dataEmissao and entradaSaida use their default ToString.
                    html += "<tr>      <td>" + item.numero + "</td>       <td>" + item.serie + "</td>            <td>" + item.dataEmissao + "</td>         <td>" + item.entradaSaida + "</td>    <td>" + item.totProdutos.ToString("c2") + "</td>   <td>" + item.totICMS.ToString("c2") + "</td>    <td>" + item.totICMSST.ToString("c2") + "</td>        <td>" + item.totDesconto.ToString("c2") + "</td>    <td>" + item.totOutrasDespesas.ToString("c2") + "</td>   <td>" + item.totFrete.ToString("c2") + "</td>     <td>" + item.totSeguro.ToString("c2") + "</td>     <td>" + item.totIPI.ToString("c2") + "</td>     <td>" + item.totNota.ToString("c2") + "</td>    <td>" + item.tipo + "</td>    </tr> ";
                }

                html += "</table>";
            }

            // The same rule applies here: the CANCELADAS header appears as soon as any NFC-e
            // exists, even when none has idStatus 150.
            if (lista.Any(l => l.tipo == "65 NFC-e"))
            {
                html += @"<table class=""auto-style1"">   <caption><h2>CANCELADAS (65 NFC-e)</h2></caption>     <tr>            <td><b>NÚMERO</b></td>         <td><b>SÉRIE</b></td>            <td><b>DATA EMISSÃO</b></td>   <td><b>ENTRADA/SAÍDA</b></td>    <td><b>PRODUTOS</b></td>      <td><b>ICMS</b></td>      <td><b>ICMS ST</b></td>     <td><b>DESCONTO</b></td>     <td><b>OUTRAS DESP.</b></td>    <td><b>FRETE</b></td>     <td><b>SEGURO</b></td>    <td><b>IPI</b></td>    <td><b>TOTAL NFE</b></td>   <td><b>TIPO</b></td>         </tr>   ";
                foreach (var item in lista.Where(l => l.tipo == "65 NFC-e" && l.idStatus == 150))
                {
                    html += "<tr>      <td>" + item.numero + "</td>       <td>" + item.serie + "</td>            <td>" + item.dataEmissao + "</td>         <td>" + item.entradaSaida + "</td>    <td>" + item.totProdutos.ToString("c2") + "</td>   <td>" + item.totICMS.ToString("c2") + "</td>    <td>" + item.totICMSST.ToString("c2") + "</td>        <td>" + item.totDesconto.ToString("c2") + "</td>    <td>" + item.totOutrasDespesas.ToString("c2") + "</td>   <td>" + item.totFrete.ToString("c2") + "</td>     <td>" + item.totSeguro.ToString("c2") + "</td>     <td>" + item.totIPI.ToString("c2") + "</td>     <td>" + item.totNota.ToString("c2") + "</td>    <td>" + item.tipo + "</td>    </tr> ";
                }
                html += "</table>";
            }

            // The NF-e sections mirror the NFC-e pair with tipo "55 NF-e". Each header and row
            // template is a separate literal, so a column change has to be made in all five tables
            // together.
            if (lista.Any(l => l.tipo == "55 NF-e"))
            {
                html += @"<table class=""auto-style1"">   <caption><h2>AUTORIZADAS (55 NF-e)</h2></caption>     <tr>            <td><b>NÚMERO</b></td>         <td><b>SÉRIE</b></td>            <td><b>DATA EMISSÃO</b></td>   <td><b>ENTRADA/SAÍDA</b></td>    <td><b>PRODUTOS</b></td>      <td><b>ICMS</b></td>      <td><b>ICMS ST</b></td>     <td><b>DESCONTO</b></td>     <td><b>OUTRAS DESP.</b></td>    <td><b>FRETE</b></td>     <td><b>SEGURO</b></td>    <td><b>IPI</b></td>    <td><b>TOTAL NFE</b></td>   <td><b>TIPO</b></td>         </tr>   ";
                foreach (var item in lista.Where(l => l.tipo == "55 NF-e" && l.idStatus == 100))
                {
                    html += "<tr>      <td>" + item.numero + "</td>       <td>" + item.serie + "</td>            <td>" + item.dataEmissao + "</td>         <td>" + item.entradaSaida + "</td>    <td>" + item.totProdutos.ToString("c2") + "</td>   <td>" + item.totICMS.ToString("c2") + "</td>    <td>" + item.totICMSST.ToString("c2") + "</td>        <td>" + item.totDesconto.ToString("c2") + "</td>    <td>" + item.totOutrasDespesas.ToString("c2") + "</td>   <td>" + item.totFrete.ToString("c2") + "</td>     <td>" + item.totSeguro.ToString("c2") + "</td>     <td>" + item.totIPI.ToString("c2") + "</td>     <td>" + item.totNota.ToString("c2") + "</td>    <td>" + item.tipo + "</td>    </tr> ";
                }
                html += "</table>";
            }

            if (lista.Any(l => l.tipo == "55 NF-e"))
            {
                html += @"<table class=""auto-style1"">   <caption><h2>CANCELADAS (55 NF-e)</h2></caption>     <tr>            <td><b>NÚMERO</b></td>         <td><b>SÉRIE</b></td>            <td><b>DATA EMISSÃO</b></td>   <td><b>ENTRADA/SAÍDA</b></td>    <td><b>PRODUTOS</b></td>      <td><b>ICMS</b></td>      <td><b>ICMS ST</b></td>     <td><b>DESCONTO</b></td>     <td><b>OUTRAS DESP.</b></td>    <td><b>FRETE</b></td>     <td><b>SEGURO</b></td>    <td><b>IPI</b></td>    <td><b>TOTAL NFE</b></td>   <td><b>TIPO</b></td>         </tr>   ";
                foreach (var item in lista.Where(l => l.tipo == "55 NF-e" && l.idStatus == 150))
                {
                    html += "<tr>      <td>" + item.numero + "</td>       <td>" + item.serie + "</td>            <td>" + item.dataEmissao + "</td>         <td>" + item.entradaSaida + "</td>    <td>" + item.totProdutos.ToString("c2") + "</td>   <td>" + item.totICMS.ToString("c2") + "</td>    <td>" + item.totICMSST.ToString("c2") + "</td>        <td>" + item.totDesconto.ToString("c2") + "</td>    <td>" + item.totOutrasDespesas.ToString("c2") + "</td>   <td>" + item.totFrete.ToString("c2") + "</td>     <td>" + item.totSeguro.ToString("c2") + "</td>     <td>" + item.totIPI.ToString("c2") + "</td>     <td>" + item.totNota.ToString("c2") + "</td>    <td>" + item.tipo + "</td>    </tr> ";
                }
                html += "</table>";
            }


            // Linked documents are picked only by a non-null, non-empty vinculoInfo, regardless of
            // tipo or idStatus. An authorised NF-e that carries a reference therefore shows both
            // in its status table and here.
            if (lista.Any(l => !String.IsNullOrEmpty(l.vinculoInfo)))
            {
                html += @"<table class=""auto-style1"">   <caption><h2>VINCULADAS/REFERÊNCIADAS</h2></caption>     <tr>            <td><b>NÚMERO</b></td>         <td><b>SÉRIE</b></td>            <td><b>DATA EMISSÃO</b></td>   <td><b>ENTRADA/SAÍDA</b></td>    <td><b>PRODUTOS</b></td>      <td><b>ICMS</b></td>      <td><b>ICMS ST</b></td>     <td><b>DESCONTO</b></td>     <td><b>OUTRAS DESP.</b></td>    <td><b>FRETE</b></td>     <td><b>SEGURO</b></td>    <td><b>IPI</b></td>    <td><b>TOTAL NFE</b></td>   <td><b>TIPO</b></td>  <td><b>REFERÊNCIA</b></td>         </tr>   ";
                foreach (var item in lista.Where(l => !String.IsNullOrEmpty(l.vinculoInfo)))
                {
                    // Same fourteen cells, plus vinculoInfo as a fifteenth to match the extra
                    // REFERÊNCIA header.
                    html += "<tr>      <td>" + item.numero + "</td>       <td>" + item.serie + "</td>            <td>" + item.dataEmissao + "</td>         <td>" + item.entradaSaida + "</td>    <td>" + item.totProdutos.ToString("c2") + "</td>   <td>" + item.totICMS.ToString("c2") + "</td>    <td>" + item.totICMSST.ToString("c2") + "</td>        <td>" + item.totDesconto.ToString("c2") + "</td>    <td>" + item.totOutrasDespesas.ToString("c2") + "</td>   <td>" + item.totFrete.ToString("c2") + "</td>     <td>" + item.totSeguro.ToString("c2") + "</td>     <td>" + item.totIPI.ToString("c2") + "</td>     <td>" + item.totNota.ToString("c2") + "</td>    <td>" + item.tipo + "</td>  <td>" + item.vinculoInfo + "</td>  </tr> ";
                }
                html += "</table>";
            }

            // The totals table is always emitted, even for an empty list. totCol1 and totCol2 are
            // placed side by side as-is, so any markup they carry is rendered.
            html += @"<table class=""auto-style1"">   <caption><h2>TOTAIS</h2></caption>     <tr>       <td valign=""top"">" + totCol1 + @"</td>      <td valign=""top"">" + totCol2 + @"</td>         </tr>   ";
            html += "</table>";

            html += this.concluiHTML;
            return html;
        }

        /// <summary>
        /// Lays out labels two per row, pairing listaDescricaoProd[k] with listaValorProd[k]. The
        /// value list must have at least as many entries as the description list, otherwise
        /// indexing throws. An empty description list yields a table with no rows.
        /// </summary>
        public string GetEtiquetasProd(List<string> listaDescricaoProd, List<decimal> listaValorProd)
        {
            string html = "";
            html += this.inicioEtiquetasProd;

            html += "<table class=\"auto-style1\">";
            // Integer division gives the number of full pairs, and the odd item left over is
            // handled after the loop. Example: 5 descriptions give 2 rows here, for indices 0–1
            // and 2–3, and index 4 goes to the trailing row.
            int totalFolhas = Convert.ToInt32(listaDescricaoProd.Count / 2);

            html += "<div style=\"folha\">";
            for (int i = 0; i < totalFolhas; i++)
            {
                string nomeProd1 ="";
                string valorProd1 = "";
                string nomeProd2 = "";
                string valorProd2 = "";
                
                
                
                if (i <= listaDescricaoProd.Count-1)
                {
                    // Row i reads the pair at indices 2i and 2i+1, so consecutive rows never share
                    // an item.
                    nomeProd1 = listaDescricaoProd[i * 2];
                    valorProd1 =listaValorProd[i * 2].ToString("c2");
                }
                if ((i + 1) <= listaDescricaoProd.Count -1)
                {
                    nomeProd2 = listaDescricaoProd[(i * 2) + 1];
                    valorProd2 =listaValorProd[(i * 2) + 1].ToString("c2");
                }

                // The left cell holds the even index and the right cell the odd one. Each cell is
                // 50% wide and wraps its label in the etiqueta class, with the name and price in
                // separate spans.
                string tr = " <tr>            <td style=\"width: 50%\">                <div class=\"etiqueta\">                    <span class=\"nomeProd\">" + nomeProd1 + "</span><br />                    <span class=\"precoProd\">" + valorProd1 + "</span>                </div>            </td>            <td style=\"width: 50%\">                     <div class=\"etiqueta\">                    <span class=\"nomeProd\">" + nomeProd2 + "</span><br />                    <span class=\"precoProd\">" + valorProd2 + "</span>                </div>            </td>        </tr>";
                html += tr;

                if ((i + 1) == 0)
                {
                    html += "</div><div style=\"folha\">";
                }
            }

            if (listaDescricaoProd.Count % 2 > 0)
            {   //numero impar de itens, tem apenas 1 etiqueta na ultima linha
                // Reads the last description and the last value by each list's own Count, so the
                // two lists must end on matching items. The right cell is still emitted, with
                // empty spans, to keep the two-column layout.
                string s = " <tr>            <td style=\"width: 50%\">                <div class=\"etiqueta\">                    <span class=\"nomeProd\">" + listaDescricaoProd[listaDescricaoProd.Count - 1] + "</span><br />                    <span class=\"precoProd\">" + listaValorProd[listaValorProd.Count - 1].ToString("c2") + "</span>                </div>            </td>            <td style=\"width: 50%\">                     <div class=\"etiqueta\">                    <span class=\"nomeProd\">" + "" + "</span><br />                    <span class=\"precoProd\">" + "" + "</span>                </div>            </td>        </tr>";
                html += s;
            }


            html += "</table>";

            html += this.concluiHTML;
            return html;
        }



        /// <summary>
        /// Renders the CC-e page for a note and its event record. It returns an empty string when
        /// either argument is null or when fetching or parsing the event XML throws. A missing XML
        /// or a missing detEvento node only leaves the correction text blank, and the page is still
        /// built.
        /// </summary>
        public string GetCartaCorrecao(NFE nfe, TransmiteNFE transmiteNFe)
        {
            if (nfe == null || transmiteNFe == null)
                return "";
            string textoCorrecao = "";
            try
            {
                // The event XML is read from the transmission record. A null or empty result skips
                // deserialization.
                var xmlEvento = FentaNia.Helpers.Util.GetXMLEvento(transmiteNFe);

                if (!String.IsNullOrEmpty(xmlEvento))
                {
                    // Casting with "as" yields null if the result is of another type. The chain of
                    // null checks below then leaves textoCorrecao empty instead of throwing.
                    var erroWSTcc = GartaLix.Helpers.Util4.Deserializar(xmlEvento, typeof(eventoNFe3.TProcEvento)) as eventoNFe3.TProcEvento;
                    if (erroWSTcc != null && erroWSTcc.evento != null && erroWSTcc.evento.infEvento != null && erroWSTcc.evento.infEvento.detEvento != null)
                    {
                        textoCorrecao = erroWSTcc.evento.infEvento.detEvento.xCorrecao;
                    }
                }
            }
            catch
            {
                // Any exception in this block discards the whole page, not just the correction
                // text.
                return "";
            }



            string html = "";
            html += this.inicioCartaCorrecao;
            PessoasCadastradas pessoasCadastradas = null;
            string NFeChaveAcesso = "";
            if (nfe != null)
                NFeChaveAcesso = nfe.chaveAcesso ?? "";

            // The emitter loaded with the note is used when it carries a PessoaFisica or a
            // PessoaJuridica. Otherwise it is looked up locally by idPessoaEmitente, which can
            // still return null and leave the emitter block empty.
            Pessoa pessoaEmitente = nfe.Pessoa;
            if (pessoaEmitente == null || (pessoaEmitente.PessoaFisica == null && pessoaEmitente.PessoaJuridica == null))
            {
                if (pessoasCadastradas == null)
                    pessoasCadastradas = new PessoasCadastradas();
                pessoaEmitente = pessoasCadastradas.BuscaPessoaByIdLocal(nfe.idPessoaEmitente);
            }
            string textoEmitente = "";
            if (pessoaEmitente != null)
            {
                // The strong tag opened here is closed after the city line. CPF is shown instead
                // of CNPJ when both are present.
                textoEmitente = "<strong>" + pessoaEmitente.nome;
                if (pessoaEmitente.PessoaFisica != null)
                {
                    // For a numeric cpf, the custom format pads and punctuates the digits:
                    // 12345678901 becomes 123.456.789-01, and a shorter value gets leading zeros.
                    textoEmitente += "<br/>CPF: " + String.Format(@"{0:000\.000\.000\-00}", pessoaEmitente.PessoaFisica.cpf);
                }
                else if (pessoaEmitente.PessoaJuridica != null)
                {
                    // The same idea applies to CNPJ: 12345678000195 becomes 12.345.678/0001-95.
                    textoEmitente += "<br/>CNPJ: " + String.Format(@"{0:00\.000\.000\/0000\-00}", pessoaEmitente.PessoaJuridica.cnpj);
                }

                // inscricaoEstadual is nullable and is appended on the document line only when it
                // has a value.
                if (pessoaEmitente.inscricaoEstadual.HasValue)
                {
                    textoEmitente = textoEmitente + " I.E.: " + pessoaEmitente.inscricaoEstadual;
                }

                // The city name comes before the UF code when Municipios is loaded; otherwise only
                // codigoUF is shown.
                if (pessoaEmitente.Municipios != null)
                    textoEmitente = textoEmitente + "<br/>" + pessoaEmitente.Municipios.nome + "/" + pessoaEmitente.codigoUF;
                else
                    textoEmitente = textoEmitente + "<br/>" + pessoaEmitente.codigoUF;
                textoEmitente += "</strong>";
            }

            string dataAutorizacao = "";
            // Left blank when the event has no processing time; otherwise printed as
            // day/month/year with a 24-hour clock.
            if (transmiteNFe.dataProcessamento.HasValue)
            {
                dataAutorizacao = transmiteNFe.dataProcessamento.Value.ToString("dd/MM/yyyy HH:mm:ss");
            }

            // An eight-column grid in this order: access key and emitter, then protocol and
            // authorisation date, then series, number, organ and event fields, and finally the
            // correction text. nfe.serie.ToString("000") pads to three digits, so serie 1 prints
            // as 001.
            html +=  @"<table class=""auto-style1"">        <caption>            <h1>Carta de Correção Eletrônica - CC-e</h1></caption>        <tr>            <td class=""tbBorder2"" colspan=""4""><strong>Chave de acesso:</strong><br />" + NFeChaveAcesso + @"</td>            <td class=""tbBorder2"" colspan=""4"" rowspan=""2"" style=""text-align: center"">" + textoEmitente +
               @"</td>        </tr>        <tr>            <td class=""tbBorder2"" colspan=""2"" style=""font-weight: 700""><span class=""auto-style2"">Número do Protocolo: </span>                <br />                <span class=""auto-style2""><strong>" + transmiteNFe.protocolo + @"</strong></span></td>            <td class=""tbBorder2"" colspan=""2"" style=""font-weight: 700""><span class=""auto-style2"">Data autorização:<br />                <strong>" + dataAutorizacao + @"</strong></span></td>        </tr>        <tr>            <td class=""tbBorder2"">Série NF-e:<br />                <strong>" + nfe.serie.ToString("000") + @"</strong></td>            <td class=""tbBorder2"">Número NF-e<br />                <strong>" + nfe.numero.ToString() + @"</strong></td>            <td class=""tbBorder2"">Orgão:<br />                <strong>" + transmiteNFe.orgaoEvento + @"</strong></td>            <td class=""tbBorder2"" colspan=""2"">Evento:<br />                <strong>1</strong></td>            <td class=""tbBorder2"">Tipo Evento:<br />                <strong>" + transmiteNFe.tipoEvento + @"</strong></td>            <td class=""tbBorder2"">Seq. Evento:<br />                <strong>" + transmiteNFe.nSeqEvento + @"</strong></td>            <td class=""tbBorder2"">Versão Evento:<br />                <strong>" + transmiteNFe.versaoEvento + @"</strong></td>        </tr>        <tr>            <td class=""tbBorder2"" colspan=""8"" style=""text-align: center""><h3>Retificações a serem consideradas</h3></td>        </tr>        <tr>            <td class=""tbBorder2"" colspan=""8"">" + textoCorrecao + @"</td>        </tr>    </table>";
            html += this.concluiHTML;
            return html;
        }

        /// <summary>
        /// Builds the sale demonstration slip from a CupomFiscalVenda in this order: company
        /// header, customer, seller, partner and payment lines, totals, and the item table.
        /// PagamentosCupomFiscal and ItensCupomFiscal are iterated directly, so they must not be
        /// null.
        /// </summary>
        public string GetCupomFiscalVenda(CupomFiscalVenda cupomCurrent)
        {
            string html = "";
            html += this.inicioOS;

            // empresa is read below without a null check, so a current company must be available.
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            string sEnderCliente = "";
            string sDocumentoCliente = "";
            string sIdCliente = "";
            string sNomeCliente = "";
            string sEmailCliente = "";

            PessoasCadastradas pessoasCadastradas = new PessoasCadastradas();

            // Without a loaded Pessoa, the customer is looked up by idClientes. If that also finds
            // nothing, every customer field stays empty and the Cliente line prints just " - ".
            if (cupomCurrent.Pessoa == null)
            {
                Pessoa cliente = pessoasCadastradas.BuscaPessoaByIdLocal(cupomCurrent.idClientes);
                if (cliente != null)
                {
                    string documento = "";
                    if (cliente.PessoaFisica != null)
                    {
                        documento = String.Format(@"{0:000\.000\.000\-00}", cliente.PessoaFisica.cpf);
                    }
                    else if (cliente.PessoaJuridica != null)
                    {
                        documento = String.Format(@"{0:00\.000\.000\/0000\-00}", cliente.PessoaJuridica.cnpj);
                    }

                    sDocumentoCliente = documento;
                    sIdCliente = cliente.idPessoa.ToString();
                    sNomeCliente = cliente.nome;
                    sEmailCliente = cliente.email;
                    // The address is built by appending only non-empty parts: ", numero", ",
                    // complemento", " pontoReferencia" (space only), ", cep" and ", bairro".
                    // Example: logradouro "Rua A", numero "10" and bairro "Centro" give "Rua A,
                    // 10, Centro".
                    sEnderCliente = cliente.logradouro;

                    if (!String.IsNullOrEmpty(cliente.numero))
                        sEnderCliente = sEnderCliente + ", " + cliente.numero;

                    if (!String.IsNullOrEmpty(cliente.complemento))
                        sEnderCliente = sEnderCliente + ", " + cliente.complemento;

                    if (!String.IsNullOrEmpty(cliente.pontoReferencia))
                        sEnderCliente = sEnderCliente + " " + cliente.pontoReferencia;

                    if (!String.IsNullOrEmpty(cliente.cep))
                        sEnderCliente = sEnderCliente + ", " + cliente.cep;

                    if (!String.IsNullOrEmpty(cliente.bairro))
                        sEnderCliente = sEnderCliente + ", " + cliente.bairro;


                }

            }

            else
            {
                // Same formatting as the lookup branch, but read from the loaded Pessoa. The two
                // branches must be kept in step when the layout changes.
                string documento = "";
                if (cupomCurrent.Pessoa.PessoaFisica != null)
                {
                    documento = String.Format(@"{0:000\.000\.000\-00}", cupomCurrent.Pessoa.PessoaFisica.cpf);
                }
                else if (cupomCurrent.Pessoa.PessoaJuridica != null)
                {
                    documento = String.Format(@"{0:00\.000\.000\/0000\-00}", cupomCurrent.Pessoa.PessoaJuridica.cnpj);
                }

                sDocumentoCliente = documento;
                sIdCliente = cupomCurrent.Pessoa.idPessoa.ToString();
                sNomeCliente = cupomCurrent.Pessoa.nome;
                sEmailCliente = cupomCurrent.Pessoa.email;
                sEnderCliente = cupomCurrent.Pessoa.logradouro;

                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.numero))
                    sEnderCliente = sEnderCliente + ", " + cupomCurrent.Pessoa.numero;

                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.complemento))
                    sEnderCliente = sEnderCliente + ", " + cupomCurrent.Pessoa.complemento;

                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.pontoReferencia))
                    sEnderCliente = sEnderCliente + " " + cupomCurrent.Pessoa.pontoReferencia;

                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.cep))
                    sEnderCliente = sEnderCliente + ", " + cupomCurrent.Pessoa.cep;

                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.bairro))
                    sEnderCliente = sEnderCliente + ", " + cupomCurrent.Pessoa.bairro;
             }

            string sVendedor = "";
            // There are three cases. If idVendedor is set but the employee or its person is not
            // loaded, the code falls back to the id plus a lookup. If both are loaded, it prints
            // "id - name". With no idVendedor, the field stays empty.
            if (cupomCurrent.idVendedor.HasValue && (cupomCurrent.Funcionarios == null || cupomCurrent.Funcionarios.Pessoa == null))
            {
                //INCONSISTENTE!
                sVendedor = cupomCurrent.idVendedor.ToString();
                // idVendedor is passed to the lookup as a person id. When nothing is found, only
                // the bare id is printed, e.g. "42" instead of "42 - name".
                Pessoa v = pessoasCadastradas.BuscaPessoaByIdLocal(cupomCurrent.idVendedor);
                if (v != null)
                {
                    sVendedor = sVendedor + " - " + v.nome;
                }
            }
            else if (cupomCurrent.idVendedor.HasValue && cupomCurrent.Funcionarios != null && cupomCurrent.Funcionarios.Pessoa != null)
            {
                sVendedor = cupomCurrent.idVendedor + " - " + cupomCurrent.Funcionarios.Pessoa.nome;
            }

            string sParceiro = "";
            // The partner follows the seller's pattern, with Pessoa1 as the loaded person and
            // idParceiro as the lookup key.
            if (cupomCurrent.idParceiro.HasValue && cupomCurrent.Pessoa1 == null)
            {
                //INCONSISTENTE!
                sParceiro = cupomCurrent.idParceiro.ToString();
                Pessoa v = pessoasCadastradas.BuscaPessoaByIdLocal(cupomCurrent.idParceiro);
                if (v != null)
                {
                    sParceiro = sParceiro + " - " + v.nome;
                }
            }
            else if (cupomCurrent.idParceiro.HasValue && cupomCurrent.Pessoa1 != null)
            {
                sParceiro = cupomCurrent.idParceiro + " - " + cupomCurrent.Pessoa1.nome;
            }
            
            string pagamentos = "";
            // Each payment becomes "description [Nx] [dd/MM/yy] value" followed by two spaces, all
            // on one line. Example: a card payment in 3 installments with no date prints its
            // description, then "3x", then the c2 value. p.FormaPagamento is read without a check.
            foreach (PagamentosCupomFiscal p in cupomCurrent.PagamentosCupomFiscal)
            {
                string sPagamento = p.FormaPagamento.descricao;
                // One installment, or a count of zero, prints no "x" suffix.
                if (p.parcelas > 1) 
                {
                    sPagamento += " " + p.parcelas + "x";
                }

                if (p.dataReferencia.HasValue)
                {
                    sPagamento += " " + p.dataReferencia.Value.ToString("dd/MM/yy");
                }
                

                pagamentos += sPagamento + " " + p.valorPago.ToString("c2") + "  ";
            }

            // Falls back to the default title when the company's tituloDemo is null or empty.
            string tituloDemo = "DEMONSTRATIVO VENDA";
            if (!String.IsNullOrEmpty(empresa.tituloDemo))
                tituloDemo = empresa.tituloDemo;

            // The header and totals block: company titles, the coupon id and idu, the start date
            // as dd/MM/yyyy, the reference name, seller, partner, customer, address and payments,
            // then the desconto, acrescimo, subtotal and valorTotalLiquido amounts. The blank
            // signature lines are padded with non-breaking spaces.
            html += @"<table class=""auto-style1"">        <caption>            " + empresa.tituloOS1 + @"<br />            " + empresa.tituloOS2 + @"<br />            <table class=""auto-style1"">                <tr>                    <td style=""text-align: left""> ID: " + cupomCurrent.idCupomFiscalVenda + @"</td>                    <td>            <strong style=""text-align: center"">" + tituloDemo + @"</td>                    <td class=""auto-style2"">IDU: " + cupomCurrent.idu + @"</td>                </tr>            </table>        </caption>        <tr>            <td>Data: " + cupomCurrent.dataInicioEmissao.ToString("dd/MM/yyyy") + @"</td>            <td>Referência:  " + cupomCurrent.nomeReferenciaPreVenda + @"</td>        </tr>    <tr>            <td colspan=""2""><br/>NÃO É DOCUMENTO FISCAL - NÃO É VÁLIDO COMO RECIBO<br/></td>        </tr>    <tr>            <td>Vendedor: " + sVendedor + @"</td>            <td>Parceiro: " + sParceiro + @"</td>        </tr>        <tr>            <td>Cliente: " + sIdCliente + " - " + sNomeCliente + @"</td>            <td>Doc.: " + sDocumentoCliente + @"</td>        </tr>        <tr>            <td>Endereço: " + sEnderCliente + @"</td>            <td>E-Mail: " + sEmailCliente + @"</td>        </tr>        <tr>            <td colspan=""2"">Pagamento: " + pagamentos + @"</td>        </tr>                </table>    <table class=""auto-style1"">        <tr>            <td>                <br />                Analista:&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; <br />                <br />                Cliente:&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>            <td>                <br />                <br />                Desconto: " + cupomCurrent.desconto.ToString("c2") + @"<br />                Acréscimo: " + cupomCurrent.acrescimo.ToString("c2") + @"</td>            <td>                <br />                <br />                Sub-Total:<br />                " + cupomCurrent.subtotal.ToString("c2") + @"</td>            <td>                <br />                <br />                Total:<br />                " + cupomCurrent.valorTotalLiquido.ToString("c2") + @"</td>        </tr>    </table>";
            html += "<table class=\"auto-style1\">        <tr>            <td><b>Num.</b></td>            <td><b>Código</b></td>            <td><b>Descrição</b></td>            <td><b>Qtd.</b></td>            <td><b>V.Unit.</b></td>        <td><b>Acresc.</b></td>   <td><b>Desc.</b></td>   <td><b>Total</b></td>     </tr>        ";
            // Only items whose NFImpressao is null or empty are listed. The header totals still
            // come from the coupon itself, not from this filtered set.
            foreach (ItensCupomFiscal item in cupomCurrent.ItensCupomFiscal.Where(i=>String.IsNullOrEmpty(i.NFImpressao)))
            {
                // Quantity uses "f3", three decimals with the culture's separator, so 2 prints as
                // 2.000 or 2,000. The money columns use "c2".
                html += "<tr>      <td>" + item.numeroItem + "</td>       <td>" + item.codigoProduto + "</td>            <td>" + item.descricao + "</td>         <td>" + item.quantidade.ToString("f3") + "</td>            <td>" + item.valorUnitario.ToString("c2") + "</td>   <td>" + item.acrescimo.ToString("c2") + "</td>    <td>" + item.desconto.ToString("c2") + "</td>                 <td>" + item.valorTotalLiquido.ToString("c2") + "</td>        </tr> ";
            }
            html += "</table>";

            html += this.concluiHTML;
            return html;
        }
    }
}
