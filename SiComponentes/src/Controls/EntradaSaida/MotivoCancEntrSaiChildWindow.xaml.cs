/*
 * Asks for the reason an entry/exit is being cancelled and, when the record carries an invoice
 * key, cancels the linked invoice before saving. Setting EntradaSaidaCurrent adjusts the prompt
 * and, for a key other than empty or "0", starts an asynchronous load whose callback fills
 * nfeVinculada and nfeCarregada. AcaoOk, reached through the OK button or Enter in the reason box,
 * validates the reason and waits for that load. It then marks the record cancelled, runs the
 * invoice cancellation unless the user chose to keep the invoice, and submits through Domain. The
 * window closes only when the submission succeeds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace SiComponentes.Controls.EntradaSaida
{
    public partial class MotivoCancEntrSaiChildWindow : ChildWindow
    {
        /// <summary>
        /// Set by the caller through Domain; AcaoOk submits through it, so it must be assigned
        /// before OK is pressed.
        /// </summary>
        private System.Windows.Controls.DomainDataSource domain;
        private DraleRio.Models.EntradaSaida entradaSaidaCurrent;

        public DraleRio.Models.EntradaSaida EntradaSaidaCurrent
        {
            get { return entradaSaidaCurrent; }
            set { entradaSaidaCurrent = value; 
                textBlock.Text = "Informe o motivo do cancelamento";
                this.chkNaoRemoveNota.Visibility = System.Windows.Visibility.Collapsed;

                // An empty key or "0" counts as having no linked invoice.
                if (!String.IsNullOrEmpty(entradaSaidaCurrent.chaveNotaEntradaSaida) && entradaSaidaCurrent.chaveNotaEntradaSaida != "0" )
                {
                    this.txtChave.Text = "ENTRADA/SAÍDA vinculada a uma nota, a nota será cancelada também\nCHAVE: " + entradaSaidaCurrent.chaveNotaEntradaSaida;
                    textBlock.Text = "Informe o motivo do cancelamento com no mínimo 15 caracteres";
                    GetNfe();
                    this.chkNaoRemoveNota.Visibility = System.Windows.Visibility.Visible;

                }
            }
        }


        public System.Windows.Controls.DomainDataSource Domain
        {
            get { return domain; }
            set { domain = value; }
        }

        public void GetNfe()
        {
            if (!String.IsNullOrEmpty(entradaSaidaCurrent.chaveNotaEntradaSaida) && entradaSaidaCurrent.chaveNotaEntradaSaida != "0")
            {
                ZenviRix.Services.DadosContext cliCtx = new ZenviRix.Services.DadosContext();

                var Query = cliCtx.GetNFEByChaveQuery(entradaSaidaCurrent.chaveNotaEntradaSaida);

                cliCtx.Load(Query, LoadNFeCompleto, null);

            }
        }

        /// <summary>
        /// On error the user can retry, which issues the same query again, or give up, which closes
        /// the window because cancellation needs the invoice. On success the first match is kept.
        /// With no match, nfeVinculada stays null while nfeCarregada becomes true, so AcaoOk
        /// proceeds without the 15-character rule or any invoice step.
        /// </summary>
        void LoadNFeCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.NFE> obj)
        {
            if (obj.HasError)

            {
                obj.MarkErrorAsHandled();
                if (MessageBox.Show("Dificuldade ao obter NF-e ERRO:" + obj.Error.Message, "Dificuldade", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    GetNfe();
                }
                else
                {
                    MessageBox.Show("Para Cancelar esta entrada/saída é preciso ter acesso a NF-e dela");
                    this.Close();
                    return;
                }
            }
            else
            {
                nfeVinculada = obj.Entities.FirstOrDefault();
                nfeCarregada = true;
            }
        }

        /// <summary>
        /// Both keep their defaults until LoadNFeCompleto succeeds.
        /// </summary>
        DraleRio.Models.NFE nfeVinculada = null;
        bool nfeCarregada = false;

        public MotivoCancEntrSaiChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOk();
        }

        private void AcaoOk()
        {
            // The 15-character minimum applies only once the linked invoice has loaded, and an
            // entry linked to an invoice waits for that load.
            bool vinculada = !String.IsNullOrEmpty(entradaSaidaCurrent.chaveNotaEntradaSaida) && entradaSaidaCurrent.chaveNotaEntradaSaida != "0";
            if (String.IsNullOrEmpty(this.textBox1.Text) || (this.textBox1.Text.Length < 15 && nfeVinculada != null) )
            {
                MessageBox.Show("Informe um motivo para o cancelamento da entrada/saída com no mínimo 15 caracteres");
                return;
            }
            if (vinculada && !nfeCarregada)
            {
                MessageBox.Show("Para Cancelar esta entrada/saída é preciso ter acesso a NF-e dela");
                return;
            }
            if (MessageBox.Show("Cancelar Entrada/Saída agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            this.entradaSaidaCurrent.motivoExclusao = this.textBox1.Text;
            // The reason and status 500 are written to the record before any invoice step, and the
            // submission below saves them.
            this.entradaSaidaCurrent.idSituacoesItens = 500;

            // Status 150 or a checked chkNaoRemoveNota skips the invoice step; status 600 stops
            // the cancellation with a message.
            if (nfeVinculada != null && nfeVinculada.idStatusNFE != 150)
            {
                if (this.chkNaoRemoveNota.IsChecked == null || !this.chkNaoRemoveNota.IsChecked.Value)
	            {
                    if (nfeVinculada.idStatusNFE == 600)
                    {
                        MessageBox.Show("A NOTA FISCAL VINCULADA A ESTA ENTRADA/SAÍDA FOI FEITA EM CONTINGÊNCIA OFF-LINE\n\nESTA NOTA NÃO PODE SER CANCELADA ANTES DE SER AUTORIZADA DE FORMA ON-LINE");
                        return;
                    }

                    FenmeLix.NFEGeracaoUtil util = new FenmeLix.NFEGeracaoUtil();

                    // Model "59" goes through CancelarSAT and any other model through
                    // EventoCancelamentoNota with the typed reason. A false result stops before
                    // anything is submitted.
                    if (nfeVinculada.modelo == "59")
                    {
                        if (!util.CancelarSAT(this.nfeVinculada))
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (!util.EventoCancelamentoNota(this.nfeVinculada, this.textBox1.Text))
                        {
                            return;
                        }            
                    }
                }
            }

            // No new submission starts while one is in progress; the outcome arrives in
            // Domain_SubmittedChanges.
            if (!domain.IsSubmittingChanges)
            {
                domain.SubmittedChanges += new EventHandler<System.Windows.Controls.SubmittedChangesEventArgs>(Domain_SubmittedChanges);
                domain.SubmitChanges();
            }
        }


        /// <summary>
        /// On error nothing happens and the window stays open; only success closes it with true.
        /// </summary>
        void Domain_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            if (e.HasError)
            {
            }
            else
                DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AcaoOk();
            }
        }

        /// <summary>
        /// Choosing to keep the invoice hides the warning that it will be cancelled, and unchecking
        /// shows it again.
        /// </summary>
        private void chkNaoRemoveNota_Checked(object sender, RoutedEventArgs e)
        {
            this.txtChave.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void chkNaoRemoveNota_Unchecked(object sender, RoutedEventArgs e)
        {
            this.txtChave.Visibility = System.Windows.Visibility.Visible;
        }

    }
}
