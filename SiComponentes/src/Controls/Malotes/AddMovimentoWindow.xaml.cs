/*
 * Collects one manual cash movement, either a supply ("suprimento") or a withdrawal ("sangria"),
 * into the MaloteMovimentos object held by MovimentoCurrent. The radio buttons filter the movement
 * types by their Suprimento flag. Choosing a type swaps the person lookup for the vehicle lookup,
 * resets the discount box and reselects the cash payment form. The vehicle id is written into the
 * object as soon as the vehicle lookup changes. Every other field is copied only when OK passes
 * validation, which then sets DialogResult to true.
 */
using DraleRio.Models;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using System.ComponentModel;
using FentaNia;

namespace SiComponentes.Controls.Malotes
{
    public partial class AddMovimentoWindow : ChildWindow
    {
        /// <summary>
        /// Created in the constructor; both radio handlers read ListaTodosTipoMovimento from it, so
        /// they must not run before that.
        /// </summary>
        private TipoMovimentoCadastrados tipoMovimentoCadastrados;
        /// <summary>
        /// Created at field initialization, so it already exists when the constructor binds the
        /// payment combo.
        /// </summary>
        FormasPagamentoCadastradas formasPagamentoCadastradas = new FormasPagamentoCadastradas();

        private MaloteMovimentos movimentoCurrent;

        /// <summary>
        /// Every handler writes into the object behind this property, so replacing it after
        /// construction sends later edits to the new object.
        /// </summary>
        public MaloteMovimentos MovimentoCurrent
        {
            get { return movimentoCurrent; }
            set { movimentoCurrent = value; }
        }

        public AddMovimentoWindow()
        {
            InitializeComponent();

            comboFormaPagamento.ItemsSource = formasPagamentoCadastradas.ListaTodasFormasPagamento;
            // Hidden until a type with gerarDespesasVeiculos set is chosen.
            buscaVeiculo.Visibility = System.Windows.Visibility.Collapsed;

            tipoMovimentoCadastrados = new TipoMovimentoCadastrados();

            MovimentoCurrent = new MaloteMovimentos();

            // Preselects the first payment form flagged as cash; if none is flagged,
            // FirstOrDefault yields null and the selection stays empty.
            if (formasPagamentoCadastradas != null && formasPagamentoCadastradas.ListaTodasFormasPagamento != null)
            {
                comboFormaPagamento.SelectedItem = formasPagamentoCadastradas.ListaTodasFormasPagamento.FirstOrDefault(it => it.dinheiro == true);
            }
        }

        /// <summary>
        /// Validates in two phases. The first gathers every message and shows them together; the
        /// second checks the vehicle rules one at a time. Fields are copied into MovimentoCurrent
        /// only after both phases pass.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            String erros = "";

            if (tipoMovimentoComboBox.SelectedItem == null)
            {
                erros += "Defina o tipo de movimento\n";
            }

            decimal valor = 0;
            // Unparseable text leaves valor at 0, which the next check rejects.
            decimal.TryParse(textBox2.Text, out valor);

            if (valor <= 0)
            {
                erros += "Defina um valor maior que zero\n";
            }
            decimal desconto = 0;

            decimal acrescimo = 0;

            // Index 0 means discount and index 1 means surcharge; both read the same text box.
            // With any other index both fields keep their earlier values.
            if (comboTipoAcreDesc.SelectedIndex == 0)
            {
                // With valor 100, an amount of 100 or -1 is rejected and 99.99 is accepted; text
                // that does not parse is rejected too.
                if (!decimal.TryParse(textBoxDesconto.Text, out desconto) || desconto < 0 || desconto >= valor)
                {
                    erros += "DESCONTO NÃO PODE SER NEGATIVO E NEM MAIOR OU IGUAL AO VALOR DO MOVIMENTO\n";
                }

                // These assignments happen before the error check, so a rejected attempt still
                // leaves them set until the next OK overwrites them.
                movimentoCurrent.desconto = desconto;
                movimentoCurrent.acrescimo = 0;

            }
            else if (comboTipoAcreDesc.SelectedIndex == 1)
            {
                if (!decimal.TryParse(textBoxDesconto.Text, out acrescimo) || acrescimo < 0 || acrescimo >= valor)
                {
                    erros += "DESCONTO NÃO PODE SER NEGATIVO E NEM MAIOR OU IGUAL AO VALOR DO MOVIMENTO\n";
                }

                movimentoCurrent.desconto = 0;
                movimentoCurrent.acrescimo = acrescimo;
            }

            if (tipoMovimentoComboBox.SelectedItem != null)
            {
                TipoMovimento tipoMov = tipoMovimentoComboBox.SelectedItem as TipoMovimento;
                // A nonzero idTipoContaCliente means the type needs a person to be chosen.
                if (tipoMov.idTipoContaCliente != 0 && buscaPessoaAutoCompleteControl1.Current == null)
                {
                    erros += "Este tipo de operação exige que seja definida a pessoa envlvida\n" +
                        "\nDefina a pessoa envolvida na sangria/suprimento\n";
                }
            }

            if (comboFormaPagamento.SelectedItem == null)
            {
                erros += "Defina a forma de pagamento\n";
            }

            if (!String.IsNullOrEmpty(erros))
            {
                MessageBox.Show(erros);
                return;
            }

            // Cannot be null from an empty selection here, because the first phase already
            // rejected that case.
            TipoMovimento tipoMovimento = tipoMovimentoComboBox.SelectedItem as TipoMovimento;

            if (tipoMovimento != null && tipoMovimento.gerarDespesasVeiculos == true)
            {
                if (buscaVeiculo.Current == null)
                {
                    MessageBox.Show("Este tipo de operação exige que seja definido um veículo\n" +
                        "\nDefina o veículo envolvido na sangria/suprimento");
                    return;
                }

                if (String.IsNullOrEmpty(textBox1.Text))
                {
                    MessageBox.Show("Defina o motivo/observação para incluir na despesa do veículo");
                    return;
                }
            }
            if (comboFormaPagamento.SelectedItem != null)
            {
                FormaPagamento formaPagamento = comboFormaPagamento.SelectedItem as FormaPagamento;
                movimentoCurrent.idFormaPagamento = formaPagamento.idFormaPagamento;
            }

            // Stamped at confirmation time, not when the window opened.
            movimentoCurrent.dataMovimento = DateTime.Now;
            movimentoCurrent.idTipoMovimento = tipoMovimento.idTipoMovimento;
            movimentoCurrent.idTipoContaPessoa = tipoMovimento.idTipoContaCliente;
            movimentoCurrent.manual = true;
            movimentoCurrent.Suprimento = tipoMovimento.Suprimento;
            movimentoCurrent.valor = valor;
            movimentoCurrent.motivo = textBox1.Text;

            // With no person chosen, idPessoa keeps whatever value the object already had.
            if (buscaPessoaAutoCompleteControl1.Current != null)
            {
                movimentoCurrent.idPessoa = buscaPessoaAutoCompleteControl1.Current.idPessoa;
            }

            movimentoCurrent.idSituacoesItens = 1;

            // Setting DialogResult closes the ChildWindow.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Replaces the type list with only the supply types.
        /// </summary>
        private void radioButton1_Checked(object sender, RoutedEventArgs e)
        {
            //Suprimento
            tipoMovimentoComboBox.ItemsSource = tipoMovimentoCadastrados.ListaTodosTipoMovimento.Where(it => it.Suprimento == true);
        }

        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {
            //Sangria
            tipoMovimentoComboBox.ItemsSource = tipoMovimentoCadastrados.ListaTodosTipoMovimento.Where(it => it.Suprimento == false);
        }

        /// <summary>
        /// Keeps idVeiculos in step with the lookup as it changes, so OK never copies the vehicle
        /// itself. Clearing the lookup sets the id to null.
        /// </summary>
        private void buscaVeiculo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Current")
            {
                if (buscaVeiculo.Current == null)
                {
                    MovimentoCurrent.idVeiculos = null;
                }
                else
                {
                    MovimentoCurrent.idVeiculos = buscaVeiculo.Current.idVeiculos;
                }
            }
        }

        private void tipoMovimentoComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // An empty selection leaves the lookups and the discount box as they were.
            if (tipoMovimentoComboBox.SelectedItem == null)
            {
                return;
            }

            TipoMovimento tipoMovimentoSelecionado = tipoMovimentoComboBox.SelectedItem as TipoMovimento;

            if (tipoMovimentoSelecionado.gerarDespesasVeiculos == true)
            {
                // Both lookups are cleared on every type change, so a person or vehicle picked for
                // the previous type is not carried over.
                buscaPessoaAutoCompleteControl1.Current = null;
                buscaPessoaAutoCompleteControl1.Visibility = System.Windows.Visibility.Collapsed;

                buscaVeiculo.Current = null;
                buscaVeiculo.Visibility = System.Windows.Visibility.Visible;

                labelPessoaVeiculo.Content = "Veículo envolvido:";
                movimentoCurrent.gerarDespesasVeiculos = true;
            }
            else
            {
                buscaPessoaAutoCompleteControl1.Current = null;
                buscaPessoaAutoCompleteControl1.Visibility = System.Windows.Visibility.Visible;

                buscaVeiculo.Current = null;
                buscaVeiculo.Visibility = System.Windows.Visibility.Collapsed;
                labelPessoaVeiculo.Content = "Pessoa envolvida:";

                movimentoCurrent.gerarDespesasVeiculos = false;
            }

            // The box is always reset to "0,00". It stays editable only for supply types that
            // allow a discount.
            if (tipoMovimentoSelecionado.Suprimento == true && tipoMovimentoSelecionado.permiteDesconto == true)
            {
                textBoxDesconto.Text = "0,00";
                textBoxDesconto.IsReadOnly = false;
            }
            else
            {
                textBoxDesconto.Text = "0,00";
                textBoxDesconto.IsReadOnly = true;
            }

            // Any payment form the user picked earlier is replaced by the cash one each time the
            // type changes.
            if (formasPagamentoCadastradas != null && formasPagamentoCadastradas.ListaTodasFormasPagamento != null)
            {
                comboFormaPagamento.SelectedItem = formasPagamentoCadastradas.ListaTodasFormasPagamento.FirstOrDefault(it => it.dinheiro == true);
            }
        }
    }
}
