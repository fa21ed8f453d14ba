/*
 * Edits fiscal printer (ECF) records through a DomainDataSource bound to this control's own
 * DadosContext. The constructor wires the context and sets the load size to the pager's page size,
 * so each load fetches one page. The buttons save, discard or add records. Load and submit results
 * go through detalhesAvisoControl1.TrataErros.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using SiUtilVisual;
using FentaNia.Dicionarios;
using DraleRio.Models;
using SiComponentes.Controls;
using System.Windows.Threading;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
	public partial class ImpressoraFiscalControl : UserControl
	{
        //Dados do dominio
        DadosContext contexto = new DadosContext();

		public ImpressoraFiscalControl()
		{
			// Required to initialize variables
			InitializeComponent();

            //define os dados do dominio a serem usados no controle
            this.riaDominio.DomainContext = this.contexto;

            //atribui o tamanho de paginas
            this.dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            this.riaDominio.LoadSize = this.dataPager1.PageSize;
        }

        private void DomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, riaDominio))
            {

            }
        }

        private void DomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (this.detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
                // Shown only when TrataErros returns true for the submit result.
                MessageBox.Show("DADOS SALVOS");
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A submit starts only when the context is neither loading nor submitting, so clicks
            // during a running load or save do nothing.
            if ((this.contexto.IsLoading == false) && (this.contexto.IsSubmitting == false))
            {
                this.riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Discards every pending edit since the last load or submit, including added records.
            this.riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            ECF novo = new ECF();
            this.riaDominio.DataView.Add(novo);            
        }        
	}
}
