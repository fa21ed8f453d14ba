/*
 * A dialog that records one manual debit or credit against a person's account. OKButton_Click
 * validates the direction, a positive amount and a non-empty note, then asks for confirmation. It
 * then builds a MovimentoContaPessoa for IdPessoaConta and submits it through a new DadosContext.
 * Concluido handles the asynchronous result and sets DialogResult true only on success.
 */
namespace FenmeLix.Pessoa
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using DraleRio.Models;
    using ZenviRix.Services;
    using DraleRio.MyModels;

    public partial class ModificaValorContaPessoaControl : ChildWindow
    {
        /// <summary>
        /// The caller sets this before the user presses OK; it is copied unchanged into the
        /// movement, so an unset value stays 0.
        /// </summary>
        public int IdPessoaConta { get; set; }

        public ModificaValorContaPessoaControl()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal valor = 0;
            // The checks run in order and only the first failure is reported; none of them closes
            // the dialog.
            if ( !(  (radioCreditar.IsChecked ?? false) || (radioDebitar.IsChecked ?? false) ) ) {
                MessageBox.Show("Defina se quer DEBITAR ou CREDITAR a passoa");
            }
            else if (!decimal.TryParse(textBoxValor.Text, out valor) || valor <= 0) {
                // Both a TryParse failure and an amount such as 0 or -5 end up here; parsing uses
                // the current culture.
                MessageBox.Show("Informe um valor válido maior que zero");
            }
            else if (string.IsNullOrEmpty( textBoxObs.Text)) {
                MessageBox.Show("Informe um MOTIVO/OBSERVAÇÃO");
            }
            else {
                // Cancel keeps the dialog open with its inputs as they were.
                if (MessageBox.Show("Salvar agora ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) {
                    return;
                }
                DadosContext context = new DadosContext();
                MovimentoContaPessoa novo = new MovimentoContaPessoa();
                // The validation above ensures one radio is checked, so anything other than credit
                // is stored as a debit.
                if (radioCreditar.IsChecked ?? false)
                {
                    novo.credito = true;
                }
                else
                {
                    novo.credito = false;
                }
                novo.manual = true;
                novo.observacao = textBoxObs.Text;
                novo.dataMovimento = System.DateTime.Now;
                novo.idPessoaConta = IdPessoaConta;
                novo.valor = valor;
                var idFunc = FentaNia.Dicionarios.DicionariosCurrent.GetIdFuncionario();
                // The operator id and name are filled only when they are available; otherwise
                // those fields keep their defaults.
                if ( idFunc > 0 ) {
                    novo.idOperador = idFunc;
                }
                var user = FentaNia.Dicionarios.DicionariosCurrent.GetUsuarioCurrent();
                if (user != null && !string.IsNullOrEmpty( user.Nome) ) {
                    novo.operador = user.Nome;
                }
                if (chkFechar.IsChecked ?? false) {
                    novo.fechado = true;
                }
                context.MovimentoContaPessoas.Add(novo);
                // If the context is already submitting, the movement stays added but nothing is
                // sent and the busy indicator is not shown.
                if (!context.IsSubmitting)
                {
                    busyIndicator1.IsBusy = true;
                    OKButton.IsEnabled = false;
                    // The busy indicator and the disabled OK button block a second click while the
                    // submit runs; Concluido restores both.
                    context.SubmitChanges(Concluido, null);
                }
            }
        }

        /// <summary>
        /// On error, it marks the error handled so it is not rethrown and leaves the dialog open
        /// for another try; on success, DialogResult true closes the window.
        /// </summary>
        private void Concluido(System.ServiceModel.DomainServices.Client.SubmitOperation e)
        {
            busyIndicator1.IsBusy = false;
            OKButton.IsEnabled = true;
            if (e.HasError)
            {
                MessageBox.Show("Erro ao gravar alteração:\n\n" + e.Error.Message);
                e.MarkErrorAsHandled();
            }
            else
            {
                MessageBox.Show("Salvo com sucesso");
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
