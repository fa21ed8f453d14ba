/*
 * Provides a paged editor over a RIA Services data source: the constructor binds the source to the
 * control's own DadosContext, and the buttons save, undo, or add a new ImpNaoFiscais row. Load and
 * save results both go through detalhesAvisoControl1.TrataErros, and a confirmation message
 * appears only after a save it accepts.
 */
using System.Windows;
using System.Windows.Controls;
using FentaNia;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Dispositivos
{
    public partial class DevicesControl : UserControl
    {
        DadosContext contexto = new DadosContext();
        public DevicesControl()
        {
            InitializeComponent();
            

            this.riaDominio.DomainContext = contexto;
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // The source fetches exactly one page per load, so each batch matches what the pager
            // shows.
            riaDominio.LoadSize = dataPager1.PageSize;
        }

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

      

       

        private void Button_Click(object sender, RoutedEventArgs e)
        {

            // Saving is skipped while the shared context is loading or submitting, so a click
            // during either does nothing instead of starting a second operation.
            if (!contexto.IsLoading && !contexto.IsSubmitting)
            {
                riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            riaDominio.DataView.Add(new ImpNaoFiscais());
        }
    }
}
