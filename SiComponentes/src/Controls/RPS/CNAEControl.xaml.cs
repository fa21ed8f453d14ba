/*
 * Provides an editing grid for CNAE records that creates its own DadosContext and attaches it to
 * the riaDominio data source in code. Buttons submit, undo or add rows, and load and submit
 * results are reported through detalhesAvisoControl1.TrataErros.
 */
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;

using FentaNia;
using FentaNia.Dicionarios;
using SiUtilVisual;



namespace SiComponentes.Controls.RPS
{
    public partial class CNAEControl : UserControl
    {
        /// <summary>
        /// Each control instance owns one context, which is both the data source's DomainContext
        /// and the object checked for busy state before saving.
        /// </summary>
        private DadosContext contexto = new DadosContext();

        public CNAEControl()
        {
            InitializeComponent();

            //Liga o DomainContext ao DomainDataSource
            this.riaDominio.DomainContext = contexto;
            // Page size and LoadSize are kept equal so each load fills exactly one pager page.
            this.dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            this.riaDominio.LoadSize = this.dataPager1.PageSize;
        }


        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
            }
             
        }

        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, this.riaDominio))
            {
                MessageBox.Show("DADOS SALVOS");
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A save is started only when the context is neither loading nor submitting; otherwise
            // the click is ignored.
            if (!contexto.IsLoading & !contexto.IsSubmitting)
            {
                this.riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Pending adds, edits and removals are all discarded.
            this.riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // A blank CNAE is added locally and is sent to the server only on the next save.
            this.riaDominio.DataView.Add(new DraleRio.Models.CNAE());
        }

       
    }
}
