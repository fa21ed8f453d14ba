/*
 * Search dialog that lists ListaDado results from GetTodosByBuscaQuery. Pesquisar sends the box
 * text with fixed other arguments and caps the query at 100 rows before loading it through the
 * shared context. LoadOk binds the grid and keeps a list copy for the key handlers. Arrow and page
 * keys in the box step the grid selection, which is copied into current for use after the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.MyModels;
using ZenviRix.Services;

namespace SiComponentes.Controls.Club.ChildWindows
{
    public partial class PesqTodosWindow : ChildWindow
    {
        private ClubContext contexto = new ClubContext();
        private List<ListaDado> lista;

        public PesqTodosWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void btnPesq_Click(object sender, RoutedEventArgs e)
        {
            txtBusca.Focus();
            Pesquisar();
        }

        private void txtBusca_KeyUp(object sender, KeyEventArgs e)
        {
            // A first Escape empties the box, and a second one on the now empty box closes the
            // window.
            if (e.Key == Key.Escape)
            {
                if (!String.IsNullOrEmpty(txtBusca.Text))
                    txtBusca.Text = String.Empty;
                else
                    Close();
            }

            if (e.Key == Key.Enter)
            {
                Pesquisar();
            }
        }

        public void Pesquisar()
        {
            var contexto1 = contexto.GetTodosByBuscaQuery(0, txtBusca.Text, null, null, -1);
            // Take is added to the query itself, so no more than 100 entities come back per
            // search.
            contexto1 = contexto1.Take(100);
            // Clears the previous "no results" notice before the new load starts.
            txtAviso.Text = "";
            contexto.Load(contexto1, LoadOk, null);
        }

        private void LoadOk(LoadOperation<ListaDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }

            buscaDataGrid.ItemsSource = lo.Entities;
            lista = lo.Entities.ToList();

            // An empty result leaves the grid blank and shows the notice instead.
            if (!lista.Any())
            {
                txtAviso.Text = "Nenhum item encontrado.";
            }
        }

        private void buscaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (buscaDataGrid.SelectedItem == null)
                current = null;
            else
                current = buscaDataGrid.SelectedItem as ListaDado;
        }

        public ListaDado current { get; set; }

        private void txtBusca_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Up || e.Key == Key.PageUp)
                {
                    if (buscaDataGrid.SelectedIndex > 0)
                    {
                        buscaDataGrid.SelectedIndex--;
                        buscaDataGrid.ScrollIntoView(buscaDataGrid.SelectedItem, buscaDataGrid.Columns[0]);
                    }
                }
                else if (e.Key == Key.Down || e.Key == Key.PageDown)
                {
                    // lista.Count - 1 is the last valid index. With 5 rows, index 4 stays put and
                    // index -1 (no selection) becomes 0. While lista is still null, the exception
                    // is caught and ignored.
                    if (buscaDataGrid.SelectedIndex < lista.Count - 1)
                    {
                        buscaDataGrid.SelectedIndex++;
                        buscaDataGrid.ScrollIntoView(buscaDataGrid.SelectedItem, buscaDataGrid.Columns[0]);
                    }
                }
            }
            catch
            { }
        }
    }
}
