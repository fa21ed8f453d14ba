/*
 * Provides a paged grid editor for Instituicao records backed by a domain data source. The
 * constructor sizes the pages, and the link handlers add, remove, save or undo changes in the data
 * source's view, asking for confirmation first where a dialog is shown. Load and submit events
 * hand their results to detalhesAvisoControl1.TrataErros. Added and removed rows stay pending in
 * the data source until SubmitChanges sends them, and RejectChanges discards them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Models = DraleRio.Models;
using QuateRel;
using System.Windows.Browser;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class InstituicaoControl : UserControl
    {
        public InstituicaoControl()
        {
            InitializeComponent();

            // In the designer the page-size lookup is skipped, leaving the control with its XAML
            // defaults.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {

                return;

            }
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // Matching LoadSize to the pager's PageSize makes each server load fetch one page's
            // worth of rows.
            instituicaoDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            instituicaoDomainDataSource.DataView.Add(new Models.Instituicao());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Instituições(s) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            // Selected items are copied first because removing rows from the view changes the
            // grid's SelectedItems while it would still be enumerated.
            List<Models.Instituicao> Temp = new List<Models.Instituicao>();
            foreach (Models.Instituicao obj in instituicaoDataGrid.SelectedItems)
            {
                Temp.Add(obj);
            }
            foreach (Models.Instituicao obj in Temp)
            {
                instituicaoDomainDataSource.DataView.Remove(obj);
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            instituicaoDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            instituicaoDomainDataSource.RejectChanges();
        }

        private void instituicaoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, instituicaoDomainDataSource))
            {
 
            }
        }

        private void instituicaoDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true for this submit
            // result.
            if (detalhesAvisoControl1.TrataErros(e, instituicaoDomainDataSource))
            { 
                MessageBox.Show("Salvo com Sucesso");
            }
            
        }


        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
