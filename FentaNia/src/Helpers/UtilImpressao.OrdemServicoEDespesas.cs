/*
 * Builds printable HTML pages as strings: one service-order sheet and several tabular reports on
 * analyst solutions, invoices, invoice products, employee and vehicle expenses, stock-count
 * differences and stock entry/exit items. Each public method starts its string with a shared
 * opening fragment (inicioOS, inicioHTML or inicioItensEntradaSaida). It then appends a heading
 * and a header row, one table row per input item, and finally the closing fragment concluiHTML.
 * Most text values go through TextoHtml, while money, quantities and dates are formatted with
 * format strings that follow the current culture. When a related entity is not loaded, some
 * methods look it up by id in the lookup classes PessoasCadastradas, MunicipiosCadastrados or
 * TipoDespesasFuncionariosCadastrados.
 */
using DraleRio.Models;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using FentaNia.MyModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Browser;

namespace FentaNia.Helpers
{
    public partial class UtilImpressao
    {
        /// <summary>
        /// Turns any value into text for an HTML cell. Null becomes an empty string, so a missing
        /// field prints as an empty cell rather than failing. Any other value is converted with
        /// ToString and then HTML-encoded, so "A&amp;B" is written as "A&amp;amp;B" and a "&lt;" in
        /// the data is shown as text instead of being read as markup.
        /// </summary>
        private static string TextoHtml(object valor)
        {
            if (valor == null)
            {
                return "";
            }
            return HttpUtility.HtmlEncode(valor.ToString());
        }

        /// <summary>
        /// Produces the full service-order sheet. It starts with an information table (ids, dates,
        /// people, customer, address, description, notes) and a signature/totals table. It ends
        /// with an item table where entry products, exit products and services each appear as a
        /// group of rows followed by a totals row. The customer, municipality and people come from
        /// the order's navigation properties when loaded, with id lookups as the fallback for the
        /// customer and the municipality.
        /// </summary>
        public string GetOrdemServico(OrdemServico osCurrent)
        {
            string tudo = "";

            tudo += inicioOS;

            Empresas empresaCurrent = DicionariosCurrent.GetEmpresaCurrent();

            // The address is assembled step by step, skipping null or empty parts: ", " before
            // numero, complemento, cep and bairro, but only a space before pontoReferencia, and
            // the municipality name is appended last further down. Example: logradouro "Rua A",
            // numero "10", bairro "Centro" and municipality "X" give "Rua A, 10, Centro, X".
            string endereco = osCurrent.logradouro;
            if (!string.IsNullOrEmpty(osCurrent.numero))
            {
                endereco += ", " + osCurrent.numero;
            }

            if (!string.IsNullOrEmpty(osCurrent.complemento))
            {
                endereco += ", " + osCurrent.complemento;
            }

            if (!string.IsNullOrEmpty(osCurrent.pontoReferencia))
            {
                endereco += " " + osCurrent.pontoReferencia;
            }

            if (!string.IsNullOrEmpty(osCurrent.cep))
            {
                endereco += ", " + osCurrent.cep;
            }

            if (!string.IsNullOrEmpty(osCurrent.bairro))
            {
                endereco += ", " + osCurrent.bairro;
            }

            // Customer fields start empty. If neither the loaded Pessoa1 nor the lookup by
            // idDestinatario yields a person, they stay empty and the Cliente cell prints just " -
            // ".
            string doc = "";
            string id = "";
            string nome = "";
            string email = "";
            if (osCurrent.Pessoa1 == null)
            {

                PessoasCadastradas pessoasDicionarios = new PessoasCadastradas();
                // Fallback when the customer entity is not loaded with the order: the person is
                // fetched by idDestinatario from the local people lookup, and a null result simply
                // leaves the fields empty.
                Pessoa p = pessoasDicionarios.BuscaPessoaByIdLocal(osCurrent.idDestinatario);

                if (p != null)
                {
      
                    string doc1 = "";
                    if (p.PessoaFisica != null)
                    {
                        // The custom numeric format zero-pads to eleven digits and inserts literal
                        // separators, so a CPF value of 12345678901 becomes "123.456.789-01". A
                        // person with neither PessoaFisica nor PessoaJuridica keeps an empty
                        // document.
                        doc1 = string.Format(@"{0:000\.000\.000\-00}", p.PessoaFisica.cpf);
                    }
                    else if (p.PessoaJuridica != null)
                    {
                        // Same idea for a CNPJ with fourteen digits: 12345678000195 becomes
                        // "12.345.678/0001-95".
                        doc1 = string.Format(@"{0:00\.000\.000\/0000\-00}", p.PessoaJuridica.cnpj);
                    }

                    doc = doc1;
                    id = p.idPessoa.ToString();
                    nome = p.nome;
                    email = p.email;
                }

            }
            else
            {
                string doc2 = "";
                if (osCurrent.Pessoa1.PessoaFisica != null)
                {
                    // Same CPF/CNPJ formatting as the lookup branch above, applied to the customer
                    // already loaded on the order.
                    doc2 = string.Format(@"{0:000\.000\.000\-00}", osCurrent.Pessoa1.PessoaFisica.cpf);
                }
                else if (osCurrent.Pessoa1.PessoaJuridica != null)
                {
                    doc2 = string.Format(@"{0:00\.000\.000\/0000\-00}", osCurrent.Pessoa1.PessoaJuridica.cnpj);
                }

                doc = doc2;
                id = osCurrent.Pessoa1.idPessoa.ToString();
                nome = osCurrent.Pessoa1.nome;
                email = osCurrent.Pessoa1.email;
            }

            // The municipality name comes from the loaded Municipios entity or, failing that, from
            // a search of all municipalities by codigoMunicipio. When neither gives a match,
            // nothing is appended to the address.
            if (osCurrent.Municipios == null)
            {
                MunicipiosCadastrados municipiosDic = new MunicipiosCadastrados();
                Municipios muni = municipiosDic.ListaTodosMunicipios.FirstOrDefault(m => m.codigoMunicipio == osCurrent.codigoMunicipio);

                if (muni != null)
                {
                    endereco += ", " + muni.nome;
                }
            }
            else
            {
                endereco += ", " + osCurrent.Municipios.nome;
            }

            // Scheduling and completion dates are nullable; a missing date prints as an empty
            // string in dd/MM/yyyy form.
            string dataAgend = "";
            if (osCurrent.dataAgendamento != null)
            {
                dataAgend = osCurrent.dataAgendamento.Value.ToString("dd/MM/yyyy");
            }

            string dtConc = "";
            if (osCurrent.dataConcluido != null)
            {
                dtConc = osCurrent.dataConcluido.Value.ToString("dd/MM/yyyy");
            }

            // Pessoa fills the "Recebido por" cell and Pessoa2 fills "Analista inicial". When the
            // entity is not loaded the cell is blank, because no id lookup is done for these two.
            string recebido = "";
            if (osCurrent.Pessoa != null)
            { recebido = osCurrent.Pessoa.nome; }

            string analista = "";
            if (osCurrent.Pessoa2 != null)
            { analista = osCurrent.Pessoa2.nome; }

            // The company titles are concatenated without TextoHtml, so any markup they contain is
            // rendered. A null dataAbertura prints today's date. The money fields use "c2", the
            // currency format of the current culture with two decimals.
            tudo += @"<table class=""auto-style1"">        <caption>            " + empresaCurrent.tituloOS1 +
                        @"<br />            " + empresaCurrent.tituloOS2 +
                        @"<br />
            <table class=""auto-style1"">
                <tr>
                    <td style=""text-align: left""> ID: " + osCurrent.idOrdemServico.ToString() +
                    @"</td>
                    <td>
            <strong style=""text-align: center"">ORDEM SERVIÇO</td>
                    <td class=""auto-style2""> IDU: " + TextoHtml(osCurrent.idu) + @"</td>
                </tr>
            </table>
        </caption>
        <tr>
            <td>Aberta em: " + (osCurrent.dataAbertura ?? DateTime.Now).ToString("dd/MM/yyyy") + @" Agendamento: " + dataAgend + @" </td>
            <td>Ident. manual: " + TextoHtml(osCurrent.identManual) + @"</td>
        </tr>
        <tr>
            <td>Recebido por: " + TextoHtml(recebido) + @"</td>
            <td>Analista inicial: " + TextoHtml(analista) + @"</td>
        </tr>
        <tr>
            <td>Cliente: " + TextoHtml(id) + " - " + TextoHtml(nome) + @"</td>
            <td>Pessoa contato: " + TextoHtml(osCurrent.pessoaContato) + @"</td>
        </tr>
        <tr>
            <td>Endereço: " + TextoHtml(endereco) + @"</td>
            <td>E-Mail: " + TextoHtml(email) + @"</td>
        </tr>
        <tr>
            <td colspan=""2"">Descrição ocorrência: " + TextoHtml(osCurrent.descricaoOcorrencia) + @"</td>
        </tr>
        <tr>
            <td colspan=""2"">Observações: " + TextoHtml(osCurrent.observacao) + @"</td>
        </tr>
        </table>
    <table class=""auto-style1"">
        <tr>
            <td>
                <br />
                Analista: &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<br />
                <br />
                Cliente:&nbsp; &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</td>
            <td>
                <br />
                <br />
                Produtos: " + osCurrent.valorProd.ToString("c2") + @"<br />
                Serviços: " + osCurrent.valorServ.ToString("c2") + @"</td>
            <td>
                <br />
                <br />
                Desconto:<br />
                " + osCurrent.desconto.ToString("c2") + @"</td>
            <td>
                <br />
                <br />
                Total:<br />
                " + osCurrent.valor.ToString("c2") + @"</td>
        </tr>
    </table>";


            // Entry rows and the "Total entradas:" row are added only when the order has products.
            List<ProdutosOrdemServico> listaTudo = new List<ProdutosOrdemServico>();
            // The rows listed below are picked by entrada, so an order without entries opens this
            // block with no rows and a zero total.
            if (osCurrent.ProdutosOrdemServico.Any())
            {
                // Entry products are listed in idProdutos order before their totals row.
                foreach (var p in osCurrent.ProdutosOrdemServico.Where(p => p.entrada).OrderBy(p => p.idProdutos))
                {
                    listaTudo.Add(p);
                }

                // The totals row is a synthetic ProdutosOrdemServico that sets only the code
                // label, quantity and total. Its description cells print empty and its unit value
                // prints as a zero amount.
                ProdutosOrdemServico pEntT = new ProdutosOrdemServico();
                pEntT.codigoProduto = "Total entradas:";
                // The quantity is summed from the entry rows, but the total value is copied from
                // the order's stored valorEntrada rather than summed from the rows' valorTotal.
                pEntT.quantidade = osCurrent.ProdutosOrdemServico.Where(p => p.entrada).Sum(x => x.quantidade);
                pEntT.valorTotal = osCurrent.valorEntrada;
                listaTudo.Add(pEntT);
            }

            // Exit products (entrada false) follow the entry group. Their totals row likewise sums
            // quantities from the rows and takes its value from the stored valorProd.
            if (osCurrent.ProdutosOrdemServico.Any())
            {
                foreach (var p in osCurrent.ProdutosOrdemServico.Where(p => p.entrada == false).OrderBy(p => p.idProdutos))
                {
                    listaTudo.Add(p);
                }

                ProdutosOrdemServico pSaid = new ProdutosOrdemServico();
                pSaid.codigoProduto = "Total produtos:";
                pSaid.quantidade = osCurrent.ProdutosOrdemServico.Where(p => p.entrada == false).Sum(x => x.quantidade);
                pSaid.valorTotal = osCurrent.valorProd;
                listaTudo.Add(pSaid);
            }


            // Services are copied into ProdutosOrdemServico objects so that a single row loop can
            // print products and services alike. The code column is idServicosOS padded to three
            // digits, so 7 prints as "007" and 1234 stays "1234".
            foreach (var o in osCurrent.ServicosOrdemServico.OrderBy(o => o.idServicosOS))
            {
                ProdutosOrdemServico pl = new ProdutosOrdemServico();
                pl.codigoProduto = o.idServicosOS.ToString("000");
                pl.descricaoProduto = o.descricao;
                pl.descricaoOcorrencia = o.descricaoOcorrencia;
                pl.quantidade = o.quantidade;
                pl.valorUnitario = o.valorUnitario;
                pl.valorTotal = o.valorTotal;
                listaTudo.Add(pl);
            }

            // The services totals row appears only when the order has at least one service, with
            // quantities summed from the rows and the value taken from valorServ.
            if (osCurrent.ServicosOrdemServico.Count > 0)
            {
                ProdutosOrdemServico pT = new ProdutosOrdemServico();
                pT.codigoProduto = "Total serviços:";
                pT.quantidade = osCurrent.ServicosOrdemServico.Sum(x => x.quantidade);
                pT.valorTotal = osCurrent.valorServ;
                listaTudo.Add(pT);
            }

            // The six header columns match the six cells written for each row below.
            tudo += @"<table class=""auto-style1"">
        <tr>
            <td><b>Código</b></td>
            <td><b>Descrição</b></td>
            <td><b>Ocorrência</b></td>
            <td><b>Qtd.</b></td>
            <td><b>V.Unit.</b></td>
            <td><b>Total</b></td>
        </tr>
        ";

            // Rows are printed in the order they were added: entries, entries total, exits, exits
            // total, services, services total. Quantity uses "f3", so 2 prints as 2.000 with the
            // culture's decimal separator.
            foreach (var pl in listaTudo)
            {
                tudo +=
@"<tr>
            <td>" + TextoHtml(pl.codigoProduto) + @"</td>
            <td>" + TextoHtml(pl.descricaoProduto) + @"</td>
            <td>" + TextoHtml(pl.descricaoOcorrencia) + @"</td>
            <td>" + pl.quantidade.ToString("f3") + @"</td>
            <td>" + pl.valorUnitario.ToString("c2") + @"</td>
            <td>" + pl.valorTotal.ToString("c2") + @"</td>
        </tr> ";
            }



            tudo += @"</table>";

            // concluiHTML closes the document that inicioOS opened.
            tudo += concluiHTML;

            return tudo;
        }

        /// <summary>
        /// Lists generic-order solutions with one row per item in the order given. The caller's
        /// periodo and tot strings are inserted as they are, without encoding.
        /// </summary>
        public string GetListaSolucoesOSGenerica(List<SolucoesOrdemServicoGenerica> lista, string periodo, string tot)
        {
            string itens = "";

            itens += inicioHTML;
            itens +=
@"<h1>Analistas Detalhado</h1>
    <h2>" + periodo + @"</h2>
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">DATA</td>
            <td style=""font-weight: 700"">ANALISTA</td>
            <td style=""font-weight: 700"">O.S.</td>
    <td style=""font-weight: 700"">VALOR</td>
        <td style=""font-weight: 700"">SOLUÇÃO</td>
        </tr>";

            // The analyst name is taken from the loaded Pessoa. Otherwise it is "ANALISTA " plus
            // the id (idAnalista 5 gives "ANALISTA 5"), and it is empty when there is neither.
            foreach (SolucoesOrdemServicoGenerica s in lista)
            {
                string nom = "";
                if (s.Pessoa != null)
                {
                    nom = s.Pessoa.nome;
                }
                else if (s.idAnalista.HasValue)
                {
                    nom = "ANALISTA " + s.idAnalista.Value;
                }
                itens +=
@"<tr>
            <td>" + (s.data ?? DateTime.Now).ToString("dd/MM/yyyy") + @"</td>
            <td>" + TextoHtml(nom) + @"</td>
            <td>" + s.idOrdemServicoGenerica + @"</td>
            <td>" + s.valor.ToString("c2") + @"</td>
            <td>" + TextoHtml(s.analise) + @"</td>  </tr>";

            }

            itens +=
    @"</table><br/><strong>" + tot + "</strong>";

            itens += concluiHTML;

            return itens;
        }

        /// <summary>
        /// Same layout as the generic version but for regular service orders, with seven columns.
        /// Each row writes, in header order: date, analyst, order id, descricao, idu, valor and
        /// analise.
        /// </summary>
        public string GetListaSolucoesOS(List<SolucoesOrdemServico> lista, string periodo, string tot)
        {
            string itens = "";

            itens += inicioHTML;
            itens +=
@"<h1>Analistas Detalhado</h1>
    <h2>" + periodo + @"</h2>
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">DATA</td>
            <td style=""font-weight: 700"">ANALISTA</td>
            <td style=""font-weight: 700"">O.S.</td>
      <td style=""font-weight: 700"">SERVIÇOS</td>
    <td style=""font-weight: 700"">PRODUTOS</td>
     <td style=""font-weight: 700"">TOTAL</td>
     <td style=""font-weight: 700"">SOLUÇÃO</td>
        </tr>";

            // Analyst naming follows the same fallback as the generic list: Pessoa name, then
            // "ANALISTA <id>", then empty.
            foreach (SolucoesOrdemServico s in lista)
            {

                string nom = "";
                if (s.Pessoa != null)
                {
                    nom = s.Pessoa.nome;
                }
                else if (s.idAnalista.HasValue)
                {
                    nom = "ANALISTA " + s.idAnalista.Value;
                }

                itens +=
@"<tr>
            <td>" + (s.data ?? DateTime.Now).ToString("dd/MM/yyyy") + @"</td>
            <td>" + TextoHtml(nom) + @"</td>
            <td>" + s.idOrdemServico + @"</td>
            <td>" + TextoHtml(s.descricao) + @"</td>
      <td>" + TextoHtml(s.idu) + @"</td>
      <td>" + s.valor.ToString("c2") + @"</td>
      <td>" + TextoHtml(s.analise) + @"</td>  </tr>";

            }

            itens +=
    @"</table><br/><strong>" + tot + "</strong>";

            itens += concluiHTML;

            return itens;
        }

        /// <summary>
        /// One row per analyst total in list order. Ids and counts use default ToString, and the
        /// three money columns use culture currency with two decimals.
        /// </summary>
        public string GetListaTotSoluDado(List<TotSoluDado> lista, string periodo, string tot)
        {
            string itens = "";

            itens += inicioHTML;
            itens +=
@"<h1>TOTAL SOLUÇÕES ANALISTAS</h1>
    <h2>" + periodo + @"</h2>
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">ID</td>
            <td style=""font-weight: 700"">NOME</td>
            <td style=""font-weight: 700"">QUANT.</td>
            <td style=""font-weight: 700"">SERVIÇOS</td>
     <td style=""font-weight: 700"">PRODUTOS</td>
     <td style=""font-weight: 700"">TOTAL</td>
    </tr>";

            foreach (TotSoluDado c in lista)
            {
                itens +=
@"<tr>
            <td>" + c.idAnalista + @"</td>
            <td>" + TextoHtml(c.analista) + @"</td>
            <td>" + c.quant + @"</td>
            <td>" + c.totalServ.ToString("c2") + @"</td>
    <td>" + c.totalProd.ToString("c2") + @"</td>
    <td>" + c.total.ToString("c2") + @"</td>
   </tr>";

            }

            itens +=
    @"</table><br/><strong>" + tot + "</strong>";

            itens += concluiHTML;


            return itens;

        }

        /// <summary>
        /// Prints one row per day/state group of invoices. dia and quant use their default
        /// ToString, and the caller-supplied tot line is appended in bold after the table.
        /// </summary>
        public string GetListaNotasDia(List<TotNFeInfoDado> lista, string periodo, string tot)
        {

            string itens = "";

            itens += inicioHTML;
            itens +=
@"<h1>TOTAL NOTAS POR DIA</h1>
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">DIA</td>
            <td style=""font-weight: 700"">QUANT</td>
            <td style=""font-weight: 700"">UF</td>
            <td style=""font-weight: 700"">TOTAL</td>
    <td style=""font-weight: 700"">DESCONTO</td>
    <td style=""font-weight: 700"">ICMS</td>
    <td style=""font-weight: 700"">ICMS ST</td>
      </tr>";

            foreach (TotNFeInfoDado c in lista)
            {
                itens +=
@"<tr>
            <td>" + c.dia + @"</td>
            <td>" + c.quant + @"</td>
            <td>" + TextoHtml(c.codigoUF) + @"</td>
            <td>" + c.total.ToString("c2") + @"</td>
            <td>" + c.desconto.ToString("c2") + @"</td>
            <td>" + c.icms.ToString("c2") + @"</td>
            <td>" + c.icmsST.ToString("c2") + @"</td>
  </tr>";

            }

            itens +=
    @"</table><br/><strong>" + tot + "</strong>";

            itens += concluiHTML;


            return itens;

        }

        /// <summary>
        /// Lists invoice products: Descricao fills the CÓDIGO column and Descricao2 the DESCRIÇÃO
        /// column. Info5 is printed as a quantity with three decimals and Info6 as currency. No
        /// totals line is appended here.
        /// </summary>
        public string GetListaPodsNota(List<ListaDado> lista, string periodo)
        {
            string itens = "";

            itens += inicioHTML;

            itens +=
@"<h1>PRODUTOS NOTAS <br/>" + periodo + @"</h1>
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">CÓDIGO</td>
            <td style=""font-weight: 700"">DESCRIÇÃO</td>
            <td style=""font-weight: 700"">QTD.</td>  
    <td style=""font-weight: 700"">TOTAL</td>
        </tr>";

            foreach (ListaDado c in lista)
            {
                itens +=
@"<tr>
            <td>" + TextoHtml(c.Descricao) + @"</td>
            <td>" + TextoHtml(c.Descricao2) + @"</td>
            <td>" + c.Info5.ToString("n3") + @"</td>
            <td>" + c.Info6.ToString("c2") + @"</td>
  </tr>";

            }

            itens +=
                @"</table>";

            itens += concluiHTML;


            return itens;
        }

        /// <summary>
        /// Prints one employee-expense record: a heading with date, total, customer and notes, then
        /// one row per item. Missing type and employee entities are resolved by id through lookup
        /// objects created at most once per call.
        /// </summary>
        public string GetDespesasFuncionarios(DespesasFuncionarios despesa)
        {
            string itens = "";

            itens += inicioHTML;

            // Both lookups stay null until an item needs them, so a record whose entities are all
            // loaded never builds them. Once built, each is reused for every later item.
            PessoasCadastradas pesDicionarios = null;
            TipoDespesasFuncionariosCadastrados tpDicionarios = null;

            // The date includes hours and minutes in 24-hour form, for example "05/03/2024 14:30".
            string data = despesa.data.ToString("dd/MM/yyyy HH:mm");
            string total = despesa.total.ToString("c2");

            string cliente = "";
            // Client text is "<id> - <name>", from the loaded Pessoa or from a lookup by
            // idCliente. It stays empty when the lookup finds nobody.
            if (despesa.Pessoa != null)
            {
                cliente = despesa.idCliente + " - " + despesa.Pessoa.nome;
            }
            else
            {
                pesDicionarios = new PessoasCadastradas();
                Pessoa p = pesDicionarios.BuscaPessoaByIdLocal(despesa.idCliente);

                if (p != null)
                {
                    cliente = p.idPessoa + " - " + p.nome;
                }
            }

            // The observation is encoded and placed between the heading and the table, outside any
            // cell.
            string obs = despesa.observacao;

            itens +=
@"<h1>DESPESAS FUNCIONÁRIOS</h1>
    <h3>DATA: " + data + " TOTAL: " + total +
    "<br/>CLIENTE: " + TextoHtml(cliente) + @"</h3>" + TextoHtml(obs) + @"
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">TIPO</td>
            <td style=""font-weight: 700"">FUNCIONÁRIO</td>
            <td style=""font-weight: 700"">QUANT.</td>
            <td style=""font-weight: 700"">VALOR UNIT.</td>
     <td style=""font-weight: 700"">VALOR</td>
       <td style=""font-weight: 700"">OBSERVAÇÃO</td>
           </tr>";


            foreach (ItensDespesasFuncionarios item in despesa.ItensDespesasFuncionarios)
            {
                string tipo = "";
                if (item.TipoDespesasFuncionarios != null)
                {
                    tipo = item.TipoDespesasFuncionarios.descricao;
                }
                else
                {
                    // Created on the first item without a loaded type and reused for the remaining
                    // items. A type id with no match leaves the TIPO cell empty.
                    if (tpDicionarios == null)
                    { tpDicionarios = new TipoDespesasFuncionariosCadastrados(); }
                    TipoDespesasFuncionarios tp = tpDicionarios.ListaTodosTipoDespesasFuncionarios.FirstOrDefault(t => t.idTipoDespesasFuncionarios == item.idTipoDespesasFuncionarios);
                    if (tp != null)
                    {
                        tipo = tp.descricao;
                    }
                }


                string funcionario = "";
                if (item.Pessoa != null)
                {
                    funcionario = item.Pessoa.nome;
                }
                else
                {
                    // Reuses the people lookup already built for the client when there is one, so
                    // at most one PessoasCadastradas is created per call.
                    if (pesDicionarios == null)
                    { pesDicionarios = new PessoasCadastradas(); }
                    Pessoa p = pesDicionarios.BuscaPessoaByIdLocal(item.idFuncionario);
                    if (p != null)
                    {
                        funcionario = p.nome;
                    }
                }

                itens +=
@"<tr>
            <td>" + TextoHtml(tipo) + @"</td>
            <td>" + TextoHtml(funcionario) + @"</td>
            <td>" + item.quant.ToString("n3") + @"</td>
            <td>" + item.valorUnit.ToString("c2") + @"</td>
            <td>" + item.valor.ToString("c2") + @"</td>
            <td>" + TextoHtml(item.observacao) + @"</td>
        </tr>";
            }

            itens += @"</table><br/>";

            itens += concluiHTML;

            return itens;
        }

        /// <summary>
        /// Lists vehicle expenses one row each, in list order. Status, plate and vehicle name print
        /// empty when the related entity is not loaded.
        /// </summary>
        public string GetDespesasVeiculos(List<DespesasVeiculos> lista, string periodo, string tot)
        {
            string itens = "";

            itens += inicioHTML;
            itens +=
@"<h1>DESPESAS VEÍCULOS</h1>
    <h2>" + periodo + @"</h2>
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">STATUS</td>
            <td style=""font-weight: 700"">ID</td>
            <td style=""font-weight: 700"">RECEITA</td>
            <td style=""font-weight: 700"">DATA</td>
     <td style=""font-weight: 700"">DESCRIÇÃO</td>
       <td style=""font-weight: 700"">TOTAL</td>
              <td style=""font-weight: 700"">PLACA</td>
            <td style=""font-weight: 700"">VEÍCULO</td>
            <td style=""font-weight: 700"">usuário</td>
            <td style=""font-weight: 700"">OBSERVAÇÕES</td>
        </tr>";

            foreach (DespesasVeiculos c in lista)
            {
                string stat = "";
                if (c.SituacoesItens != null)
                {
                    stat = c.SituacoesItens.descricao;
                }

                // The boolean receita is shown as "SIM" when true and "NÃO" otherwise.
                string rec = "NÃO";
                if (c.receita)
                {
                    rec = "SIM";
                }

                string placa = "";
                string vei = "";

                if (c.Veiculos != null)
                {
                    placa = c.Veiculos.placa;
                    vei = c.Veiculos.nome;
                }


                itens +=
@"<tr>
            <td>" + TextoHtml(stat) + @"</td>
            <td>" + c.idDespesasVeiculos + @"</td>
            <td>" + rec + @"</td>
            <td>" + c.data.ToString("dd/MM/yyyy HH:mm") + @"</td>
            <td>" + TextoHtml(c.descricao) + @"</td>
            <td>" + c.valor.ToString("c2") + @"</td>
            <td>" + TextoHtml(placa) + @"</td>
            <td>" + TextoHtml(vei) + @"</td>
      <td>" + TextoHtml(c.operador) + @"</td>
            <td>" + TextoHtml(c.obs) + @"</td>
        </tr>";

            }

            itens +=
    @"</table><br/><strong>" + tot + "</strong>";

            itens += concluiHTML;

            return itens;

        }

        /// <summary>
        /// Compares current stock against counted quantities, one row per product. Every numeric
        /// column uses default ToString, so values print with the culture's default number
        /// formatting rather than fixed decimals or currency.
        /// </summary>
        public string GetAnalizaDiferencasBalanco(List<BalancoComparaDado> lista)
        {
            string itens = "";

            itens += inicioHTML;
            itens +=
@"<h1>Relatório Diferenças</h1>
    <table class=""auto-style1"">
        <tr>
            <td style=""font-weight: 700"">Código</td>
            <td style=""font-weight: 700"">Descrição</td>
            <td style=""font-weight: 700"">Estoque Atual</td>
            <td style=""font-weight: 700"">Quantidade</td>
     <td style=""font-weight: 700"">Diferença</td>
       <td style=""font-weight: 700"">Custo</td>
              <td style=""font-weight: 700"">Custo Diferença</td>
            <td style=""font-weight: 700"">Venda</td>
                   </tr>";

            foreach (BalancoComparaDado c in lista)
            {
                itens +=
@"<tr>
            <td>" + TextoHtml(c.codigoProduto) + @"</td>
            <td>" + TextoHtml(c.descricaoProduto) + @"</td>
            <td>" + c.estoqueEmpresa + @"</td>
            <td>" + c.quantidade + @"</td>
            <td>" + c.diferenca + @"</td>
            <td>" + c.custo + @"</td>
            <td>" + c.custoDiferenca + @"</td>
            <td>" + c.venda + @"</td>
      </tr>";

            }

            itens +=
    @"</table>";

            itens += concluiHTML;

            return itens;
        }

        /// <summary>
        /// Lists stock movement items under its own opening fragment, inicioItensEntradaSaida. The
        /// two cost totals shown at the end are passed in by the caller and are not computed from
        /// the list.
        /// </summary>
        public string GetItensEntradaSaida(List<itensEntradaSaida> lista, decimal custoEntrada, decimal custoSaida)
        {
            string itens = "";

            itens += inicioItensEntradaSaida;
            itens +=
@"<h2>Itens Entrada/Saida</h2>
   <table class=""auto-style1"">
        <tr>
    <td style=""font-weight: 700"">Tipo</td>
        <td style=""font-weight: 700"">Código</td>
            <td style=""font-weight: 700"">Descrição</td>
  <td style=""font-weight: 700"">Qtd.</td>
    <td style=""font-weight: 700"">Custo Unit.</td>
   <td style=""font-weight: 700"">Custo Total</td>
     <td style=""font-weight: 700"">Observação</td>
      </tr>";

            foreach (itensEntradaSaida i in lista)
            {
                string tipo = "";
                // The type column is "ENTRADA" or "SAIDA" from the parent movement's entrada flag,
                // and stays empty when the parent movement is not loaded.
                if (i.EntradaSaida != null && i.EntradaSaida.entrada)
                {
                    tipo = "ENTRADA";
                }
                else if (i.EntradaSaida != null && i.EntradaSaida.entrada == false)
                {
                    tipo = "SAIDA";
                }

                itens +=
@"<tr>  <td>" + tipo + @"</td>
          <td>" + TextoHtml(i.codigoProduto) + @"</td>
   <td>" + TextoHtml(i.descricaoProduto) + @"</td>
     <td>" + i.quantidade.ToString("f3") + @"</td>
   <td>" + i.custoUnitario.ToString("c2") + @"</td>
    <td>" + i.custoTotal.ToString("c2") + @"</td>
      <td>" + TextoHtml(i.observacao) + @"</td>
        </tr>";
            }

            // Both totals use culture currency with two decimals and are written after the table,
            // followed by concluiHTML.
            itens +=
    @"</table><br/><br/><strong>CUSTO ENTRADA => " + custoEntrada.ToString("c2") + " / CUSTO SAIDA => " + custoSaida.ToString("c2") + " </strong>";

            itens += concluiHTML;

            return itens;
        }
    }
}
