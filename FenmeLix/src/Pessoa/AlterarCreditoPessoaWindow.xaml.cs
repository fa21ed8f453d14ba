/*
 * Dialog that sets a chosen person's credit to a typed value. Picking a person clears the shown
 * balance and passes the person's id to the status control, whose "pronto" notification then fills
 * in the current balance. OK checks that a person is chosen and that the amount is a non-negative
 * decimal. It then sends the change as a query through DadosContext, and the dialog closes with
 * true only when that load finishes without error.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DraleRio.MyModels;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using ZenviRix.Services;
using FentaNia.Abas;
using FentaNia.Helpers;
using SiComponentes.Controls.Pessoa;

namespace FenmeLix.Pessoa
{
    public partial class AlterarCreditoPessoaWindow : ChildWindow
    {
        public AlterarCreditoPessoaWindow()
        {
            InitializeComponent();

        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {

            // A person must be chosen before anything is sent to the server.
            if (buscaPessoa.Current == null)
            {
                MessageBox.Show("Defina uma pessoa");
                return;
            }

            decimal valor = 0;

            // Text that fails to parse is rejected, and so is a negative amount; an empty box
            // fails to parse. Zero is accepted, so "0" goes through with valor = 0.
            if (!decimal.TryParse(txtSaldo.Text, out valor) ||
                (valor < 0))
            {
                MessageBox.Show("Defina um valor válido maior ou igual a zero");
                return;
            }



            var dom = new DadosContext();
            var q = dom.GetAlterarCreditoPessoaQuery(buscaPessoa.Current.idPessoa,
                valor);

            // Load is asynchronous, so the window stays open until LoadOk runs.
            dom.Load(q, LoadOk, null);


        }

        private void LoadOk(LoadOperation<CreditosPessoa> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the load framework from raising it as an
                // unhandled exception. DialogResult is left unset, so the window stays open and
                // the user can try again.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao alterar crédito");
                return;
            }
            else
            { 
                MessageBox.Show("CRÉDITO ALTERADO COM SUCESSO"); 
                // Setting DialogResult closes the ChildWindow and reports success to whoever
                // opened it.
                this.DialogResult = true; 
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void buscaPessoa_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                // The old balance is cleared so that the previous person's credit is not shown
                // while the new one is being fetched.
                txtSaldoAtu.Text = "";
                if (buscaPessoa.Current == null)
                {
                    // Zero is what the status control gets when no person is chosen.
                    statusPessoa.IdPessoa = 0;
                }
                else
                {
                    statusPessoa.IdPessoa = buscaPessoa.IdPessoa;
                }
            }
        }

        private void statusPessoa_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "pronto")
            {
                // "c2" formats the credit as currency with two decimals in the current culture.
                txtSaldoAtu.Text = statusPessoa.Credito.ToString("c2");
            }
        }
    }
}
