/*
 * Maintains InfoSoftware records through infoSoftwareDomainDataSource, following the same flow as
 * the holiday editor. New and removed rows are held in the view; the save button sends them with
 * SubmitChanges, and the undo button discards them with RejectChanges. Load and submit results
 * pass through detalhesAvisoControl1.TrataErros, and the success message shows only when that call
 * returns true. Removing, saving and undoing each ask for OK first.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class InfoSoftwareControl : UserControl
    {
        public InfoSoftwareControl()
        {
            InitializeComponent();
        } 
        private void infoSoftwareDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.infoSoftwareDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            this.infoSoftwareDomainDataSource.DataView.Add(new InfoSoftware());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Informação(ões) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The selection is copied before removal, since removing rows from the view alters
            // SelectedItems while it would still be enumerated.
            List<InfoSoftware> lista = new List<InfoSoftware>();
            foreach (InfoSoftware f in infoSoftwareDataGrid.SelectedItems)
            {
                lista.Add(f);
            }

            foreach (InfoSoftware f in lista)
            {
                this.infoSoftwareDomainDataSource.DataView.Remove(f);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            this.infoSoftwareDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Reverts every pending insert, removal and edit in the source, not just the selected
            // rows.
            this.infoSoftwareDomainDataSource.RejectChanges();
        }

        private void infoSoftwareDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.infoSoftwareDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
