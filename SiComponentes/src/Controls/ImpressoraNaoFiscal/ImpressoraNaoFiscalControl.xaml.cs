/*
 * Same editing screen as the fiscal one, but for non-fiscal printer records (ImpNaoFiscais), with
 * two extras. The user can pick an installed printer for the current record through
 * SelImpressoraWindow, and can print a test page on the grid's selected record. A printer chosen
 * in the dialog only changes the local record; it is sent to the server when the user saves with
 * Button_Click.
 */
using System;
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
	public partial class ImpressoraNaoFiscalControl : UserControl
	{
        //Dados do dominio
        DadosContext contexto = new DadosContext();

		public ImpressoraNaoFiscalControl()
		{
			// Required to initialize variables
			InitializeComponent();

            //define os dados do dominio a serem usados no controle
            this.riaDominio.DomainContext = this.contexto;

            //atribui o tamanho de paginas
            this.dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // LoadSize equals the page size, so each load fetches one pager page.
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
                MessageBox.Show("DADOS SALVOS");
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if ((this.contexto.IsLoading == false) && (this.contexto.IsSubmitting == false))
            {
                this.riaDominio.SubmitChanges();
            }
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.riaDominio.RejectChanges();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Defaults for a new record are port COM3, font size 8, kitchen font size 14 and 40
            // columns. The record stays unsaved until a submit.
            ImpNaoFiscais novo = new ImpNaoFiscais();
            novo.portaCom = "COM3";
            novo.tamFonte = 8;
            novo.tamFonteCozinha = 14;
            novo.totColunas = 40;
            this.riaDominio.DataView.Add(novo);
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            SelImpressoraWindow tela = new SelImpressoraWindow();
            // ChildWindow.Show does not block, so the result is handled in Tela_Closed after the
            // dialog closes.
            tela.Closed += new EventHandler(this.Tela_Closed);
            tela.Show();
        }

        private void Tela_Closed(object sender, EventArgs e)
        {
            SelImpressoraWindow tela = sender as SelImpressoraWindow;
            // Only an OK close changes the record; a null or false DialogResult leaves it
            // untouched. OK with no printer selected clears caminhoImpressora.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                //atribui a impressora para o registro atual
                ImpNaoFiscais imp = this.riaDominio.DataView.CurrentItem as ImpNaoFiscais;
                if (imp == null)
                {
                    return;
                }
                if (tela.listBox.SelectedItem != null)
                {
                    imp.caminhoImpressora = tela.listBox.SelectedItem.ToString();
                }
                else
                {
                    imp.caminhoImpressora = null;
                }
            }
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            if (this.dataGrid.SelectedItem == null)
            {
                MessageBox.Show("ESCOLHA UMA IMPRESSORA");
                return;
            }

            // The record itself is passed to ImprimirCozinha along with the message text.
            ImpNaoFiscais imp = this.dataGrid.SelectedItem as ImpNaoFiscais;

            ImpressoraNaoFiscal.ImprimirCozinha("TESTE DE IMPRESSÃO\n\nIMPRESSORA: " + imp.descricao + "\n\nImpressora OK!", imp);
        }
	}
}
