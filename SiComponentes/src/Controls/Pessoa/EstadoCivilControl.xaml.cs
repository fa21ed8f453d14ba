/*
 * Provides an editing screen for marital status records with the same flow as the other list
 * screens: a paged grid on a domain data source, where new, removed and edited rows stay pending
 * until saved or undone. Load and submit results pass through detalhesAvisoControl1.TrataErros,
 * which decides whether the save success message is shown.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using FentaNia;
using FentaNia.Dicionarios;
using SiUtilVisual;
using System.ComponentModel;



namespace SiComponentes.Controls.Pessoa
{
    public partial class EstadoCivilControl : UserControl
    {
        public EstadoCivilControl()
        {
            InitializeComponent();

            //Nunca será chamado em tempo de design, mas está aqui para não ter problemas
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;


            // This runs after the design-mode return; LoadSize matches the pager so each load
            // brings in exactly one page.
            this.dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            this.estadoCivilDomainDataSource.LoadSize = this.dataPager1.PageSize;
        }

        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // A blank record is added to the view and is sent to the server only on save.
            this.estadoCivilDomainDataSource.DataView.Add(new DraleRio.Models.EstadoCivil());
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja remover o(s) Estados(s) Civil(is) selecionado(s)", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // The selection is copied before removal because removing from the DataView changes
            // the grid's SelectedItems while it would be enumerated.
            List<DraleRio.Models.EstadoCivil> lDados = new List<DraleRio.Models.EstadoCivil>();

            foreach (DraleRio.Models.EstadoCivil d in this.estadoCivilDataGrid.SelectedItems)
            {
                lDados.Add(d);
            }

            foreach (DraleRio.Models.EstadoCivil d in lDados)
            {
                this.estadoCivilDomainDataSource.DataView.Remove(d);
            }  
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Salvar todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Every pending change is submitted at once; the result comes back in
            // estadoCivilDomainDataSource_SubmittedChanges.
            this.estadoCivilDomainDataSource.SubmitChanges();
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja Desfazer todas as Alterações?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Undo drops all pending adds, edits and removals, not just the selected row.
            this.estadoCivilDomainDataSource.RejectChanges();
        }

        private void estadoCivilDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // The empty body means the TrataErros call alone handles load errors.
            if (this.detalhesAvisoControl1.TrataErros(e, this.estadoCivilDomainDataSource))
            {
            }
        }

        private void estadoCivilDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.estadoCivilDomainDataSource))
            {
                // Shown only when TrataErros returns true for the submit.
                MessageBox.Show("Salvo com Sucesso");
            }
        }
    }
}
