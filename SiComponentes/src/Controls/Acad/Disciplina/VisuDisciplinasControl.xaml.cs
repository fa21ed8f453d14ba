/*
 * Shows a paged, filterable grid of TB_DISCIPLINA records loaded by a domain data source bound to
 * an AcadContext. The constructor wires the source, fills the situation combo and sizes pages.
 * BuscarAct copies the search fields into the source's positional query parameters and reloads.
 * Selecting a row sets current, whose setter clears the logo before calling GetImagem. Load and
 * submit results go through detalhesAvisoControl1.TrataErros.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using SiAcadDal.AcadModels;
using SiComponentes.Controls.Club.Dicionarios;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using SiUtilVisual;

namespace SiComponentes.Controls.Acad.Disciplina
{
    public partial class VisuDisciplinasControl : UserControl
    {
        public VisuDisciplinasControl()
        {
            InitializeComponent();

            this.riaDominio.DomainContext = this.contexto;
            comboSituacao.ItemsSource = DicionariosUtil.GetSituacoes();
            this.dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize matches the pager's page size, so each server load fetches exactly one
            // page; a page size of 20 loads 20 records.
            this.riaDominio.LoadSize = this.dataPager1.PageSize;

            this.txtCarregando.Visibility = Visibility.Collapsed;
        }

        AcadContext contexto = new AcadContext();

        TB_DISCIPLINA _current;
        public TB_DISCIPLINA current
        {
            get { return _current; }
            set
            {
                _current = value;
                // Clearing happens before the null check, so assigning null leaves no picture from
                // the previous record on screen.
                imageLogo.Source = null;
                if (_current != null)
                {
                    this.GetImagem();
                }
            }
        }

        AcadContext contextoImg = new AcadContext();
        public void GetImagem()
        {
        }

        #region Eventos

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                MessageBox.Show("DADOS SALVOS");
            }
        }
        #endregion

        #region Actions

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            BuscarAct();
        }

        public void BuscarAct()
        {
            // Values are set by index, so 0 to 4 must keep the order the data source declares
            // them; an unselected combo sends -1.
            this.riaDominio.QueryParameters[0].Value = this.comboBusca.SelectedIndex;
            this.riaDominio.QueryParameters[1].Value = this.txtBusca.Text;
            this.riaDominio.QueryParameters[2].Value = this.txtCidade.Text;
            this.riaDominio.QueryParameters[3].Value = this.txtBairro.Text;
            this.riaDominio.QueryParameters[4].Value = this.comboSituacao.SelectedIndex;
            if (riaDominio.CanLoad)
            {
                // A search started while a load is running is dropped, not queued; Clear discards
                // old results before the new Load.
                if (!riaDominio.IsLoadingData)
                {
                    riaDominio.Clear();
                    riaDominio.Load();
                }
            }
        }

        private void hbNovo_Click(object sender, RoutedEventArgs e)
        {
        }

        private void hbModificar_Click(object sender, RoutedEventArgs e)
        {
        }

        private void hbDeta_Click(object sender, RoutedEventArgs e)
        {

        }

        private void hbDel_Click(object sender, RoutedEventArgs e)
        {
        }
        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection keeps the previous current record; an item of another type
            // becomes null through as, which clears the image.
            if (dataGrid.SelectedItem == null) return;
            current = dataGrid.SelectedItem as TB_DISCIPLINA;
        }
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Index -1 removes the situation choice, so the next search sends -1.
            this.comboSituacao.SelectedIndex = -1;
        }
        private void txtBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.BuscarAct();
            }
        }
        private void hbPrint_Click(object sender, RoutedEventArgs e)
        {

        }

        #endregion

    }
}
