/*
 * Lets the user gather items from existing NFe notes into a right-hand working list, listaItens,
 * and then generate a new note from that list. A DomainDataSource, searched by the buscapessoa
 * button, fills the left grid of notes and their items. Buttons add selected items or a whole
 * note's items to listaItens, remove selected items, or clear the list. After each change
 * UpdateLayoutDataGrid redraws dataGrid1. button5 checks that there are items, a nature of
 * operation and a recipient. It then passes these to NFeAcoes.GerarNFeUsandoNFe and opens the
 * result for editing in a new tab.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Collections.Generic;

using System.Windows;
using SiComponentes.Controls.NFe;
using System.Linq;
using DraleRio.Models;
using FentaNia;
using FentaNia.Abas;
using SiComponentes.Controls.Pessoa;
using FentaNia.Dicionarios;

namespace FenmeLix.NFe
{
    //Esse controle foi escrito para suprir as necessidades da emissao de nfe
    public partial class BuscaNFeControl : UserControl
    {
        /// <summary>
        /// This is the working list shown in dataGrid1. It holds the same ItensNFE objects as the
        /// source grid, so changing a quantity here also changes the item in the loaded note.
        /// </summary>
        List<ItensNFE> listaItens = new List<ItensNFE>();
        public BuscaNFeControl()
        {
            InitializeComponent();
        }

        private void nFEDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load results, errors included, are passed to detalhesAvisoControl1.TrataErros to
            // display.
            if(detalhesAvisoControl1.TrataErros(e, nFEDomainDataSource))
            {
                return;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The designer has no dictionaries or data to read, so the sizing step is skipped
            // there.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            this.dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize matches the page size, so each load brings back one page of notes.
            this.nFEDomainDataSource.LoadSize = dataPager1.PageSize;
        }



        private void button1_Click(object sender, RoutedEventArgs e)
        {
            //Verifica se tem ITEM selecionado
            if (this.itensNFEDataGrid.SelectedItems.Count > 0)
            {

                //Verificar se a Quantidade esta vinculada
                if (this.checkBoxQtd.IsChecked.Value)
                {
                    decimal valorConvertido = -1;
                    // If the text cannot be parsed, TryParse sets the value to 0, so bad text is
                    // caught by the check below just like a zero or negative entry.
                    decimal.TryParse(this.textBoxQtd.Text, out valorConvertido);

                    if (valorConvertido <= 0)
                    {
                        MessageBox.Show("Quantidade digitada precisa ser maior que zero");
                        return;
                    }

                    //Se a quantidade de itens selecionados no datagrid for maior que ZERO, entra no laco e e adiciona os itens a lista
                    foreach (ItensNFE item in this.itensNFEDataGrid.SelectedItems)
                    {
                        //Esse if verifica se já existe o item na lista
                        if (!this.listaItens.Contains(item))
                        {
                            //Adiciona o valor no item, e o item na lista
                            item.quantidadeComercial = valorConvertido;
                            listaItens.Add(item);
                        }
                        else
                        {
                            // Choosing Cancel stops the whole loop, so selected items not yet
                            // processed are not added. The grid is still refreshed before
                            // returning.
                            if (MessageBox.Show("Item já existente na lista\n" + item.codigoProduto + " - " + item.descricaoProduto
                                + "\n\nIncrementar quantidade ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                            {
                                UpdateLayoutDataGrid();
                                return;
                            }
                            //Encontra o item na lista e incrementa o valor
                            ItensNFE tempItem = listaItens.FirstOrDefault(it => it.codigoProduto == item.codigoProduto);
                            tempItem.quantidadeComercial += valorConvertido;
                        }
                    }
                }
                else
                {

                    //Se a quantidade de itens selecionados no datagrid for maior que ZERO, entra no laco e e adiciona os itens a lista

                    foreach (ItensNFE item in this.itensNFEDataGrid.SelectedItems)
                    {
                        //Esse if verifica se já existe o item na lista, caso não exista, adiciona
                        if (!this.listaItens.Contains(item))
                        {
                            // Without a linked quantity, the item keeps the quantity it already
                            // had.
                            listaItens.Add(item);
                        }
                        else
                        {
                            if (MessageBox.Show("Item já existente na lista\n" + item.codigoProduto + " - " + item.descricaoProduto
                                + "\n\nIncrementar quantidade ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                            {
                                UpdateLayoutDataGrid();
                                return;
                            }

                            //Encontra o item na lista e incrementa o valor
                            ItensNFE tempItem = listaItens.FirstOrDefault(it => it.codigoProduto == item.codigoProduto);
                            // The selected item's own quantity is added to the entry with the same
                            // codigoProduto.
                            tempItem.quantidadeComercial += item.quantidadeComercial;
                        }
                    }
                }

                //Atualiza o datagrid da direita que exibe os itens da lista
                UpdateLayoutDataGrid();
            }
        }

        private void UpdateLayoutDataGrid()
        {
            // List<T> does not raise change notifications, and setting the same reference again
            // would not redraw the grid. Clearing ItemsSource first forces dataGrid1 to rebuild
            // its rows from the list.
            dataGrid1.ItemsSource = null;
            dataGrid1.ItemsSource = listaItens;
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            //Captura o objeto do item selecionado da grid NFE a esquerda, varre os itens dele, e adiciona na lista direita
            NFE notaSelecionada = nFEDataGrid.SelectedItem as NFE;
            if (notaSelecionada == null)
                return;

            // Every item of the selected note is added, except those already in the list. Unlike
            // button1, there is no prompt and no quantity increase.
            foreach (ItensNFE item in notaSelecionada.ItensNFE)
            {
                if (!listaItens.Contains(item))
                    listaItens.Add(item);
            }

            UpdateLayoutDataGrid();
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid1.SelectedItems.Count == 0)
                return;

            // dataGrid1 still points to the list from the last refresh, so its selection stays
            // unchanged while items are removed. The refresh comes only after the loop ends.
            foreach (ItensNFE item in dataGrid1.SelectedItems)
            {
                listaItens.Remove(item);
            }

            UpdateLayoutDataGrid();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem Certeza que deseja Remover todos os Itens?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // A new list is assigned here instead of clearing the old one, and the refresh points
            // dataGrid1 at it.
            listaItens = new List<ItensNFE>();
            UpdateLayoutDataGrid();
        }

        private void itensNFEDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ItensNFE itemSelecionado = itensNFEDataGrid.SelectedItem as ItensNFE;
            if (itemSelecionado == null)
                return;
            // Shows the selected item's current quantity in textBoxQtd, so the user can edit it
            // before adding.
            textBoxQtd.Text = itemSelecionado.quantidadeComercial.ToString("f2");
        }

        private void buttonpesquisa_Click(object sender, RoutedEventArgs e)
        {
            // While the source cannot load, for example because it has pending changes, those
            // changes are rejected first so that Load can run.
            if (!nFEDomainDataSource.CanLoad)
            {
                nFEDomainDataSource.RejectChanges();
            }

            nFEDomainDataSource.Clear();
            if (this.buscaPessoaAutoCompleteControl1.Current != null)
            {
                // The recipient filter is the sixteenth query parameter, by index. Without a
                // recipient the filter is cleared, so the search is not limited to one person.
                nFEDomainDataSource.QueryParameters[15].Value = this.buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }
            else
            {
                nFEDomainDataSource.QueryParameters[15].Value = null;
            }
            nFEDomainDataSource.Load();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            string erro = "";
            if (listaItens.Count == 0)
            {
                erro += "Adiciona ao menos um item na lista\n";
            }

            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                erro += "Defina a natureza de operação para a nova nota\n";
            }

            if (buscaPessoaAutoCompleteControl1.Current == null)
            {
                erro += "Defina um destinatário para a nota";
            }

            if (!string.IsNullOrEmpty(erro))
            {
                // All missing requirements are shown together, and no note is generated.
                detalhesAvisoControl1.ExibeAviso(erro);
            }
            else
            {
                NFE tempNfe = NFeAcoes.GerarNFeUsandoNFe(buscaPessoaAutoCompleteControl1.Current.idPessoa, 
                    buscaNaturezaOperacaoNFeAutoComplete1.Current, listaItens);
                // The new note opens in Modificar mode in its own tab titled "Nova Nota".
                // listaItens is not cleared, so it can be used again.
                NFeControl tempControl = new NFeControl(tempNfe, NFeMediator.ModoNFe.Modificar);
                GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Nota", "", tempControl);
            }
        }

        private void checkBoxQtd_Checked(object sender, RoutedEventArgs e)
        {
            // textBoxQtd can be edited only while the quantity is linked, and only then does
            // button1 read it.
            textBoxQtd.IsEnabled = true;
        }

        private void checkBoxQtd_Unchecked(object sender, RoutedEventArgs e)
        {
            textBoxQtd.IsEnabled = false;
        }

        private void nFEDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // Rows are reused as the grid scrolls. The null check makes the status and
            // document-type lists in columns 2 and 3 get set only once per cell combo.
            ComboBox temp = nFEDataGrid.Columns[2].GetCellContent(e.Row) as ComboBox;
            if (temp != null && temp.ItemsSource == null)
            {
                temp.ItemsSource = DicionariosMem.GetStatusNFE();
            }
            ComboBox temp2 = nFEDataGrid.Columns[3].GetCellContent(e.Row) as ComboBox;
            if (temp2 != null && temp2.ItemsSource == null)
            {
                temp2.ItemsSource = DicionariosMem.GetTipoDocumentoNFE();
            }
        }
    }
}
