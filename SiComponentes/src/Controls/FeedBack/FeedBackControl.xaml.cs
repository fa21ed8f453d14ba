/*
 * Code-behind for a paged feedback list. Outside the designer it sets the load size and page size
 * from one shared setting, and it passes each load result to the details control for error
 * handling.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using FentaNia;

namespace SiComponentes.Controls.FeedBack
{
    public partial class FeedBackControl : UserControl
    {
        public FeedBackControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this)) return;

            feedBackDomainDataSource.LoadSize = dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
        }

        private void feedBackDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, feedBackDomainDataSource)) return;
        }
    }
}
