/*
 * Builds the HTML page for a printable list of service orders. GetImpRelacaoOS appends one table
 * to the string it is given: a header row, then one row per OrdemServico, with each of 25 columns
 * switched on or off by the flag at the same index of listaImprimir. When a related record is not
 * loaded on the order, its description is looked up by id in the matching registry list, and an
 * empty cell is written when nothing is found. GetListaOSGenerica wraps the page in inicioHTML and
 * concluiHTML, adds a heading with the period, and builds one table or one table per group by
 * calling GetImpRelacaoOSGenerica. The growing HTML string is passed into each call and taken back
 * from its return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using DraleRio.Models;
using ImageTools;
using ImageTools.IO.Png;
using FentaNia.Dicionarios;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace FentaNia.Helpers
{
    public partial class UtilImpressao
    {
        /// <summary>
        /// Appends a titled table to resultado and returns the longer string, so the caller must
        /// use the return value. listaImprimir must hold at least 25 flags: index 24 is always
        /// read, and a shorter list throws ArgumentOutOfRangeException. An empty lista still
        /// produces the caption and header row. The title is HTML-encoded, and an empty title
        /// leaves the caption heading empty.
        /// </summary>
        static string GetImpRelacaoOS(string titulo, List<OrdemServico> lista, List<bool> listaImprimir,string resultado)
        {
            // Created once per call and used only by the VENDEDOR column, which looks up the
            // seller by id when the order has no loaded employee.
            PessoasCadastradas daoPessoa = new PessoasCadastradas();
               
            // The caption shows the group title, so each grouped table carries its own heading.
            // The header row opened here is filled by the flag checks below.
            resultado += "<table class=\"auto-style1\"> <caption><h3>" + HttpUtility.HtmlEncode(titulo) + "</h3></caption>  <tr>";
                    // Each header flag index must match the index that guards the same cell in the
                    // row loop. If a column is added or moved in one place only, the headers no
                    // longer line up with the data cells.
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
                        resultado += "<td style=\"font-weight: 700\">ANALISTA</td> ";
                    }
                    if (listaImprimir[11])
                    {
                        resultado += "<td style=\"font-weight: 700\">VENDEDOR</td> ";
                    }
                    if (listaImprimir[12])
                    {
                        resultado += "<td style=\"font-weight: 700\">VEÍCULO</td> ";
                    }
                    if (listaImprimir[13])
                    {
                        resultado += "<td style=\"font-weight: 700\">CLIENTE</td> ";
                    }
                    if (listaImprimir[14])
                    {
                        resultado += "<td style=\"font-weight: 700\">TELEFONE</td> ";
                    }
                    if (listaImprimir[15])
                    {
                        resultado += "<td style=\"font-weight: 700\">ENDEREÇO</td> ";
                    }
                    if (listaImprimir[16])
                    {
                        resultado += "<td style=\"font-weight: 700\">BAIRRO</td> ";
                    }
                    if (listaImprimir[17])
                    {
                        resultado += "<td style=\"font-weight: 700\">OCORRÊNCIA</td> ";
                    }
                    if (listaImprimir[18])
                    {
                        resultado += "<td style=\"font-weight: 700\">OBSERVAÇÕES</td> ";
                    }
                    if (listaImprimir[19])
                    {
                        resultado += "<td style=\"font-weight: 700\">ASSINATURA</td> ";
                    }
                    if (listaImprimir[20])
                    {
                        resultado += "<td style=\"font-weight: 700\">CONCEITO</td> ";
                    }
                    if (listaImprimir[21])
                    {
                        resultado += "<td style=\"font-weight: 700\">BÁSICO</td> ";
                    }
                    if (listaImprimir[22])
                    {
                        resultado += "<td style=\"font-weight: 700\">EXECUTIVO</td> ";
                    }
                    if (listaImprimir[23])
                    {
                        resultado += "<td style=\"font-weight: 700\">PRODUTOS</td> ";
                    }
                    if (listaImprimir[24])
                    {
                        resultado += "<td style=\"font-weight: 700\">SERVIÇOS</td> ";
                    }

                    // Closes the header row before the data rows start.
                    resultado += "  </tr>";

                    // Orders are written in the order of the list, one row each, with cells in the
                    // same index order as the headers.
                    foreach (OrdemServico os in lista)
                    {
                        resultado += "<tr>";

                        if (listaImprimir[0])
                        {
                            string desStat = "";
                            // The loaded status object is used when it is present. Otherwise the
                            // status list is searched by idStatusOrdemServico, and the cell stays
                            // empty if no id matches.
                            if (os.StatusOrdemServico != null)
                            {
                                desStat = os.StatusOrdemServico.descricao;
                            }
                            else
                            {
                                // A new registry object is created for every order whose status is
                                // not loaded, so the lookup runs once per such row.
                                StatusOrdemServicoCadastradas daoSt = new StatusOrdemServicoCadastradas();
                                StatusOrdemServico stLista = daoSt.ListaTodosStatusOrdemServico.FirstOrDefault(f => f.idStatusOrdemServico == os.idStatusOrdemServico);
                                if (stLista != null)
                                {
                                    desStat = stLista.descricao;
                                }
                            }
                            resultado += "<td>" + HttpUtility.HtmlEncode(desStat) + "</td> ";
                        }
                        if (listaImprimir[1])
                        {
                            // The numeric id is written without encoding, since its text is only
                            // digits.
                            resultado += "<td>" + os.idOrdemServico + "</td> ";
                        }
                        if (listaImprimir[2])
                        {
                            string despos = "";
                            // Uses the same rule as the status column: the loaded TipoOS first,
                            // then a search of the type list by idTipoOS, and an empty cell if
                            // neither gives a value.
                            if (os.TipoOS != null)
                            {
                                despos = os.TipoOS.descricao;
                            }
                            else
                            {
                                TipoOSCadastrados daoTpOs = new TipoOSCadastrados();
                                TipoOS tss = daoTpOs.ListaTodosTipoOS.FirstOrDefault(f => f.idTipoOS == os.idTipoOS);
                                if (tss != null)
                                {
                                    despos = tss.descricao;
                                }
                            }
                            resultado += "<td>" + HttpUtility.HtmlEncode(despos) + "</td> ";
                        }
                        if (listaImprimir[3])
                        {
                            // The manual identifier is taken straight from the order, with no
                            // lookup fallback.
                            resultado += "<td>" + HttpUtility.HtmlEncode(os.identManual) + "</td> ";
                        }
                        if (listaImprimir[4])
                        {
                            string desFrms = "";
                            // The payment method is resolved like the status: the loaded object
                            // first, then a search by idFormaPagamento.
                            if (os.FormaPagamento != null)
                            {
                                desFrms = os.FormaPagamento.descricao;
                            }
                            else
                            {
                                FormasPagamentoCadastradas daoFrms = new FormasPagamentoCadastradas();
                                FormaPagamento fpLista = daoFrms.ListaTodasFormasPagamento.FirstOrDefault(f => f.idFormaPagamento == os.idFormaPagamento);
                                if (fpLista != null)
                                {
                                    desFrms = fpLista.descricao;
                                }
                            }
                            resultado += "<td>" + HttpUtility.HtmlEncode(desFrms) + "</td> ";
                        }
                        if (listaImprimir[5])
                        {
                            // Unlike the other date columns, a missing opening date is not left
                            // blank. It is replaced by the current time, so the printout shows the
                            // moment of printing. The format gives two-digit day, month and year,
                            // then 24-hour hours and minutes.
                            resultado += "<td>" + (os.dataAbertura != null ? os.dataAbertura.Value : DateTime.Now).ToString("dd/MM/yy HH:mm") + "</td> ";
                        }
                        if (listaImprimir[6])
                        {
                            string txt = "";
                            // A missing scheduling date leaves the cell empty. The concluded and
                            // delivered columns below follow the same rule.
                            if (os.dataAgendamento != null)
                            {
                                txt = os.dataAgendamento.Value.ToString("dd/MM/yy HH:mm");
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[7])
                        {
                            string txt="";
                            if (os.dataConcluido != null)
                            {
                                txt= os.dataConcluido.Value.ToString("dd/MM/yy HH:mm");
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[8])
                        {
                            string txt="";
                            if (os.dataEntregue != null)
                            {
                                txt = os.dataEntregue.Value.ToString("dd/MM/yy HH:mm");
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[9])
                        {
                            // "c2" formats the value as currency with two decimals in the current
                            // culture. For example, 1234.5 becomes the culture's currency form of
                            // 1234.50.
                            resultado += "<td>" + os.valor.ToString("c2") + "</td> ";
                        }
                        if (listaImprimir[10])
                        {
                            string txt = "";
                            // The analyst name comes only from the loaded Pessoa2. There is no
                            // lookup by id, so an order without it gets an empty cell.
                            if (os.Pessoa2 != null)
                            {
                                txt = HttpUtility.HtmlEncode(os.Pessoa2.nome);
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[11])
                        {
                            string txt = "";
                            // The seller name comes from the loaded employee's Pessoa first. If
                            // that is missing and idVendedor is set, the person is fetched through
                            // daoPessoa. If idVendedor is null, the cell is left empty without a
                            // lookup.
                            if (os.Funcionarios != null && os.Funcionarios.Pessoa != null) {
                                txt = HttpUtility.HtmlEncode(os.Funcionarios.Pessoa.nome);
                            }else if (os.idVendedor != null)
	                        {
                                Pessoa pss = daoPessoa.BuscaPessoaByIdLocal(os.idVendedor);
                                if (pss != null)
                                {
                                    txt = HttpUtility.HtmlEncode(pss.nome);
                                }
	                        }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[12])
                        {
                            string txt = "";
                            if (os.Veiculos != null)
                            {
                                // Name and plate are joined as "name (plate)" and then encoded as
                                // one string. For example, name "Van" with plate "ABC1234" prints
                                // as Van (ABC1234).
                                txt = HttpUtility.HtmlEncode(os.Veiculos.nome +" ("+ os.Veiculos.placa+")") ;
                            }
                            else
                            {
                                // When the vehicle is not loaded, the vehicle list is searched by
                                // idVeiculos, and the cell stays empty if no vehicle matches.
                                VeiculosCadastrados daoVeic = new VeiculosCadastrados();
                                Veiculos vs = daoVeic.ListaTodosVeiculos.FirstOrDefault(f=>f.idVeiculos==os.idVeiculos);
                                if (vs != null)
                                {
                                    txt = HttpUtility.HtmlEncode(vs.nome + " (" + vs.placa + ")");
                                }
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[13])
                        {
                            // The CLIENTE column prints the order's contact name, not the name of
                            // the linked Pessoa.
                            resultado += "<td>" + HttpUtility.HtmlEncode(os.pessoaContato) + "</td> ";
                        }
                        if (listaImprimir[14])
                        {
                            resultado += "<td>" + HttpUtility.HtmlEncode(os.telefone) + "</td> ";
                        }
                        if (listaImprimir[15])
                        {
                            // The order's own street address wins when it is present. Otherwise
                            // the address of the linked Pessoa is used. If the order has no street
                            // and no Pessoa, an empty cell is written for this column.
                            if (!string.IsNullOrEmpty(os.logradouro))
                            {                                
                                // Number and complement are joined with " - " even when they are
                                // empty. A street with no number and no complement therefore
                                // prints as "Street -  - ".
                                resultado += "<td>" + HttpUtility.HtmlEncode(os.logradouro + " - " + os.numero + " - " + os.complemento) + "</td> ";
                            }else{
                                string nm="";
                                if (os.Pessoa != null)
                                {
                                    nm = os.Pessoa.nome;
                                    // The Pessoa's address parts are joined in the same "street -
                                    // number - complement" shape as the order's own address.
                                    resultado += "<td>" + HttpUtility.HtmlEncode(os.Pessoa.logradouro + " - " + os.Pessoa.numero + " - " + os.Pessoa.complemento) + "</td> ";
                                }
                                else
                                {
                                    resultado += "<td></td> ";
                                }
                            }
                        }
                        if (listaImprimir[16])
                        {
                            // Follows the same rule as the address: the order's own value first,
                            // then the Pessoa's. An empty cell is written when both are missing.
                            if (!string.IsNullOrEmpty(os.bairro))
                            {
                                resultado += "<td>" + HttpUtility.HtmlEncode(os.bairro) + "</td> ";
                            }
                            else
                            {
                                string nm = "";
                                if (os.Pessoa != null)
                                {
                                    nm = os.Pessoa.nome;
                                    resultado += "<td>" + HttpUtility.HtmlEncode(os.Pessoa.bairro) + "</td> ";
                                }
                                else
                                {
                                    resultado += "<td></td> ";
                                }
                            }
                        }
                        if (listaImprimir[17])
                        {
                            // The occurrence description and the observations are printed as
                            // stored on the order, HTML-encoded.
                            resultado += "<td>" + HttpUtility.HtmlEncode(os.descricaoOcorrencia) + "</td> ";
                        }
                        if (listaImprimir[18])
                        {
                            resultado += "<td>" + HttpUtility.HtmlEncode(os.observacao) + "</td> ";
                        }
                        if (listaImprimir[19])
                        {
                            string txt = "";
                            // The ASSINATURA column shows the opening date only, without the time,
                            // and stays empty when that date is null. It does not use the current
                            // time as ABERTURA does.
                            if (os.dataAbertura != null)
                            {
                                txt = os.dataAbertura.Value.ToString("dd/MM/yy");
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[20])
                        {
                            string txt = "";
                            // dataRef1 is shown only when the opening date is also set. With
                            // dataAbertura null, this cell stays empty even if dataRef1 has a
                            // value. The next two columns use the same rule for dataRef2 and
                            // dataRef3.
                            if (os.dataAbertura != null && os.dataRef1 != null)
                            {
                                txt = os.dataRef1.Value.ToString("dd/MM/yy");
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[21])
                        {
                            string txt = "";
                            if (os.dataAbertura != null && os.dataRef2 != null)
                            {
                                txt = os.dataRef2.Value.ToString("dd/MM/yy");
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[22])
                        {
                            string txt = "";
                            if (os.dataAbertura != null && os.dataRef3 != null)
                            {
                                txt = os.dataRef3.Value.ToString("dd/MM/yy");
                            }
                            resultado += "<td>" + txt + "</td> ";
                        }
                        if (listaImprimir[23])
                        {
                            // Products are printed as a nested table inside a single cell, one row
                            // per item: code, description, quantity and total. An order with no
                            // products gets an empty nested table.
                            resultado += "<td><table>  ";
                            foreach (ProdutosOrdemServico pss in os.ProdutosOrdemServico)
                            {
                                resultado += "<tr> ";
                                    // "n3" prints the quantity with three decimals and group
                                    // separators, so 2 becomes 2.000 in an invariant-style
                                    // culture. Convert.ToString turns the product code into text
                                    // before encoding.
                                    resultado += "<td> "+HttpUtility.HtmlEncode(Convert.ToString(pss.codigoProduto))+" </td>  <td> "+HttpUtility.HtmlEncode(pss.descricaoProduto)+" </td> <td> "+ pss.quantidade.ToString("n3")+" </td>  <td> "+pss.valorTotal.ToString("c2")+" </td>";
                                resultado += "</tr>";

                            }
                            resultado += "</table></td>";
                        }
                        if (listaImprimir[24])
                        {
                            resultado += "<td><table>  ";
                            // Services use the same nested layout as products. The numeric
                            // idServicosOS fills the first cell instead of a product code.
                            foreach (ServicosOrdemServico pss in os.ServicosOrdemServico)
                            {
                                resultado += "<tr> ";
                                resultado += "<td> " + pss.idServicosOS + " </td>  <td> " + HttpUtility.HtmlEncode(pss.descricao) + " </td> <td> " + pss.quantidade.ToString("n3") + " </td>  <td> " + pss.valorTotal.ToString("c2") + " </td>";
                                resultado += "</tr>";

                            }
                            resultado += "</table></td>";
                        }
                    }

                // Closes the table started at the caption. Grouped output appends further tables
                // after this one within the same string.
                resultado += "</table>";
                return resultado;
        }

        

        /// <summary>
        /// Builds the full page. When agrupar is 0 it prints one untitled table with every order.
        /// When it is 1 it prints one table per distinct idTipoOS, and when it is 2 one table per
        /// distinct idVeiculos. Any other value of agrupar yields only the heading and the total
        /// line. The tot text is placed at the end, after all tables.
        /// </summary>
        public string GetListaOSGenerica(List<OrdemServicoGenerica> lista, string periodo, string tot,List<bool> listaImprimir,int agrupar)
        {
            string resultado = "";

            // inicioHTML opens the document here and concluiHTML closes it before the return.
            // Every branch of agrupar passes through both.
            resultado += inicioHTML;
                    resultado += "<h1>RELAÇÃO ORDEM SERVIÇO " + periodo + "</h1> ";
                    if (agrupar==0)
                    {
                        // resultado is passed in and replaced by the returned string, so the table
                        // is appended after the heading.
                        resultado=GetImpRelacaoOSGenerica("", lista, listaImprimir, resultado);
                    }else if (agrupar == 1){

                        //ListaTipoOS

                        TipoOSCadastrados daoTipOS = new TipoOSCadastrados();
                        // Distinct keeps a null id as its own group. For example, type ids 3,
                        // null, 3, 5 give three groups: 3, null and 5. That yields three tables,
                        // and the two orders with id 3 share one table.
                        IEnumerable<int?> agrupado = lista.Select(g=>g.idTipoOS).Distinct();
                        foreach (int? item in agrupado)
                        {
                            string titulo = "SEM TIPO";
                            // A null id matches no TipoOS, so that group keeps the title "SEM
                            // TIPO". An id that is missing from the type list also keeps that
                            // title.
                            TipoOS st = daoTipOS.ListaTodosTipoOS.FirstOrDefault(f => f.idTipoOS == item);
                            if (st != null)
                            {
                                titulo = st.descricao;
                            }
                            // The lifted == on int? treats null equal to null, so the "SEM TIPO"
                            // table collects exactly the orders whose idTipoOS is null. Each
                            // group's table is appended to the string built so far.
                            resultado = GetImpRelacaoOSGenerica(titulo, lista.Where(f => f.idTipoOS == item).ToList(), listaImprimir, resultado);
                        }

                    }else if (agrupar == 2){

                        //ListaVeiculo

                        VeiculosCadastrados daoVeic = new VeiculosCadastrados();
                        // Vehicles are grouped the same way as types. Orders with a null
                        // idVeiculos form one group, titled "SEM VEÍCULO" unless a vehicle
                        // matches.
                        IEnumerable<int?> agrupado = lista.Select(g=>g.idVeiculos).Distinct();
                        foreach (int? item in agrupado)
                        {
                            string titulo = "SEM VEÍCULO";
                            Veiculos st = daoVeic.ListaTodosVeiculos.FirstOrDefault(f => f.idVeiculos == item);
                            if (st != null)
                            {
                                // The group title joins name and plate with no space before the
                                // parenthesis. The row cells use a space, so "Van(ABC1234)" in a
                                // title corresponds to "Van (ABC1234)" in a row.
                                titulo = st.nome+"("+st.placa+")";
                            }
                            resultado = GetImpRelacaoOSGenerica(titulo, lista.Where(f => f.idVeiculos == item).ToList(), listaImprimir, resultado);
                        }

                    }
                   
                    // The total text is added once, after every table, in bold.
                    resultado += "<br/><strong>" + tot + "</strong>";

            resultado += concluiHTML;

            return resultado;
        }
    }

    
}
