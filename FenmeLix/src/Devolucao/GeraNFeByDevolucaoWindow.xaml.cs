/*
 * Builds an NF-e for a return (devolução) by asking the server, through
 * DadosContext.GetNFEByDevolucaoQuery, for a note generated from the return id, a nature of
 * operation, the current company and a recipient. There are two paths. In the interactive path,
 * OKButton_Click takes the values picked in the window and LoadCompleto opens the note in a new
 * "Gerar NF-e" tab. In the direct path, GerarNFeDireto takes the return nature from the default
 * general parameters, and LoadDiretoCompleto shows the note in an NFeDevolucaoWindow whose closing
 * is handled by tela_Closing. Both loads are asynchronous: the busy indicator is on and the OK
 * button is off until the callback runs, and only the first returned entity is used.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using SiComponentes.Controls.Vendas;
using FentaNia.Abas;

namespace FenmeLix.Devolucao
{
    public partial class GeraNFeByDevolucaoWindow : ChildWindow
    {
        /// <summary>
        /// Filled in ChildWindow_Loaded from the parameters marked padrao; GerarNFeDireto looks
        /// them up again itself instead of reading this field.
        /// </summary>
        ParametrosGerais parametrosCurrent;

        /// <summary>
        /// Returns false without starting a load if there are no default parameters with a return
        /// nature, or no current company. True only means the asynchronous load has started.
        /// </summary>
        public bool GerarNFeDireto(int IdDevolucao, int idPessoa)
        {
            this.IdDevolucao = IdDevolucao;
            // Sets the picker directly rather than through IdCliente, so idCliente keeps its old
            // value.
            this.buscaPessoaAutoCompleteControl1.IdPessoa = idPessoa;

            int idNaturezaOp = 0;
            FentaNia.Dicionarios.ParametrosGeraisCadastrados parametros = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();
            var pareametrosCurrent = parametros.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            if (pareametrosCurrent != null && pareametrosCurrent.idNaturezaOpeDevolucao != null)
                idNaturezaOp = pareametrosCurrent.idNaturezaOpeDevolucao.Value;
            else
                return false;

            var empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
                return false;

            DadosContext contexto = new DadosContext();
            var gp = contexto.GetNFEByDevolucaoQuery(IdDevolucao, idNaturezaOp, empresa.idEmpresa, idPessoa);

            contexto.Load(gp, LoadDiretoCompleto, null);

            OKButton.IsEnabled = false;
            busyIndicator1.IsBusy = true;
            return true;
        }
        /// <summary>
        /// The OK button is re-enabled only when TrataErros reports a failure. On success it stays
        /// disabled, including when no entity came back.
        /// </summary>
        private void LoadDiretoCompleto(LoadOperation<NFE> lo)
        {
            busyIndicator1.IsBusy = false;

            if (detalhesAvisoControl1.TrataErros(lo))
            {
                foreach (NFE nfeCurrent in lo.Entities)
                {
                    NFe.NFeControl nfeControl = new NFe.NFeControl(nfeCurrent, NFe.NFeMediator.ModoNFe.Modificar);
                    NFeDevolucaoWindow tela = new NFeDevolucaoWindow();
                    // Removing the handler before adding it keeps exactly one tela_Closing
                    // subscription.
                    tela.Closing -= new System.EventHandler<System.ComponentModel.CancelEventArgs>(tela_Closing);
                    tela.Closing += new System.EventHandler<System.ComponentModel.CancelEventArgs>(tela_Closing);
                    tela.Width = 900;
                    tela.Height = 600;
                    tela.Content = nfeControl;
                    tela.Show();
                    return;
                }
            }
            else
            {
                OKButton.IsEnabled = true;
            }
        }
        /// <summary>
        /// Treats a note as not yet authorised when its status is not 100 for model "55" or "65",
        /// or not 2 for model "01". Cancelling the prompt sets e.Cancel, so the note window stays
        /// open. Otherwise the note is moved to a tab, and in every non-cancelled case this window
        /// closes too.
        /// </summary>
        void tela_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NFeDevolucaoWindow tela = sender as NFeDevolucaoWindow;
            NFe.NFeControl nfeControl = tela.Content as NFe.NFeControl;
            NFE la = nfeControl.NfeMediator.NfeCurrent;

            if (((la.idStatusNFE != 100) && ((la.modelo == "55") || (la.modelo == "65"))) || ((la.idStatusNFE != 2) && (la.modelo == "01")))
            {
                if (MessageBox.Show("Nota ainda não foi autorizada\n\nColocar ela em uma ABA nova do sistema ?", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                UserControl Controle = tela.Content as UserControl;
                // The control has to be detached from the window before it can be placed in the
                // tab, because an element can have only one parent.
                tela.Content = null;

                GerenciaAbas.ObtemGerenciaAbas().NovaAba("NOTA DE DEVOLUÇÃO", "", Controle, 0);
            }
            this.Close();
        }

        public DraleRio.Models.ParametrosGerais ParametrosCurrent
        {
            get { return parametrosCurrent; }
            set { parametrosCurrent = value; }
        }

        int idDevolucao;
        public int IdDevolucao 
        {
            get
            {
                return idDevolucao;
            }

            set
            {
                idDevolucao = value;
                // Pads to six digits, so 42 shows as "ID Devolução: 000042". Larger ids show in
                // full.
                labelIdCupom.Content = "ID Devolução: " + idDevolucao.ToString("000000");
            }
        }

        int idCliente;
        public int IdCliente { 
            get { return idCliente; } 
            set 
            {
                idCliente = value;

                // Values of zero or below are stored but leave the picker unchanged.
                if (idCliente > 0)
                    this.buscaPessoaAutoCompleteControl1.IdPessoa = idCliente;
            }
        }

        public GeraNFeByDevolucaoWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each failed check overwrites error instead of appending to it, so only the last failing
        /// message is shown. For example, with no nature and no recipient, only the recipient
        /// message appears.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string error = "";
            if (buscaNaturezaOperacaoNFeAutoComplete1.Current == null)
                error = "Defina a Natureza de Operação\n";

            if (buscaPessoaAutoCompleteControl1.Current == null)
                error = "Defina o Destinatário/Cliente \n";

            var empresa = FentaNia.Dicionarios.DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
                error = "Defina a Empresa de Trabalho\n";

            if (!String.IsNullOrEmpty(error))
            {
                MessageBox.Show(error);
                return;
            }

            DadosContext contexto = new DadosContext();
            var gp = contexto.GetNFEByDevolucaoQuery(IdDevolucao, buscaNaturezaOperacaoNFeAutoComplete1.Current.idNaturezaOperacaoNFE, empresa.idEmpresa, buscaPessoaAutoCompleteControl1.Current.idPessoa);

            contexto.Load(gp, LoadCompleto, null);

            busyIndicator1.IsBusy = true;
            OKButton.IsEnabled = false;
        }

        /// <summary>
        /// On success, only the first entity opens in a new tab, and setting DialogResult closes
        /// this window.
        /// </summary>
        void LoadCompleto(LoadOperation<NFE> lo)
        {
            OKButton.IsEnabled = true;
            busyIndicator1.IsBusy = false;

            if (detalhesAvisoControl1.TrataErros(lo))
            {
                foreach (NFE nfeCurrent in lo.Entities)
                {
                    NFe.NFeControl nfeControl = new NFe.NFeControl(nfeCurrent, NFe.NFeMediator.ModoNFe.Modificar);
                    GerenciaAbas.ObtemGerenciaAbas().NovaAba("Gerar NF-e", "", nfeControl, 0);
                    this.DialogResult = true;
                    return;
                }
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            FentaNia.Dicionarios.ParametrosGeraisCadastrados parametros = new FentaNia.Dicionarios.ParametrosGeraisCadastrados();
            this.parametrosCurrent = parametros.ListaTodosParametrosGerais.FirstOrDefault(it => it.padrao);
            // Preselects the default return nature when the parameters define one. Otherwise the
            // picker is left empty for the user to fill.
            if (parametrosCurrent != null && parametrosCurrent.idNaturezaOpeDevolucao != null)
                this.buscaNaturezaOperacaoNFeAutoComplete1.IdNaturezaOperacao = parametrosCurrent.idNaturezaOpeDevolucao.Value;
        }

        /// <summary>
        /// Runs when VisuVendasWindow closes. Only on a true DialogResult does the selected sale's
        /// IdCupomFiscalVenda replace IdDevolucao, and the recipient picker is then cleared and
        /// enabled.
        /// </summary>
        private void tela_Closed(object sender, EventArgs e)
        {
            VisuVendasWindow tela = sender as VisuVendasWindow;
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                this.IdDevolucao = tela.IdCupomFiscalVenda;
                this.buscaPessoaAutoCompleteControl1.Clear();
                this.buscaPessoaAutoCompleteControl1.IsEnabled= true;
            }
        }

        private void HyperlinkButton_Click_2(object sender, RoutedEventArgs e)
        {
            VisuVendasWindow tela = new VisuVendasWindow();
            // The handler is attached before Show so the Closed event is not missed.
            tela.Closed += new EventHandler(tela_Closed);
            tela.Show();
        }
    }
}
