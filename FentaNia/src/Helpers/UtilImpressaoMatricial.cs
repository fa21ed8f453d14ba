/*
 * Builds fixed-width plain-text layouts for a sale receipt, a DAV quote and two kinds of service
 * order, then sends each layout to a dot-matrix print routine on a COM automation object. Three
 * padding helpers fit every field to a column width. Each Get method uses them to assemble a
 * header, a customer block, totals and an item table with wrapped descriptions into one string.
 * People not already loaded on the record are looked up through PessoasCadastradas, and the
 * company titles come from DicionariosCurrent.GetEmpresaCurrent. Each Get method builds the whole
 * text first and prints it in one call at the end, so nothing is printed if an earlier step
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Runtime.InteropServices.Automation;
using FentaNia.Dicionarios;
using DraleRio.MyModels;
using DraleRio.Models;

namespace FentaNia.Helpers
{
    /// <summary>
    /// Holds only static members and no fields, so the methods share no state and can be called in
    /// any order.
    /// </summary>
    public class UtilImpressaoMatricial
    {
        /// <summary>
        /// Centres text by adding spaces on the left only, so the result is usually shorter than
        /// maxPosicoes; a caller that puts another column after it gets that column right after the
        /// text.
        /// </summary>
        public static String CentralizaTexto(String texto, int maxPosicoes)
        {
            // A null title prints as a line of blanks instead of throwing.
            if (texto == null)
                texto = "";
            int tamTexto = texto.Length;
            // Half of the free space, rounded down by integer division, goes in front: for "ABC"
            // and a width of 10, tam is 3 + 7 / 2 = 6, giving three spaces and "ABC".
            int tam = tamTexto + Convert.ToInt32((maxPosicoes - tamTexto) / 2);
            // When the text is longer than maxPosicoes, (maxPosicoes - tamTexto) / 2 is negative
            // and tam is less than the length, so PadLeft returns the text whole and uncut.
            return texto.PadLeft(tam, ' ');
        }

        /// <summary>
        /// Left-aligns text in a field of exactly maxPosicoes characters: it cuts longer text and
        /// pads shorter text with spaces on the right, so the columns after it stay aligned. For
        /// example, "ID: 7" in a width of 26 becomes "ID: 7" followed by 21 spaces.
        /// </summary>
        public static String TextoEsquerda(String texto, int maxPosicoes)
        {
            // Null is treated as empty, so a missing value prints as a blank field of full width.
            string aux = texto ?? "";

            // Only the first maxPosicoes characters are kept, so the end of a long value such as a
            // name or a currency amount is the part that is lost.
            if (aux.Length > maxPosicoes)
                aux = aux.Substring(0, maxPosicoes);

            return aux.PadRight(maxPosicoes, ' ');
        }

        /// <summary>
        /// Right-aligns text in a field of exactly maxPosicoes characters. Like TextoEsquerda it
        /// keeps the first characters when cutting, so an over-long "IDU: ..." loses its last
        /// digits, not its label.
        /// </summary>
        public static String TextoDireita(String texto, int maxPosicoes)
        {
            string aux = texto ?? "";

            if (aux.Length > maxPosicoes)
                aux = aux.Substring(0, maxPosicoes);

            return aux.PadLeft(maxPosicoes, ' ');
        }

        /// <summary>
        /// Prints a sale as a "not a fiscal document" statement. The client, seller and partner
        /// names and the payment line are resolved first; then the header, totals and the table of
        /// active items are built and sent to the printer.
        /// </summary>
        public static void GetCupomFiscalVenda(CupomFiscalVenda cupomCurrent, int maxPosicoes)
        {
            // The header uses three equal columns or two halves of the line width: for maxPosicoes
            // = 80 that gives 26 and 40, and any remainder is dropped by integer division.
            int maxColuna = maxPosicoes / 3;
            int maxColuna2 = maxPosicoes / 2;
            string cupom = "";
            // The company record must exist, because its title fields are read below without a
            // null check.
            Empresas pEmpresa = DicionariosCurrent.GetEmpresaCurrent();
            string endereco = "";
            String doc = "";
            String csId = "";
            String csNome = "";
            string csEmail = "";

            // A single lookup helper is created here and reused for the client, the seller and the
            // partner.
            PessoasCadastradas pCadastrados = new PessoasCadastradas();
            // Client data comes from the Pessoa loaded on the coupon when present; otherwise it is
            // looked up locally by idClientes.
            if (cupomCurrent.Pessoa == null)
            {
                // If the local lookup finds no one, every client field stays empty and the header
                // prints "Cliente:  - " with a blank document and address.
                Pessoa tCliente = pCadastrados.BuscaPessoaByIdLocal(cupomCurrent.idClientes);
                if (tCliente != null)
                {
                    string doc2 = "";
                    // A person record (PessoaFisica) is checked before a company record
                    // (PessoaJuridica), so a person with both gets the CPF pattern. For a numeric
                    // value, the custom pattern prints the digits with the escaped dots, slash and
                    // dash between the groups.
                    if (tCliente.PessoaFisica != null)
                        doc2 = String.Format(@"{0:000\.000\.000\-00}", tCliente.PessoaFisica.cpf);
                    else if (tCliente.PessoaJuridica != null)
                        doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", tCliente.PessoaJuridica.cnpj);

                    doc = doc2;
                    csId = tCliente.idPessoa.ToString();
                    csNome = tCliente.nome;
                    csEmail = tCliente.email;

                    // The address starts with logradouro, and each non-empty part is added in a
                    // fixed order. Number, complement, CEP and neighbourhood are each joined with
                    // ", ", so "Rua A" with number "10" and bairro "Centro" becomes "Rua A, 10,
                    // Centro".
                    endereco = tCliente.logradouro;
                    if (!String.IsNullOrEmpty(tCliente.numero))
                        endereco += ", " + tCliente.numero;
                    if (!String.IsNullOrEmpty(tCliente.complemento))
                        endereco += ", " + tCliente.complemento;
                    if (!String.IsNullOrEmpty(tCliente.pontoReferencia))
                        endereco += " " + tCliente.pontoReferencia;
                    if (!String.IsNullOrEmpty(tCliente.cep))
                        endereco += ", " + tCliente.cep;
                    if (!String.IsNullOrEmpty(tCliente.bairro))
                        endereco += ", " + tCliente.bairro;

                }
            }
            else
            {
                // The same document pattern and address order are used for a client already loaded
                // on the coupon, so both paths print identical text.
                string doc2 = "";
                if (cupomCurrent.Pessoa.PessoaFisica != null)
                    doc2 = String.Format(@"{0:000\.000\.000\-00}", cupomCurrent.Pessoa.PessoaFisica.cpf);
                else if (cupomCurrent.Pessoa.PessoaJuridica != null)
                    doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", cupomCurrent.Pessoa.PessoaJuridica.cnpj);

                doc = doc2;
                csId = cupomCurrent.Pessoa.idPessoa.ToString();
                csNome = cupomCurrent.Pessoa.nome;
                csEmail = cupomCurrent.Pessoa.email;

                endereco = cupomCurrent.Pessoa.logradouro;
                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.numero))
                    endereco += ", " + cupomCurrent.Pessoa.numero;
                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.complemento))
                    endereco += ", " + cupomCurrent.Pessoa.complemento;
                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.pontoReferencia))
                    endereco += " " + cupomCurrent.Pessoa.pontoReferencia;
                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.cep))
                    endereco += ", " + cupomCurrent.Pessoa.cep;
                if (!String.IsNullOrEmpty(cupomCurrent.Pessoa.bairro))
                    endereco += ", " + cupomCurrent.Pessoa.bairro;
            }


            // Seller text is "id - name". When idVendedor is null it stays empty, and the label
            // prints with nothing after it.
            String csVendedor = "";
            if (cupomCurrent.idVendedor != null && (cupomCurrent.Funcionarios == null || cupomCurrent.Funcionarios.Pessoa == null))
            {
                csVendedor = cupomCurrent.idVendedor.ToString();
                // When the employee's Pessoa is not loaded, the name is looked up by the seller
                // id; if that also fails, only the id is printed.
                Pessoa pv = pCadastrados.BuscaPessoaByIdLocal(cupomCurrent.idVendedor);
                if (pv != null)
                {
                    csVendedor += " - " + pv.nome;
                }
            }
            else if (cupomCurrent.idVendedor != null && cupomCurrent.Funcionarios != null && cupomCurrent.Funcionarios.Pessoa != null)
                csVendedor = cupomCurrent.idVendedor + " - " + cupomCurrent.Funcionarios.Pessoa.nome;

            string csParceiro = "";
            // The partner follows the same rules as the seller, using the loaded Pessoa1 when
            // present and otherwise a lookup by idParceiro.
            if (cupomCurrent.idParceiro != null && cupomCurrent.Pessoa1 == null)
            {
                csParceiro = cupomCurrent.idParceiro.ToString();
                Pessoa pv = pCadastrados.BuscaPessoaByIdLocal(cupomCurrent.idParceiro);
                if (pv != null)
                {
                    csParceiro += " - " + pv.nome;
                }
            }
            else if (cupomCurrent.idParceiro != null && cupomCurrent.Pessoa1 != null)
                csParceiro = cupomCurrent.idParceiro + " - " + cupomCurrent.Pessoa1.nome;

            string pagtos = "";
            // All payments go on one unwrapped line, each as description, optional instalments,
            // optional date and amount. For example: "Cartão 3x 10/05/24 R$ 90,00  " followed by
            // the next payment.
            foreach (var pagto in cupomCurrent.PagamentosCupomFiscal)
            {
                string pg = pagto.FormaPagamento.descricao;
                // The "Nx" instalment count is shown only for more than one instalment, so a
                // single payment shows no count.
                if (pagto.parcelas > 1)
                    pg += " " + pagto.parcelas + "x";
                if (pagto.dataReferencia != null)
                    pg += " " + pagto.dataReferencia.Value.ToString("dd/MM/yy");
                // "c2" uses the current culture's currency symbol and separators. The two trailing
                // spaces separate payments, so the line always ends with two blanks.
                pagtos += pg + " " + pagto.valorPago.ToString("c2") + "  ";
            }

            // The company's own demo title replaces the default when it is set and not empty.
            string tituloDemo = "DEMONSTRATIVO VENDA";
            if (!string.IsNullOrEmpty(pEmpresa.tituloDemo))
                tituloDemo = pEmpresa.tituloDemo;

            // The header is printed in this order: two centred company titles, a row of ID / title
            // / IDU in three columns, date and reference in two halves, the "not a fiscal
            // document" notice, seller and partner, client and document, address and payments, the
            // signature lines, and the stored totals. The totals are printed before the item
            // table.
            cupom += CentralizaTexto(pEmpresa.tituloOS1, maxPosicoes) + "\n" + CentralizaTexto(pEmpresa.tituloOS2, maxPosicoes) + "\n\n" +
                     TextoEsquerda("ID: " + cupomCurrent.idCupomFiscalVenda, maxColuna) + CentralizaTexto(tituloDemo, maxColuna) + TextoDireita("IDU: " + cupomCurrent.idu, maxColuna) + "\n" +
                     TextoEsquerda("Data: " + cupomCurrent.dataInicioEmissao.ToString("dd/MM/yyyy"), maxColuna2) + TextoEsquerda("Referência:  " + cupomCurrent.nomeReferenciaPreVenda, maxColuna2) + "\n\n" +
                     CentralizaTexto("NÃO É DOCUMENTO FISCAL - NÃO É VÁLIDO COMO RECIBO", maxPosicoes) + "\n\n" +
                     TextoEsquerda("Vendedor: " + csVendedor, maxColuna2) + TextoEsquerda("Parceiro: " + csParceiro, maxColuna2) + "\n" +
                     TextoEsquerda("Cliente: " + csId + " - " + csNome, maxColuna2) + TextoEsquerda("Doc.: " + doc, maxColuna2) + "\n" +
                     "Endereço: " + endereco + "\n" +
                     "Pagamento: " + pagtos + "\n\n" +
                     "Analista: ______________________________  Cliente: ______________________________" + "\n\n" +
                     "Desconto: " + cupomCurrent.desconto.ToString("c2") + "  Acréscimo: " + cupomCurrent.acrescimo.ToString("c2") +
                     "  Sub-Total: " + cupomCurrent.subtotal.ToString("c2") + "  Total: " + cupomCurrent.valorTotalLiquido.ToString("c2") + "\n\n";

            // The header labels are spaced to match the item columns of 4, 13, 22, 8, 11 and 11
            // characters joined by two spaces, 79 characters in all.
            cupom += "Num.  Código         Descrição               Qtd.      V.Unit.      Total\n";

            // Only items whose idSituacoesItens is 1 are listed; the totals above come from the
            // coupon's stored fields, not from summing these rows.
            foreach (var item in cupomCurrent.ItensCupomFiscal.Where(it => it.idSituacoesItens == 1))
            {
                // A description is split into pieces of 22 characters, the width of its column.
                int maxCol = 22;
                // Integer division counts the full 22-character pieces: a 50-character description
                // gives 2, and one of 21 characters gives 0.
                int numeroLinhasMsg = Convert.ToInt32((item.descricao ?? "").Length / maxCol);
                // The first row shows every column. TextoEsquerda cuts the description to its
                // first 22 characters, and the amounts are left-aligned in their fields.
                cupom += TextoEsquerda(item.numeroItem.ToString(), 4) + "  " +
                            TextoEsquerda(item.codigoProduto, 13) + "  " +
                            TextoEsquerda(item.descricao, maxCol) + "  " +
                            TextoEsquerda(item.quantidade.ToString("f3"), 8) + "  " +
                            TextoEsquerda(item.valorUnitario.ToString("c2"), 11) + "  " +
                            TextoEsquerda(item.valorTotalLiquido.ToString("c2"), 11) + "\n";

                // Continuation rows are needed only when there is more than one full piece; the
                // first full piece was already printed on the main row.
                if (numeroLinhasMsg > 1)
                {
                    for (int i = 2; i <= numeroLinhasMsg; i++)
                    {
                        // Piece i starts at (i - 1) * 22, so the second piece covers characters 22
                        // to 43 and the third covers 44 to 65.
                        string linhaMsg = item.descricao.Substring((i - 1) * maxCol, maxCol);
                        cupom += TextoEsquerda("", 4) + "  " +
                                    TextoEsquerda("", 13) + "  " +
                                    TextoEsquerda(linhaMsg, maxCol) + "  " +
                                    TextoEsquerda("", 8) + "  " +
                                    TextoEsquerda("", 11) + "  " +
                                    TextoEsquerda("", 11) + "\n";
                    }
                }

                // Any leftover after the full pieces gets its own row. Tracing 50 characters: the
                // main row holds 0–21, the loop prints 22–43, and here 50 % 22 = 6 characters
                // start at 2 * 22 = 44. A description of 22 characters or fewer never reaches this
                // block.
                if ((item.descricao ?? "").Length % maxCol > 0 && (item.descricao ?? "").Length > maxCol)
                {
                    int restoMsg = item.descricao.Length % maxCol;
                    string linhaMsg = item.descricao.Substring(numeroLinhasMsg * maxCol, restoMsg);
                    cupom += TextoEsquerda("", 4) + "  " +
                                TextoEsquerda("", 13) + "  " +
                                TextoEsquerda(linhaMsg, maxCol) + "  " +
                                TextoEsquerda("", 8) + "  " +
                                TextoEsquerda("", 11) + "  " +
                                TextoEsquerda("", 11) + "\n";
                }
            }

            // The printer is reached through a COM object created by its ProgID. The call is
            // late-bound through dynamic, so a missing object or method shows up only when this
            // line runs.
            dynamic acao = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            acao.ImprimirTextoMatricial(cupom);
        }

        /// <summary>
        /// Prints a DAV with the same client, seller, partner and item-table logic as
        /// GetCupomFiscalVenda. The header differs: it shows the DAV type, the validity in days and
        /// the observations instead of the reference and payments.
        /// </summary>
        public static void GetOrcamentoDAV(DAV davCurrent, int maxPosicoes)
        {
            int maxColuna = maxPosicoes / 3;
            int maxColuna2 = maxPosicoes / 2;
            string cupom = "";
            Empresas pEmpresa = DicionariosCurrent.GetEmpresaCurrent();
            string endereco = "";
            String doc = "";
            String csId = "";
            String csNome = "";
            string csEmail = "";

            // One lookup helper again serves the client, the seller and the partner.
            PessoasCadastradas pCadastrados = new PessoasCadastradas();
            // The client comes from the loaded Pessoa or, failing that, from a local lookup by
            // idClientes; if neither gives a person, all client fields print blank.
            if (davCurrent.Pessoa == null)
            {
                Pessoa tCliente = pCadastrados.BuscaPessoaByIdLocal(davCurrent.idClientes);
                if (tCliente != null)
                {
                    string doc2 = "";
                    if (tCliente.PessoaFisica != null)
                        doc2 = String.Format(@"{0:000\.000\.000\-00}", tCliente.PessoaFisica.cpf);
                    else if (tCliente.PessoaJuridica != null)
                        doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", tCliente.PessoaJuridica.cnpj);

                    doc = doc2;
                    csId = tCliente.idPessoa.ToString();
                    csNome = tCliente.nome;
                    csEmail = tCliente.email;

                    // The address is built in the same order and with the same separators as for
                    // the sale receipt.
                    endereco = tCliente.logradouro;
                    if (!String.IsNullOrEmpty(tCliente.numero))
                        endereco += ", " + tCliente.numero;
                    if (!String.IsNullOrEmpty(tCliente.complemento))
                        endereco += ", " + tCliente.complemento;
                    if (!String.IsNullOrEmpty(tCliente.pontoReferencia))
                        endereco += " " + tCliente.pontoReferencia;
                    if (!String.IsNullOrEmpty(tCliente.cep))
                        endereco += ", " + tCliente.cep;
                    if (!String.IsNullOrEmpty(tCliente.bairro))
                        endereco += ", " + tCliente.bairro;
                }
            }
            else
            {
                string doc2 = "";
                if (davCurrent.Pessoa.PessoaFisica != null)
                    doc2 = String.Format(@"{0:000\.000\.000\-00}", davCurrent.Pessoa.PessoaFisica.cpf);
                else if (davCurrent.Pessoa.PessoaJuridica != null)
                    doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", davCurrent.Pessoa.PessoaJuridica.cnpj);

                doc = doc2;
                csId = davCurrent.Pessoa.idPessoa.ToString();
                csNome = davCurrent.Pessoa.nome;
                csEmail = davCurrent.Pessoa.email;

                endereco = davCurrent.Pessoa.logradouro;
                if (!String.IsNullOrEmpty(davCurrent.Pessoa.numero))
                    endereco += ", " + davCurrent.Pessoa.numero;
                if (!String.IsNullOrEmpty(davCurrent.Pessoa.complemento))
                    endereco += ", " + davCurrent.Pessoa.complemento;
                if (!String.IsNullOrEmpty(davCurrent.Pessoa.pontoReferencia))
                    endereco += " " + davCurrent.Pessoa.pontoReferencia;
                if (!String.IsNullOrEmpty(davCurrent.Pessoa.cep))
                    endereco += ", " + davCurrent.Pessoa.cep;
                if (!String.IsNullOrEmpty(davCurrent.Pessoa.bairro))
                    endereco += ", " + davCurrent.Pessoa.bairro;
            }


            String csVendedor = "";
            // Seller text is "id - name"; the name is looked up only when the employee's Pessoa is
            // not loaded, and just the id remains if the lookup fails.
            if (davCurrent.idVendedor != null && (davCurrent.Funcionarios == null || davCurrent.Funcionarios.Pessoa == null))
            {
                csVendedor = davCurrent.idVendedor.ToString();
                Pessoa pv = pCadastrados.BuscaPessoaByIdLocal(davCurrent.idVendedor);
                if (pv != null)
                {
                    csVendedor += " - " + pv.nome;
                }
            }
            else if (davCurrent.idVendedor != null && davCurrent.Funcionarios != null && davCurrent.Funcionarios.Pessoa != null)
                csVendedor = davCurrent.idVendedor + " - " + davCurrent.Funcionarios.Pessoa.nome;

            string csParceiro = "";
            // The partner uses the loaded Pessoa1 when present and otherwise the name found by
            // idParceiro.
            if (davCurrent.idParceiro != null && davCurrent.Pessoa1 == null)
            {
                csParceiro = davCurrent.idParceiro.ToString();
                Pessoa pv = pCadastrados.BuscaPessoaByIdLocal(davCurrent.idParceiro);
                if (pv != null)
                {
                    csParceiro += " - " + pv.nome;
                }
            }
            else if (davCurrent.idParceiro != null && davCurrent.Pessoa1 != null)
                csParceiro = davCurrent.idParceiro + " - " + davCurrent.Pessoa1.nome;

            // When the type id has no match in the in-memory list, TipoDAV stays empty and the
            // title is just "DAV ".
            string TipoDAV = "";
            // The type description is found by matching the DAV's idTipoDAV to the Id of the first
            // matching entry in DicionariosMem.GetTipoDAV.
            ListaDado dado = DicionariosMem.GetTipoDAV().FirstOrDefault(it => it.Id == davCurrent.idTipoDAV);
            if (dado != null)
                TipoDAV = " - " + dado.Descricao;

            // Because TipoDAV already starts with " - ", the middle title reads "DAV  - " followed
            // by the description, with two spaces. validadeDias is printed as a bare number after
            // "Validade:".
            cupom += CentralizaTexto(pEmpresa.tituloOS1, maxPosicoes) + "\n" + CentralizaTexto(pEmpresa.tituloOS2, maxPosicoes) + "\n\n" +
                     TextoEsquerda("ID: " + davCurrent.idDAV, maxColuna) + CentralizaTexto("DAV " + TipoDAV, maxColuna) + TextoDireita("IDU: " + davCurrent.idu, maxColuna) + "\n" +
                     TextoEsquerda("Data: " + davCurrent.dataInicioEmissao.ToString("dd/MM/yyyy"), maxColuna2) + TextoEsquerda("Validade:  " + davCurrent.validadeDias, maxColuna2) + "\n\n" +
                     CentralizaTexto("NÃO É DOCUMENTO FISCAL - NÃO É VÁLIDO COMO RECIBO", maxPosicoes) + "\n\n" +
                     TextoEsquerda("Vendedor: " + csVendedor, maxColuna2) + TextoEsquerda("Parceiro: " + csParceiro, maxColuna2) + "\n" +
                     TextoEsquerda("Cliente: " + csId + " - " + csNome, maxColuna2) + TextoEsquerda("Doc.: " + doc, maxColuna2) + "\n" +
                     "Endereço: " + endereco + "\n" +
                     "Observações: " + davCurrent.observacao + "\n\n" +
                     "Analista: ______________________________  Cliente: ______________________________" + "\n\n" +
                     "Desconto: " + davCurrent.desconto.ToString("c2") + "  Acréscimo: " + davCurrent.acrescimo.ToString("c2") +
                     "  Sub-Total: " + davCurrent.subtotal.ToString("c2") + "  Total: " + davCurrent.valorTotalLiquido.ToString("c2") + "\n\n";

            cupom += "Num.  Código         Descrição               Qtd.      V.Unit.      Total\n";

            // Only items with idSituacoesItens equal to 1 are listed, in 22-character description
            // pieces as on the sale receipt.
            foreach (var item in davCurrent.ItensDAV.Where(it => it.idSituacoesItens == 1))
            {
                int maxCol = 22;
                // Full 22-character pieces are counted by integer division; a 45-character text
                // gives 2 pieces plus a remainder of 1.
                int numeroLinhasMsg = Convert.ToInt32((item.descricao ?? "").Length / maxCol);
                cupom += TextoEsquerda(item.numeroItem.ToString(), 4) + "  " +
                         TextoEsquerda(item.codigoProduto, 13) + "  " +
                         TextoEsquerda(item.descricao, maxCol) + "  " +
                         TextoEsquerda(item.quantidade.ToString("f3"), 8) + "  " +
                         TextoEsquerda(item.valorUnitario.ToString("c2"), 11) + "  " +
                         TextoEsquerda(item.valorTotalLiquido.ToString("c2"), 11) + "\n";

                if (numeroLinhasMsg > 1)
                {
                    for (int i = 2; i <= numeroLinhasMsg; i++)
                    {
                        string linhaMsg = item.descricao.Substring((i - 1) * maxCol, maxCol);
                        cupom += TextoEsquerda("", 4) + "  " +
                                    TextoEsquerda("", 13) + "  " +
                                    TextoEsquerda(linhaMsg, maxCol) + "  " +
                                    TextoEsquerda("", 8) + "  " +
                                    TextoEsquerda("", 11) + "  " +
                                    TextoEsquerda("", 11) + "\n";
                    }
                }

                // The leftover row starts right after the last full piece: with 45 characters it
                // is the single character at position 44.
                if ((item.descricao ?? "").Length % maxCol > 0 && (item.descricao ?? "").Length > maxCol)
                {
                    int restoMsg = item.descricao.Length % maxCol;
                    string linhaMsg = item.descricao.Substring(numeroLinhasMsg * maxCol, restoMsg);
                    cupom += TextoEsquerda("", 4) + "  " +
                                TextoEsquerda("", 13) + "  " +
                                TextoEsquerda(linhaMsg, maxCol) + "  " +
                                TextoEsquerda("", 8) + "  " +
                                TextoEsquerda("", 11) + "  " +
                                TextoEsquerda("", 11) + "\n";
                }
            }

            // Printing is a single late-bound COM call with the whole text built above.
            dynamic acao = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            acao.ImprimirTextoMatricial(cupom);
        }

        /// <summary>
        /// Prints a service order. The optional pDestinatario, pRecebeu and pAnalista act as
        /// fallbacks when the order's own loaded people are missing. The address, contact and phone
        /// come from the order itself, not from the client record.
        /// </summary>
        public static void GetOrdemServico(OrdemServico osCurrent, int maxPosicoes, Pessoa pDestinatario, Pessoa pRecebeu, Pessoa pAnalista)
        {
            int maxColuna = maxPosicoes / 3;
            int maxColuna2 = maxPosicoes / 2;
            string cupom = "";
            Empresas pEmpresa = DicionariosCurrent.GetEmpresaCurrent();

            // The address is taken from the order's own fields. The municipality name is added
            // later, after the client has been resolved.
            string endereco = osCurrent.logradouro;
            if (!String.IsNullOrEmpty(osCurrent.numero))
                endereco += ", " + osCurrent.numero;
            if (!String.IsNullOrEmpty(osCurrent.complemento))
                endereco += ", " + osCurrent.complemento;
            if (!String.IsNullOrEmpty(osCurrent.pontoReferencia))
                endereco += " " + osCurrent.pontoReferencia;
            if (!String.IsNullOrEmpty(osCurrent.cep))
                endereco += ", " + osCurrent.cep;
            if (!String.IsNullOrEmpty(osCurrent.bairro))
                endereco += ", " + osCurrent.bairro;

            string doc = "";
            string csId = "";
            string csNome = "", csEmail = "";
            // The lookup helper is created only on the first path that needs it, and that same
            // instance is then shared by the client, receiver and analyst lookups.
            PessoasCadastradas pCadastrados = null;

            // Pessoa1 is the client on this record; when it is not loaded, the client is found by
            // idDestinatario.
            if (osCurrent.Pessoa1 == null)
            {
                if (pCadastrados == null)
                    pCadastrados = new PessoasCadastradas();

                Pessoa tCliente = pCadastrados.BuscaPessoaByIdLocal(osCurrent.idDestinatario);
                // The passed-in pDestinatario is used only when the local lookup finds nothing and
                // its idPessoa equals the order's idDestinatario, so a caller cannot substitute a
                // different person.
                if (tCliente == null && pDestinatario != null && osCurrent.idDestinatario == pDestinatario.idPessoa)
                    tCliente = pDestinatario;

                if (tCliente != null)
                {
                    string doc2 = "";
                    if (tCliente.PessoaFisica != null)
                        doc2 = String.Format(@"{0:000\.000\.000\-00}", tCliente.PessoaFisica.cpf);
                    else if (tCliente.PessoaJuridica != null)
                        doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", tCliente.PessoaJuridica.cnpj);

                    doc = doc2;
                    csId = tCliente.idPessoa.ToString();
                    csNome = tCliente.nome;
                    csEmail = tCliente.email;
                }
            }
            else
            {
                string doc2 = "";
                if (osCurrent.Pessoa1.PessoaFisica != null)
                    doc2 = String.Format(@"{0:000\.000\.000\-00}", osCurrent.Pessoa1.PessoaFisica.cpf);
                else if (osCurrent.Pessoa1.PessoaJuridica != null)
                    doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", osCurrent.Pessoa1.PessoaJuridica.cnpj);

                doc = doc2;
                csId = osCurrent.Pessoa1.idPessoa.ToString();
                csNome = osCurrent.Pessoa1.nome;
                csEmail = osCurrent.Pessoa1.email;
            }

            // The municipality name is appended with ", ". When the navigation property is not
            // loaded, the full municipality list is searched by codigoMunicipio, and nothing is
            // added if no code matches.
            if (osCurrent.Municipios == null)
            {
                MunicipiosCadastrados cMunicipios = new MunicipiosCadastrados();
                Municipios munEmpresa = cMunicipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == osCurrent.codigoMunicipio);
                if (munEmpresa != null)
                    endereco += ", " + munEmpresa.nome;
            }
            else
                endereco += ", " + osCurrent.Municipios.nome;


            string dtAgendaOS = "";
            if (osCurrent.dataAgendamento != null)
                dtAgendaOS = osCurrent.dataAgendamento.Value.ToString("dd/MM/yyyy");

            string dtConcluidoOS = "";
            if (osCurrent.dataConcluido != null)
                dtConcluidoOS = osCurrent.dataConcluido.Value.ToString("dd/MM/yyyy");

            // The "Recebido por" name is chosen in this order: the loaded Pessoa, then the
            // pRecebeu parameter, then a lookup by idPessoaRecebeu. It stays blank if all three
            // fail.
            string analistaInicial = "";
            if (osCurrent.Pessoa != null)
                analistaInicial = osCurrent.Pessoa.nome;
            else
            {
                if (pRecebeu != null)
                    analistaInicial = pRecebeu.nome;
                else
                {
                    if (pCadastrados == null)
                        pCadastrados = new PessoasCadastradas();
                    Pessoa anal = pCadastrados.BuscaPessoaByIdLocal(osCurrent.idPessoaRecebeu);
                    if (anal != null)
                        analistaInicial = anal.nome;
                }
            }

            // The "Analista inicial" name is chosen in this order: the loaded Pessoa2, then the
            // pAnalista parameter, then a lookup by idAnalistaInicial.
            string analista = "";
            if (osCurrent.Pessoa2 != null)
                analista = osCurrent.Pessoa2.nome;
            else
            {
                if (pAnalista != null)
                    analista = pAnalista.nome;
                else
                {
                    if (pCadastrados == null)
                        pCadastrados = new PessoasCadastradas();
                    Pessoa anal = pCadastrados.BuscaPessoaByIdLocal(osCurrent.idAnalistaInicial);
                    if (anal != null)
                        analista = anal.nome;
                }
            }

            string dtAgenda = "";
            if (osCurrent.dataAgendamento != null)
                dtAgenda = osCurrent.dataAgendamento.Value.ToString("dd/MM/yyyy");

            // The widths passed here, 68 and 58, plus the labels printed before them, "Observação:
            // " (12 characters) and "Descrição ocorrência: " (22 characters), each add up to 80.
            string osObservacao = Util.QuebraTexto(osCurrent.observacao, 68);
            string osDtlhPrbOc = Util.QuebraTexto(osCurrent.descricaoOcorrencia, 58);

            // A discount is derived only when none is stored and products plus services exceed the
            // total. For example, products 100, services 50 and total 140 with desconto 0 give 10.
            // A stored desconto of 5 is printed as 5 whatever the sums are.
            decimal pDesconto = 0;
            if (osCurrent.valorProd + osCurrent.valorServ > osCurrent.valor && osCurrent.desconto == 0)
                pDesconto = osCurrent.valorProd + osCurrent.valorServ - osCurrent.valor;
            else
                pDesconto = osCurrent.desconto;

            // When dataAbertura is null the current date is printed in its place. The "Ident.:"
            // value follows the two fixed-width columns without padding.
            cupom = cupom + CentralizaTexto(pEmpresa.tituloOS1, maxPosicoes) + "\n" + CentralizaTexto(pEmpresa.tituloOS2, maxPosicoes) + "\n\n" +
                     TextoEsquerda("ID: " + osCurrent.idOrdemServico, maxColuna) + CentralizaTexto(" ORDEM SERVIÇO", maxColuna) + TextoDireita("IDU: " + osCurrent.idu, maxColuna) + "\n" +
                     TextoEsquerda("Aberta em: " + (osCurrent.dataAbertura ?? DateTime.Now).ToString("dd/MM/yyyy"), maxColuna) + TextoEsquerda("Agendamento:  " + dtAgenda, maxColuna) + "Ident.: " + osCurrent.identManual + "\n\n" +
                     TextoEsquerda("Recebido por: " + analistaInicial, maxColuna2) + TextoEsquerda("Analista inicial: " + analista, maxColuna2) + "\n" +
                     TextoEsquerda("Cliente: " + csId + " - " + csNome, maxColuna2) + TextoEsquerda("Pessoa contato: " + osCurrent.pessoaContato, maxColuna2) + "\n" +
                     "Fone: " + osCurrent.telefone + " Endereço: " + endereco + "\n" +
                     "Descrição ocorrência: " + osDtlhPrbOc + "\n" +
                     "Observação: " + osObservacao + "\n\n" +
                     "Produtos: " + osCurrent.valorProd.ToString("c2") + "  Serviços: " + osCurrent.valorServ.ToString("c2") +
                     "  Desconto: " + pDesconto.ToString("c2") + "  Total: " + osCurrent.valor.ToString("c2") + "\n\n";

            // The table rows are gathered into one list in a fixed order: incoming products, then
            // the other products, then the services. Each group is followed by its own subtotal
            // row.
            List<ProdutosOrdemServico> ProdutosOrdemServico = new List<ProdutosOrdemServico>();
            // Products with entrada true are listed first, sorted by codigoProduto.
            if (osCurrent.ProdutosOrdemServico.Any(it => it.entrada == true))
            {
                foreach (var prd in osCurrent.ProdutosOrdemServico.Where(it => it.entrada == true).OrderBy(it => it.codigoProduto))
                    ProdutosOrdemServico.Add(prd);

                // The subtotal row is a new, unsaved item used only for printing. Its quantity is
                // summed from the listed items, but its value is the order's stored valorEntrada.
                var totalEntrada = new ProdutosOrdemServico();
                // The code column is 13 characters wide, so TextoEsquerda prints only the first 13
                // characters of this 15-character label, and the same applies to the other two
                // subtotal labels.
                totalEntrada.codigoProduto = "Total entradas:";
                totalEntrada.quantidade = osCurrent.ProdutosOrdemServico.Where(it => it.entrada == true).Sum(it => it.quantidade);
                totalEntrada.valorTotal = osCurrent.valorEntrada;
                ProdutosOrdemServico.Add(totalEntrada);
            }
            // Products with entrada false follow. Their subtotal value is the stored valorProd,
            // the same figure shown in the totals line of the header.
            if (osCurrent.ProdutosOrdemServico.Any(it => it.entrada == false))
            {
                foreach (var prd in osCurrent.ProdutosOrdemServico.Where(it => it.entrada == false).OrderBy(it => it.codigoProduto))
                    ProdutosOrdemServico.Add(prd);

                var totalEntrada = new ProdutosOrdemServico();
                totalEntrada.codigoProduto = "Total produtos:";
                totalEntrada.quantidade = osCurrent.ProdutosOrdemServico.Where(it => it.entrada == false).Sum(it => it.quantidade);
                totalEntrada.valorTotal = osCurrent.valorProd;
                ProdutosOrdemServico.Add(totalEntrada);
            }
            // Services are copied into product-shaped rows so that a single loop can print every
            // row. They are ordered by idServicosOS.
            foreach (var srv in osCurrent.ServicosOrdemServico.OrderBy(it => it.idServicosOS))
            {
                ProdutosOrdemServico prd = new ProdutosOrdemServico();
                // The service id is printed zero-padded to three digits, so 7 becomes "007", while
                // ids of 1000 or more keep all their digits.
                prd.codigoProduto = srv.idServicosOS.ToString("000");
                prd.descricaoProduto = (srv.descricao ?? "").Trim();
                prd.descricaoOcorrencia = srv.descricaoOcorrencia;
                prd.quantidade = srv.quantidade;
                prd.valorUnitario = srv.valorUnitario;
                prd.valorTotal = srv.valorTotal;

                ProdutosOrdemServico.Add(prd);
            }

            // The services subtotal is added only when there is at least one service; its value is
            // the stored valorServ.
            if (osCurrent.ServicosOrdemServico.Count > 0)
            {
                var totalEntrada = new ProdutosOrdemServico();
                totalEntrada.codigoProduto = "Total serviços:";
                totalEntrada.quantidade = osCurrent.ServicosOrdemServico.Sum(it => it.quantidade);
                totalEntrada.valorTotal = osCurrent.valorServ;
                ProdutosOrdemServico.Add(totalEntrada);
            }
            // The header labels match columns of 13, 18, 12, 8, 11 and 11 characters joined by two
            // spaces, 83 characters in all.
            cupom += "Código         Descrição           Ocorrência    Qtd.      V.Unit.      Total\n";
            foreach (var item in ProdutosOrdemServico)
            {
                // Descriptions here wrap at 18 characters; the occurrence column is cut to 12 and
                // never wraps.
                int maxCol = 18;
                // Integer division counts the full 18-character pieces; for example, 40 characters
                // give 2.
                int numeroLinhasMsg = Convert.ToInt32((item.descricaoProduto ?? "").Length / maxCol);
                cupom += TextoEsquerda(item.codigoProduto, 13) + "  " +
                            TextoEsquerda(item.descricaoProduto, maxCol) + "  " +
                            TextoEsquerda(item.descricaoOcorrencia, 12) + "  " +
                            TextoEsquerda(item.quantidade.ToString("f3"), 8) + "  " +
                            TextoEsquerda(item.valorUnitario.ToString("c2"), 11) + "  " +
                            TextoEsquerda(item.valorTotal.ToString("c2"), 11) + "\n";

                // The first full piece is already on the main row, so only pieces from the second
                // one on get continuation rows.
                if (numeroLinhasMsg > 1)
                {
                    for (int i = 2; i <= numeroLinhasMsg; i++)
                    {
                        // Piece i starts at (i - 1) * 18; for 40 characters the loop prints only
                        // characters 18 to 35.
                        string linhaMsg = item.descricaoProduto.Substring((i - 1) * maxCol, maxCol);
                        cupom += TextoEsquerda("", 13) + "  " +
                                    TextoEsquerda(linhaMsg, maxCol) + "  " +
                                    TextoEsquerda("", 12) + "  " +
                                    TextoEsquerda("", 8) + "  " +
                                    TextoEsquerda("", 11) + "  " +
                                    TextoEsquerda("", 11) + "\n";
                    }
                }

                // The remainder row covers what is left after the full pieces: 40 % 18 = 4
                // characters starting at 2 * 18 = 36.
                if ((item.descricaoProduto ?? "").Length % maxCol > 0 && (item.descricaoProduto ?? "").Length > maxCol)
                {
                    int restoMsg = item.descricaoProduto.Length % maxCol;
                    string linhaMsg = item.descricaoProduto.Substring(numeroLinhasMsg * maxCol, restoMsg);
                    cupom += TextoEsquerda("", 13) + "  " +
                                TextoEsquerda(linhaMsg, maxCol) + "  " +
                                TextoEsquerda("", 12) + "  " +
                                TextoEsquerda("", 8) + "  " +
                                TextoEsquerda("", 11) + "  " +
                                TextoEsquerda("", 11) + "\n";
                }
            }

            // The receipt statement is added only when the status id is greater than 1.
            if (osCurrent.idStatusOrdemServico > 1)
                cupom += "\n\nRECEBI O APARELHO TESTADO NA MINHA PRESENÇA E EM PERFEITAS CONDIÇÕES\n";

            // The signature lines close this layout, after the table, whereas the sale and DAV
            // layouts put them above the table.
            cupom += "\n\nAnalista: ______________________________  Cliente: ______________________________";
            // The finished text goes to the same late-bound COM print call used by the other
            // layouts.
            dynamic acao = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            acao.ImprimirTextoMatricial(cupom);
        }

        /// <summary>
        /// Prints the generic service order with the same layout, discount rule and table as
        /// GetOrdemServico. It takes no fallback people, so names come only from the navigation
        /// properties or the local client lookup.
        /// </summary>
        public static void GetOrdemServicoGenerica(OrdemServicoGenerica osCurrent, int maxPosicoes)
        {
            int maxColuna = maxPosicoes / 3;
            int maxColuna2 = maxPosicoes / 2;
            string cupom = "";
            Empresas pEmpresa = DicionariosCurrent.GetEmpresaCurrent();

            string endereco = osCurrent.logradouro;
            if (!String.IsNullOrEmpty(osCurrent.numero))
                endereco += ", " + osCurrent.numero;
            if (!String.IsNullOrEmpty(osCurrent.complemento))
                endereco += ", " + osCurrent.complemento;
            if (!String.IsNullOrEmpty(osCurrent.pontoReferencia))
                endereco += " " + osCurrent.pontoReferencia;
            if (!String.IsNullOrEmpty(osCurrent.cep))
                endereco += ", " + osCurrent.cep;
            if (!String.IsNullOrEmpty(osCurrent.bairro))
                endereco += ", " + osCurrent.bairro;

            string doc = "";
            string csId = "";
            string csNome = "", csEmail = "";
            // When Pessoa1 is not loaded, the client is looked up by idDestinatario, and the
            // helper is created only inside this branch.
            if (osCurrent.Pessoa1 == null)
            {
                PessoasCadastradas pCadastrados = new PessoasCadastradas();
                Pessoa tCliente = pCadastrados.BuscaPessoaByIdLocal(osCurrent.idDestinatario);
                // No caller-supplied fallback exists here, so a failed lookup leaves the client
                // fields blank.
                if (tCliente != null)
                {
                    string doc2 = "";
                    if (tCliente.PessoaFisica != null)
                        doc2 = String.Format(@"{0:000\.000\.000\-00}", tCliente.PessoaFisica.cpf);
                    else if (tCliente.PessoaJuridica != null)
                        doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", tCliente.PessoaJuridica.cnpj);

                    doc = doc2;
                    csId = tCliente.idPessoa.ToString();
                    csNome = tCliente.nome;
                    csEmail = tCliente.email;
                }
            }
            else
            {
                string doc2 = "";
                if (osCurrent.Pessoa1.PessoaFisica != null)
                    doc2 = String.Format(@"{0:000\.000\.000\-00}", osCurrent.Pessoa1.PessoaFisica.cpf);
                else if (osCurrent.Pessoa1.PessoaJuridica != null)
                    doc2 = String.Format(@"{0:00\.000\.000\/0000\-00}", osCurrent.Pessoa1.PessoaJuridica.cnpj);

                doc = doc2;
                csId = osCurrent.Pessoa1.idPessoa.ToString();
                csNome = osCurrent.Pessoa1.nome;
                csEmail = osCurrent.Pessoa1.email;
            }

            // The municipality name is appended from the loaded entity, or else from the full list
            // matched by codigoMunicipio; nothing is added when there is no match.
            if (osCurrent.Municipios == null)
            {
                MunicipiosCadastrados cMunicipios = new MunicipiosCadastrados();
                Municipios munEmpresa = cMunicipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == osCurrent.codigoMunicipio);
                if (munEmpresa != null)
                    endereco += ", " + munEmpresa.nome;
            }
            else
                endereco += ", " + osCurrent.Municipios.nome;

            string dtAgendaOS = "";
            if (osCurrent.dataAgendamento != null)
                dtAgendaOS = osCurrent.dataAgendamento.Value.ToString("dd/MM/yyyy");

            string dtConcluidoOS = "";
            if (osCurrent.dataConcluido != null)
                dtConcluidoOS = osCurrent.dataConcluido.Value.ToString("dd/MM/yyyy");

            // The receiver name comes only from the loaded Pessoa; without it "Recebido por:"
            // prints blank, since no lookup by id is made.
            string analistaInicial = "";
            if (osCurrent.Pessoa != null)
                analistaInicial = osCurrent.Pessoa.nome;

            // The analyst name likewise comes only from the loaded Pessoa2.
            string analista = "";
            if (osCurrent.Pessoa2 != null)
                analista = osCurrent.Pessoa2.nome;

            string dtAgenda = "";
            if (osCurrent.dataAgendamento != null)
                dtAgenda = osCurrent.dataAgendamento.Value.ToString("dd/MM/yyyy");

            string osObservacao = Util.QuebraTexto(osCurrent.observacao, 68);
            string osDtlhPrbOc = Util.QuebraTexto(osCurrent.descricaoOcorrencia, 58);

            // A discount is derived only when desconto is zero and products plus services exceed
            // the total; otherwise the stored desconto is printed.
            decimal pDesconto = 0;
            if (osCurrent.valorProd + osCurrent.valorServ > osCurrent.valor && osCurrent.desconto == 0)
                pDesconto = osCurrent.valorProd + osCurrent.valorServ - osCurrent.valor;
            else
                pDesconto = osCurrent.desconto;

            // The header follows the same layout as the other service order; a missing opening
            // date prints as the current date.
            cupom = cupom + CentralizaTexto(pEmpresa.tituloOS1, maxPosicoes) + "\n" + CentralizaTexto(pEmpresa.tituloOS2, maxPosicoes) + "\n\n" +
                     TextoEsquerda("ID: " + osCurrent.idOrdemServicoGenerica, maxColuna) + CentralizaTexto(" ORDEM SERVIÇO", maxColuna) + TextoDireita("IDU: " + osCurrent.idu, maxColuna) + "\n" +
                     TextoEsquerda("Aberta em: " + (osCurrent.dataAbertura ?? DateTime.Now).ToString("dd/MM/yyyy"), maxColuna) + TextoEsquerda("Agendamento:  " + dtAgenda, maxColuna) + "Ident.: " + osCurrent.identManual + "\n\n" +
                     TextoEsquerda("Recebido por: " + analistaInicial, maxColuna2) + TextoEsquerda("Analista inicial: " + analista, maxColuna2) + "\n" +
                     TextoEsquerda("Cliente: " + csId + " - " + csNome, maxColuna2) + TextoEsquerda("Pessoa contato: " + osCurrent.pessoaContato, maxColuna2) + "\n" +
                     "Fone: " + osCurrent.telefone + " Endereço: " + endereco + "\n" +
                     "Descrição ocorrência: " + osDtlhPrbOc + "\n" +
                     "Observação: " + osObservacao + "\n\n" +
                     "Produtos: " + osCurrent.valorProd.ToString("c2") + "  Serviços: " + osCurrent.valorServ.ToString("c2") +
                     "  Desconto: " + pDesconto.ToString("c2") + "  Total: " + osCurrent.valor.ToString("c2") + "\n\n";

            // Rows are gathered as incoming products, other products and services, each group
            // followed by a subtotal row. The subtotal quantities are sums, and the subtotal
            // values are the stored totals.
            List<ProdutosOrdemServicoGenerica> ProdutosOrdemServicoGenerica = new List<ProdutosOrdemServicoGenerica>();
            if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => it.entrada == true))
            {
                foreach (var prd in osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada == true).OrderBy(it => it.codigoProduto))
                    ProdutosOrdemServicoGenerica.Add(prd);

                var totalEntrada = new ProdutosOrdemServicoGenerica();
                totalEntrada.codigoProduto = "Total entradas:";
                totalEntrada.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada == true).Sum(it => it.quantidade);
                totalEntrada.valorTotal = osCurrent.valorEntrada;
                ProdutosOrdemServicoGenerica.Add(totalEntrada);
            }
            if (osCurrent.ProdutosOrdemServicoGenerica.Any(it => it.entrada == false))
            {
                foreach (var prd in osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada == false).OrderBy(it => it.codigoProduto))
                    ProdutosOrdemServicoGenerica.Add(prd);

                var totalEntrada = new ProdutosOrdemServicoGenerica();
                totalEntrada.codigoProduto = "Total produtos:";
                totalEntrada.quantidade = osCurrent.ProdutosOrdemServicoGenerica.Where(it => it.entrada == false).Sum(it => it.quantidade);
                totalEntrada.valorTotal = osCurrent.valorProd;
                ProdutosOrdemServicoGenerica.Add(totalEntrada);
            }
            // Each service is copied into a product-shaped row: its id is zero-padded to three
            // digits, and its description is trimmed and treated as empty when null.
            foreach (var srv in osCurrent.ServicosOrdemServicoGenerica.OrderBy(it => it.idServicosOS))
            {
                ProdutosOrdemServicoGenerica prd = new ProdutosOrdemServicoGenerica();
                prd.codigoProduto = srv.idServicosOS.ToString("000");
                prd.descricaoProduto = (srv.descricao ?? "").Trim();
                prd.descricaoOcorrencia = srv.descricaoOcorrencia;
                prd.quantidade = srv.quantidade;
                prd.valorUnitario = srv.valorUnitario;
                prd.valorTotal = srv.valorTotal;

                ProdutosOrdemServicoGenerica.Add(prd);
            }

            if (osCurrent.ServicosOrdemServicoGenerica.Count > 0)
            {
                var totalEntrada = new ProdutosOrdemServicoGenerica();
                totalEntrada.codigoProduto = "Total serviços:";
                totalEntrada.quantidade = osCurrent.ServicosOrdemServicoGenerica.Sum(it => it.quantidade);
                totalEntrada.valorTotal = osCurrent.valorServ;
                ProdutosOrdemServicoGenerica.Add(totalEntrada);
            }
            cupom += "Código         Descrição           Ocorrência    Qtd.      V.Unit.      Total\n";
            // Every row, subtotal rows included, goes through the same 18-character description
            // wrapping.
            foreach (var item in ProdutosOrdemServicoGenerica)
            {
                int maxCol = 18;
                int numeroLinhasMsg = Convert.ToInt32((item.descricaoProduto ?? "").Length / maxCol);
                cupom += TextoEsquerda(item.codigoProduto, 13) + "  " +
                            TextoEsquerda(item.descricaoProduto, maxCol) + "  " +
                            TextoEsquerda(item.descricaoOcorrencia, 12) + "  " +
                            TextoEsquerda(item.quantidade.ToString("f3"), 8) + "  " +
                            TextoEsquerda(item.valorUnitario.ToString("c2"), 11) + "  " +
                            TextoEsquerda(item.valorTotal.ToString("c2"), 11) + "\n";

                if (numeroLinhasMsg > 1)
                {
                    for (int i = 2; i <= numeroLinhasMsg; i++)
                    {
                        string linhaMsg = item.descricaoProduto.Substring((i - 1) * maxCol, maxCol);
                        cupom += TextoEsquerda("", 13) + "  " +
                                    TextoEsquerda(linhaMsg, maxCol) + "  " +
                                    TextoEsquerda("", 12) + "  " +
                                    TextoEsquerda("", 8) + "  " +
                                    TextoEsquerda("", 11) + "  " +
                                    TextoEsquerda("", 11) + "\n";
                    }
                }

                // For a 40-character description, the remainder row prints the 4 characters
                // starting at position 36.
                if ((item.descricaoProduto??"").Length % maxCol > 0 && (item.descricaoProduto ?? "").Length > maxCol)
                {
                    int restoMsg = item.descricaoProduto.Length % maxCol;
                    string linhaMsg = item.descricaoProduto.Substring(numeroLinhasMsg * maxCol, restoMsg);
                    cupom += TextoEsquerda("", 13) + "  " +
                                TextoEsquerda(linhaMsg, maxCol) + "  " +
                                TextoEsquerda("", 12) + "  " +
                                TextoEsquerda("", 8) + "  " +
                                TextoEsquerda("", 11) + "  " +
                                TextoEsquerda("", 11) + "\n";
                }
            }

            // The receipt statement is printed only for status ids greater than 1.
            if (osCurrent.idStatusOrdemServico > 1)
                cupom += "\n\nRECEBI O APARELHO TESTADO NA MINHA PRESENÇA E EM PERFEITAS CONDIÇÕES\n";

            cupom += "\n\nAnalista: ______________________________  Cliente: ______________________________";
            // Printing happens once, after the whole text is built, through the late-bound COM
            // object.
            dynamic acao = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
            acao.ImprimirTextoMatricial(cupom);
        }
    }
}
