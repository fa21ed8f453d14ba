/*
 * A status control that shows a person's account balance in one text box. Setting IdPessoa calls
 * Exibir, which shows a grey placeholder and starts an asynchronous load of the person's pending
 * account. LoadPessoaContaCompleto assigns the first result to PessoaConta, whose setter fills the
 * limit, balance and credit fields and picks the text, colour and tooltip. The general parameters
 * read in the constructor decide whether the raw balance, the remaining credit or an unavailable
 * marker is shown. Progress is reported through PropertyChanged with the names carregando, erro
 * and pronto. A right click opens the person's history in a new tab.
 */
namespace FenmeLix.Pessoa
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using DraleRio.Models;
    using System.ComponentModel;
    using ZenviRix.Services;
    using System.Windows.Browser;

    public partial class StatusPessoaContaControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied first, so a subscriber removed between the null check and the call
        /// cannot cause a call on null.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        private int idPessoa;
        private PessoaConta pessoaConta;
        private decimal limiteCredito;
        private decimal saldo;
        private decimal credito;
        /// <summary>
        /// Read once in the constructor; when it is null, the PessoaConta setter uses the
        /// remaining-credit display and never shows the unavailable state.
        /// </summary>
        private ParametrosGerais param = null;
        public StatusPessoaContaControl()
        {
            InitializeComponent();
            param = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
        }

        private void HyperlinkButton_Click_1(object sender, RoutedEventArgs e)
        {
            Exibir();
        }

        /// <summary>
        /// Each call starts a fresh load. An id of 0 shows 'Sem conta.' without contacting the
        /// server. Only limiteCredito and saldo are reset here, not credito.
        /// </summary>
        public void Exibir() {
            if (idPessoa == 0)
            {
                PessoaConta = null;
            }
            else
            {
                limiteCredito = 0;
                saldo = 0;
                textBoxSaldoConta_n_.Foreground = new SolidColorBrush(Colors.Gray);
                textBoxSaldoConta_n_.Text = "Verificando...";
                var context = new ZenviRix.Services.DadosContext();
                var query = context.GetPessoaContaPendenteQuery(idPessoa);
                context.Load<PessoaConta>(query, LoadPessoaContaCompleto, null);
                // This fires before the data arrives, because Load only starts the request.
                OnPropertyChanged("carregando");
            }
        }

        /// <summary>
        /// On error only the field is cleared, so the setter does not run and the text box keeps
        /// showing 'Verificando...'. On success the first entity is used and any others are
        /// ignored. An empty result shows 'Sem conta.'.
        /// </summary>
        void LoadPessoaContaCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<PessoaConta> lo)
        {
            if (lo.HasError)
            {
                pessoaConta = null;
                lo.MarkErrorAsHandled();
                OnPropertyChanged("erro");
            }
            else
            {
                foreach (var item in lo.Entities)
                {
                    PessoaConta = item;
                    OnPropertyChanged("pronto");
                    return;
                }
                PessoaConta = null;
                OnPropertyChanged("pronto");
            }
        }

        /// <summary>
        /// Every set triggers a reload, even when the value is unchanged.
        /// </summary>
        public int IdPessoa
        {
            get { return idPessoa; }
            set { idPessoa = value; Exibir(); }
        }

        public PessoaConta PessoaConta
        {
            get { return pessoaConta; }
            set 
            { 
                pessoaConta = value; 
                if (pessoaConta == null || pessoaConta.Pessoa == null)
                {
                    limiteCredito = 0;
                    saldo = 0;
                    credito = 0;
                    textBoxSaldoConta_n_.Foreground = new SolidColorBrush(Colors.Gray);
                    textBoxSaldoConta_n_.Text = "Sem conta.";
                    ToolTipService.SetToolTip(textBoxSaldoConta_n_, "");
                }
                else
                {
                    textBoxSaldoConta_n_.Text = "";
                    limiteCredito = pessoaConta.Pessoa.limiteCredito;
                    saldo = pessoaConta.saldo;
                    credito = pessoaConta.totalCreditos;
                    // Any buscaPessoaPadrao other than 3 shows the account balance itself, in red
                    // when it is zero or below.
                    if (param != null && param.buscaPessoaPadrao != 3)
                    {
                        textBoxSaldoConta_n_.Foreground = (pessoaConta.saldo <= 0) ? new SolidColorBrush(Colors.Red) : new SolidColorBrush(Colors.Blue);
                        textBoxSaldoConta_n_.Text = pessoaConta.saldo.ToString("n2");
                        ToolTipService.SetToolTip(textBoxSaldoConta_n_, "LIMITE: " + limiteCredito.ToString("c2") + "\nSALDO CONTA: " + pessoaConta.saldo.ToString("c2")
                            + "\n\nCRÉDITO PESSOA: " + pessoaConta.totalCreditos.ToString("c2"));
                    }
                    else
                    {
                        // This equals limit plus saldo. With a limit of 500 and saldo -120 it
                        // shows 380 in blue; with saldo -600 it shows -100 in red.
                        var saldoFinal = limiteCredito - (saldo * -1);
                        textBoxSaldoConta_n_.Foreground = (saldoFinal <= 0) ? new SolidColorBrush(Colors.Red) : new SolidColorBrush(Colors.Blue);
                        textBoxSaldoConta_n_.Text = saldoFinal.ToString("n2");
                        ToolTipService.SetToolTip(textBoxSaldoConta_n_, "LIMITE: " + limiteCredito.ToString("c2") + "\nCRÉDITO RESTANTE: " + saldoFinal.ToString("c2"));
                    }
                    // Checked last, so when pedirDocPessoaCredVenda is set it overrides whatever
                    // was shown, while the limit, saldo and credit fields keep the loaded numbers.
                    if ( param != null && param.pedirDocPessoaCredVenda ) {
                        textBoxSaldoConta_n_.Foreground = new SolidColorBrush(Colors.Orange);
                        textBoxSaldoConta_n_.Text = "indisp.";
                        ToolTipService.SetToolTip(textBoxSaldoConta_n_, "indisp.");
                    }
                }
            }
        }

        /// <summary>
        /// These accessors only hold numbers; setting them neither refreshes the text box nor
        /// raises PropertyChanged.
        /// </summary>
        public decimal LimiteCredito        
        {
            get { return limiteCredito; }
            set { limiteCredito = value; }
        }

        public decimal Saldo
        {
            get { return saldo; }
            set { saldo = value; }
        }

        public decimal Credito
        {
            get { return credito; }
            set { credito = value; }
        }

        /// <summary>
        /// Ignores the click until a positive id is set; otherwise it opens HistoricoPessoasControl
        /// for that id in a new tab titled 'Histórico Pessoa'.
        /// </summary>
        private void textBoxSaldoConta_n__MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (idPessoa <= 0)
            {
                return;
            }
            SiComponentes.Controls.Pessoa.HistoricoPessoasControl novo = new SiComponentes.Controls.Pessoa.HistoricoPessoasControl();
            novo.IdPessoa = idPessoa;
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Histórico Pessoa", novo, 0);
        }
    }
}
