/*
 * Dialog that collects a reason for cancelling a return (Devolucoes) and submits it. Assigning
 * DevolucoesCurrent sets up the prompt. When the return carries a note key other than "0", it also
 * starts an asynchronous NFE load whose completion fills nfeVinculada. OK or Enter runs AcaoOk,
 * which waits for that load, checks the reason and may cancel the linked note through
 * NFEGeracaoUtil. It then submits through the caller-supplied Domain and closes only when that
 * submit succeeds.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FenmeLix;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.Devolucoes
{
    using DraleRio.Models;
    public partial class MotivoCancDevChildWindow : ChildWindow
    {
        private DomainDataSource domain;
        private Devolucoes devolucoesCurrent;
        /// <summary>
        /// The setter needs a non-null value. It resets the prompt and hides the keep-note checkbox
        /// first, so assigning a return without a key undoes what an earlier keyed return showed.
        /// </summary>
        public Devolucoes DevolucoesCurrent { 
            get
            {
                return devolucoesCurrent;
            }
            set
            { 
              devolucoesCurrent=value;
              textBlock.Text = "Informe o motivo do cancelamento";
              chkNaoRemoveNota.Visibility = Visibility.Collapsed;
              if (!string.IsNullOrEmpty(devolucoesCurrent.chaveNotaDevolucao) && devolucoesCurrent.chaveNotaDevolucao != "0")
              {
                  txtChave.Text = "DEVOLUÇÃO vinculada a uma nota, a nota será cancelada também" + "\nCHAVE: " + devolucoesCurrent.chaveNotaDevolucao;
                  textBlock.Text = "Informe o motivo do cancelamento com no mínimo 15 caracteres";
                  // GetNfe repeats the same key check, so here it always starts a load.
                  GetNfe();
                  chkNaoRemoveNota.Visibility = Visibility.Visible;
              }
            }
        
        }

        /// <summary>
        /// Stays null until a load finds a matching NFE. Null also counts as no linked note, which
        /// turns off the 15-character rule and the note cancellation in AcaoOk.
        /// </summary>
        private NFE nfeVinculada = null;
        /// <summary>
        /// True while a load is pending; AcaoOk refuses to go on while it is set.
        /// </summary>
        private bool carregandoNfe = false;
        /// <summary>
        /// The caller must assign this before OK is pressed, since AcaoOk submits the return's
        /// changes through it.
        /// </summary>
        public DomainDataSource Domain
        {
            get
            {
                return domain;
            }
            set
            {
                domain = value;
            }
        }
        public void GetNfe()
        {
            if (!string.IsNullOrEmpty(devolucoesCurrent.chaveNotaDevolucao) && devolucoesCurrent.chaveNotaDevolucao != "0")
            {
                // A fresh context is used per call; the result reaches this window only through
                // LoadNFeCompleto.
                DadosContext ctx = new DadosContext();
                EntityQuery<NFE> qr = ctx.GetNFEByChaveQuery(devolucoesCurrent.chaveNotaDevolucao);
                carregandoNfe = true;
                ctx.Load<NFE>(qr, LoadNFeCompleto, null);

            }

        }
        /// <summary>
        /// Clears the loading flag first so either outcome unblocks OK. On error, OK retries
        /// through GetNfe, which sets the flag again, and Cancel closes the window. A successful
        /// load with no rows leaves nfeVinculada null.
        /// </summary>
        private void LoadNFeCompleto(LoadOperation<NFE> obj)
        {
            carregandoNfe = false;
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
                if (MessageBox.Show("Dificuldade ao obter NF-e ERRO:" + obj.Error.Message, "Dificuldade", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
                {
                    GetNfe();
                }
                else
                {
                    MessageBox.Show("Para Cancelar esta devolução é preciso ter acesso a NF-e dela");
                    this.Close();
                }
                
            }
            else
                nfeVinculada = obj.Entities.FirstOrDefault();
        }

        public MotivoCancDevChildWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
           AcaoOk();
        }
        private void AcaoOk()
        {
            if (carregandoNfe)
            {
                MessageBox.Show("Aguarde o carregamento da NF-e vinculada a esta devolução");
                return;
            }
            // Empty text is always rejected, short text only when a note is linked. For example,
            // "erro" (4 characters) passes without a note but fails with one.
            if ( string.IsNullOrEmpty(textBox1.Text) || (textBox1.Text.Length < 15 && nfeVinculada != null))
            {
                MessageBox.Show("Informe um motivo para o cancelamento da devolução com no mínimo 15 caracteres");
            }
            else
            {
                if (MessageBox.Show("Cancelar Devolução agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                // The return is changed before any note cancellation, so an early return below
                // leaves these values set on the entity without submitting them.
                devolucoesCurrent.motivoExclusao = textBox1.Text;
                devolucoesCurrent.idSituacoesItens = 500;
                //tem nota
                if (nfeVinculada!=null && nfeVinculada.idStatusNFE!=150 )
                {
                    //Nota é pra remover
                    if (chkNaoRemoveNota.IsChecked == null || chkNaoRemoveNota.IsChecked.Value == false)
                    {
                        // Per the message shown, status 600 blocks cancellation until the note has
                        // been authorised online.
                        if (nfeVinculada.idStatusNFE == 600)
                        {
                            MessageBox.Show("A NOTA FISCAL VINCULADA A ESTA DEVOLUÇÃO FOI FEITA EM CONTINGÊNCIA OFF-LINE\n\nESTA NOTA NÃO PODE SER CANCELADA ANTES DE SER AUTORIZADA DE FORMA ON-LINE");
                            return;
                        }
                        NFEGeracaoUtil utilgravacaoBAse = new NFEGeracaoUtil();
                        // Model "59" goes through CancelarSAT; every other model goes through a
                        // cancellation event carrying the typed reason. A false result stops here,
                        // before submitting.
                        if (nfeVinculada.modelo == "59")
                        {
                            if(!utilgravacaoBAse.CancelarSAT(nfeVinculada))
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (!utilgravacaoBAse.EventoCancelamentoNota(nfeVinculada, textBox1.Text))
                            {
                                return;
                            }
                        }

                    }
                }
                // Skips submitting when a submit is already running.
                if (!domain.IsSubmittingChanges)
                {
                    domain.SubmittedChanges += new EventHandler<SubmittedChangesEventArgs>(Domain_SubmittedChanges);
                    domain.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// The dialog closes with true only after a successful submit; on error it stays open.
        /// </summary>
        private void Domain_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (!e.HasError)
                this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AcaoOk();
            }
        }

        /// <summary>
        /// Ticking the box keeps the note, so the warning that it will be cancelled is hidden.
        /// </summary>
        private void chkNaoRemoveNota_Checked(object sender, RoutedEventArgs e)
        {
            txtChave.Visibility = Visibility.Collapsed;
        }

        private void chkNaoRemoveNota_Unchecked(object sender, RoutedEventArgs e)
        {
            txtChave.Visibility = Visibility.Visible;
        }
    }
}
