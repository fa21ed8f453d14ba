/*
 * Edits the holiday list through feriadosDomainDataSource. The grid and buttons add, remove,
 * re-date and undo Feriados rows locally, and nothing reaches the server until the save button
 * calls SubmitChanges. Load and submit results both pass through detalhesAvisoControl1.TrataErros,
 * and the success message appears only when that call returns true. Re-dating copies the
 * calendar's selected day and month onto the current row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;

namespace SiComponentes.Controls.Parametrizacao
{
    public partial class FeriadosControl : UserControl
    {
        public FeriadosControl()
        {
            InitializeComponent();
        }

        private void feriadosDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.feriadosDomainDataSource))
            {
            }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The new row joins the view as a pending insert and is sent only on a later save.
            this.feriadosDomainDataSource.DataView.Add(new Feriados());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Feriados(s) selecionado(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // SelectedItems is copied first because removing rows from the view changes the
            // selection, which would disturb a loop running over it.
            List<Feriados> lista = new List<Feriados>();
            foreach (Feriados f in feriadosDataGrid.SelectedItems)
            {
                lista.Add(f);
            }

            foreach (Feriados f in lista)
            {
                this.feriadosDomainDataSource.DataView.Remove(f);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Sends every pending insert, removal and edit at once; the outcome arrives later in
            // feriadosDomainDataSource_SubmittedChanges.
            this.feriadosDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            this.feriadosDomainDataSource.RejectChanges();
        }

        private void feriadosDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.feriadosDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void hyperlinkButton4_Click(object sender, RoutedEventArgs e)
        {
            // Works on the view's current item, not the grid selection, and does nothing unless
            // there is both a current row and a calendar date.
            Feriados f = this.feriadosDomainDataSource.DataView.CurrentItem as Feriados;
            DateTime? dia= this.calendar1.SelectedDate;
            if (dia != null && f!= null)
            {
                if (MessageBox.Show("Tem certeza que deseja Alterar o Feriado Selecionado para " + dia.Value.Day + "/" + dia.Value.Month + " ?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;
                // Only day and month are kept and the year is dropped, so 25 December of any year
                // gives dia 25 and mes 12. Both values fit a byte (1 to 31 and 1 to 12), and the
                // edit stays pending until it is saved.
                f.dia = Convert.ToByte(dia.Value.Day);
                f.mes = Convert.ToByte(dia.Value.Month);
            }
        }
         
    }
}
