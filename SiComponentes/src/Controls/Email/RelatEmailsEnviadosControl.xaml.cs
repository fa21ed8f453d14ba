/*
 * Provides a paged editor over a RIA Services data source bound to the control's own DadosContext.
 * Buttons reload, save, undo, or add a new ObjetosRemovidos row. Load and save results go through
 * detalhesAvisoControl1.TrataErros, and a confirmation message appears only after a save it
 * accepts.
 */
using System.Windows;
using System.Windows.Controls;
using FentaNia;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Email
{
    public partial class RelatEmailsEnviadosControl : UserControl
    {
        DadosContext contexto = new DadosContext();
        public RelatEmailsEnviadosControl()
        {
            InitializeComponent();
            

            this.riaDominio.DomainContext = contexto;
            dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            // Each load fetches exactly one pager page.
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

      

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {

            // Reload runs only when the source can load. Clearing first discards the rows already
            // held, so Load starts from an empty view.
            if (riaDominio.CanLoad)
            {
                riaDominio.Clear();
                riaDominio.Load();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

            // Saving is skipped while the context is loading or submitting, so a click during
            // either does nothing rather than overlapping operations.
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
            // The new row only joins the view; it reaches the server on the next save, and
            // RejectChanges drops it.
            riaDominio.DataView.Add(new DraleRio.Models.ObjetosRemovidos());
        }
    }
}
