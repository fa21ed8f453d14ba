/*
 * Lists and filters TB_NOTA records in a paged grid through the riaDominio domain data source,
 * which is bound to the contexto domain context. The search button or Enter in the search box
 * copies the filter fields into the source's query parameters and reloads it. Load and submit
 * results pass through detalhesAvisoControl1.TrataErros. Selecting a grid row sets current, whose
 * setter resets the logo image and then calls GetImagem.
 */
using System.Windows;
using System.Windows.Controls;
using FentaNia;
using FentaNia.Dicionarios;
using QuateRel;
using SiAcadDal.AcadModels;
using ZenviRix.Services;
using System.Windows.Input;
using SiComponentes.Controls.Club.Dicionarios;

namespace SiComponentes.Controls.Acad.Nota
{
    public partial class VisuNotasControl : System.Windows.Controls.UserControl
    {

        AcadContext contexto = new AcadContext();
        AcadContext contextoImg = new AcadContext();
        ////###################################################

        #region CONSTRUTOR
        // Construtor
        public VisuNotasControl()
        {
            // InitializeComponent has to run first, because the named controls used below are null
            // until the XAML is loaded.
            InitializeComponent();
            ////*****
            riaDominio.DomainContext = contexto;
            comboSituacao.ItemsSource = DicionariosUtil.GetSituacoes();
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize matches the page size, so a page size of 20 fetches 20 rows per load.
            riaDominio.LoadSize = dataPager1.PageSize;
            txtCarregando.Visibility = Visibility.Collapsed;
        }

        #endregion
        ////###################################################

        SiAcadDal.AcadModels.TB_NOTA _current = null;
        public SiAcadDal.AcadModels.TB_NOTA current
        {
            get { return _current; }
            set
            {
                // The image is cleared before the null check, so setting null leaves the logo
                // empty. Only a non-null record calls GetImagem.
                _current = value;                
                imageLogo.Source = null;
                if (_current != null)
                {
                    GetImagem();
                }
            }
        }



        #region IMAGEM BANNER

        public void GetImagem()
        {
        }



        #endregion // IMAGEM BANNER

        #region DOMAIN DATA SOURCE
        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio)) { return; }
        }

        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The "DADOS SALVOS" message appears only when TrataErros returns true for the submit
            // event.
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                MessageBox.Show("DADOS SALVOS");
            }
        }

        #endregion // DOMAIN DATA SOURCE
        //// ##########################################
        #region FILTROS

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            BuscarAct();
        }

        public void BuscarAct()
        {
            // Parameters are set by position, so their order is fixed: 0 is the search type index,
            // 1 the search text, 2 the city, 3 the neighbourhood and 4 the situation index. A
            // SelectedIndex of -1 means nothing is chosen.
            riaDominio.QueryParameters[0].Value = comboBusca.SelectedIndex;
            riaDominio.QueryParameters[1].Value = txtBusca.Text;
            riaDominio.QueryParameters[2].Value = txtCidade.Text;
            riaDominio.QueryParameters[3].Value = txtBairro.Text;
            riaDominio.QueryParameters[4].Value = comboSituacao.SelectedIndex;
            // If the source is busy or cannot load, no reload happens, but the parameters above
            // stay set for the next load. Clear drops the old rows before the new ones arrive.
            if (riaDominio.CanLoad && !riaDominio.IsLoadingData)
            {
                riaDominio.Clear();
                riaDominio.Load();
            }
        }

        #endregion // FILTROS
        //// ##########################################
        #region COMANDOS HyperLink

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
            // A null selection, such as after riaDominio.Clear, returns early, so current keeps
            // the last record.
            if (dataGrid.SelectedItem == null)
            {
                return;
            }
            // The as cast gives null for a non-TB_NOTA item, and the setter then only clears the
            // image.
            current = this.dataGrid.SelectedItem as SiAcadDal.AcadModels.TB_NOTA;
        }

        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Resetting the situation combo to -1 does not reload anything; it takes effect on the
            // next search.
            comboSituacao.SelectedIndex = -1;
        }

        private void txtBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                BuscarAct();                
            }
        }


        #endregion
        ////###################################################

        private void hbPrint_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
