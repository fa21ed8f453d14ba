/*
 * Edits a list of colour pairs (font colour and background colour) through CoresDomainDataSource,
 * which feeds CoresDataGrid. Rows can be added with black-on-white defaults or removed from the
 * current selection, and all pending edits are then either submitted or rejected after a
 * confirmation prompt. Load and submit results both pass through detalhesAvisoControl1.TrataErros,
 * and the success message appears only after a submit it accepts.
 */
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using System.Collections.Generic;
using DraleRio.Models;

namespace SiComponentes.Controls.Prod
{
    public partial class CoresControl : UserControl
    {
        public CoresControl()
        {
            InitializeComponent();
        }

        private void CoresDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, CoresDomainDataSource))
            {
                ;
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // Adding to the DataView makes the new row appear in the grid and be tracked as a
            // pending insert until SubmitChanges or RejectChanges runs.
            CoresDomainDataSource.DataView.Add(
                new Cores() { corFonte = "Black", corFundo = "White"}
                );
        }

        private void CoresDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, CoresDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Departamento(s) selecionada(s)", "Aviso",
              MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The selection is copied first because removing rows from the view can change the
            // grid's selection. Enumerating SelectedItems directly while removing would walk a
            // collection that is changing.
            List<Cores> listra = new List<Cores>();

            foreach (object item in CoresDataGrid.SelectedItems)
            {
                listra.Add(item as Cores);
            }

            foreach (var item in listra)
            {
                // This only stages the deletion. Nothing leaves the client until the save button
                // calls SubmitChanges.
                CoresDomainDataSource.DataView.Remove(item);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso",
              MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The submit is asynchronous; its outcome is reported in
            // CoresDomainDataSource_SubmittedChanges.
            CoresDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso",
            MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // This discards every pending insert, edit and removal held by the data source in one
            // step.
            CoresDomainDataSource.RejectChanges();
        }
    }
}
