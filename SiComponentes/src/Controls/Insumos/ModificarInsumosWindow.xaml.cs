/*
 * Shows a person's two balances, which the messages call stock and credit, previews the balances
 * after an entered change, and sends that change to a domain service. Setting IdPessoa starts an
 * asynchronous load, and its LoadCompleto callback fills SaldoInsumos and SaldoCredito. The
 * preview methods Atualizar1 and Atualizar2 read those backing fields whenever an amount box
 * changes or a direction box is checked. OK checks the input, then runs a second query. That
 * query's loadCompleto callback closes the window with DialogResult true on success, so IdPessoa
 * must be set first or OK is rejected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.ServiceModel.DomainServices.Client;
using DraleRio.MyModels;

namespace SiComponentes.Controls.Insumos 
{
    public partial class ModificarInsumosWindow : ChildWindow
    {
        private int idPessoa;
        /// <summary>
        /// Base for the stock preview. It stays zero until the load completes, so a preview
        /// computed earlier is based on zero.
        /// </summary>
        private decimal saldoInsumos = 0;
        private decimal saldoCredito = 0;

        public ModificarInsumosWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter also formats the value with "n0" in the current culture, rounding to whole
        /// numbers with group separators, and colours it by sign: red below zero, blue above, black
        /// at zero. For example, -1500.4 shows as -1,500 in red.
        /// </summary>
        public decimal SaldoInsumos
        {
            get
            {
                return saldoInsumos;
            }
            set
            {
                saldoInsumos = value;
                txtInsumos.Text = saldoInsumos.ToString("n0");
                if (saldoInsumos < 0)
                {
                    txtInsumos.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (saldoInsumos > 0)
                {
                    txtInsumos.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else
                {
                    txtInsumos.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Same formatting and sign colouring as SaldoInsumos, applied to the credit text box.
        /// </summary>
        public decimal SaldoCredito
        {
            get
            {
                return saldoCredito;
            }
            set
            {
                saldoCredito = value;
                txtCreditos.Text = saldoCredito.ToString("n0");
                if (saldoCredito < 0)
                {
                    txtCreditos.Foreground = new SolidColorBrush(Colors.Red);
                }
                else if (saldoCredito > 0)
                {
                    txtCreditos.Foreground = new SolidColorBrush(Colors.Blue);
                }
                else
                {
                    txtCreditos.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
        }

        /// <summary>
        /// Each assignment starts a new asynchronous load. The "Obtendo..." placeholders are
        /// written right after Load is called, and LoadCompleto replaces them later.
        /// </summary>
        public int IdPessoa
        {
            get
            {
                return idPessoa;
            }
            set
            {
                idPessoa = value;
                ZenviRix.Services.DadosContext d = new ZenviRix.Services.DadosContext();
                EntityQuery<InsumosPessoa> q = d.GetInsumosPessoaByIdClienteQuery(idPessoa, 0, 0);
                d.Load(q, LoadCompleto, null);
                txtInsumos.Text = "Obtendo...";
                txtCreditos.Text = "Obtendo...";

            }
        }

        /// <summary>
        /// Marking the error as handled stops RIA Services from rethrowing it. Only an error
        /// message is shown, and the balances keep whatever values they had, which is zero at
        /// first.
        /// </summary>
        void LoadCompleto(LoadOperation<InsumosPessoa> obj)
        {
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
                txtInsumos.Text = "Dificuldade!";
                txtCreditos.Text = "Dificuldade!";
            }
            else
            {
                // Resetting to zero first means an empty result shows zero balances. If several
                // rows come back, each pass overwrites the last, so the final row wins. The
                // previews are not recomputed here.
                SaldoInsumos = 0;
                SaldoCredito = 0;
                foreach (var item in obj.Entities)
                {
                    SaldoInsumos = item.saldo;
                    SaldoCredito = item.saldoCredito;
                }
            }
        }

        /// <summary>
        /// Checks run in this order: a valid id, a direction, two parseable amounts, then at least
        /// one non-zero amount. Creditar wins if both boxes are checked. Empty text fails TryParse,
        /// so an unused amount must be typed as 0.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal ins = 0; decimal cred = 0;
            string usuário = "";

            if (idPessoa <= 0)
            {
                MessageBox.Show("Identificador da pessoa inválido ID: " + idPessoa.ToString());
                return;
            }

            bool credito;
            if (chkCreditar.IsChecked.HasValue && chkCreditar.IsChecked.Value)
            {
                credito = true;
            }
            else if (chkDebitar.IsChecked.HasValue && chkDebitar.IsChecked.Value)
            {
                credito = false;
            }
            else
            {
                MessageBox.Show("Escolha se é para DEBITAR ou CREDITAR os valores");
                return;
            }

            if (!decimal.TryParse(txtInsumo.Text, out ins))
            {
                MessageBox.Show("Informe um ESTOQUE válido");
                return;
            }

            if (!decimal.TryParse(txtCredito.Text, out cred))
            {
                MessageBox.Show("Informe um CRÉDITO válido");
                return;
            }

            if (ins == 0 && cred == 0)
            {
                MessageBox.Show("Informe algum valor para ser alterado");
                return;
            }

            // With no current user or an empty name, the empty string is sent as the user.
            Usuario u = DicionariosCurrent.GetUsuarioCurrent();
            if (u != null && !string.IsNullOrEmpty(u.Nome))
            {
                usuário = u.Nome;
            }

            ZenviRix.Services.DadosContext d = new ZenviRix.Services.DadosContext();
            EntityQuery<InsumosPessoa> q = d.GetModificarInsumosPessoaQuery(idPessoa, ins, cred, txtObs.Text, usuário, credito);
            // The button is disabled and the busy indicator shown until loadCompleto resets them,
            // so the change cannot be submitted twice while the query is pending.
            d.Load(q, loadCompleto, null);
            OKButton.IsEnabled = false;
            busy.IsBusy = true;
        }

        /// <summary>
        /// Re-enables OK on both paths, so the user can retry after an error. On success, setting
        /// DialogResult closes the window.
        /// </summary>
        void loadCompleto(LoadOperation<InsumosPessoa> obj)
        {
            busy.IsBusy = false;
            OKButton.IsEnabled = true;
            if (obj.HasError)
            {
                obj.MarkErrorAsHandled();
                MessageBox.Show(obj.Error.Message);
            }
            else
            {
                MessageBox.Show("Dados Salvos"); 
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void txtInsumo_TextChanged(object sender, TextChangedEventArgs e)
        {
            Atualizar2();
        }

        /// <summary>
        /// Previews the stock balance after the change. If the text does not parse, the preview is
        /// cleared. If neither direction is checked, res stays 0 and shows black. Example:
        /// saldoInsumos 100 and "30" gives 70 with Debitar or 130 with Creditar, both blue.
        /// </summary>
        void Atualizar2() {
            decimal v = 0;
            decimal res = 0;
            if (!decimal.TryParse(txtInsumo.Text, out v))
            {
                txtInsumosModifica.Text = "";
                return;
            }
            if (chkCreditar.IsChecked.HasValue && chkCreditar.IsChecked.Value)
            {
                res = saldoInsumos + v;
            }
            else if (chkDebitar.IsChecked.HasValue && chkDebitar.IsChecked.Value)
            {
                res = saldoInsumos - v;
            }
            txtInsumosModifica.Text = res.ToString("n0");
            if (res < 0)
            {
                txtInsumosModifica.Foreground = new SolidColorBrush(Colors.Red);
            }
            else if (res > 0)
            {
                txtInsumosModifica.Foreground = new SolidColorBrush(Colors.Blue);
            }
            else
            {
                txtInsumosModifica.Foreground = new SolidColorBrush(Colors.Black);
            }
        }


        private void txtCredito_TextChanged(object sender, TextChangedEventArgs e)
        {
            Atualizar1();
        }

        /// <summary>
        /// Credit counterpart of Atualizar2. It uses saldoCredito and txtCredito with the same
        /// parse, direction and colour rules.
        /// </summary>
        void Atualizar1(){
            decimal v = 0;
            decimal res = 0;
            if (!decimal.TryParse(txtCredito.Text, out v))
            {
                txtCreditosModifica.Text = "";
                return;
            }
            if (chkCreditar.IsChecked.HasValue && chkCreditar.IsChecked.Value)
            {
                res = saldoCredito + v;
            }
            else if (chkDebitar.IsChecked.HasValue && chkDebitar.IsChecked.Value)
            {
                res = saldoCredito - v;
            }
            txtCreditosModifica.Text = res.ToString("n0");
            if (res < 0)
            {
                txtCreditosModifica.Foreground = new SolidColorBrush(Colors.Red);
            }
            else if (res > 0)
            {
                txtCreditosModifica.Foreground = new SolidColorBrush(Colors.Blue);
            }
            else
            {
                txtCreditosModifica.Foreground = new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// Recomputes both previews so they follow the newly chosen direction.
        /// </summary>
        private void chkCreditar_Checked(object sender, RoutedEventArgs e)
        {
            Atualizar1();
            Atualizar2();
        }

        private void chkDebitar_Checked(object sender, RoutedEventArgs e)
        {
            Atualizar1();
            Atualizar2();
        }
    }
}
