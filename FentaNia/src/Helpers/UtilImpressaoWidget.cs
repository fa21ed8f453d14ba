/*
 * Builds printable HTML pages as strings from lists of model objects: seller sales totals, a plain
 * text note, two-copy billing slips per person account, full person record sheets, a visit book, a
 * supply movement statement and a person list with selectable columns. Every method follows the
 * same pattern: start with an opening fragment held by the class (such as inicioHTML), append
 * tables row by row, then append concluiHTML and return the whole string. Documents with one
 * record per page wrap each record in a div of class "folha". Most free text from the models goes
 * through TextoHtml before insertion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
namespace FentaNia.Helpers
{
    public partial class UtilImpressao
    {
        #region VENDEDORESDADOS

        /// <summary>
        /// Produces a two-column PERSON/VALUE table with one row per seller and an optional total
        /// under it. Only entries with quantidade greater than zero get a row. The entry with id
        /// -1000 is listed but left out of the total. For example, with A 100, B 50 and id -1000
        /// with 30, all three rows appear and the total is 150.
        /// </summary>
        public string GetImpressaoTotalVendedorDado(List<TotalVendedorDado> lista, string titulo, string descricao, bool exibeTotal)
        {
            string retornoHTML = "";
            // The page opens with its own fragment, inicioTotalVendedorDado, rather than the
            // inicioHTML used by most other reports here.
            retornoHTML += inicioTotalVendedorDado;
            retornoHTML += "<h1>" + titulo + "</h1>" + "<h2>" + descricao + "</h2>" +
            "    <table class=\"auto-style1\">" +
            "        <tr>" +
            "            <td style=\"font-weight: 700\">PESSOA</td>" +
            "            <td style=\"font-weight: 700\">VALOR</td>" +
            "        </tr>";
            decimal total = 0;
            // The Where filter drops entries with zero or negative quantidade before any row is
            // written, so they add nothing to the total either.
            foreach (TotalVendedorDado item in lista.Where(p => p.quantidade > 0))
            {
                retornoHTML += " <tr>" +
                "            <td>" + TextoHtml(item.nome) + " (" + item.id + ")</td>" +
                      "            <td>" + item.totalVendido.ToString("c2") + "</td>" +
                "        </tr>";
                // Only the sum skips id -1000; its row has already been appended above, with the
                // name, the id in brackets and the value.
                if (item.id != -1000)
                    total += item.totalVendido;
            }

            // With exibeTotal false, the table is closed and the accumulated total is discarded.
            // With it true, the bold TOTAL line follows the table, formatted like the rows with
            // "c2".
            if (exibeTotal)
                retornoHTML += "</table>" + "<br/><br/><strong>TOTAL => " + total.ToString("c2") + "</strong>";
            else
                retornoHTML += "</table>";
            // Every method in this class ends with concluiHTML, so changes to the closing fragment
            // affect all of these documents.
            retornoHTML += concluiHTML;
            return retornoHTML;
        }

        #endregion VENDEDORESDADOS

        #region IMPRESSÃO DE TEXTO

        /// <summary>
        /// Wraps free text in the non-fiscal print opening fragment and a single div, so the text
        /// keeps its line breaks and spacing when printed.
        /// </summary>
        public string GetImpressaoNaoFiscal(string texto)
        {
            string retornoHTML = "";
            retornoHTML += iniciaImpNaoFiscalHTML;
            // The text is encoded first and only then has line breaks and spaces replaced.
            // Reversing the order would encode the inserted <br/> and &nbsp; so they show as
            // literal text. Replacing every space keeps runs of spaces and column alignment, as in
            // a fixed-width receipt.
            String sTexto = "<div class=\"auto-style1\">" + TextoHtml(texto).Replace("\n", "<br/>").Replace(" ", "&nbsp;") + "</div>";
            retornoHTML += (sTexto);
            retornoHTML += concluiHTML;
            return retornoHTML;
        }

        #endregion IMPRESSÃO DE TEXTO

        #region BOLETOSPESSOAS

        /// <summary>
        /// Builds one "folha" page per PessoaConta, each holding two identical copies of a payment
        /// slip. Each slip carries the logged company's header data, the client's identity and
        /// address, the due date shared by all slips, and an amount. When valor is zero or
        /// negative, each slip shows its own account balance negated. A positive valor is printed
        /// on every slip, whatever the balances are.
        /// </summary>
        public string GetImpressaoBoletosContaPessoa(List<PessoaConta> lista, DateTime dataVencimento, decimal valor)
        {
            // The person and municipality dictionaries are created once per call and reused for
            // every account in the loop.
            FentaNia.Dicionarios.PessoasCadastradas pessoas = new FentaNia.Dicionarios.PessoasCadastradas();
            FentaNia.Dicionarios.MunicipiosCadastrados municipios = new FentaNia.Dicionarios.MunicipiosCadastrados();
            string retornoHTML = "";
            retornoHTML += inicioBoletoHTML;
            foreach (PessoaConta item in lista)
            {
                String iniFolha = "<div class=\"folha\">";
                retornoHTML += (iniFolha);
                //buscar dados empresa para cabeçalho
                Empresas empresaLogado = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
                string nomeFantasiaEmpresa = "";
                string nomeEmpresa = "";
                string telefoneEmpresa = "";
                string enderecoEmpresa = "";
                string docEmpresa = "";
                if (empresaLogado != null)
                {
                    if (empresaLogado.Pessoa != null)
                    {
                        Pessoa PessoaEmpresa = empresaLogado.Pessoa;

                        // The heading name prefers tituloOS1 when it is set. nomeEmpresa, used as
                        // Cedente, is always the person's own name in upper case.
                        if (!string.IsNullOrEmpty(empresaLogado.tituloOS1))
                        {
                            nomeFantasiaEmpresa = empresaLogado.tituloOS1.ToUpper();
                        }
                        else
                        {
                            nomeFantasiaEmpresa = PessoaEmpresa.nome.ToUpper();
                        }

                        // nomeEmpresa is uppercased directly, so this line depends on the company
                        // person having a non-null nome.
                        nomeEmpresa = PessoaEmpresa.nome.ToUpper();
                        // The address starts with logradouro as is. Number, complement and
                        // district are each appended with ", " only when not empty. For example,
                        // "RUA A", "10", "" and "CENTRO" give "RUA A, 10, CENTRO".
                        telefoneEmpresa = PessoaEmpresa.telefone;
                        enderecoEmpresa = PessoaEmpresa.logradouro;
                        if (!string.IsNullOrEmpty(PessoaEmpresa.numero))
                            enderecoEmpresa += ", " + PessoaEmpresa.numero;
                        if (!string.IsNullOrEmpty(PessoaEmpresa.complemento))
                            enderecoEmpresa += ", " + PessoaEmpresa.complemento;

                        if (!string.IsNullOrEmpty(PessoaEmpresa.bairro))
                            enderecoEmpresa += ", " + PessoaEmpresa.bairro;

                        // The linked Municipios is used when loaded. Otherwise the municipality is
                        // looked up in the full list by matching both codigoMunicipio and
                        // codigoUF.
                        Municipios municipioEmpresa = null;
                        if (PessoaEmpresa.Municipios == null)
                        {
                            municipioEmpresa = municipios.ListaTodosMunicipios.FirstOrDefault(p => (p.codigoMunicipio == PessoaEmpresa.codigoMunicipio && p.codigoUF == PessoaEmpresa.codigoUF));
                        }
                        else
                        {
                            municipioEmpresa = PessoaEmpresa.Municipios;
                        }
                        if (municipioEmpresa != null)
                        {
                            enderecoEmpresa += ", " + (municipioEmpresa.nome ?? "").ToUpper();
                        }
                        // The UF is appended after the city even when no city was found, which
                        // gives for example "RUA A, 10, CENTRO, CAMPINAS/SP" or "RUA A, 10/SP".
                        if (PessoaEmpresa.codigoUF != null)
                        {
                            enderecoEmpresa += "/" + PessoaEmpresa.codigoUF;
                        }
                        // When the number is numeric, the custom format pads it to 11 digits with
                        // dots and a dash: 12345678901 becomes "123.456.789-01" and 1234567890
                        // becomes "012.345.678-90". The CNPJ format pads to 14 digits:
                        // 12345678000195 becomes "12.345.678/0001-95".
                        if (PessoaEmpresa.PessoaFisica != null)
                        {
                            docEmpresa = String.Format("{0:000\\.000\\.000\\-00}", PessoaEmpresa.PessoaFisica.cpf);
                        }
                        else if (PessoaEmpresa.PessoaJuridica != null)
                        {
                            docEmpresa = String.Format("{0:00\\.000\\.000\\/0000\\-00}", PessoaEmpresa.PessoaJuridica.cnpj);
                        }
                    }
                }

                //fim

                Pessoa clientePessoa = null;
                string idCliente = "";
                string nomeCliente = "";
                string telefoneCliente = "";
                string docCliente = "";
                string enderecoCliente = "";
                string cidadeCliente = "";
                string vencimento = "";
                string valorPagar = "";

                // The id comes straight from the account, so it is printed even when the client
                // record below cannot be resolved.
                idCliente = item.idPessoa.ToString();
                vencimento = dataVencimento.ToString("dd/MM/yyyy");
                // A non-positive valor takes the amount from the balance with its sign flipped.
                // For example, saldo -150 with valor 0 prints 150 formatted as currency.
                if (valor <= 0)
                    valorPagar = (item.saldo * -1).ToString("c2");
                else
                    valorPagar = valor.ToString("c2");

                // The attached Pessoa is used only when it has its PessoaFisica or PessoaJuridica
                // loaded. Otherwise the person is looked up by idPessoa so the document number can
                // be shown.
                if (item.Pessoa == null || (item.Pessoa.PessoaFisica == null && item.Pessoa.PessoaJuridica == null))
                {
                    clientePessoa = pessoas.BuscaPessoaByIdLocal(item.idPessoa);
                }
                else
                {
                    clientePessoa = item.Pessoa;
                }
                // When no person is found, the name, phone, document and address stay empty and
                // the slip is still produced with only the id, due date and amount.
                if (clientePessoa != null)
                {
                    nomeCliente = clientePessoa.nome;
                    telefoneCliente = clientePessoa.telefone;
                    // PessoaFisica is checked before PessoaJuridica, so a person with both shows
                    // the CPF layout.
                    if (clientePessoa.PessoaFisica != null)
                    {
                        docCliente = String.Format("{0:000\\.000\\.000\\-00}", clientePessoa.PessoaFisica.cpf);
                    }
                    else if (clientePessoa.PessoaJuridica != null)
                    {
                        docCliente = String.Format("{0:00\\.000\\.000\\/0000\\-00}", clientePessoa.PessoaJuridica.cnpj);
                    }
                    enderecoCliente = clientePessoa.logradouro;
                    if (!string.IsNullOrEmpty(clientePessoa.numero))
                        enderecoCliente += ", " + clientePessoa.numero;
                    if (!string.IsNullOrEmpty(clientePessoa.complemento))
                        enderecoCliente += ", " + clientePessoa.complemento;

                    if (!string.IsNullOrEmpty(clientePessoa.bairro))
                        enderecoCliente += ", " + clientePessoa.bairro;


                    // Same municipality fallback as for the company. Here the city goes into its
                    // own field, cidadeCliente, which starts empty, instead of being appended to
                    // the street address.
                    Municipios municipioCliente = null;
                    if (clientePessoa.Municipios == null)
                    {
                        municipioCliente = municipios.ListaTodosMunicipios.FirstOrDefault(p => (p.codigoMunicipio == clientePessoa.codigoMunicipio && p.codigoUF == clientePessoa.codigoUF));
                    }
                    else
                    {
                        municipioCliente = clientePessoa.Municipios;
                    }
                    if (municipioCliente != null)
                    {
                        cidadeCliente = cidadeCliente + (municipioCliente.nome ?? "").ToUpper();
                    }
                    if (clientePessoa.codigoUF != null)
                    {
                        cidadeCliente = cidadeCliente + "/" + clientePessoa.codigoUF;
                    }
                }
                // Default instructions are used unless the logged company has its own non-empty
                // instrucoesBoleto text.
                string instrucoesBoleto = "Após 30 dias de vencimento cobrar multa de 2% + R$ 0,40 ao dia";
                if (empresaLogado != null)
                    if (!string.IsNullOrEmpty(empresaLogado.instrucoesBoleto))
                        instrucoesBoleto = empresaLogado.instrucoesBoleto;
                // docEmpresa, docCliente, idCliente, the due date, the amount and idPessoaConta
                // are concatenated directly. Every other text field goes through TextoHtml.
                string ficha =
                "<table class=\"auto-style1\">" +
                "        <caption>" +
                "            <h2>COBRANÇA CONTA PESSOA " + TextoHtml(nomeFantasiaEmpresa) + "</h2>" +
                "</caption>" +
                "        <tr>" +
                "            <td class=\"tbBorder2\" colspan=\"2\"><span class=\"auto-style2\">Local do pagamento:</span><br />" +
                "                <strong>PAGÁVEL SOMENTE NA " + TextoHtml(nomeFantasiaEmpresa) + "</strong></td>" +
                "            <td class=\"tbBorder2\" colspan=\"3\"><span class=\"auto-style2\">Telefone contato:</span><br />" +
                "                <strong>" + TextoHtml(telefoneEmpresa) + "</strong></td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td class=\"tbBorder2\" colspan=\"5\"><span class=\"auto-style2\">Endereço:</span><br />" +
                "                <strong>" + TextoHtml(enderecoEmpresa) + "</strong></td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td class=\"tbBorder2\"><span class=\"auto-style2\">Cedente:</span><br />" +
                "                <strong>" + TextoHtml(nomeEmpresa) + "</strong></td>" +
                "            <td class=\"tbBorder2\" colspan=\"2\"><span class=\"auto-style2\">CPF/CNPJ:</span><br />" +
                "                <strong>" + docEmpresa + "</strong></td>" +
                "            <td class=\"tbBorder2\"><span class=\"auto-style2\">Id. pessoa:</span><br />" +
                "                <strong>" + idCliente + "</strong></td>" +
                "            <td class=\"tbBorder2\" style=\"text-align: right\">Vencimento: <strong><br />" +
             "      <span class=\"auto-style3\">" +
                "          " + vencimento + "</span></strong></td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td class=\"tbBorder2\"><span class=\"auto-style2\">Sacado:</span><br />" +
                "                <strong>" + TextoHtml(nomeCliente) + "</strong></td>" +
                "            <td class=\"tbBorder2\" colspan=\"2\"><span class=\"auto-style2\">CPF/CNPJ:</span><br />" +
                "                <strong>" + docCliente + "</strong></td>" +
                "            <td class=\"tbBorder2\"><span class=\"auto-style2\">Documento:</span><br />" +
                "                <strong>" + item.idPessoaConta + "</strong></td>" +
                "            <td class=\"auto-style5\" class=\"auto-style4\"><span class=\"auto-style2\"><strong>Valor:</strong></span><strong><br />" +
                "                <span class=\"auto-style3\">" + valorPagar + "</span></strong></td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td class=\"tbBorder2\"><span class=\"auto-style2\">Endereço do sacado:</span><br />" +
                "                <strong>" + TextoHtml(enderecoCliente) + "</strong></td>" +
                "            <td class=\"tbBorder2\" colspan=\"2\"><span class=\"auto-style2\">Cidade/Estado:</span><br />" +
                "                <strong>" + TextoHtml(cidadeCliente) + "</strong></td>" +
                "            <td class=\"tbBorder2\"><span class=\"auto-style2\">Telefone:</span><br />" +
                "                <strong>" + TextoHtml(telefoneCliente) + "</strong></td>" +
                "            <td class=\"tbBorder2\">&nbsp;</td>" +
                "        </tr>" +
                "        <tr>" +
                "            <td class=\"tbBorder2\" colspan=\"5\"><strong>Instruções:</strong><br />" +
                "                " + TextoHtml(instrucoesBoleto) + "<br />" +
                "                <br />" +
                "            </td>" +
                "        </tr>" +
                "        </table>";

                // The same slip markup is appended twice with a rule between them, so each page
                // carries two copies of the slip.
                retornoHTML = retornoHTML + ficha + "<br/><hr />" + ficha;
                String fimFolha = "</div>";
                retornoHTML += (fimFolha);
            }
            retornoHTML += concluiHTML;
            return retornoHTML;
        }

        #endregion BOLETOSPESSOAS

        #region IMPRESSÃO DE RELATORIO PESSOAS

        /// <summary>
        /// Prints one "folha" page per person, made of a main record table, a company or individual
        /// data table, an address table and a contact table, followed by a signature line with the
        /// person's name.
        /// </summary>
        public string GetImpressaoPessoas(List<Pessoa> listaPessoas)
        {
            string retornoHTML = "";
            retornoHTML += inicioHTML;
            foreach (Pessoa item in listaPessoas)
            {
                String iniFolha = "<div class=\"folha\">";
                retornoHTML += (iniFolha);
                // The type label defaults to PESSOA FÍSICA, so a person with neither
                // PessoaJuridica nor PessoaFisica is labelled as an individual with an empty
                // document.
                string tipo = "PESSOA FÍSICA";
                string documento = "";
                // PessoaJuridica is checked first in this method. The slip and list methods check
                // PessoaFisica first, so a record with both is shown differently across reports.
                if (item.PessoaJuridica != null)
                {
                    tipo = "PESSOA JURIDICA";
                    documento = String.Format("{0:00\\.000\\.000\\/0000\\-00}", item.PessoaJuridica.cnpj);
                }
                else if (item.PessoaFisica != null)
                {
                    tipo = "PESSOA FÍSICA";
                    documento = String.Format("{0:000\\.000\\.000\\-00}", item.PessoaFisica.cpf);
                }
                string situacao = "";
                if (item.Situacao != null)
                {
                    situacao = item.Situacao.descricao;
                }
                string tituloparceiro = "";
                // Partners get a second heading line, "(PARCEIRO)", in the record title.
                if (item.recebeMerchan)
                    tituloparceiro = "<BR/>(PARCEIRO)";

                retornoHTML +=
                    "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h1>FICHA PESSOA" + tituloparceiro + "</h1>" +
                    "        </caption>" +
                    "        <tr>" +
                    "            <td><strong>DOCUMENTO:</strong></td>" +
                    "            <td>" + documento + "</td>" +
                    "            <td><strong>TIPO:</strong></td>" +
                    "            <td>" + tipo + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>NOME/RAZÃO SOCIAL:</strong></td>" +
                    "            <td>" + TextoHtml(item.nome) + "</td>" +
                    "            <td><strong>IDENTIFICADOR:</strong></td>" +
                    "            <td>" + item.idPessoa + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>SITUAÇÃO:</strong></td>" +
                    "            <td>" + TextoHtml(situacao) + "</td>" +
                    "            <td><strong>DATA CADASTRO:</strong></td>" +
                    "            <td>" + item.dataCadastro.ToString("dd/MM/yyyy HH:mm") + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>LIMITE CRÉDITO:</strong></td>" +
                    "            <td>" + item.limiteCredito.ToString("c2") + "</td>" +
                    "            <td><strong>DIA VENCIMENTO:</strong></td>" +
                    "            <td>" + item.diaVencimento + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>OBSERVAÇÕES:</strong></td>" +
                    "            <td colspan=\"3\">" + TextoHtml(item.observacao) + "</td>" +
                    "        </tr>";
                // The main table is closed on both branches. The blocking reason row is added
                // before the closing tag only when obsMotivo has text.
                if (string.IsNullOrEmpty(item.obsMotivo))
                {
                    retornoHTML += "</table>";
                }
                else
                {
                    retornoHTML += "        <tr>" +
                    "            <td><strong>MOTIVO BLOQUEIO:</strong></td>" +
                    "            <td colspan=\"3\">" + TextoHtml(item.obsMotivo) + "</td>" +
                    "        </tr>" +
                    "        </table>";
                }
                // Only one detail block is printed, and PessoaJuridica wins when both are present.
                // A person with neither gets no detail block and goes straight to the address.
                if (item.PessoaJuridica != null)
                {
                    string regimetributario = "";
                    // A regime code found in the in-memory list prints as "Id - Descricao". An
                    // unknown code prints as the bare number. A null code leaves the cell empty.
                    if (item.codigoRegimeTributario.HasValue)
                    {
                        var regime = FentaNia.Dicionarios.DicionariosMem.GetRegimeTributario().FirstOrDefault(p => p.Id == item.codigoRegimeTributario.Value);
                        if (regime != null)
                        {
                            regimetributario = regime.Id + " - " + regime.Descricao;
                        }
                        else
                        {
                            regimetributario = item.codigoRegimeTributario.Value.ToString();
                        }
                    }
                    retornoHTML += "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h3>DADOS EMPRESA</h3>" +
                    "        </caption>" +
                    "        <tr>" +
                    "            <td><strong>NOME FANTASIA:</strong></td>" +
                    "            <td>" + TextoHtml(item.PessoaJuridica.nomeFantasia) + "</td>" +
                    "            <td><strong>PESSOA CONTATO:</strong></td>" +
                           "            <td>" + TextoHtml(item.PessoaJuridica.pessoaContato) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>INSCRIÇÃO ESTADUAL:</strong></td>" +
                    "            <td>" + TextoHtml(item.inscricaoEstadual) + "</td>" +
                    "            <td><strong>INSCRIÇÃO MUNICIPAL:</strong></td>" +
                            "            <td>" + TextoHtml(item.PessoaJuridica.inscricaoMunicipal) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>REGIME TRIBUTÁRIO:</strong></td>" +
                    "            <td colspan=\"3\">" + TextoHtml(regimetributario) + "</td>" +
                    "        </tr>" +
                    "    </table>";
                }
                else if (item.PessoaFisica != null)
                {
                    string estadocivil = "";
                    // Marital status and sex follow the same pattern as the tax regime: the
                    // description when the code is found, the raw number when it is not, and empty
                    // when there is no code. Only the description is shown here, without the id.
                    if (item.PessoaFisica.codigoEstadoCivil.HasValue)
                    {
                        var tipocivil = FentaNia.Dicionarios.DicionariosMem.GetEstadoCivil().FirstOrDefault(p => p.Id == item.PessoaFisica.codigoEstadoCivil.Value);
                        if (tipocivil != null)
                        {
                            estadocivil = tipocivil.Descricao;
                        }
                        else
                        {
                            estadocivil = item.PessoaFisica.codigoEstadoCivil.Value.ToString();
                        }
                    }
                    string tiposexo = "";
                    if (item.PessoaFisica.codigoSexo.HasValue)
                    {
                        var tipoSexo = FentaNia.Dicionarios.DicionariosMem.GetSexo().FirstOrDefault(p => p.Id == item.PessoaFisica.codigoSexo.Value);
                        if (tipoSexo != null)
                        {
                            tiposexo = tipoSexo.Descricao;
                        }
                        else
                        {
                            tiposexo = item.PessoaFisica.codigoSexo.Value.ToString();
                        }
                    }
                    string datanascimento = "";
                    // A missing birth date leaves the cell empty instead of printing a default
                    // date.
                    if (item.PessoaFisica.dataNascimento.HasValue)
                    {
                        datanascimento = item.PessoaFisica.dataNascimento.Value.ToString("dd/MM/yyyy");
                    }
                    retornoHTML += "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h3>DADOS PESSOA</h3>" +
                    "        </caption>" +
                    "        <tr>" +
                    "            <td><strong>ESTADO CÍVIL:</strong></td>" +
                    "            <td>" + TextoHtml(estadocivil) + "</td>" +
                    "            <td><strong>SEXO:</strong></td>" +
                            "            <td>" + TextoHtml(tiposexo) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>DATA NASCIMENTO:</strong></td>" +
                    "            <td>" + datanascimento + "</td>" +
                    "            <td><strong>RG:</strong></td>" +
                            "            <td>" + TextoHtml(item.PessoaFisica.rg) + " - " + TextoHtml(item.PessoaFisica.tipoRG) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>FILIAÇÃO:</strong></td>" +
                    "            <td colspan=\"3\">" + TextoHtml(item.filiacao) + "</td>" +
                    "        </tr>" +
                    "    </table>";
                }
                // The city cell combines the municipality name and the UF. "CAMPINAS" and "SP"
                // give "CAMPINAS/SP". With no municipality it is just "SP", and with neither it is
                // empty.
                string cidade = "";
                if (item.Municipios != null)
                    cidade = item.Municipios.nome;
                if (!string.IsNullOrEmpty(cidade))
                    cidade = cidade + "/";
                cidade = cidade + item.codigoUF;
                retornoHTML = retornoHTML + " <table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h3>ENDEREÇO</h3>" +
                    "        </caption>" +
                    "        <tr>" +
                    "            <td><strong>ENDEREÇO:</strong></td>" +
                    "            <td>" + TextoHtml(item.logradouro) + "</td>" +
                    "            <td><strong>CEP:</strong></td>" +
                            "            <td>" + TextoHtml(item.cep) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>COMPLEMENTO:</strong></td>" +
                    "            <td>" + TextoHtml(item.complemento) + "</td>" +
                    "            <td><strong>NÚMERO:</strong></td>" +
                            "            <td>" + TextoHtml(item.numero) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>BAIRRO:</strong></td>" +
                    "            <td>" + TextoHtml(item.bairro) + "</td>" +
                    "            <td><strong>CIDADE/ESTADO:</strong></td>" +
                            "            <td>" + TextoHtml(cidade) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>PONTO REFERÊNCIA:</strong></td>" +
                    "            <td colspan=\"3\">" + TextoHtml(item.pontoReferencia) + "</td>" +
                    "        </tr>" +
                    "    </table>";
                // Each loaded role navigation adds a label followed by ", ". For example, client
                // and supplier give "CLIENTE, FORNECEDOR, ".
                string grupos = "";
                if (item.Clientes != null)
                {
                    grupos += "CLIENTE, ";
                }
                if (item.Funcionarios != null)
                {
                    grupos += "FUNCIONÁRIO, ";
                }
                if (item.Fornecedores != null)
                {
                    grupos += "FORNECEDOR, ";
                }
                if (item.Transportadoras != null)
                {
                    grupos += "TRANSPORTADORA, ";
                }
                if (item.Contador != null)
                {
                    grupos += "CONTADOR, ";
                }
                // The trailing ", " is removed only when at least one role was added. The empty
                // check keeps Substring from getting a negative length.
                if (!string.IsNullOrEmpty(grupos))
                    grupos = grupos.Substring(0, grupos.Length - 2);

                // The contact table closes the page content and is followed by a centered
                // signature line above the person's name.
                retornoHTML = retornoHTML +
                    "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h3>CONTATO</h3>" +
                    "        </caption>" +
                    "        <tr>" +
                    "            <td><strong>TELEFONE PRINCIPAL:</strong></td>" +
                    "            <td>" + TextoHtml(item.telefone) + "</td>" +
                    "            <td><strong>E-MAIL:</strong></td>" +
                            "            <td>" + TextoHtml(item.email) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>TELEFONE SECUNDÁRIO:</strong></td>" +
                    "            <td>" + TextoHtml(item.telefone2) + "</td>" +
                    "            <td><strong>MESSENGER:</strong></td>" +
                            "            <td>" + TextoHtml(item.messenger) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>CELULAR:</strong></td>" +
                    "            <td>" + TextoHtml(item.celular) + "</td>" +
                    "            <td><strong>FACEBOOK:</strong></td>" +
                            "            <td>" + TextoHtml(item.facebook) + "</td>" +
                    "        </tr>" +
                    "        <tr>" +
                    "            <td><strong>FAX:</strong></td>" +
                    "            <td>" + TextoHtml(item.fax) + "</td>" +
                    "            <td><strong>GRUPOS PESSOA:</strong></td>" +
                            "            <td>" + grupos + "</td>" +
                    "        </tr>" +
                        "        </table>" + "<br/><br/><center>___________________________<br/>" + TextoHtml(item.nome) + "</center>";

                String fimFolha = "</div>";
                retornoHTML += (fimFolha);
            }
            retornoHTML += concluiHTML;
            return retornoHTML;
        }

        #endregion IMPRESSÃO DE RELATORIO PESSOAS

        #region LIVROVISITAS

        /// <summary>
        /// Prints a single table with one header row and then one row per visit entry, in the order
        /// of the list.
        /// </summary>
        public string GetLivroVisitas(List<LivroVisitas> listaLivroVisitas)
        {
            string retornoHTML = "";
            retornoHTML += inicioHTML;

            retornoHTML += "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h1>LIVRO VISITAS</h1>" +
                    "        </caption>" +
                    "        <tr>" +
             "   <td>" +
             "  <b>DATA</b>" +
             "  </td>" +
             "  <td>" +
             "  <b>HORÁRIO</b>" +
             "  </td>" +
             "   <td>" +
             "  <b>NOME</b>" +
             "  </td>" +
             "    <td>" +
             "  <b>TELEFONE</b>" +
             "  </td>" +
             "  <td>" +
             "  <b>ENDEREÇO</b>" +
             "  </td>" +
             "   <td>" +
             "  <b>VISITADO</b>" +
             "  </td>" +
             "   <td>" +
             "  <b>RESULTADO</b>" +
             "  </td>" +
             "  </tr> ";
            foreach (LivroVisitas itemP in listaLivroVisitas)
            {
                string dataVisita = "";
                // A missing date or time leaves its cell empty. Dates use a two-digit year, so
                // 05/03/2024 prints as "05/03/24".
                if (itemP.dataVisita.HasValue)
                    dataVisita = itemP.dataVisita.Value.ToString("dd/MM/yy");
                string horaVisita = "";
                if (itemP.horaVisita.HasValue)
                    horaVisita = itemP.horaVisita.Value.ToString("HH:mm");
                // The boolean visitado is shown as SIM or NÃO, and defaults to NÃO.
                string visitado = "NÃO";
                if (itemP.visitado)
                    visitado = "SIM";
                retornoHTML += "<tr>" +
               "  <td>" + dataVisita + "</td>" +
               "  <td>" + horaVisita + "</td>" +
                "   <td>" + TextoHtml(itemP.nome) + "</td>" +
               "    <td>" + TextoHtml(itemP.telefone) + "</td>" +
              "   <td>" + TextoHtml(itemP.endereco) + "</td>" +
               "    <td>" + visitado + "</td>" +
               "    <td>" + TextoHtml(itemP.resultado) + "</td>" +
              "              </tr>";
            }
            retornoHTML += "</table>";
            retornoHTML += concluiHTML;

            return retornoHTML;
        }

        #endregion LIVROVISITAS

        #region IMPRESSÃO DE RELATORIO DE MOVIMENTOINSUMO

        /// <summary>
        /// Lists each supply movement with its date, stock value, credit value and note, then
        /// prints the balances of the given InsumosPessoa under the table.
        /// </summary>
        public string GetListaMovimentosInsumos(List<MovimentoInsumosPessoa> listaMovimentos, InsumosPessoa insumoPessoa)
        {
            string retornoHTML = "";
            retornoHTML += inicioHTML;

            string Nomepessoa = "";
            // The null check here guards only the heading name. The balance line below reads
            // insumoPessoa directly.
            if (insumoPessoa != null && insumoPessoa.Pessoa != null)
                Nomepessoa = insumoPessoa.Pessoa.nome;
            retornoHTML += "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h1>MOVIMENTOS" + "<br/>" + TextoHtml(Nomepessoa) + "</h1>" +
                    "        </caption>" +
                    "        <tr>" +
             "   <td>" +
             "  <b>DATA</b>" +
             "  </td>" +
             "  <td>" +
             "  <b>ESTOQUE</b>" +
             "  </td>" +
             "   <td>" +
             "  <b>CRÉDITO</b>" +
             "  </td>" +
             "    <td>" +
             "  <b>OBSERVAÇÃO</b>" +
             "  </td>" +

             "    </tr> ";
            foreach (MovimentoInsumosPessoa item in listaMovimentos)
            {
                // Both values use "n0", which gives whole numbers with group separators and no
                // decimals. For example, 1234.6 prints as 1,235 under an English culture.
                retornoHTML += "<tr>" +
               "  <td>" + item.dataMovimento.ToString("dd/MM/yy HH:mm") + "</td>" +
               "  <td>" + item.valor.ToString("n0") + "</td>" +
                "   <td>" + item.valorCredito.ToString("n0") + "</td>" +
               "    <td>" + TextoHtml(item.observacao) + "</td>" +
               
              "         </tr>";
            }
            retornoHTML += "</table>";
            // The balances are read from insumoPessoa's stored saldo and saldoCredito. They are
            // not summed from the listed rows, so they need not match the rows shown.
            retornoHTML += "<br/><div><b>SALDO ESTOQUE: " + insumoPessoa.saldo.ToString("n0") + "   SALDO CRÉDITO: " + insumoPessoa.saldoCredito.ToString("N0") + "</b></div>";
            retornoHTML += concluiHTML;
            return retornoHTML;
        }

        #endregion IMPRESSÃO DE RELATORIO DE MOVIMENTOINSUMO

        #region IMPRESSÃO DE RELATORIO PESSOA

        /// <summary>
        /// Prints a person list with fixed ID and NAME columns plus up to 20 optional columns.
        /// parametros[i] switches column i on in both the header and every row, so it must have at
        /// least 20 entries. Any new column needs matching changes in both the header block and the
        /// row block to keep cells aligned under their titles.
        /// </summary>
        public string GetImpressaoPessoa(List<Pessoa> listaPessoa, List<bool> parametros)
        {
            string retornoHTML = "";
            // This list opens with inicioProdutosHTML, unlike the person sheet, which uses
            // inicioHTML.
            retornoHTML += inicioProdutosHTML;

            // The municipality dictionary is created once and reused for every row that needs a
            // city lookup.
            FentaNia.Dicionarios.MunicipiosCadastrados municipios = new FentaNia.Dicionarios.MunicipiosCadastrados();
            retornoHTML += "<table class=\"auto-style1\">" +
                    "        <caption>" +
                    "            <h2>LISTA PESSOAS</h2>" +
                    "        </caption>" +
                    "        <tr>" +
             "  <td><strong>ID</strong></td>" +
            " <td><strong>NOME</strong></td>";
            // Header cells are appended in index order 0 to 19. The row block below must test the
            // same indexes in the same order.
            if (parametros[0])
            {
                retornoHTML += "<td><strong>DOCUMENTO</strong></td>";
            }
            if (parametros[1])
            {
                retornoHTML += "<td><strong>TELEFONE</strong></td>";
            }
            if (parametros[2])
            {
                retornoHTML += "<td><strong>CELULAR</strong></td>";
            }
            if (parametros[3])
            {
                retornoHTML += "<td><strong>E-MAIL</strong></td>";
            }
            if (parametros[4])
            {
                retornoHTML += "<td><strong>OBS</strong></td>";
            }
            if (parametros[5])
            {
                retornoHTML += "<td><strong>MSG BLOQUEIO</strong></td>";
            }
            if (parametros[6])
            {
                retornoHTML += "<td><strong>ENDEREÇO</strong></td>";
            }
            if (parametros[7])
            {
                retornoHTML += "<td><strong>COMPLEMENTO</strong></td>";
            }
            if (parametros[8])
            {
                retornoHTML += "<td><strong>BAIRRO</strong></td>";
            }
            if (parametros[9])
            {
                retornoHTML += "<td><strong>CIDADE</strong></td>";
            }
            if (parametros[10])
            {
                retornoHTML += "<td><strong>ESTADO</strong></td>";
            }
            if (parametros[11])
            {
                retornoHTML += "<td><strong>CEP</strong></td>";
            }
            if (parametros[12])
            {
                retornoHTML += "<td><strong>PONTO REF.</strong></td>";
            }
            if (parametros[13])
            {
                retornoHTML += "<td><strong>LIMITE</strong></td>";
            }
            if (parametros[14])
            {
                retornoHTML += "<td><strong>VALOR 1</strong></td>";
            }
            if (parametros[15])
            {
                retornoHTML += "<td><strong>VALOR 2</strong></td>";
            }
            if (parametros[16])
            {
                retornoHTML += "<td><strong>VALOR 3</strong></td>";
            }
            if (parametros[17])
            {
                retornoHTML += "<td><strong>VALOR 4</strong></td>";
            }
            if (parametros[18])
            {
                retornoHTML += "<td><strong>VALOR 5</strong></td>";
            }
            if (parametros[19])
            {
                retornoHTML += "<td><strong>VALOR 6</strong></td>";
            }
            retornoHTML += " </tr> ";
            foreach (Pessoa itemP in listaPessoa)
            {
                // The name is uppercased after a null check, so a missing name prints as an empty
                // cell.
                retornoHTML += "<tr>" +
               "            <td>" + itemP.idPessoa + "</td>" +
               "    <td>" + TextoHtml((itemP.nome ?? "").ToUpper()) + "</td>";
                if (parametros[0])
                {
                    // When the document column is on, each row always gets exactly one cell, which
                    // is empty for a person with neither document type. That keeps the columns
                    // aligned.
                    if (itemP.PessoaFisica != null)
                    {
                        retornoHTML += "<td>" + String.Format("{0:000\\.000\\.000\\-00}", itemP.PessoaFisica.cpf) + "</td>";
                    }
                    else if (itemP.PessoaJuridica != null)
                    {
                        retornoHTML += "<td>" + String.Format("{0:00\\.000\\.000\\/0000\\-00}", itemP.PessoaJuridica.cnpj) + "</td>";
                    }
                    else
                    {
                        retornoHTML += "<td></td>";
                    }
                }
                if (parametros[1])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.telefone) + "</td>";
                }
                if (parametros[2])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.celular) + "</td>";
                }
                if (parametros[3])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.email) + "</td>";
                }
                if (parametros[4])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.observacao) + "</td>";
                }
                if (parametros[5])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.obsMotivo) + "</td>";
                }
                if (parametros[6])
                {
                    // Street and number share one cell, joined by a single space.
                    retornoHTML += "<td>" + TextoHtml(itemP.logradouro) + " " + TextoHtml(itemP.numero) + "</td>";
                }
                if (parametros[7])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.complemento) + "</td>";
                }
                if (parametros[8])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.bairro) + "</td>";
                }
                if (parametros[9])
                {
                    // Without a loaded municipality, BuscaMunicipios is called with the person's
                    // code before the list is searched by code and UF. A failed search still
                    // writes an empty cell to keep the row aligned.
                    if (itemP.Municipios == null)
                    {
                        municipios.BuscaMunicipios(itemP.codigoMunicipio);
                        Municipios muni = municipios.ListaTodosMunicipios.FirstOrDefault(p => (p.codigoMunicipio == itemP.codigoMunicipio && p.codigoUF == itemP.codigoUF));
                        if (muni != null)
                        {
                            retornoHTML += "<td>" + TextoHtml(muni.nome) + "</td>";
                        }
                        else
                        {
                            retornoHTML += "<td></td>";
                        }
                    }
                    else
                    {
                        retornoHTML += "<td>" + TextoHtml(itemP.Municipios.nome) + "</td>";
                    }
                }
                if (parametros[10])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.codigoUF) + "</td>";
                }
                if (parametros[11])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.cep) + "</td>";
                }
                if (parametros[12])
                {
                    retornoHTML += "<td>" + TextoHtml(itemP.pontoReferencia) + "</td>";
                }
                if (parametros[13])
                {
                    // The credit limit and the six product values use default formatting, not the
                    // "c2" currency format used in the person sheet.
                    retornoHTML += "<td>" + itemP.limiteCredito + "</td>";
                }
                if (parametros[14])
                {
                    retornoHTML += "<td>" + itemP.valorProd1 + "</td>";
                }
                if (parametros[15])
                {
                    retornoHTML += "<td>" + itemP.valorProd2 + "</td>";
                }
                if (parametros[16])
                {
                    retornoHTML += "<td>" + itemP.valorProd3 + "</td>";
                }
                if (parametros[17])
                {
                    retornoHTML += "<td>" + itemP.valorProd4 + "</td>";
                }
                if (parametros[18])
                {
                    retornoHTML += "<td>" + itemP.valorProd5 + "</td>";
                }
                if (parametros[19])
                {
                    retornoHTML += "<td>" + itemP.valorProd6 + "</td>";
                }
                retornoHTML += " </tr> ";
            }

            // The table is closed after the last row. An empty list prints only the header row.
            retornoHTML += "</table>";
            retornoHTML += concluiHTML;
            return retornoHTML;
        }

        #endregion IMPRESSÃO DE RELATORIO PESSOA
    }
}
