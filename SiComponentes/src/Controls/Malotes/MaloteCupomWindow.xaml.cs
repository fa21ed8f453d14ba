/*
 * Shows fiscal-receipt pouches in a paged grid and keeps the row the user picks in MaloteCurrent,
 * which the caller can read after OK or Cancel set the dialog result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;


namespace SiComponentes.Controls.Malotes
{
    public partial class MaloteCupomWindow : ChildWindow
    {
        public MaloteCupomWindow()
        {
            this.InitializeComponent();
            // The chained assignment gives the data source, the pager and tamPaginas the same page
            // size from the shared dictionaries, so the grid and pager stay in step.
            var tamPaginas = maloteDomainDataSource.PageSize = dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // Setting LoadSize to the page size makes each load fetch one page's worth of rows.
            maloteDomainDataSource.LoadSize = tamPaginas;
            btnCaixaAnd.Visibility = Visibility.Collapsed;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private MaloteCuponsFiscais maloteCurrent;

        private void maloteDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {

            if (detalhesAvisoControl1.TrataErros(e, maloteDomainDataSource))
            {
                return;
            }

        }

        private void btnCaixaAnd_Click(object sender, RoutedEventArgs e)
        {
            // Clears the held pouch; this button is collapsed in the constructor.
            MaloteCurrent = null;
        }
        public MaloteCuponsFiscais MaloteCurrent
        {
            get
            {
                return maloteCurrent;
            }

            set
            {
                maloteCurrent = value;
            }
        }

        private void dataGrid1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection returns early, so an emptied grid selection keeps the last chosen
            // pouch.
            if (dataGrid1.SelectedItem == null)
            {
                return;
            }
            // The 'as' cast gives null if the selected row is not a MaloteCuponsFiscais.
            MaloteCurrent = dataGrid1.SelectedItem as MaloteCuponsFiscais;
        }
    }
}
