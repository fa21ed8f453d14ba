using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;

namespace CaldeVex.Views
{
    /// <summary>
    /// Pessoa do bônus da venda: pelo CPF/CNPJ acha a conta de bônus da pessoa e o saldo dela (Bonus). Uma pessoa
    /// ainda sem conta fica com bônus zero; a conta é criada no servidor com a primeira venda.
    /// </summary>
    public partial class BonusPessoaWindow : ChildWindow
    {
        readonly DadosContext contexto = new DadosContext();
        long documentoPessoa;

        public BonusPessoaWindow()
        {
            InitializeComponent();
        }

        /// <summary>CPF ou CNPJ (só números) da pessoa do bônus.</summary>
        public long DocumentoPessoa
        {
            get { return documentoPessoa; }
            set
            {
                documentoPessoa = value;
                // A value of zero or less clears the box and does not search.
                textBoxDocumento.Text = value > 0 ? value.ToString() : "";
                if (value > 0)
                {
                    Buscar();
                }
            }
        }

        /// <summary>Saldo de bônus da pessoa.</summary>
        public decimal? Bonus { get; private set; }

        private void Buscar()
        {
            long documento;
            // Only digits are kept, so formatted input works. Example: "12.345-6" becomes 123456.
            string numeros = new string((textBoxDocumento.Text ?? "").Where(char.IsDigit).ToArray());
            if (!long.TryParse(numeros, out documento) || documento <= 0)
            {
                MessageBox.Show("Informe o CPF ou o CNPJ da pessoa");
                textBoxDocumento.Focus();
                return;
            }
            documentoPessoa = documento;
            // Bonus is reset before the asynchronous load. It stays 0 when no account is found or
            // the load fails.
            Bonus = 0;
            textBlockNome.Text = "";
            textBlockSaldo.Text = "";
            // One number is matched against both cpf and cnpj. The first account returned is used.
            contexto.Load(contexto.GetBonusPessoaQuery().Where(it => it.cpf == documento || it.cnpj == documento), LoadBonus, null);
        }

        private void LoadBonus(LoadOperation<DraleRio.Models.BonusPessoa> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO BUSCAR O BONUS DA PESSOA\n\nERRO: " + lo.Error.Message);
                return;
            }
            DraleRio.Models.BonusPessoa conta = lo.Entities.FirstOrDefault();
            if (conta == null)
            {
                textBlockNome.Text = "PESSOA SEM BONUS ACUMULADO";
                textBlockSaldo.Text = "SALDO: " + 0m.ToString("c2");
                return;
            }
            Bonus = conta.saldo;
            textBlockNome.Text = conta.nome;
            textBlockSaldo.Text = "SALDO: " + conta.saldo.ToString("c2");
        }

        private void textBoxDocumento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        private void buttonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // OK needs only a valid document, not a found account, so a person without an account
            // is accepted with bonus 0. The document is the one from the last valid search or
            // assignment.
            if (documentoPessoa <= 0)
            {
                MessageBox.Show("Informe o CPF ou o CNPJ da pessoa");
                return;
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
