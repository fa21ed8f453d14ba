/*
 * A dialog that adds a coloured text message to a person's account. AcaoOk builds a
 * MensagensPessoaConta from the text, the chosen font colour, a fixed white background, the
 * current time, IdPessoaConta and the current user's name, then submits it. SubmitCompleto closes
 * the dialog on success. Enter in the message box runs the same save, and Escape cancels.
 */
namespace FenmeLix.Pessoa
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;
    using DraleRio.Models;
    using ZenviRix.Services;
    using DraleRio.MyModels;

    public partial class NovaMensagemPessoaContaWindow : ChildWindow
    {
        public int IdPessoaConta { get; set; }

        public NovaMensagemPessoaContaWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoOk();
        }

        /// <summary>
        /// The OK button and the Enter key share this method; the text is taken exactly as typed,
        /// with no length or emptiness check.
        /// </summary>
        private void AcaoOk()
        {
            DadosContext context = new DadosContext();
            MensagensPessoaConta nova = new MensagensPessoaConta();
            nova.data = System.DateTime.Now;
            nova.mensagem = txtMensagem.Text;
            // The colour is stored as the Color's string form, the same value
            // comboCor_ColorChanged applies to the text as a preview.
            nova.corFonte = comboCor.Color.ToString();
            nova.corFundo = "White";
            nova.idPessoaConta = this.IdPessoaConta;
            var user = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
            if (user != null && !string.IsNullOrEmpty(user.Nome))
            {
                nova.operador = user.Nome;
            }
            context.MensagensPessoaContas.Add(nova);
            context.SubmitChanges(SubmitCompleto, null);
        }

        /// <summary>
        /// On error, the error is marked handled and the dialog stays open; on success,
        /// DialogResult true closes it.
        /// </summary>
        void SubmitCompleto(System.ServiceModel.DomainServices.Client.SubmitOperation lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao gravar nova mensagem\n\nERRO: " + lo.Error.Message);
            }
            else
                DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoCancelar();
        }

        private void AcaoCancelar()
        {
            DialogResult = false;
        }

        /// <summary>
        /// Returns early while comboCor is still null; otherwise it shows the chosen colour on the
        /// message text.
        /// </summary>
        private void comboCor_ColorChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (comboCor == null)
            {
                return;
            }
            txtMensagem.Foreground = new SolidColorBrush(comboCor.Color);
        }

        /// <summary>
        /// Only Enter and Escape are handled; every other key is ignored.
        /// </summary>
        private void txtMensagem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                AcaoOk();
            }
            else if (e.Key == Key.Escape)
            {
                AcaoCancelar();
            }
        }
    }
}
