using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TallaTro.ClubModels;
using ZenviRix.Services;

namespace SiComponentes.Controls.Club.ChildWindows
{
    public partial class PesqAssociadoWindow : ChildWindow
    {
        /// <summary>
        /// One context serves every search in this window, so entities loaded by earlier searches
        /// stay attached to it.
        /// </summary>
        private ClubContext contexto = new ClubContext();
        private List<Associados> lista;

        public PesqAssociadoWindow()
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

        /// <summary>
        /// Runs on the Search button and on Enter. Results load asynchronously and arrive in
        /// LoadOk.
        /// </summary>
        public void Pesquisar()
        {
            var contexto1 = contexto.GetAssociadosByBuscaQuery(4, txtBusca.Text, null, null, -1);
            // At most 50 rows are requested, so a broad search text returns only part of the
            // matches.
            contexto1 = contexto1.Take(50);
            // Clears the previous "nothing found" message before the new results arrive.
            txtAviso.Text = "";
            contexto.Load(contexto1, LoadOk, null);
        }

        private void LoadOk(LoadOperation<Associados> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled stops the load operation from rethrowing it; the
                // grid keeps its previous results.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }

            buscaDataGrid.ItemsSource = lo.Entities;
            // The grid's item count is kept here for the keyboard handler, which checks the lower
            // bound against it.
            lista = lo.Entities.ToList();

            if (!lista.Any())
            {
                txtAviso.Text = "Nenhum item encontrado.";
            }
        }

        /// <summary>
        /// current is the selection the caller reads after OK; it is null when nothing is selected
        /// or the item is not an Associados.
        /// </summary>
        private void buscaDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (buscaDataGrid.SelectedItem == null)
                current = null;
            else
                current = buscaDataGrid.SelectedItem as Associados;
        }

        public Associados current { get; set; }

        /// <summary>
        /// Arrow and page keys move the grid selection one row while focus stays in the search box.
        /// PageUp and PageDown also move only one row.
        /// </summary>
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
                    // Stops at the last row. lista is only set after the first successful load.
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
