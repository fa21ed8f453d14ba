/*
 * Builds label records for products, either from invoice (NFE) items, from the product list with
 * stock as quantity, or from listaFantasmaCodQuant with quantities from dicCodQuantFantasma, and
 * hands them to label output routines. ImprimirEtiquetasNew builds EtiquetaDado records, pads
 * short codes through GerarEAN13, stores the margins and calls the 30 or 80 format routine.
 * btnPrintArgox_Click builds records through GerarEtiquetaArgox, packs copies three per row,
 * merges rows with the same barcodes, then either dumps them for checking or prints them in pages
 * of ten. Both methods choose the price by the comboBoxTabelaPreco index and share the margin
 * fields that the TextChanged handlers keep up to date.
 */
using System.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FenmeLix.Helpers;

namespace SiComponentes.Controls.Entrada.Etiquetas
{
    using DraleRio.Models;
    public partial class PreVisualizaEtiquetasNFe : UserControl
    {
        /// <summary>
        /// A tipo of 80 sends the labels to the 80 routine, and any other value sends them to the
        /// 30 routine. The data source is chosen by which field is non-null: _listaNFe first, then
        /// listaProdutos, and otherwise the code and quantity lists.
        /// </summary>
        private void ImprimirEtiquetasNew(int tipo)
        {
            Permissao();
            var lista = new List<FentaNia.MyModels.EtiquetaDado>();
            // _listaNFe only picks this branch; the notes actually read come from
            // listaNFeFantasma, and the products come from listaFantasma.
            if (_listaNFe != null)
            {
                foreach (NFE nfe in listaNFeFantasma)
                {
                    // Lines are sorted by description within each note, while the notes keep their
                    // list order, so labels come out alphabetical per note rather than overall.
                    foreach (var item in nfe.ItensNFE.OrderBy(x=>x.descricaoProduto))
                    {
                        DraleRio.Models.Produtos pp = null;
                        // Items with origemCadastro 0 are matched first by the product code; otherwise
                        // by supplier code plus supplier, with a null supplier matched on the own code of products
                        // without a supplier. Other origins fall back to an exact description
                        // match. The first match wins, and items with no match get no label.
                        if (item.origemCadastro == 0)
                        {
                            pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == item.codigoProduto);
                            if (pp == null)
                            {
                                if (item.idFornecedorProd != null)
                                {
                                    // Here the item's codigoProduto is compared with the product's
                                    // codigoFornecedor, not its own codigo, and the supplier id
                                    // must match too.
                                    pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigoFornecedor == item.codigoProduto && x.ProdutosBase.idFornecedores == item.idFornecedorProd);
                                }
                                else
                                {
                                    pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == item.codigoProduto && x.ProdutosBase.idFornecedores == null);
                                }
                            }
                        }
                        else
                        {
                            // For other origins the plain code match that origin 0 tries first is
                            // skipped, and the supplier or null-supplier lookup comes first
                            // instead.
                            if (item.idFornecedorProd != null)
                            {
                                pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigoFornecedor == item.codigoProduto && x.ProdutosBase.idFornecedores == item.idFornecedorProd);
                            }
                            else
                            {
                                pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == item.codigoProduto && x.ProdutosBase.idFornecedores == null);
                            }
                            if (pp == null)
                            {
                                pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == item.descricaoProduto);
                            }
                        }

                        // Unmatched lines are dropped without any message, so a note can yield
                        // fewer labels than it has lines.
                        if (pp == null) continue;

                        if (pp.gerarEtiqueta)
                        {
                            // For note items the quantity is the note line's quantidadeComercial,
                            // not the product's stock.
                            var eq = new FentaNia.MyModels.EtiquetaDado
                            {
                                codigo = pp.ProdutosBase.codigo,
                                codigoFornecedor = pp.ProdutosBase.codigoFornecedor,
                                descricao = pp.ProdutosBase.descricao,
                                quant = item.quantidadeComercial,
                                unidade = pp.ProdutosBase.codigoUnidade
                            };

                            // Index 0 uses valorVenda, 1 uses valorAtacado, 2 uses
                            // valorPromocional and 3 gives an empty price; "c2" formats the value
                            // as currency with two decimals in the current culture. Any other
                            // index, such as -1 when nothing is selected, leaves valor at its
                            // default.
                            if (comboBoxTabelaPreco.SelectedIndex == 0)
                            {
                                eq.valor = pp.valorVenda.ToString("c2");
                            }
                            else if (comboBoxTabelaPreco.SelectedIndex == 1)
                            {
                                eq.valor = pp.valorAtacado.ToString("c2");
                            }
                            else if (comboBoxTabelaPreco.SelectedIndex == 2)
                            {
                                eq.valor = pp.valorPromocional.ToString("c2");
                            }
                            else if (comboBoxTabelaPreco.SelectedIndex == 3)
                            {
                                eq.valor = "";
                            }
                            lista.Add(eq);
                        }
                    }
                }
            }
            else if (listaProdutos != null)
            {
                // Raw-material products (materiaPrima) are excluded, and the label quantity is the
                // current stock.
                foreach (var arq in listaFantasma.Where(p => !p.materiaPrima).OrderBy(x => x.ProdutosBase.descricao))
                {
                    if (arq.gerarEtiqueta)
                    {
                        var eq = new FentaNia.MyModels.EtiquetaDado
                        {
                            codigo = arq.ProdutosBase.codigo,
                            codigoFornecedor = arq.ProdutosBase.codigoFornecedor,
                            descricao = arq.ProdutosBase.descricao,
                            quant = arq.ProdutosEstoque.estoque,
                            unidade = arq.ProdutosBase.codigoUnidade
                        };
                        if (comboBoxTabelaPreco.SelectedIndex == 0)
                        {
                            eq.valor = arq.valorVenda.ToString("c2");
                        }
                        else if (comboBoxTabelaPreco.SelectedIndex == 1)
                        {
                            eq.valor = arq.valorAtacado.ToString("c2");
                        }
                        else if (comboBoxTabelaPreco.SelectedIndex == 2)
                        {
                            eq.valor = arq.valorPromocional.ToString("c2");
                        }
                        else if (comboBoxTabelaPreco.SelectedIndex == 3)
                        {
                            eq.valor = "";
                        }
                        lista.Add(eq);
                    }
                }
            }
            else
            {
                foreach (var arq in listaFantasmaCodQuant.OrderBy(x => x.ProdutosBase.descricao))
                {
                    // The quantity is read before gerarEtiqueta is checked, so every product in
                    // listaFantasmaCodQuant needs a key in dicCodQuantFantasma, even one that gets
                    // no label; a missing key throws KeyNotFoundException.
                    decimal quant =dicCodQuantFantasma[arq.ProdutosBase.codigo];
                    if (arq.gerarEtiqueta)
                    {
                        var eq = new FentaNia.MyModels.EtiquetaDado
                        {
                            codigo = arq.ProdutosBase.codigo,
                            codigoFornecedor = arq.ProdutosBase.codigoFornecedor,
                            descricao = arq.ProdutosBase.descricao,
                            quant = quant,
                            unidade = arq.ProdutosBase.codigoUnidade
                        };
                        if (comboBoxTabelaPreco.SelectedIndex == 0)
                        {
                            eq.valor = arq.valorVenda.ToString("c2");
                        }
                        else if (comboBoxTabelaPreco.SelectedIndex == 1)
                        {
                            eq.valor = arq.valorAtacado.ToString("c2");
                        }
                        else if (comboBoxTabelaPreco.SelectedIndex == 2)
                        {
                            eq.valor = arq.valorPromocional.ToString("c2");
                        }
                        else if (comboBoxTabelaPreco.SelectedIndex == 3)
                        {
                            eq.valor = "";
                        }
                        lista.Add(eq);
                    }
                }
            }

            // The margins currently held in the fields, as set by the TextChanged handlers, are
            // saved to DicionariosCurrent and are also passed straight to the print call.
            FentaNia.Dicionarios.DicionariosCurrent.SetMargemEtiquetaTopo30(topo30);
            FentaNia.Dicionarios.DicionariosCurrent.SetMargemEtiquetaEsquerda30(esquerda30);

            FentaNia.Dicionarios.DicionariosCurrent.SetMargemEtiquetaTopo80(topo80);
            FentaNia.Dicionarios.DicionariosCurrent.SetMargemEtiquetaEsquerda80(esquerda80);

            byte[] logo = null;

            // IsChecked is nullable, and ?? false treats an indeterminate box as unchecked; a null
            // logo is passed when the box is not checked.
            if (chkLogo.IsChecked ?? false)
            {
                logo = FentaNia.Dicionarios.DicionariosCurrent.GetLogoByteEmpresaCurrent();
            }

            // preenche com zero o codigo da etiqueta
            foreach (var item in lista)
            {
                string codigo = item.codigo;
                // Codes of up to 9 characters are replaced with the GerarEAN13 result, and longer
                // codes are printed as they are; for example "123" is converted while a
                // 13-character code stays unchanged.
                if (codigo.Length <= 9)
                {
                    codigo = FentaNia.Helpers.Util.GerarEAN13(codigo);
                    item.codigo = codigo;
                }
            }

            if (tipo == 80)
            {
                // The fourth argument is 2 when chkPrintPadrao is checked and 1 otherwise, and the
                // third argument is null in every call; chkApenasLogo is passed the same way to
                // both sizes.
                if (chkPrintPadrao.IsChecked ?? false)
                {
                    FentaNia.Helpers.Util.GetEtiquetas80(logo, lista, null, 2, topo80, esquerda80, chkApenasLogo.IsChecked??false  );
                }
                else
                {
                    FentaNia.Helpers.Util.GetEtiquetas80(logo, lista, null, 1, topo80, esquerda80, chkApenasLogo.IsChecked ?? false);
                }
            }
            else
            {
                if (chkPrintPadrao.IsChecked ?? false)
                {
                    FentaNia.Helpers.Util.GetEtiquetas30(logo, lista, null, 2, topo30, esquerda30, chkApenasLogo.IsChecked ?? false);
                }
                else
                {
                    FentaNia.Helpers.Util.GetEtiquetas30(logo, lista, null, 1,topo30, esquerda30, chkApenasLogo.IsChecked ?? false);
                }
            }
        }

        /// <summary>
        /// float.TryParse sets r to 0 when it fails, so empty or invalid text resets the margin to
        /// zero; parsing follows the current culture's decimal separator. The three handlers below
        /// work the same way for their own fields.
        /// </summary>
        private void txtCorrigeTopo30_TextChanged(object sender, TextChangedEventArgs e)
        {
            float r = 0;
            float.TryParse(txtCorrigeTopo30.Text,out r);
            topo30 = r;
        }

        private void txtCorrigeEsq30_TextChanged(object sender, TextChangedEventArgs e)
        {
            float r = 0;
            float.TryParse(txtCorrigeEsq30.Text, out r);
            esquerda30 = r;
        }

        private void txtCorrigeTopo80_TextChanged(object sender, TextChangedEventArgs e)
        {
            float r = 0;
            float.TryParse(txtCorrigeTopo80.Text, out r);
            topo80 = r;
        }

        private void txtCorrigeEsq80_TextChanged(object sender, TextChangedEventArgs e)
        {
            float r = 0;
            float.TryParse(txtCorrigeEsq80.Text, out r);
            esquerda80 = r;
        }

        /// <summary>
        /// The description is split into two lines of up to 20 characters, and anything past 40 is
        /// dropped. For a 45-character description, texto1 takes characters 0 to 19, texto2 takes
        /// 20 to 39 and the last 5 are lost; a 15-character description fills only texto1 and
        /// leaves texto2 null.
        /// </summary>
        public FentaNia.MyModels.ImprimirArgoxDado GerarEtiquetaArgox(Produtos pp, decimal quantidade)
        {
            var dado = new FentaNia.MyModels.ImprimirArgoxDado();
            dado.quantidade = quantidade;
            int limite = 20;
            // texto1 e texto2
            if (pp.ProdutosBase.descricao.Length > limite)
            {
                dado.texto1 = pp.ProdutosBase.descricao.Substring(0, limite);
                var temp2 = pp.ProdutosBase.descricao.Substring(limite);
                if (temp2.Length > limite)
                {
                    dado.texto2 = temp2.Substring(0, limite);
                }
                else
                {
                    dado.texto2 = temp2;
                }
            }
            else
            {
                dado.texto1 = pp.ProdutosBase.descricao;
            }

            // codigoBarras
            var eCodBarr = FentaNia.Helpers.Util.ExtraiNumeros(pp.ProdutosBase.codigo);
            // Digits are extracted from codigo first. When there are exactly 13 digits the
            // original codigo is used as it is, not the digit string; 9 or fewer digits go through
            // GerarEAN13. With 10 to 12 digits or more than 13, codigoBarras stays null.
            if (!string.IsNullOrEmpty(eCodBarr) && eCodBarr.Length == 13)
            {
                dado.codigoBarras = pp.ProdutosBase.codigo;
            }
            else if (eCodBarr.Length <= 9)
            {
                dado.codigoBarras = FentaNia.Helpers.Util.GerarEAN13(eCodBarr);
            }

            // valor
            if (comboBoxTabelaPreco.SelectedIndex == 0)
            {
                dado.valor = pp.valorVenda.ToString("c2");
            }
            else if (comboBoxTabelaPreco.SelectedIndex == 1)
            {
                dado.valor = pp.valorAtacado.ToString("c2");
            }
            else if (comboBoxTabelaPreco.SelectedIndex == 2)
            {
                dado.valor = pp.valorPromocional.ToString("c2");
            }
            else if (comboBoxTabelaPreco.SelectedIndex == 3)
            {
                dado.valor = "";
            }
            return dado;
        }

        /// <summary>
        /// The text is left-padded by half of the free space, with integer division truncating. For
        /// example, "ABC" with 18 positions gives 3 + 15 / 2 = 10, which is 7 spaces followed by
        /// ABC. Null or empty text becomes 9 spaces for 18 positions. Text longer than maxPosicoes
        /// gives a width below its length, so PadLeft returns it unchanged.
        /// </summary>
        public static string centralizaTexto(string texto, int maxPosicoes)
        {
            string texto2 = "";
            if (!string.IsNullOrEmpty(texto))
            {
                texto2 = texto;
            }
            int tamAtual = texto2.Length;
            int margemNecessaria = tamAtual + Convert.ToInt32((maxPosicoes - tamAtual) / 2);
            return texto2.PadLeft(margemNecessaria, ' ');
        }

        /// <summary>
        /// Works like GerarEtiquetaArgox, but the text is codigo, a dash and the description, split
        /// into two lines of 18 characters, with anything past 36 dropped. The barcode and price
        /// rules are the same.
        /// </summary>
        public FentaNia.MyModels.ImprimirArgoxDado GerarEtiquetaElgin(Produtos pp, decimal quantidade)
        {
            var dado = new FentaNia.MyModels.ImprimirArgoxDado();
            dado.quantidade = quantidade;
            string complementoCentraliza = pp.ProdutosBase.codigo + "-" + pp.ProdutosBase.descricao ?? "";
            // texto1 e texto2            
            if (complementoCentraliza.Length > 18)
            {
                dado.texto1 = complementoCentraliza.Substring(0, 18);
                var temp2 = complementoCentraliza.Substring(18);
                if (temp2.Length > 18)
                {
                    dado.texto2 = temp2.Substring(0, 18);
                }
                else
                {
                    dado.texto2 = temp2;
                }
            }
            else
            {
                dado.texto1 = complementoCentraliza;
            }


            // codigoBarras
            var eCodBarr = FentaNia.Helpers.Util.ExtraiNumeros(pp.ProdutosBase.codigo);
            if (!string.IsNullOrEmpty(eCodBarr) && eCodBarr.Length == 13)
            {
                dado.codigoBarras = pp.ProdutosBase.codigo;
            }
            else if (eCodBarr.Length <= 9)
            {
                dado.codigoBarras = FentaNia.Helpers.Util.GerarEAN13(eCodBarr);
            }

            // valor
            if (comboBoxTabelaPreco.SelectedIndex == 0)
            {
                dado.valor = pp.valorVenda.ToString("c2");
            }
            else if (comboBoxTabelaPreco.SelectedIndex == 1)
            {
                dado.valor = pp.valorAtacado.ToString("c2");
            }
            else if (comboBoxTabelaPreco.SelectedIndex == 2)
            {
                dado.valor = pp.valorPromocional.ToString("c2");
            }
            else if (comboBoxTabelaPreco.SelectedIndex == 3)
            {
                dado.valor = "";
            }

            // centraliza texto
            if (string.IsNullOrEmpty(dado.texto1))
            {
                dado.texto1 = centralizaTexto(dado.texto1, 18);
            }
            // centraliza texto
            if (string.IsNullOrEmpty(dado.texto2))
            {
                dado.texto2 = centralizaTexto(dado.texto2, 18);
            }
            // centraliza texto
            if (string.IsNullOrEmpty(dado.valor))
            {
                dado.valor = centralizaTexto(dado.valor, 18);
            }
            return dado;
        }

        /// <summary>
        /// Permissao is called first, and the same three-way choice of data source and matching
        /// rules as ImprimirEtiquetasNew is used, but each record comes from GerarEtiquetaArgox.
        /// </summary>
        private void btnPrintArgox_Click(object sender, RoutedEventArgs e)
        {
            Permissao();
            var lista = new List<FentaNia.MyModels.ImprimirArgoxDado>();
            if (_listaNFe != null)
            {
                foreach (NFE nfe in listaNFeFantasma)
                {
                    foreach (var item in nfe.ItensNFE.OrderBy(x=>x.descricaoProduto))
                    {
                        DraleRio.Models.Produtos pp = null;
                        if (item.origemCadastro == 0)
                        {
                            pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == item.codigoProduto);
                            if (pp == null)
                            {
                                if (item.idFornecedorProd != null)
                                {
                                    pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigoFornecedor == item.codigoProduto && x.ProdutosBase.idFornecedores == item.idFornecedorProd);
                                }
                                else
                                {
                                    pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == item.codigoProduto && x.ProdutosBase.idFornecedores == null);
                                }
                            }
                        }
                        else
                        {
                            if (item.idFornecedorProd != null)
                            {
                                pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigoFornecedor == item.codigoProduto && x.ProdutosBase.idFornecedores == item.idFornecedorProd);
                            }
                            else
                            {
                                pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == item.codigoProduto && x.ProdutosBase.idFornecedores == null);
                            }
                            if (pp == null)
                            {
                                pp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == item.descricaoProduto);
                            }
                        }

                        if (pp == null) continue;

                        if (pp.gerarEtiqueta)
                        {
                            // The copy count is the note line's commercial quantity; it is
                            // truncated to whole copies further down.
                            var dado = GerarEtiquetaArgox(pp, item.quantidadeComercial);
                            lista.Add(dado);
                        }
                    }
                }
            }
            else if (listaProdutos != null)
            {
                foreach (var arq in listaFantasma.Where(p => !p.materiaPrima).OrderBy(x => x.ProdutosBase.descricao))
                {
                    if (arq.gerarEtiqueta)
                    {
                        // For the product list the copy count is the current stock, so products
                        // with zero or negative stock yield a record but no printed copies.
                        var dado = GerarEtiquetaArgox(arq, arq.ProdutosEstoque.estoque);
                        lista.Add(dado);
                    }
                }
            }
            else
            {
                foreach (var arq in listaFantasmaCodQuant.OrderBy(x => x.ProdutosBase.descricao))
                {
                    decimal quant=dicCodQuantFantasma[arq.ProdutosBase.codigo];
                    if (arq.gerarEtiqueta)
                    {
                        var dado = GerarEtiquetaArgox(arq, quant);
                        lista.Add(dado);
                    }
                }
            }

            // preenche com zero o código de barras se necessário
            foreach (var dado in lista)
            {
                // Labels that had no barcode set are skipped here; codes of 9
                // characters or fewer are converted to EAN-13 again.
                string codigo = dado.codigoBarras;
                if (codigo != null && codigo.Length <= 9)
                {
                    codigo = FentaNia.Helpers.Util.GerarEAN13(codigo);
                    dado.codigoBarras = codigo;
                }
            }

            // Each row in sq holds three label slots, et1 to et3, and cont is the next slot to
            // fill. Every record is repeated for the truncated value of its quantity, so 2.7 gives
            // 2 copies and anything below 1 gives none. For example, A with quantity 2 and B with
            // quantity 2 give row 1 as A, A, B and row 2 as B with two empty slots.
            var sq = new List<FentaNia.MyModels.ImprimirArgoxFormatadoDado>();
            int cont = 1;
            var item2 = new FentaNia.MyModels.ImprimirArgoxFormatadoDado();
            item2.quantidade = 1;
            sq.Add(item2);
            foreach (var item in lista)
            {
                int qt = Convert.ToInt32(decimal.Truncate(item.quantidade));
                for (int i = 0; i < qt; i++)
                {
                    if (cont == 1)
                    {
                        item2.et1_codigoBarras = item.codigoBarras;
                        item2.et1_texto1 = item.texto1;
                        item2.et1_texto2 = item.texto2;
                        item2.et1_valor = item.valor;
                    }
                    else if (cont == 2)
                    {
                        item2.et2_codigoBarras = item.codigoBarras;
                        item2.et2_texto1 = item.texto1;
                        item2.et2_texto2 = item.texto2;
                        item2.et2_valor = item.valor;
                    }
                    else
                    {
                        item2.et3_codigoBarras = item.codigoBarras;
                        item2.et3_texto1 = item.texto1;
                        item2.et3_texto2 = item.texto2;
                        item2.et3_valor = item.valor;
                    }
                    cont++;
                    // A new row is added as soon as the third slot is filled. So when the total
                    // number of copies is a multiple of three, the last row is left empty and must
                    // be removed below.
                    if (cont == 4)
                    {
                        item2 = new FentaNia.MyModels.ImprimirArgoxFormatadoDado();
                        item2.quantidade = 1;
                        sq.Add(item2);
                        cont = 1;
                    }
                }
            }

            // sq always has at least one row because the first row is added before the loop, so
            // reading the last index cannot fail. The empty check looks only at barcodes, so a
            // last row whose labels all lack barcodes is removed as well.
            var ultimaEt = sq[sq.Count - 1];

            if (string.IsNullOrEmpty(ultimaEt.et1_codigoBarras) &&
                string.IsNullOrEmpty(ultimaEt.et2_codigoBarras) &&
                string.IsNullOrEmpty(ultimaEt.et3_codigoBarras))
            {
                sq.Remove(ultimaEt);
            }

            // Each live row absorbs every later row with the same three barcodes: its quantidade
            // grows by one and the absorbed row is set to 0. inicio stays one past the current
            // row, including for rows skipped as zero. Texts and prices are not compared, so the
            // first row's texts win. For example, the rows [A,A,A], [A,A,A] and [A,A,B] end up as
            // quantities 2, 0 and 1.
            int inicio = 1;
            foreach (var sitem in sq)
            {
                if (sitem.quantidade == 0)
                {
                    inicio++;
                    continue;
                }

                for (int i = inicio; i < sq.Count; i++)
                {
                    if (sitem.et1_codigoBarras == sq[i].et1_codigoBarras && 
                        sitem.et2_codigoBarras == sq[i].et2_codigoBarras &&
                        sitem.et3_codigoBarras == sq[i].et3_codigoBarras && sq[i].quantidade >= 1)
                    {
                        // The check sq[i].quantidade >= 1 stops a row that was already absorbed
                        // from being counted a second time.
                        sitem.quantidade = sitem.quantidade + 1;
                        sq[i].quantidade = 0;
                    }
                }
                inicio++;
            }

            // remove os quantidade = 0;
            foreach (var item in sq.Where(x => x.quantidade == 0).ToList())
            {
                sq.Remove(item);
            }


            // This is reached with zero rows when no product matched, no product was flagged for
            // labels, or every quantity truncated to zero.
            if (sq == null || sq.Count == 0)
            {
                MessageBox.Show("Nenhuma informação para imprimir");
                return;
            }

            // Each row becomes three texts, one per slot, made of the barcode, the row's quantity
            // and the price, for the dump and the check grid.
            var lista2 = new List<TesteImp>();

            foreach (var item in sq)
            {
                lista2.Add(new TesteImp
                {
                    texto1 = item.et1_codigoBarras + " - " + item.quantidade + " - " + item.et1_valor,
                    texto2 = item.et2_codigoBarras + " - " + item.quantidade + " - " + item.et2_valor,
                    texto3 = item.et3_codigoBarras + " - " + item.quantidade + " - " + item.et3_valor,
                });
            }

            // In dump mode the rows are serialized to an XML file in an etqArgox folder under the
            // current directory, which is created if it is missing. They are also shown in a grid
            // on a new tab, and the method returns without printing.
            if (chkDump.IsChecked.Value)
            {
                var diretorio = FentaNia.Dicionarios.DicionariosCurrent.GetDiretorioCurrent();
                var pathPdf = diretorio + "\\etqArgox";
                if (!System.IO.Directory.Exists(pathPdf))
                {
                    System.IO.Directory.CreateDirectory(pathPdf);
                }
                System.IO.File.WriteAllText(pathPdf + "\\etq_" + DateTime.Now.ToString("dd_mm_yy_HH_mm_ss") + ".xml", FenmeLix.Helpers.Util.Serializar(lista2));
                var verificaDadosControl = new TesteEtiquetasControl();
                verificaDadosControl.dataGrid.ItemsSource = lista2;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Verifica Dados Argox", verificaDadosControl, 0);
                return;
            }

            // tratamento da intensidade
            int intArgox = int.Parse(((comboIntensidadeArgox.SelectedItem as ComboBoxItem).Content).ToString());

            #region Divide em listas de 10 itens para depois imprimir
            // Rows are printed in pages of ten, with a message box after each full page to wait
            // for the printer. For 23 rows, qtdImpressoes is 2, so rows 0 to 9 and 10 to 19 are
            // printed, and then the remaining 3 are printed from i2 * 10 = 20, with no message box
            // after that last page.
            int qtdPagina = 10;
            int qtdImpressoes = sq.Count / qtdPagina;
            int i2 = 0;
            for (i2 = 0; i2 < qtdImpressoes; i2++)
            {
                var sqi = sq.Skip(i2 * qtdPagina).Take(qtdPagina).ToList();
                var retImp = FentaNia.Helpers.Util.ImprmirArgox(sqi, intArgox, txtMargemArgox.Text, txtMargemArgoxEt2.Text, txtMargemArgoxEt3.Text);
                // A false result from ImprmirArgox stops all remaining pages; the three margin
                // boxes are passed as raw text, without parsing.
                if (!retImp) return;
                MessageBox.Show("AGUARDE A IMPRESSÃO DA PARTE " + (i2 + 1).ToString() + " DAS ETIQUETAS\n\nESCOLHA OK PARA CONTINUAR");
                
            }
            if (sq.Count % qtdPagina > 0)
            {
                int resto = sq.Count % qtdPagina;
                var sqi = sq.Skip(i2 * qtdPagina).Take(resto).ToList();
                var retImp = FentaNia.Helpers.Util.ImprmirArgox(sqi, intArgox, txtMargemArgox.Text, txtMargemArgoxEt2.Text, txtMargemArgoxEt3.Text);
                if (!retImp) return;
            }
            #endregion
        }
    }
}
