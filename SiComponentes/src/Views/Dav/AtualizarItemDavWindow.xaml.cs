/*
 * Edits one DAV item in a child window. Assigning Itens binds the item as DataContext and listens
 * for its property changes. Each change to unit price, quantity, surcharge or discount clamps
 * negatives to zero, recomputes the net and tax totals, converts a percentage discount or
 * surcharge into a currency amount when its checkbox is set, and records validation errors.
 * Keyboard handlers move focus from quantity to discount, surcharge and OK, with Escape stepping
 * back. OK checks limits and a shared validator, then stamps the device id and closes with true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.Models;
using System.ComponentModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FentaNia;

namespace SiComponentes.Views.Dav
{
    public partial class AtualizarItemDavWindow : ChildWindow
    {
        // pega os erros apenas para este item
        readonly List<ValidationResult> _meusErros = new List<ValidationResult>();
        readonly ValidationResult _validationResult = new ValidationResult("Desconto não pode ser maior que valor total", new List<string> { "desconto" });
        readonly ValidationResult _validationResultAcreInvalido = new ValidationResult("Valor de acrescimo inválido", new List<string> { "desconto" });
        readonly ValidationResult _validationResultDescInvalido = new ValidationResult("Valor de desconto inválido", new List<string> { "desconto" });
        /// <summary>
        /// Item being edited. The change, OK and discount-list handlers use it without a null
        /// check, so Itens must be assigned before they fire.
        /// </summary>
        ItensDAV _itens;

        public ItensDAV Itens
        {
            get { return _itens; }
            set
            {
                _itens = value;
                txtProd.Text = _itens.codigoProduto + " - " + _itens.descricao;

                DataContext = _itens;
                // Removing before adding leaves one subscription when the same item is assigned
                // again, so a single change does not run the handler twice.
                _itens.PropertyChanged -= _itens_PropertyChanged;
                _itens.PropertyChanged += _itens_PropertyChanged;
            }
        }

        void _itens_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only price, quantity, surcharge and discount changes reach the recalculation. Every
            // other property, including the ones this handler and AtualizarSubTotalItem assign,
            // returns at once.
            switch (e.PropertyName)
            {
                case "idSituacoesItens":
                    return;
                case "valorUnitario":
                case "quantidade":
                case "acrescimo":
                case "desconto":
                    break;
                default:
                    return;
            }
            // A negative value is reset to 0 and its box gets focus. The assignment can re-enter
            // this handler through the same subscription.
            if (_itens.acrescimo < 0)
            {
                textBoxAcrescimo.Focus();
                _itens.acrescimo = 0;
            }
            if (_itens.desconto < 0)
            {
                textBoxDesconto.Focus();
                _itens.desconto = 0;
            }
            // This runs before the percentage conversion below, so a checked percentage is still
            // treated as a currency amount at this point.
            AtualizarSubTotalItem();
            // The checkbox is cleared before desconto is reassigned, so a re-entrant call does not
            // convert the amount a second time. Example: 12.50 × 4 with desconto 10 gives 50.00 ×
            // 10 / 100 = 5.00.
            if (checkBoxPorCentoDesc.IsChecked != null && (bool)checkBoxPorCentoDesc.IsChecked)
            {
                checkBoxPorCentoDesc.IsChecked = false;
                var temp = ((_itens.valorUnitario * _itens.quantidade) * _itens.desconto) / 100;
                textBoxDesconto.Text = decimal.Round(temp, 2).ToString("f2");
                _itens.desconto = decimal.Round(temp, 2);
            }
            if (checkBoxPorCentoAcre.IsChecked != null && (bool)checkBoxPorCentoAcre.IsChecked)
            {
                checkBoxPorCentoAcre.IsChecked = false;
                var temp = ((_itens.valorUnitario * _itens.quantidade) * _itens.acrescimo) / 100;
                textBoxAcrescimo.Text = decimal.Round(temp, 2).ToString("f2");
                _itens.acrescimo = decimal.Round(temp, 2);
            }
            // Example: 12.50 × 4 gives a subtotal of 50.00. A desconto of 50.00 or more adds the
            // error below.
            var subtotalItem = decimal.Round(_itens.valorUnitario * _itens.quantidade, 2);

            // Each error is added both to the item's ValidationErrors and to _meusErros, and each
            // qualifying change adds a new entry.
            if (_itens.desconto >= subtotalItem)
            {
                var errosComuns = new List<string> { "desconto" };
                var erroEncontrado = new ValidationResult("Desconto precisa ser menor que o subtotal do item", errosComuns);
                _itens.ValidationErrors.Add(erroEncontrado);
                _meusErros.Add(erroEncontrado);
            }
            if (_itens.valorTotalLiquido <= 0)
            {
                var errosComuns = new List<string> { "valorTotalLiquido" };
                var erroEncontrado = new ValidationResult("Subtotal precisa ser maior que zero", errosComuns);
                _itens.ValidationErrors.Add(erroEncontrado);
                _meusErros.Add(erroEncontrado);
            }
        }

        /// <summary>
        /// Net total is price × quantity + acrescimo − desconto, rounded to 2 places. Example:
        /// 12.50 × 4 + 2.00 − 5.00 = 47.00.
        /// </summary>
        private void AtualizarSubTotalItem()
        {
            int tt = 100;
            var temp = decimal.Round(_itens.valorUnitario*_itens.quantidade + _itens.acrescimo - _itens.desconto, 2);
            _itens.valorTotalLiquido = temp;
            if (_itens.impostoIBPT != null)
            {
                // impostoIBPT is a percentage, and tt turns it into a fraction. Example: 50.00 ×
                // 13.45 / 100 = 6.725, which decimal.Round's default to-even rounding makes 6.72.
                // A null rate gives 0.
                _itens.vTotTrib = _itens.valorUnitario * _itens.quantidade * (_itens.impostoIBPT / tt);
                _itens.vTotTrib = decimal.Round(_itens.vTotTrib ?? 0, 2);
            }
            else
            {
                _itens.vTotTrib = 0;
            }
        }

        public AtualizarItemDavWindow()
        {
            InitializeComponent();

            // The preset discount list starts hidden. It appears only while textBoxDesconto has
            // focus.
            listBoxDesconto.Visibility = Visibility.Collapsed;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            var resultado = "";
            // All failing checks add to one message, so the user sees every problem together.
            if (_itens.valorUnitario == 0) resultado += "Valor unitário não pode ser menor ou igual a zero\n";
            if (_itens.quantidade == 0) resultado += "Quantidade não pode ser menor ou igual a zero\n";
            if (_itens.valorTotalLiquido <= 0) resultado += "Total liquido não pode ser zero\n";
            // Totals above 999999999.99 are refused.
            if (_itens.valorTotalLiquido > Convert.ToDecimal(999999999.99))
            {
                resultado += "Valor informado maior que o permitido\n" + "Valor: " + _itens.valorTotalLiquido.ToString("c2");
            }
            if (resultado != "")
            {
                resultado = resultado.Substring(0, resultado.Length - 1); // tira a última quebra de linha
                MessageBox.Show(resultado);
            }
            else
            {
                // The shared validator runs only when every local check passed. A false result
                // returns and leaves the window open.
                bool resRetorno = SiComponentes.Helpers.Util.ValidarDescontoAcrescimoItem(_itens);

                if (!resRetorno)
                    return;

                _itens.idDevices = DicionariosCurrent.GetDispositivoId();
                // Setting DialogResult closes the child window. The caller reads true as
                // confirmation.
                DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void textBox1_n__GotFocus(object sender, RoutedEventArgs e)
        {
            if (!textBox1_n_.IsReadOnly)
            {
                textBox1_n_.SelectAll();
            }
        }

        private void textBox1_n__KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
            }
            else if (e.Key == Key.Enter)
            {
                // Enter moves from textBox1_n_ to the quantity box.
                textBoxQtd.Focus();
            }
        }

        private void checkBoxPorCentoDesc_Checked(object sender, RoutedEventArgs e)
        {
            textBoxDesconto.Focus();
        }

        private void checkBoxPorCentoDesc_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        private void checkBoxPorCentoAcre_Checked(object sender, RoutedEventArgs e)
        {
            textBoxAcrescimo.Focus();
        }

        private void checkBoxPorCentoAcre_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        private void textBoxQtd_LostFocus_1(object sender, RoutedEventArgs e)
        {
        }

        private void textBoxQtd_GotFocus_1(object sender, RoutedEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void listBoxDesconto_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) // quando clicado um valor de desconto
        {

            // Indices 1 to 4 apply 5, 10, 15 or 20 percent. Index 0 and other indices change
            // nothing and only refocus the discount box.
            if (listBoxDesconto.SelectedIndex == 1)// 5% de desconto
            {
                // Zeroing first makes the final assignment a change from 0 even when desconto
                // already held that number. The checkbox is set before the percentage, so the
                // change handler converts it. Example: with a subtotal of 50.00, index 2 sets 10,
                // which becomes 5.00.
                _itens.desconto = 0;
                checkBoxPorCentoDesc.IsChecked = true;
                _itens.desconto = 5;
            }
            else if (listBoxDesconto.SelectedIndex == 2)// 10% de desconto
            {
                _itens.desconto = 0;
                checkBoxPorCentoDesc.IsChecked = true;
                _itens.desconto = 10;
            }
            else if (listBoxDesconto.SelectedIndex == 3)// 15% de desconto
            {
                _itens.desconto = 0;
                checkBoxPorCentoDesc.IsChecked = true;
                _itens.desconto = 15;
            }
            else if (listBoxDesconto.SelectedIndex == 4)// 20% de desconto
            {
                _itens.desconto = 0;
                checkBoxPorCentoDesc.IsChecked = true;
                _itens.desconto = 20;
            }
            textBoxDesconto.Focus();
            textBoxDesconto.SelectAll();
        }

        private void textBoxDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            // Arrow and page keys step the list selection within its bounds. Each step raises
            // SelectionChanged and applies that preset.
            if (e.Key == Key.Up || e.Key == Key.PageUp)
            {
                if (listBoxDesconto.SelectedIndex > 0)
                {
                    listBoxDesconto.SelectedIndex = listBoxDesconto.SelectedIndex - 1;
                }
            }
            else if (e.Key == Key.Down || e.Key == Key.PageDown)
            {
                if (listBoxDesconto.SelectedIndex < listBoxDesconto.Items.Count - 1)
                {
                    listBoxDesconto.SelectedIndex = listBoxDesconto.SelectedIndex + 1;
                }
            }
        }

        private void textBoxDesconto_GotFocus(object sender, RoutedEventArgs e)
        {
            textBoxDesconto.SelectAll();
            // The list is shown only while the discount box has focus and is collapsed again on
            // LostFocus.
            listBoxDesconto.Visibility = Visibility.Visible;
        }

        private void textBoxDesconto_LostFocus(object sender, RoutedEventArgs e)
        {
            listBoxDesconto.Visibility = Visibility.Collapsed;
        }

        private void textBoxAcrescimo_GotFocus(object sender, RoutedEventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        private void textBoxDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(textBoxQtd, textBoxAcrescimo, e);
        }

        private void textBoxQtd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape goes back to textBox1_n_ when it is editable. Otherwise it closes the
                // window without setting DialogResult.
                if (!textBox1_n_.IsReadOnly)
                {
                    textBox1_n_.Focus();
                }
                else
                {
                    Close();
                }
            }
            else if (e.Key == Key.Enter)
            {
                // Enter skips to discount only when that box is enabled. Otherwise focus stays on
                // quantity.
                if (textBoxDesconto.IsEnabled)
                {
                    textBoxDesconto.Focus();
                }
            }
        }

        private void textBoxAcrescimo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter from surcharge moves to OK, and Escape from OK returns here. This finishes
                // the forward and backward focus chain.
                OKButton.Focus();
            }
            else if (e.Key == Key.Escape)
            {
                textBoxDesconto.Focus();
            }
        }

        private void OKButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                textBoxAcrescimo.Focus();
            }
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The focus call is queued on the dispatcher rather than called directly, so it runs
            // after the Loaded handling completes.
            Dispatcher.BeginInvoke(FocaQtd);
        }
        public void FocaQtd()
        {
            textBoxQtd.Focus();
        }
    }
}
