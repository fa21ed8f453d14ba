/*
 * Maintains a paged, editable list of Sitef_Erro records. Add and remove act on
 * sitef_ErroDomainDataSource.DataView as local pending changes. Nothing reaches the server until
 * the confirmed SubmitChanges, and RejectChanges undoes every pending edit. Load and submit
 * results are passed to detalhesAvisoControl1.TrataErros.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;


namespace SiComponentes.Controls.Parametrizacao
{
    public partial class SitefErrosControl : UserControl
    {
        public SitefErrosControl()
        {
            InitializeComponent();
            // At design time the constructor stops here, so DicionariosCurrent is not queried.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;

            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // Matching LoadSize to the pager size makes each server load fill exactly one page.
            sitef_ErroDomainDataSource.LoadSize = dataPager1.PageSize;
        }

        private void sitef_ErroDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, sitef_ErroDomainDataSource))
            { }
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            sitef_ErroDomainDataSource.DataView.Add(new Sitef_Erro());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover a(s) Informação(ões) selecionada(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            // Selected items are copied into a list first. Removing them from the view inside the
            // loop would change SelectedItems while it is being enumerated.
            List<Sitef_Erro> aRemover = new List<Sitef_Erro>();
            foreach (Sitef_Erro x in sitef_ErroDataGrid.SelectedItems)
            {
                aRemover.Add(x);
            }

            foreach (Sitef_Erro x in aRemover)
            {
                // Deletion only marks the entity in the view. It is sent to the server by
                // hyperlinkButton2 and can be undone by hyperlinkButton3.
                sitef_ErroDomainDataSource.DataView.Remove(x);
            }

        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            sitef_ErroDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;
            sitef_ErroDomainDataSource.RejectChanges();
        }

        private void sitef_ErroDomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            // "Salvo com Sucesso" is shown only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, sitef_ErroDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

    }
}
