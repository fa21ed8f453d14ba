/*
 * Code-behind for a paged grid of error and alert log records. Outside the designer it fills the
 * error-type combo box and sizes paging from a shared setting, and it hands each load result to
 * the details control.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using FentaNia;

namespace SiComponentes.Controls.FeedBack
{
    public partial class ErrosControl : UserControl
    {
        public ErrosControl()
        {
            InitializeComponent();

            // Design-time rendering stops here, so the designer never calls the data dictionaries.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                // Em design
                return;
            }

            // Qnt de Registros por pagina
            logsErrosAlertasDomainDataSource.LoadSize = logsErrosAlertasDomainDataSource.PageSize = dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();

            comboBoxTipoErro.ItemsSource = FentaNia.Dicionarios.DicionariosMem.GetTipoErroAlerta(); 

        }

        private void logsErrosAlertasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, logsErrosAlertasDomainDataSource)) return;
        }
    }
}
