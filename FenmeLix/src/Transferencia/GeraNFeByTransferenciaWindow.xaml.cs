/*
 * Collects the operation nature, recipient and margin, then asks the server to build an NF-e from
 * one transfer or a list of transfers, and opens the result in a new tab for editing. The caller
 * sets IdsTransferencias or IdTransferencia, and optionally IdCliente, before showing the window.
 * On load, the operation nature defaults to the one configured on the current point of sale. OK
 * validates the inputs and starts an asynchronous load. LoadCompleto then clears the busy state
 * and handles the returned NF-e.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using DraleRio.Models;
using ZenviRix.Services;
using FenmeLix.NFe;

namespace FenmeLix.Transferencia
{
    public partial class GeraNFeByTransferenciaWindow : ChildWindow
    {
        /// <summary>
        /// When this list string is non-empty it takes precedence over idTransferencia in
        /// OKButton_Click.
        /// </summary>
        private string idsTransferencias;
        private int idTransferencia;
        private int idCliente;

        public string IdsTransferencias
        {
            get { return idsTransferencias; }
            set { idsTransferencias = value; }
        }

        public GeraNFeByTransferenciaWindow()
        {
            
            InitializeComponent();
        }

        public int IdTransferencia
        {
            get { return idTransferencia; }
            set { idTransferencia = value; }
        }

        public int IdCliente 
        {
            get { return idCliente; }    
            set { 
                // A positive id selects that person and locks the recipient picker; zero or a
                // negative value leaves the picker as it was.
                idCliente = value;
                if (idCliente > 0)
                {
                    buscaPessoaAutoCompleteControl1.IdPessoa = idCliente;
                    buscaPessoaAutoCompleteControl1.IsEnabled = false;
                }
                
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Messages accumulate so the user sees every problem in one box, and any message stops
            // the request.
            string erros = "";
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
            {
                erros += "Defina a Natureza de Operação\n";
            }

            if (buscaPessoaAutoCompleteControl1.Current == null)
            {
                erros += "Defina o Destinatário/Cliente \n";
            }
            Empresas emp = DicionariosCurrent.GetEmpresaCurrent();
            if (emp == null)
            {
                erros += "Defina a Empresa de Trabalho\n";
            }
            decimal margemValor = 0;
            // The margin must parse as a decimal and be non-negative, so "-1" or "abc" is rejected
            // and "0" is accepted.
            if (!decimal.TryParse(this.textBoxMargemAdd.Text, out margemValor) || margemValor < 0)
            {
                erros += "Informe uma margem válida maior ou igual a zero\n";
            }


            if (!string.IsNullOrEmpty(erros))
            {
                MessageBox.Show(erros);
                return;
            }

            DadosContext dc = new DadosContext();
            // The list query is used when the string is set; otherwise the single IdTransferencia
            // goes to the server.
            if (!string.IsNullOrEmpty(idsTransferencias))
            {
                var nfeTosend = dc.GetNFEByListaTransfQuery(idsTransferencias, buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE, emp.idEmpresa,
                          buscaPessoaAutoCompleteControl1.Current.idPessoa, margemValor);
                dc.Load(nfeTosend, LoadCompleto, null);
                // The indicator stays on until LoadCompleto runs for this load.
                busyIndicator1.IsBusy = true;                
            }
            else
            {
                var nfeTosend = dc.GetNFEByTransferenciasQuery(IdTransferencia, buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE, emp.idEmpresa,
                            buscaPessoaAutoCompleteControl1.Current.idPessoa, margemValor);

                dc.Load(nfeTosend, LoadCompleto, null);
                busyIndicator1.IsBusy = true;
            }
        }

        private void LoadCompleto(LoadOperation<NFE> lo)
        {
            this.busyIndicator1.IsBusy = false;
            // The loaded entities are used only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                //tem que ter apenas 1 nfe
                foreach (var nfe in lo.Entities)
                {

                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "", new NFeControl(nfe,NFeMediator.ModoNFe.Modificar));
                    this.DialogResult = true;
                    return;
                }
                
            }
            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            PontoVenda pontoVenda = DicionariosCurrent.GetPontoVendaCurrent();
            // The preset applies only when a current point of sale exists and has a nature id.
            if (pontoVenda != null && pontoVenda.idNaturezaOperacaoNFE.HasValue)
            {
                buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = pontoVenda.idNaturezaOperacaoNFE.Value;
            }
        }

        
        
    }
}
