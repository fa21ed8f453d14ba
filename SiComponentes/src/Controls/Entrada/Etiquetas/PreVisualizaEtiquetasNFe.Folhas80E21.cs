/*
 * Builds paginated print-preview pages of product labels from the items of the loaded NFe list, in
 * one of two sheet layouts: four labels per row with twenty rows per page, or three labels per row
 * with seven rows per page. Each whole or partial unit of an item's commercial quantity becomes
 * one label, tied to the product found in listaFantasma. Both builders first call Permissao and
 * SetaMargensCompatibilidade, then rebuild the shared _listaPaginas from scratch. They then show
 * the first page in stackPanel1 and store the page and label totals in _pagTotal,
 * _totalEtiquetasInt and the counter text boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using AcessoDados;
using DraleRio.Models;

namespace SiComponentes.Controls.Entrada.Etiquetas
{
    using DraleRio.Models;
    public partial class PreVisualizaEtiquetasNFe : UserControl
    {
        /// <summary>
        /// Fills pages of EtiquetasLinha80P rows with four label slots each. A page is closed when
        /// its panel reaches 21 children: the top-margin spacer plus 20 rows, so 80 labels.
        /// Products flagged as not generating labels are counted in totSem, and items with no
        /// matching product are skipped silently. At the end the trailing page is dropped if none
        /// of its rows holds a label, and the preview and counters are refreshed.
        /// </summary>
        private void MontaEtiquetas80(double margemSuperior, double margemEsquerda)
        {
            Permissao();
            SetaMargensCompatibilidade(ref margemSuperior, ref margemEsquerda);
            // The list is rebuilt on every call, so pages from an earlier build never mix with new
            // ones.
            _listaPaginas.Clear();
            EtiquetasLinha80P etLinha = new EtiquetasLinha80P() { MargemEsquerda = margemEsquerda };
            StackPanel etPanel = new StackPanel();
            // Counts units whose product has gerarEtiqueta off; it is later subtracted from the
            // label total and shown in textBoxTotSem.
            decimal totSem = 0;
            foreach (NFE ne in listaNFeFantasma)
            {
                // Items are sorted by description within each NFe only, so labels follow NFe order
                // first and description order inside each NFe.
                foreach (ItensNFE itemProdutos in ne.ItensNFE.OrderBy(x => x.descricaoProduto))
                {
                    // One label per iteration; with a fractional quantity the loop rounds up, e.g.
                    // 2.5 runs for i = 0, 1, 2 and gives three labels.
                    for (int i = 0; i < itemProdutos.quantidadeComercial; i++)
                    {
                        // A fresh page always starts with a spacer of height margemSuperior, so
                        // the first child of every page is the top margin rather than a label row.
                        if (etPanel.Children.Count == 0)
                        {
                            StackPanel etBranco = new StackPanel { Height = margemSuperior };
                            etPanel.Children.Add(etBranco);
                        }
                        Produtos pAtual;
                        // When origemCadastro is 0 the product is looked up by its own code first,
                        // then by supplier id and supplier code, or by exact description when the
                        // item has no supplier id.
                        if (itemProdutos.origemCadastro == 0)
                        {
                            pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == itemProdutos.codigoProduto);
                            if (pAtual == null)
                            {
                                if (itemProdutos.idFornecedorProd != null)
                                    pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.idFornecedores == itemProdutos.idFornecedorProd && x.ProdutosBase.codigoFornecedor == itemProdutos.codigoProduto);
                                else
                                    pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == itemProdutos.descricaoProduto);
                            }
                        }
                        else
                        {
                            // Any other origin reverses the order: supplier id plus supplier code,
                            // or exact description, first, then the product's own code as the
                            // fallback.
                            if (itemProdutos.idFornecedorProd != null)
                                pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.idFornecedores == itemProdutos.idFornecedorProd && x.ProdutosBase.codigoFornecedor == itemProdutos.codigoProduto);
                            else
                                pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == itemProdutos.descricaoProduto);
                            if (pAtual == null)
                            {
                                pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == itemProdutos.codigoProduto);
                            }
                        }
                        // An unmatched item produces no label and is not added to totSem.
                        if (pAtual == null)
                            continue;
                        if (!pAtual.gerarEtiqueta)
                        {
                            totSem++;
                            continue;
                        }
                        // The first free slot in the current row receives the label. The display
                        // mode and price table come from the combo box indexes, together with
                        // descricaoFim and usarPrecoAntigo.
                        if (etLinha.etiquetaControl1.Prod == null)
                        {
                            etLinha.etiquetaControl1.TipoExibicao = comboBox1.SelectedIndex;
                            etLinha.etiquetaControl1.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etLinha.etiquetaControl1.DescricaoFim = descricaoFim;
                            etLinha.etiquetaControl1.UsarPrecoAntigo = usarPrecoAntigo;
                            etLinha.etiquetaControl1.PAtual = pAtual;
                            etLinha.etiquetaControl1.Prod = itemProdutos;
                        }
                        else if (etLinha.etiquetaControl2.Prod == null)
                        {
                            etLinha.etiquetaControl2.TipoExibicao = comboBox1.SelectedIndex;
                            etLinha.etiquetaControl2.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etLinha.etiquetaControl2.DescricaoFim = descricaoFim;
                            etLinha.etiquetaControl2.UsarPrecoAntigo = usarPrecoAntigo;
                            etLinha.etiquetaControl2.PAtual = pAtual;
                            etLinha.etiquetaControl2.Prod = itemProdutos;
                        }
                        else if (etLinha.etiquetaControl3.Prod == null)
                        {
                            etLinha.etiquetaControl3.TipoExibicao = comboBox1.SelectedIndex;
                            etLinha.etiquetaControl3.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etLinha.etiquetaControl3.DescricaoFim = descricaoFim;
                            etLinha.etiquetaControl3.UsarPrecoAntigo = usarPrecoAntigo;
                            etLinha.etiquetaControl3.PAtual = pAtual;
                            etLinha.etiquetaControl3.Prod = itemProdutos;
                        }
                        else
                        {
                            // Reached once slots 1 to 3 are full: the fourth slot is filled and
                            // the row is closed at once, so a row enters the page only when all
                            // four labels are set.
                            if (etLinha.etiquetaControl4.Prod == null)
                            {
                                etLinha.etiquetaControl4.TipoExibicao = comboBox1.SelectedIndex;
                                etLinha.etiquetaControl4.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                                etLinha.etiquetaControl4.DescricaoFim = descricaoFim;
                                etLinha.etiquetaControl4.UsarPrecoAntigo = usarPrecoAntigo;
                                etLinha.etiquetaControl4.PAtual = pAtual;
                                etLinha.etiquetaControl4.Prod = itemProdutos;
                            }
                            etPanel.Children.Add(etLinha);
                            etLinha = new EtiquetasLinha80P { MargemEsquerda = margemEsquerda };
                            // 21 children means the spacer plus 20 rows. The full page is stored
                            // and the next label will open a new panel with its own spacer.
                            if (etPanel.Children.Count == 21)
                            {
                                if (!_listaPaginas.Contains(etPanel))
                                {
                                    _listaPaginas.Add(etPanel);
                                }
                                etPanel = new StackPanel();
                            }
                        }
                    }
                }
                // Runs after each NFe. A row whose four slots are all set is replaced, so the next
                // NFe starts on an empty row.
                if (etLinha.etiquetaControl1.Prod != null && etLinha.etiquetaControl2.Prod != null && etLinha.etiquetaControl3.Prod != null && etLinha.etiquetaControl4.Prod != null)
                {
                    etLinha = new EtiquetasLinha80P();
                }
                // The partly filled page is registered after each NFe. The same panel object keeps
                // filling with the next NFe, and Contains stops it from being listed twice.
                if (!_listaPaginas.Contains(etPanel))
                {
                    _listaPaginas.Add(etPanel);
                }
            }
            // Places the pending row, which holds the zero to three labels that did not complete a
            // row.
            if (!etPanel.Children.Contains(etLinha))
                etPanel.Children.Add(etLinha);
            if (!_listaPaginas.Contains(etPanel))
                _listaPaginas.Add(etPanel);
            // Drops the last page if no row on it holds a label. For example, exactly 80 labels
            // fill page one, and the second panel holds only the empty pending row, so it is
            // removed and one page remains.
            if (_listaPaginas.Count > 0)
            {
                StackPanel sp = _listaPaginas[_listaPaginas.Count - 1];
                bool temEtiqueta = false;
                foreach (UIElement item in sp.Children)
                {
                    if (item is EtiquetasLinha80P)
                    {
                        EtiquetasLinha80P teste = item as EtiquetasLinha80P;
                        if (!(teste.etiquetaControl1.Prod == null && teste.etiquetaControl2.Prod == null && teste.etiquetaControl3.Prod == null && teste.etiquetaControl4.Prod == null))
                        {
                            temEtiqueta = true;
                        }
                    }
                }
                if (!temEtiqueta)
                {
                    _listaPaginas.Remove(sp);
                }
            }
            stackPanel1.Children.Clear();
            // With no pages left, for example no NFe or no product producing labels, the preview
            // stays empty and the counters are left unchanged.
            if (_listaPaginas.Count == 0) return;
            stackPanel1.Children.Add(_listaPaginas[0]);
            // Total is the sum of all commercial quantities minus the skipped units. Units whose
            // product was not found are still included. Convert.ToInt32 rounds a fractional
            // decimal to the nearest integer.
            var totalEt = listaNFeFantasma.Sum(x => x.ItensNFE.Sum(i => i.quantidadeComercial)) - totSem;
            _totalEtiquetasInt = Convert.ToInt32(totalEt);
            Int32.TryParse(paginasEmBrancoTextBox.Text, out int pagEmBrancoInt);
            // These two boxes are filled only when empty, so a value already in them survives
            // later rebuilds.
            if (textBoxTotalEtiquetas.Text == "")
                textBoxTotalEtiquetas.Text = _totalEtiquetasInt.ToString();
            if (textBoxTotSem.Text == "")
                textBoxTotSem.Text = totSem.ToString();
            // The preview always restarts on page one, and _pagTotal holds the page count for
            // paging through _listaPaginas.
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = _listaPaginas.Count().ToString();
            _pagTotal = _listaPaginas.Count();
        }

        /// <summary>
        /// Uses the same flow as the four-across builder, but with EtiquetaLinha21Control rows of
        /// three slots. A page is closed at eight children: the spacer plus seven rows, so 21
        /// labels per page. Product lookup, skip counting, trailing-page removal and counter
        /// updates behave the same way.
        /// </summary>
        private void MontaEtiquetas21(double margemSuperior, double margemEsquerda)
        {
            Permissao();
            SetaMargensCompatibilidade(ref margemSuperior, ref margemEsquerda);
            _listaPaginas.Clear();
            EtiquetaLinha21Control etLinha21 = new EtiquetaLinha21Control { MargemEsquerda = margemEsquerda };
            StackPanel etPanel = new StackPanel();
            decimal totSem = 0;
            foreach (NFE ne in listaNFeFantasma)
            {
                foreach (ItensNFE itemProdutos in ne.ItensNFE.OrderBy(x => x.descricaoProduto))
                {
                    for (int i = 0; i < itemProdutos.quantidadeComercial; i++)
                    {
                        if (etPanel.Children.Count == 0)
                        {
                            StackPanel etBranco = new StackPanel() { Height = margemSuperior };
                            etPanel.Children.Add(etBranco);
                        }
                        Produtos pAtual;
                        // Same lookup order as the four-across builder: own code first when
                        // origemCadastro is 0, otherwise supplier id plus supplier code, or exact
                        // description, first.
                        if (itemProdutos.origemCadastro == 0)
                        {
                            pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == itemProdutos.codigoProduto);
                            if (pAtual == null)
                            {
                                if (itemProdutos.idFornecedorProd != null)
                                    pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.idFornecedores == itemProdutos.idFornecedorProd && x.ProdutosBase.codigoFornecedor == itemProdutos.codigoProduto);
                                else
                                    pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == itemProdutos.descricaoProduto);
                            }
                        }
                        else
                        {
                            if (itemProdutos.idFornecedorProd != null)
                                pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.idFornecedores == itemProdutos.idFornecedorProd && x.ProdutosBase.codigoFornecedor == itemProdutos.codigoProduto);
                            else
                                pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.descricao == itemProdutos.descricaoProduto);
                            if (pAtual == null)
                            {
                                pAtual = listaFantasma.FirstOrDefault(x => x.ProdutosBase.codigo == itemProdutos.codigoProduto);
                            }
                        }
                        // Unmatched items are skipped without being counted. Items whose product
                        // has gerarEtiqueta off increase totSem instead.
                        if (pAtual == null)
                            continue;
                        if (!pAtual.gerarEtiqueta)
                        {
                            totSem++;
                            continue;
                        }
                        if (etLinha21.etiquetaControl1.Prod == null)
                        {
                            etLinha21.etiquetaControl1.TipoExibicao = comboBox1.SelectedIndex;
                            etLinha21.etiquetaControl1.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etLinha21.etiquetaControl1.DescricaoFim = descricaoFim;
                            etLinha21.etiquetaControl1.UsarPrecoAntigo = usarPrecoAntigo;
                            etLinha21.etiquetaControl1.PAtual = pAtual;
                            etLinha21.etiquetaControl1.Prod = itemProdutos;
                        }
                        else if (etLinha21.etiquetaControl2.Prod == null)
                        {
                            etLinha21.etiquetaControl2.TipoExibicao = comboBox1.SelectedIndex;
                            etLinha21.etiquetaControl2.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                            etLinha21.etiquetaControl2.DescricaoFim = descricaoFim;
                            etLinha21.etiquetaControl2.UsarPrecoAntigo = usarPrecoAntigo;
                            etLinha21.etiquetaControl2.PAtual = pAtual;
                            etLinha21.etiquetaControl2.Prod = itemProdutos;
                        }
                        else
                        {
                            // Reached once slots 1 and 2 are full: the third slot is filled and
                            // the row is added to the page immediately.
                            if (etLinha21.etiquetaControl3.Prod == null)
                            {
                                etLinha21.etiquetaControl3.TipoExibicao = comboBox1.SelectedIndex;
                                etLinha21.etiquetaControl3.TipoPreco = comboBoxTabelaPreco.SelectedIndex;
                                etLinha21.etiquetaControl3.DescricaoFim = descricaoFim;
                                etLinha21.etiquetaControl3.UsarPrecoAntigo = usarPrecoAntigo;
                                etLinha21.etiquetaControl3.PAtual = pAtual;
                                etLinha21.etiquetaControl3.Prod = itemProdutos;
                            }
                            etPanel.Children.Add(etLinha21);
                            etLinha21 = new EtiquetaLinha21Control { MargemEsquerda = margemEsquerda };
                            // Eight children means the spacer plus seven rows, i.e. 21 labels. For
                            // example, 42 labels fill exactly two pages, and the third page,
                            // holding only the empty pending row, is removed at the end.
                            if (etPanel.Children.Count == 8)
                            {
                                if (!_listaPaginas.Contains(etPanel))
                                {
                                    _listaPaginas.Add(etPanel);
                                }
                                etPanel = new StackPanel();
                            }
                        }
                    }
                }
                // After each NFe a row with all three slots set is replaced, and the panel in
                // progress is registered once in _listaPaginas.
                if (etLinha21.etiquetaControl1.Prod != null && etLinha21.etiquetaControl2.Prod != null && etLinha21.etiquetaControl3.Prod != null)
                {
                    etLinha21 = new EtiquetaLinha21Control();
                }
                if (!_listaPaginas.Contains(etPanel))
                {
                    _listaPaginas.Add(etPanel);
                }
            }
            // The pending row with up to two unplaced labels is added, then the last page is
            // checked for at least one filled slot.
            if (!etPanel.Children.Contains(etLinha21))
                etPanel.Children.Add(etLinha21);
            if (!_listaPaginas.Contains(etPanel))
                _listaPaginas.Add(etPanel);
            if (_listaPaginas.Count > 0)
            {
                StackPanel sp = _listaPaginas[_listaPaginas.Count - 1];
                bool temEtiqueta = false;
                foreach (UIElement item in sp.Children)
                {
                    if (item is EtiquetaLinha21Control)
                    {
                        EtiquetaLinha21Control teste = item as EtiquetaLinha21Control;
                        if (!(teste.etiquetaControl1.Prod == null && teste.etiquetaControl2.Prod == null && teste.etiquetaControl3.Prod == null))
                        {
                            temEtiqueta = true;
                        }
                    }
                }
                if (!temEtiqueta)
                {
                    _listaPaginas.Remove(sp);
                }
            }
            stackPanel1.Children.Clear();
            if (_listaPaginas.Count == 0) return;
            stackPanel1.Children.Add(_listaPaginas[0]);
            // Label total is total quantity minus skipped units, rounded to int. The counter boxes
            // are only filled when empty, and the preview is reset to page one.
            var totalEt = listaNFeFantasma.Sum(x => x.ItensNFE.Sum(i => i.quantidadeComercial)) - totSem;
            _totalEtiquetasInt = Convert.ToInt32(totalEt);
            Int32.TryParse(paginasEmBrancoTextBox.Text, out int pagEmBrancoInt);
            if (textBoxTotalEtiquetas.Text == "")
                textBoxTotalEtiquetas.Text = _totalEtiquetasInt.ToString();
            if (textBoxTotSem.Text == "")
                textBoxTotSem.Text = totSem.ToString();
            textBoxPagAtual.Text = "1";
            textBoxTotalPag.Text = _listaPaginas.Count().ToString();
            _pagTotal = _listaPaginas.Count();
        }
    }
}
