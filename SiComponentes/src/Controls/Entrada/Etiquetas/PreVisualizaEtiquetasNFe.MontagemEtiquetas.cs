/*
 * Builds paged previews of price labels in three row layouts, holding five, four or three labels
 * per row. MontaEtiquetas65 makes one label per unit of each invoice item in listaNFeFantasma and
 * looks up the matching product in listaFantasma. The MontaEtiquetasProdutos variants make one
 * label per stock unit of the priced products in listaFantasma. Each method fills the slots of a
 * row control from left to right, appends full rows to a StackPanel page that opens with a spacer,
 * and closes the page at a fixed child count into _listaPaginas. Afterwards it drops an empty
 * trailing page, shows the first page in stackPanel1 and writes the totals and page count to the
 * text boxes and _pagTotal.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Autenticacao;
using DraleRio.Models;
using System.Linq;


namespace SiComponentes.Controls.Entrada.Etiquetas
{
    using DraleRio.Models;
    public partial class PreVisualizaEtiquetasNFe
    {
        /// <summary>
        /// Each row holds five labels and a page is closed at 14 children, which is the spacer plus
        /// 13 rows, so a full page carries 65 labels. Labels for units whose product has
        /// gerarEtiqueta false are counted in etiquetasSemPreco instead of being placed.
        /// </summary>
        private void MontaEtiquetas65(double margemSuperior, double margemEsquerda)
        {
            Permissao();
            // The margins are passed by ref, so any adjustment must happen here, before they are
            // copied into MargemEsquerda and the spacer height below.
            SetaMargensCompatibilidade(ref margemSuperior, ref margemEsquerda);

            // Pages from an earlier build are dropped so that a rebuild does not append to them.
            _listaPaginas.Clear();
            var etiquetaLinha = new EtiquetaLinha65Control { MargemEsquerda = margemEsquerda };
            var stackPanel = new StackPanel();
            // This counts skipped units, not products: an item with quantity 3 whose product has
            // gerarEtiqueta false adds 3.
            decimal etiquetasSemPreco = 0;

            foreach (var nfe in listaNFeFantasma)
            {
                // Within one invoice the items follow description order, while the invoices keep
                // their list order, so labels are not sorted across invoices.
                foreach (var itemProdutos in nfe.ItensNFE.OrderBy(item => item.descricaoProduto))
                {
                    // One label is made per unit of quantidadeComercial, and a quantity of zero or
                    // less makes none.
                    for (int i = 0; i < itemProdutos.quantidadeComercial; i++)
                    {
                        // Every new page starts with an empty panel whose height is the top
                        // margin. It counts as a child, so the page-size checks below include it.
                        if (stackPanel.Children.Count == 0)
                        {
                            var stackPanelAtual = new StackPanel { Height = margemSuperior };
                            stackPanel.Children.Add(stackPanelAtual);
                        }
                        
                        // FirstOrDefault returns the first match in listaFantasma order, so when
                        // several products share a code or name, the earliest one supplies the
                        // price data.
                        Produtos produtoSemPrecoTemp;
                        // Products registered from the catalogue (origin 0) are matched by product
                        // code first, then by supplier code. Other origins are matched by supplier
                        // code and supplier, then by product name alone.
                        if (itemProdutos.origemCadastro == 0)
                        {
                            produtoSemPrecoTemp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == itemProdutos.codigoProduto);

                            if (produtoSemPrecoTemp == null)
                            {
                                if (itemProdutos.idFornecedorProd.HasValue)
                                    produtoSemPrecoTemp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.idFornecedores == itemProdutos.idFornecedorProd && x.ProdutosBase.codigoFornecedor == itemProdutos.codigoProduto);
                                else
                                    produtoSemPrecoTemp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == itemProdutos.descricaoProduto);
                            }
                        }
                        else
                        {
                            if (itemProdutos.idFornecedorProd.HasValue)
                                produtoSemPrecoTemp =
                                    listaFantasma.FirstOrDefault(x =>
                                                                 x.ProdutosBase.codigoFornecedor == itemProdutos.codigoProduto &&
                                                                 x.ProdutosBase.idFornecedores == itemProdutos.idFornecedorProd);
                            else
                                produtoSemPrecoTemp =
                                    listaFantasma.FirstOrDefault(x =>
                                                                 x.ProdutosBase.descricao == itemProdutos.descricaoProduto &&
                                                                 x.ProdutosBase.idFornecedores == null);
                            // If the supplier-specific or supplier-less lookup finds nothing, any
                            // product with the same description is accepted, whatever its
                            // supplier.
                            if (produtoSemPrecoTemp == null)
                                produtoSemPrecoTemp = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == itemProdutos.descricaoProduto);
                        }

                        // Skipped units still take part in the loop but never take a slot, so they
                        // leave no gap in the rows.
                        if (!produtoSemPrecoTemp.gerarEtiqueta)
                        {
                            etiquetasSemPreco++;
                            continue;
                        }
                        // The first empty slot, checked through Prod, receives the label. The
                        // display mode, price table, description ending and old-price setting are
                        // copied from the controls as they stand at build time.
                        if (etiquetaLinha.etiquetaControl1.Prod == null)
                        {
                            etiquetaLinha.etiquetaControl1.TipoExibicao = comboBox1.SelectedIndex;
                            etiquetaLinha.etiquetaControl1.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etiquetaLinha.etiquetaControl1.DescricaoFim = descricaoFim;
                            etiquetaLinha.etiquetaControl1.UsarPrecoAntigo = usarPrecoAntigo;
                            etiquetaLinha.etiquetaControl1.PAtual = produtoSemPrecoTemp;
                            etiquetaLinha.etiquetaControl1.Prod = itemProdutos;
                        }
                        else if (etiquetaLinha.etiquetaControl2.Prod == null)
                        {
                            etiquetaLinha.etiquetaControl2.TipoExibicao = comboBox1.SelectedIndex;
                            etiquetaLinha.etiquetaControl2.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etiquetaLinha.etiquetaControl2.DescricaoFim = descricaoFim;
                            etiquetaLinha.etiquetaControl2.UsarPrecoAntigo = usarPrecoAntigo;
                            etiquetaLinha.etiquetaControl2.PAtual = produtoSemPrecoTemp;
                            etiquetaLinha.etiquetaControl2.Prod = itemProdutos;
                        }
                        else if (etiquetaLinha.etiquetaControl3.Prod == null)
                        {
                            etiquetaLinha.etiquetaControl3.TipoExibicao = comboBox1.SelectedIndex;
                            etiquetaLinha.etiquetaControl3.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etiquetaLinha.etiquetaControl3.DescricaoFim = descricaoFim;
                            etiquetaLinha.etiquetaControl3.UsarPrecoAntigo = usarPrecoAntigo;
                            etiquetaLinha.etiquetaControl3.PAtual = produtoSemPrecoTemp;
                            etiquetaLinha.etiquetaControl3.Prod = itemProdutos;
                        }
                        else if (etiquetaLinha.etiquetaControl4.Prod == null)
                        {
                            etiquetaLinha.etiquetaControl4.TipoExibicao = comboBox1.SelectedIndex;
                            etiquetaLinha.etiquetaControl4.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etiquetaLinha.etiquetaControl4.DescricaoFim = descricaoFim;
                            etiquetaLinha.etiquetaControl4.UsarPrecoAntigo = usarPrecoAntigo;
                            etiquetaLinha.etiquetaControl4.PAtual = produtoSemPrecoTemp;
                            etiquetaLinha.etiquetaControl4.Prod = itemProdutos;
                        }
                        else
                        {
                            // The fifth slot closes the row. The row is appended and replaced at
                            // once, so a row only reaches the page when it is full. A partial row
                            // stays in etiquetaLinha until the end.
                            if (etiquetaLinha.etiquetaControl5.Prod == null)
                            {
                                etiquetaLinha.etiquetaControl5.TipoExibicao = comboBox1.SelectedIndex;
                                etiquetaLinha.etiquetaControl5.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                                etiquetaLinha.etiquetaControl5.DescricaoFim = descricaoFim;
                                etiquetaLinha.etiquetaControl5.UsarPrecoAntigo = usarPrecoAntigo;
                                etiquetaLinha.etiquetaControl5.PAtual = produtoSemPrecoTemp;
                                etiquetaLinha.etiquetaControl5.Prod = itemProdutos;
                            }
                            stackPanel.Children.Add(etiquetaLinha);
                            etiquetaLinha = new EtiquetaLinha65Control { MargemEsquerda = margemEsquerda };
                            // With 14 children, the spacer plus 13 rows, the page is stored and a
                            // fresh panel is begun. The next label then gives that panel its own
                            // spacer.
                            if (stackPanel.Children.Count == 14)
                            {
                                if (!_listaPaginas.Contains(stackPanel))
                                {
                                    _listaPaginas.Add(stackPanel);
                                }
                                stackPanel = new StackPanel();
                            }
                        }
                    }
                }
                if (etiquetaLinha.etiquetaControl1.Prod != null && etiquetaLinha.etiquetaControl2.Prod != null &&
                   etiquetaLinha.etiquetaControl3.Prod != null && etiquetaLinha.etiquetaControl4.Prod != null && etiquetaLinha.etiquetaControl5.Prod != null)
                {
                    etiquetaLinha = new EtiquetaLinha65Control();
                }
                // After each invoice the current page is registered even while it is still
                // partial. Since the list keeps the same panel object, rows added later still
                // appear on it, and Contains prevents a second entry.
                if (!_listaPaginas.Contains(stackPanel))
                {
                    _listaPaginas.Add(stackPanel);
                }
            }
            // The last row, which may be partial or empty, is added to the current page.
            if (!stackPanel.Children.Contains(etiquetaLinha))
                stackPanel.Children.Add(etiquetaLinha);
            if (!_listaPaginas.Contains(stackPanel))
                _listaPaginas.Add(stackPanel);

            // The trailing page is removed if no row in it holds a label. For example, with
            // exactly 65 labels, page one closes at 14 children and the fresh panel receives only
            // an empty row, so that second page is dropped here.
            if (_listaPaginas.Count > 0)
            {
                var stackAUltimo = _listaPaginas[_listaPaginas.Count - 1];

                bool TemAlgo = false;
                foreach (var item in stackAUltimo.Children)
                {
                    if (item is EtiquetaLinha65Control)
                    {
                        var linha = item as EtiquetaLinha65Control;
                        if (linha.etiquetaControl1.Prod != null || linha.etiquetaControl2.Prod != null || 
                            linha.etiquetaControl3.Prod != null || etiquetaLinha.etiquetaControl4.Prod != null
                            || etiquetaLinha.etiquetaControl5.Prod != null)
                        {
                            TemAlgo = true;
                        }
                    }
                }
                // não tem nada
                if (!TemAlgo)
                {
                    _listaPaginas.Remove(stackAUltimo);
                }
            }

            #region ComItensSimulados
            // The preview is cleared first. When no page remains, the method returns before the
            // totals and page fields are touched.
            stackPanel1.Children.Clear();
            if (_listaPaginas.Count == 0)
                return;
            // Only the first page is shown, and paging through _listaPaginas is left to the page
            // counters set below.
            stackPanel1.Children.Add(_listaPaginas[0]);
            // The total counts every unit of every invoice item, skipped or not, and then
            // subtracts the skipped units. For example, 30 units with 4 skipped gives 26 labels.
            decimal totSemNCM = listaNFeFantasma.Sum(nfe => nfe.ItensNFE.Sum(item => item.quantidadeComercial));

            decimal totalIntPre = totSemNCM - etiquetasSemPreco;
            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to the
            // even number, and throws when the value falls outside the Int32 range.
            _totalEtiquetasInt = Convert.ToInt32(totalIntPre);
            int pagBranco;
            int.TryParse(paginasEmBrancoTextBox.Text, out pagBranco);

            // The totals are written only into empty boxes, so a value already present from the
            // user or an earlier build is kept.
            if (textBoxTotalEtiquetas.Text == "")
                textBoxTotalEtiquetas.Text = _totalEtiquetasInt.ToString();
            if (textBoxTotSem.Text == "")
                textBoxTotSem.Text = etiquetasSemPreco.ToString();
            // The page indicator is reset to 1 to match the page just shown, and _pagTotal keeps
            // the page count for navigation.
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = _listaPaginas.Count().ToString();
            _pagTotal = _listaPaginas.Count();
            #endregion
        }

        /// <summary>
        /// Picks the layout by the index of comboEtiquetasAntigas and passes fixed margins for each
        /// one. An index outside 0 to 2 builds nothing and leaves the current preview as it is.
        /// </summary>
        private void MontaEtiquetasProdutos(double margemSuperior, double margemEsquerda)
        {
            if (comboEtiquetasAntigas.SelectedIndex == 0)
                MontaEtiquetasProdutos80(45, 43);
            else if ( comboEtiquetasAntigas.SelectedIndex == 1)
                MontaEtiquetasProdutos21(48, 18);
            else if ( comboEtiquetasAntigas.SelectedIndex == 2)
                MontaEtiquetasProdutos65(32, 5);
        }


        /// <summary>
        /// Each row holds four labels and a page closes at 21 children, the spacer plus 20 rows, so
        /// a full page carries 80 labels. The source is listaFantasma itself, not invoice items,
        /// and one label is made per stock unit.
        /// </summary>
        private void MontaEtiquetasProdutos80(double margemSuperior, double margemEsquerda)
        {
            Permissao();
            SetaMargensCompatibilidade(ref margemSuperior, ref margemEsquerda);
            _listaPaginas.Clear();
            var etiquetaLinha = new EtiquetasLinha80P { MargemEsquerda = margemEsquerda };
            var stackPanel = new StackPanel();

            decimal valorSemPrecoInt = 0;
            // Only products with a sale price or on promotion take part, in name order. A stock of zero
            // or below gives no label.
            foreach (var produto in listaFantasma.Where(x => x.valorVenda > 0 || x.usaPromo).OrderBy(x => x.ProdutosBase.descricao))
            {
                // The number of labels is the stock quantity, so a product with a stock of 5 gives
                // 5 labels and one with a negative stock gives none.
                for (int i = 0; i < produto.ProdutosEstoque.estoque ; i++)
                {
                    if (stackPanel.Children.Count == 0)
                    {
                        var stackPanelAtual = new StackPanel { Height = margemSuperior };
                        stackPanel.Children.Add(stackPanelAtual);
                    }
                    var produtoSemPrecoTemp = produto;
                    // Because the product is fixed for the whole inner loop, a product with
                    // gerarEtiqueta false adds its full stock count to valorSemPrecoInt.
                    if (!produtoSemPrecoTemp.gerarEtiqueta)
                    {
                        valorSemPrecoInt++;
                        continue;
                    }
                    // In this layout ProdSimula marks an occupied slot, where the invoice layout
                    // uses Prod. The same product goes into both PAtual and ProdSimula.
                    if (etiquetaLinha.etiquetaControl1.ProdSimula == null)
                    {
                        etiquetaLinha.etiquetaControl1.TipoExibicao = comboBox1.SelectedIndex;
                        etiquetaLinha.etiquetaControl1.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                        etiquetaLinha.etiquetaControl1.DescricaoFim = descricaoFim;
                        etiquetaLinha.etiquetaControl1.UsarPrecoAntigo = usarPrecoAntigo;
                        etiquetaLinha.etiquetaControl1.PAtual = produtoSemPrecoTemp;
                        etiquetaLinha.etiquetaControl1.ProdSimula = produto;
                    }
                    else if (etiquetaLinha.etiquetaControl2.ProdSimula == null)
                    {
                        etiquetaLinha.etiquetaControl2.TipoExibicao = comboBox1.SelectedIndex;
                        etiquetaLinha.etiquetaControl2.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                        etiquetaLinha.etiquetaControl2.DescricaoFim = descricaoFim;
                        etiquetaLinha.etiquetaControl2.UsarPrecoAntigo = usarPrecoAntigo;
                        etiquetaLinha.etiquetaControl2.PAtual = produtoSemPrecoTemp;
                        etiquetaLinha.etiquetaControl2.ProdSimula = produto;
                    }
                    else if (etiquetaLinha.etiquetaControl3.ProdSimula == null)
                    {
                        etiquetaLinha.etiquetaControl3.TipoExibicao = comboBox1.SelectedIndex;
                        etiquetaLinha.etiquetaControl3.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                        etiquetaLinha.etiquetaControl3.DescricaoFim = descricaoFim;
                        etiquetaLinha.etiquetaControl3.UsarPrecoAntigo = usarPrecoAntigo;
                        etiquetaLinha.etiquetaControl3.PAtual = produtoSemPrecoTemp;
                        etiquetaLinha.etiquetaControl3.ProdSimula = produto;
                    }
                    else
                    {
                        // The fourth slot completes the row, and the row is appended and replaced
                        // as in the five-slot layout.
                        if (etiquetaLinha.etiquetaControl4.ProdSimula == null)
                        {
                            etiquetaLinha.etiquetaControl4.TipoExibicao = comboBox1.SelectedIndex;
                            etiquetaLinha.etiquetaControl4.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etiquetaLinha.etiquetaControl4.DescricaoFim = descricaoFim;
                            etiquetaLinha.etiquetaControl4.UsarPrecoAntigo = usarPrecoAntigo;
                            etiquetaLinha.etiquetaControl4.PAtual = produtoSemPrecoTemp;
                            etiquetaLinha.etiquetaControl4.ProdSimula = produto;
                        }
                        stackPanel.Children.Add(etiquetaLinha);
                        etiquetaLinha = new EtiquetasLinha80P { MargemEsquerda = margemEsquerda };
                        // A page is closed at 21 children, the spacer plus 20 rows of four labels.
                        if (stackPanel.Children.Count == 21)
                        {
                            if (!_listaPaginas.Contains(stackPanel))
                                _listaPaginas.Add(stackPanel);
                            stackPanel = new StackPanel();
                        }
                    }
                }
            }
            if (etiquetaLinha.etiquetaControl1.ProdSimula != null && etiquetaLinha.etiquetaControl2.ProdSimula != null &&
                etiquetaLinha.etiquetaControl3.ProdSimula != null && etiquetaLinha.etiquetaControl4.ProdSimula != null)
            {
                etiquetaLinha = new EtiquetasLinha80P();
            }
            // The current page is registered both before and after the final row is added. The
            // Contains checks keep it from being listed twice, and as it is the same object, the
            // row shows up either way.
            if (!_listaPaginas.Contains(stackPanel))
                _listaPaginas.Add(stackPanel);
            if (!stackPanel.Children.Contains(etiquetaLinha))
                stackPanel.Children.Add(etiquetaLinha);
            if (!_listaPaginas.Contains(stackPanel))
                _listaPaginas.Add(stackPanel);

            // If the last page has no row holding a ProdSimula, it is removed. For example, with
            // exactly 80 labels the page that holds only the trailing empty row is dropped.
            if (_listaPaginas.Count > 0)
            {
                var stackAUltimo = _listaPaginas[_listaPaginas.Count - 1];
                bool temAlgo = false;
                foreach (var item in stackAUltimo.Children)
                {
                    if (item is EtiquetasLinha80P)
                    {
                        var linha = item as EtiquetasLinha80P;
                        if (linha.etiquetaControl1.ProdSimula != null || linha.etiquetaControl2.ProdSimula != null ||
                            linha.etiquetaControl3.ProdSimula != null || linha.etiquetaControl4.ProdSimula != null)
                        {
                            temAlgo = true;
                        }
                    }
                }
                // não tem nada
                if (!temAlgo)
                {
                    _listaPaginas.Remove(stackAUltimo);
                }
            }
            // If no page is left, the method returns with the preview empty and the totals and
            // page fields unchanged.
            stackPanel1.Children.Clear();
            if (_listaPaginas.Count == 0)
                return;
            stackPanel1.Children.Add(_listaPaginas[0]);
            // The total sums the stock over listaProdutos and subtracts the units skipped for
            // gerarEtiqueta. For example, a stock total of 40 with 6 skipped gives 34.
            decimal totalIntPre = listaProdutos.Sum(nfe => nfe.ProdutosEstoque.estoque) - valorSemPrecoInt;
            _totalEtiquetasInt = Convert.ToInt32(totalIntPre);
            int pagBranco;
            int.TryParse(paginasEmBrancoTextBox.Text, out pagBranco);

            // As in the invoice layout, the total boxes are filled only when they are empty.
            if (textBoxTotalEtiquetas.Text == "")
                textBoxTotalEtiquetas.Text = _totalEtiquetasInt.ToString();
            if (textBoxTotSem.Text == "")
                textBoxTotSem.Text = valorSemPrecoInt.ToString();
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = _listaPaginas.Count().ToString();
            _pagTotal = _listaPaginas.Count();
        }

        /// <summary>
        /// Each row holds three labels and a page closes at 8 children, the spacer plus 7 rows, so
        /// a full page carries 21 labels. Selection, ordering and the skip rules follow the
        /// four-label layout.
        /// </summary>
        private void MontaEtiquetasProdutos21(double margemSuperior, double margemEsquerda)
        {
            Permissao();
            SetaMargensCompatibilidade(ref margemSuperior, ref margemEsquerda);
            _listaPaginas.Clear();
            var etiquetaLinha = new EtiquetaLinha21Control { MargemEsquerda = margemEsquerda };
            var stackPanel = new StackPanel();

            decimal valorSemPrecoInt = 0;
            // Only products with a sale price above zero or on promotion take part, in description
            // order.
            foreach (var produto in listaFantasma.Where(x => x.valorVenda > 0 || x.usaPromo).OrderBy(x => x.ProdutosBase.descricao))
            {
                for (int i = 0; i < produto.ProdutosEstoque.estoque; i++)
                {
                    if (stackPanel.Children.Count == 0)
                    {
                        var stackPanelAtual = new StackPanel { Height = margemSuperior };
                        stackPanel.Children.Add(stackPanelAtual);
                    }
                    var produtoSemPrecoTemp = produto;
                    if (!produtoSemPrecoTemp.gerarEtiqueta)
                    {
                        valorSemPrecoInt++;
                        continue;
                    }
                    if (etiquetaLinha.etiquetaControl1.ProdSimula == null)
                    {
                        etiquetaLinha.etiquetaControl1.TipoExibicao = comboBox1.SelectedIndex;
                        etiquetaLinha.etiquetaControl1.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                        etiquetaLinha.etiquetaControl1.DescricaoFim = descricaoFim;
                        etiquetaLinha.etiquetaControl1.UsarPrecoAntigo = usarPrecoAntigo;
                        etiquetaLinha.etiquetaControl1.PAtual = produtoSemPrecoTemp;
                        etiquetaLinha.etiquetaControl1.ProdSimula = produto;
                    }
                    else if (etiquetaLinha.etiquetaControl2.ProdSimula == null)
                    {
                        etiquetaLinha.etiquetaControl2.TipoExibicao = comboBox1.SelectedIndex;
                        etiquetaLinha.etiquetaControl2.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                        etiquetaLinha.etiquetaControl2.DescricaoFim = descricaoFim;
                        etiquetaLinha.etiquetaControl2.UsarPrecoAntigo = usarPrecoAntigo;
                        etiquetaLinha.etiquetaControl2.PAtual = produtoSemPrecoTemp;
                        etiquetaLinha.etiquetaControl2.ProdSimula = produto;
                    }
                    else
                    {
                        // The third slot completes the row, which is then appended and replaced by
                        // a new row with the same left margin.
                        if (etiquetaLinha.etiquetaControl3.ProdSimula == null)
                        {
                            etiquetaLinha.etiquetaControl3.TipoExibicao = comboBox1.SelectedIndex;
                            etiquetaLinha.etiquetaControl3.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etiquetaLinha.etiquetaControl3.DescricaoFim = descricaoFim;
                            etiquetaLinha.etiquetaControl3.UsarPrecoAntigo = usarPrecoAntigo;
                            etiquetaLinha.etiquetaControl3.PAtual = produtoSemPrecoTemp;
                            etiquetaLinha.etiquetaControl3.ProdSimula = produto;
                        }
                        stackPanel.Children.Add(etiquetaLinha);
                        etiquetaLinha = new EtiquetaLinha21Control { MargemEsquerda = margemEsquerda };
                        // A page is closed at 8 children, the spacer plus 7 rows of three labels.
                        if (stackPanel.Children.Count == 8)
                        {
                            if (!_listaPaginas.Contains(stackPanel))
                                _listaPaginas.Add(stackPanel);
                            stackPanel = new StackPanel();
                        }
                    }
                }
            }
            if (etiquetaLinha.etiquetaControl1.ProdSimula != null && etiquetaLinha.etiquetaControl2.ProdSimula != null &&
                etiquetaLinha.etiquetaControl3.ProdSimula != null)
            {
                etiquetaLinha = new EtiquetaLinha21Control();
            }
            // These Contains checks keep the current page from being listed twice while the final
            // partial row is added to it.
            if (!_listaPaginas.Contains(stackPanel))
                _listaPaginas.Add(stackPanel);
            if (!stackPanel.Children.Contains(etiquetaLinha))
                stackPanel.Children.Add(etiquetaLinha);
            if (!_listaPaginas.Contains(stackPanel))
                _listaPaginas.Add(stackPanel);

            // An empty trailing page is removed. For example, with exactly 21 labels the page
            // holding only the empty final row is dropped.
            if (_listaPaginas.Count > 0)
            {
                var stackAUltimo = _listaPaginas[_listaPaginas.Count - 1];
                bool temAlgo = false;
                foreach (var item in stackAUltimo.Children)
                {
                    if (item is EtiquetaLinha21Control)
                    {
                        var linha = item as EtiquetaLinha21Control;
                        if (linha.etiquetaControl1.ProdSimula != null || linha.etiquetaControl2.ProdSimula != null ||
                            linha.etiquetaControl3.ProdSimula != null)
                        {
                            temAlgo = true;
                        }
                    }
                }
                // não tem nada
                if (!temAlgo)
                {
                    _listaPaginas.Remove(stackAUltimo);
                }
            }
            stackPanel1.Children.Clear();
            if (_listaPaginas.Count == 0)
                return;
            stackPanel1.Children.Add(_listaPaginas[0]);
            // The total is the stock summed over listaProdutos minus the skipped units, then
            // rounded to an int by Convert.ToInt32.
            decimal totalIntPre = listaProdutos.Sum(nfe => nfe.ProdutosEstoque.estoque) - valorSemPrecoInt;
            _totalEtiquetasInt = Convert.ToInt32(totalIntPre);
            int pagBranco;
            int.TryParse(paginasEmBrancoTextBox.Text, out pagBranco);

            if (textBoxTotalEtiquetas.Text == "")
                textBoxTotalEtiquetas.Text = _totalEtiquetasInt.ToString();
            if (textBoxTotSem.Text == "")
                textBoxTotSem.Text = valorSemPrecoInt.ToString();
            // The preview opens on page 1 of _pagTotal pages.
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = _listaPaginas.Count().ToString();
            _pagTotal = _listaPaginas.Count();
        }
    }
}
