/*
 * Shows a paged grid of accounts loaded through a domain data source. Selections in an
 * autocomplete control feed the query parameters. Removal marks the selected accounts and their
 * unpaid payables in memory only, and the save button submits those edits. The edit, details and
 * new buttons each open a ContasControl in a new tab.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ComponentModel;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Contas
{
    public partial class ExibeContasControl : UserControl
    {
        public ExibeContasControl()
        {
            InitializeComponent();
            // Both values come from the same setting, so each load fetches about one pager page of
            // rows.
            this.dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            this.contasDomainDataSource.LoadSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();                      
        }

        /// <summary>
        /// Each selection property is mapped to a query parameter by position: specification to
        /// index 3, name to index 2, group to index 1. A null current selection clears that
        /// parameter, and index 0 is never touched here.
        /// </summary>
        private void buscaEspecificacaoAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "EspecificacaoSelecionada") {
                if (this.buscaEspecificacaoAutoCompleteControl1.especificacaoCurrent == null)
	                {
		                this.contasDomainDataSource.QueryParameters[3].Value = null;
	                }
                else
	                {
		                this.contasDomainDataSource.QueryParameters[3].Value = this.buscaEspecificacaoAutoCompleteControl1.especificacaoCurrent.idEspecificacaoContas;
	                }
            }
            if (e.PropertyName == "NomeSelecionado") {
                if (this.buscaEspecificacaoAutoCompleteControl1.nomeCurrent == null)
	                {
		                this.contasDomainDataSource.QueryParameters[2].Value = null;
	                }
                else
	                {
		                 this.contasDomainDataSource.QueryParameters[2].Value = this.buscaEspecificacaoAutoCompleteControl1.nomeCurrent.idNomeContas;
	                }
            }
            if (e.PropertyName == "GrupoSelecionado") {
                if (this.buscaEspecificacaoAutoCompleteControl1.grupoCurrent == null)
	                {
		                this.contasDomainDataSource.QueryParameters[1].Value = null;
	                }
                else   
                    this.contasDomainDataSource.QueryParameters[1].Value = this.buscaEspecificacaoAutoCompleteControl1.grupoCurrent.idGrupoContas;
            }
        }
        

        private void contasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Error handling is left to TrataErros, and its result has no effect after a load.
            if (this.detalhesAvisoControl1.TrataErros(e, this.contasDomainDataSource))
            {
            }
        }

        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            // The selection is copied to a list before any changes are made, and an empty
            // selection returns before the confirmation prompt.
            var qt = contasDataGrid.SelectedItems.Cast<DraleRio.Models.Contas>().ToList();
            if (qt.Count == 0) return;
            // Only Cancel stops the removal; OK goes on to mark the accounts.
            if (MessageBox.Show("Tem Certeza que deseja remover as Conta(s) selecionada(s)?", "Aviso", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            foreach (DraleRio.Models.Contas contas in qt)
            {
                contas.cancelado = true;
                // Only payables without a dataPagamento get status 500, so paid installments keep
                // their status. Nothing is sent to the server until hyperlinkButton2 calls
                // SubmitChanges.
                foreach (var nPa in contas.ContasPagar.Where(it => !it.dataPagamento.HasValue))
	            {
                    nPa.idStatusContasPagar = (short)500;
	            }
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            // Submits all pending edits, including the cancellations set by
            // hyperlinkButton1_Click.
            this.contasDomainDataSource.SubmitChanges();
        }

        private void contasDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true.
            if (this.detalhesAvisoControl1.TrataErros(e, this.contasDomainDataSource))
            {
                MessageBox.Show("Salvo com Sucesso");
            }
        }

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            // Reloads using whatever query parameters the autocomplete handler last set.
            this.contasDomainDataSource.Load();
        }

        private void hyperlinkButtonMod_Click(object sender, RoutedEventArgs e)
        {
            // With nothing selected, no tab is opened.
            if (this.contasDataGrid.SelectedItem == null) return;
            var proc = this.contasDataGrid.SelectedItem as DraleRio.Models.Contas;
            // The flag passed here is true, while the details button passes false for the same
            // entity.
            var contasConsumidorControl = new ContasControl(proc,true);
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Editar Conta", contasConsumidorControl);
            
        }
        private void hyperlinkButtonNovo_Click(object sender, RoutedEventArgs e)
        {
            // The parameterless constructor is used for a new account, with no entity passed in.
            var contasControl = new ContasControl();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Conta", contasControl);
        }
        private void hyperlinkButtonDetalhes_Click(object sender, RoutedEventArgs e)
        {
            if (this.contasDataGrid.SelectedItem == null) return;
            var proc = this.contasDataGrid.SelectedItem as DraleRio.Models.Contas;
            var contaControl = new ContasControl(proc, false);
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Conta", contaControl);
        }
    }
}
