/*
 * Lets the user edit a paged list of CEST records through riaDominio, which is bound to this
 * control's own context. The constructor sets each load to one page. The buttons save, undo or add
 * rows. Load and save results go through detalhesAvisoControl1.TrataErros, and a confirmation
 * appears only after a save it accepts.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Produtos
{
    public partial class CESTControl : UserControl
    {
        ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();
        public CESTControl()
        {
            InitializeComponent();
            riaDominio.DomainContext = contexto;

            // LoadSize equals PageSize so that each server load brings exactly one page of the
            // pager.
            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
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
            // A save is skipped while the shared context is loading or saving, so the click then
            // does nothing.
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
            // The new CEST is only a pending change until SubmitChanges saves it; RejectChanges
            // drops it.
            riaDominio.DataView.Add(new DraleRio.Models.CEST());
        }
    }
}
