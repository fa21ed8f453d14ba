/*
 * Edits one entry/exit line item in a child window, recalculating its totals and validation errors
 * whenever a priced field changes. Assigning Itens binds the window to the item and hooks its
 * PropertyChanged. Each edit of cost, unit price, quantity, surcharge or discount then flows
 * through _itens_PropertyChanged, which clamps negatives, turns percentage entries into amounts,
 * calls AtualizarSubTotalItem and rebuilds this window's errors. Key handlers move focus between
 * the boxes, and a list of preset discount percentages appears under the discount box while it has
 * focus. OKButton_Click checks the totals before closing with a true DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FentaNia.Helpers;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.EntradaSaida
{
    public partial class AtualizarItemEntradaSaidaWindow : ChildWindow
    {
        /// <summary>
        /// Holds the errors this window has added to the item's ValidationErrors, so each
        /// recalculation removes exactly those and leaves errors from other sources in place.
        /// </summary>
        private readonly List<System.ComponentModel.DataAnnotations.ValidationResult> _meusErros = new List<System.ComponentModel.DataAnnotations.ValidationResult>();

        private readonly System.ComponentModel.DataAnnotations.ValidationResult _validationResult =
                new System.ComponentModel.DataAnnotations.ValidationResult(
                "Desconto não pode ser maior que valor total",
                new List<string> { "desconto" });
        private readonly System.ComponentModel.DataAnnotations.ValidationResult _validationResultAcreInvalido =
                new System.ComponentModel.DataAnnotations.ValidationResult(
                "Valor de acrescimo inválido",
                new List<string> { "desconto" });
        private readonly System.ComponentModel.DataAnnotations.ValidationResult _validationResultDescInvalido =
                new System.ComponentModel.DataAnnotations.ValidationResult(
                "Valor de desconto inválido",
                new List<string> { "desconto" });


        private DraleRio.Models.itensEntradaSaida _itens;
        /// <summary>
        /// Must be assigned before the window is used, because every handler reads _itens; a null
        /// value throws at the first line of the setter.
        /// </summary>
        public DraleRio.Models.itensEntradaSaida Itens
        {
            get 
            { 
                return _itens; 
            }
            set
            {
                _itens = value;

                txtProd.Text = _itens.codigoProduto + " - " + _itens.descricaoProduto;
                this.DataContext = _itens;


                // Unsubscribing first keeps the handler attached only once when the same item is
                // assigned again, so a change is not processed twice.
                _itens.PropertyChanged -= _itens_PropertyChanged;

                this._itens.PropertyChanged += _itens_PropertyChanged;
            }
        }

        /// <summary>
        /// Only the five priced fields go past the switch; idSituacoesItens and any other property
        /// name return at once without recalculating.
        /// </summary>
        void _itens_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "idSituacoesItens":
                        return;
                case "custoUnitario":
                    break;
                case "valorUnitario":
                    break;
                case "quantidade":
                    break;
                case "acrescimo":
                    break;
                case "desconto":
                    break;
                default:
                        return;
            }

            // A negative surcharge or discount is reset to zero, and focus goes back to the box
            // that held it.
            if (this._itens.acrescimo < 0)
            {
                this.textBoxAcrescimo.Focus();
                this._itens.acrescimo = 0;
            }
            if (this._itens.desconto < 0)
            {
                this.textBoxDesconto.Focus();
                this._itens.desconto = 0;
            }
            AtualizarSubTotalItem();

            // A checked percentage box means the typed discount is a rate: with valorUnitario 20,
            // quantidade 3 and desconto 10 the amount is 20*3*10/100 = 6.00, written to both the
            // box and the item. The box is cleared before the item is updated, so any later change
            // to desconto is treated as an amount.
            if (this.checkBoxPorCentoDesc.IsChecked.HasValue && this.checkBoxPorCentoDesc.IsChecked.Value)
            {
                this.checkBoxPorCentoDesc.IsChecked = false;
                decimal totalD2;
                totalD2 = this._itens.valorUnitario * this._itens.quantidade * this._itens.desconto / 100;
                textBoxDesconto.Text = Math.Round(totalD2, 2).ToString("f2");
                this._itens.desconto = Math.Round(totalD2, 2);
            }

            // Same conversion for the surcharge: valorUnitario 20, quantidade 3 and acrescimo 5
            // give 3.00.
            if (this.checkBoxPorCentoAcre.IsChecked.HasValue && this.checkBoxPorCentoAcre.IsChecked.Value)
            {
                this.checkBoxPorCentoAcre.IsChecked = false;
                decimal totalA2;
                totalA2 = this._itens.valorUnitario * this._itens.quantidade * this._itens.acrescimo / 100;
                textBoxAcrescimo.Text = Math.Round(totalA2, 2).ToString("f2");
                this._itens.acrescimo = Math.Round(totalA2, 2);
            }

            // Gross value of the line rounded to two places, the ceiling the discount must stay
            // below.
            decimal valorBruto = Math.Round(_itens.valorUnitario * _itens.quantidade,2);

            // Only the errors this handler added on its previous run are removed before the checks
            // run again.
            foreach (System.ComponentModel.DataAnnotations.ValidationResult erro in this._meusErros)
            {
                this._itens.ValidationErrors.Remove(erro);
            }
            this._meusErros.Clear();

            // A discount equal to the gross value also fails: a gross of 60.00 with desconto 60.00
            // adds the error.
            if (_itens.desconto >= valorBruto)
            {
                System.ComponentModel.DataAnnotations.ValidationResult errVl =
                    new System.ComponentModel.DataAnnotations.ValidationResult("Desconto precisa ser menor que o subtotal do item", new List<string>{"desconto"});

                // A new result is added on each change that still fails; earlier ones are removed
                // above.
                this._itens.ValidationErrors.Add(errVl);
                this._meusErros.Add(errVl);
            }
            // Checks the net total that AtualizarSubTotalItem just computed from the current
            // fields.
            if (this._itens.valorTotal <= 0)
            {
                System.ComponentModel.DataAnnotations.ValidationResult errVl =
                    new System.ComponentModel.DataAnnotations.ValidationResult("Subtotal precisa ser maior que zero", new List<string> { "valorTotal" });

                this._itens.ValidationErrors.Add(errVl);
                this._meusErros.Add(errVl);
            }
        }

        /// <summary>
        /// Writes the gross and net sale and cost totals and the ICMS value back onto the item. Net
        /// total = round(valorUnitario*quantidade + acrescimo - desconto, 2), so 10*2 + 1 - 3 =
        /// 18.00. The cost total applies the same surcharge and discount to
        /// custoUnitario*quantidade. The gross figures are stored unrounded.
        /// </summary>
        private void AtualizarSubTotalItem()
        {

            decimal valorTotal = Math.Round((this._itens.valorUnitario * this._itens.quantidade) + _itens.acrescimo - _itens.desconto, 2);
            _itens.valorTotalBruto = this._itens.valorUnitario * this._itens.quantidade;
            _itens.valorTotal = valorTotal;
            decimal custoTotal = Math.Round((this._itens.custoUnitario * this._itens.quantidade) + _itens.acrescimo - _itens.desconto, 2);
            _itens.custoTotalBruto = this._itens.custoUnitario * this._itens.quantidade;
            _itens.custoTotal = custoTotal;

            decimal vicms = this._itens.valorUnitario * this._itens.quantidade;

            // A missing aliquotaICMS counts as zero, giving valorICMS 0; with rate 18 and gross 20
            // the tax is round(20*0.18, 2) = 3.60.
            decimal aliq = _itens.aliquotaICMS ?? 0;
            
            _itens.valorICMS = Math.Round(vicms * (aliq / 100), 2);
        }


        public AtualizarItemEntradaSaidaWindow()
        {
            InitializeComponent();

            // The preset discount list starts hidden and becomes visible only while the discount
            // box has focus.
            this.listBoxDesconto.Visibility = System.Windows.Visibility.Collapsed;
            

        }

        /// <summary>
        /// Collects one line for each failed check and shows them together, leaving the window
        /// open. The checks are a zero unit price, a zero quantity, a net total of zero or less,
        /// and a net total above 999999999.99.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string msg = "";
            if (_itens.valorUnitario == 0)
                msg += "Valor unitário não pode ser menor ou igual a zero\n";
            if (_itens.quantidade == 0)
                msg += "Quantidade não pode ser menor ou igual a zero\n";
            if (_itens.valorTotal <= 0)
                msg += "Total liquido não pode ser zero\n";
            if (_itens.valorTotal > Convert.ToDecimal(999999999.99))
            {
                msg += "Valor informado maior que o permitido\nValor: " + _itens.valorTotal.ToString("c2");
            }
            if (msg != "")
            {
                msg = msg.Substring(0, msg.Length - 1);
                MessageBox.Show(msg);
            }
            else
            {
                // When every check passes, the current device id is stamped on the item before the
                // dialog closes with true.
                _itens.idDevices = DicionariosCurrent.GetDispositivoId();
                DialogResult = true; 
            }
        }





        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Text is selected on focus only when the box is editable.
        /// </summary>
        private void textBox1_n__GotFocus(object sender, RoutedEventArgs e)
        {
            if (!this.textBox1_n_.IsReadOnly)
            {
                this.textBox1_n_.SelectAll();
            }
        }

        /// <summary>
        /// Escape steps back to the cost box and Enter forward to the quantity box.
        /// </summary>
        private void textBox1_n__KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.textBoxCusto.Focus();
            }
            else if (e.Key == Key.Enter)
            {
                this.textBoxQtd.Focus();
            }
        }

        /// <summary>
        /// Checking a percentage box only moves focus; the conversion happens in
        /// _itens_PropertyChanged when the next value arrives.
        /// </summary>
        private void checkBoxPorCentoDesc_Checked(object sender, RoutedEventArgs e)
        {
            this.textBoxDesconto.Focus();
        }

        private void checkBoxPorCentoDesc_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        private void checkBoxPorCentoAcre_Checked(object sender, RoutedEventArgs e)
        {
            this.textBoxAcrescimo.Focus();
        }

        private void checkBoxPorCentoAcre_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        private void textBoxQtd_LostFocus_1(object sender, RoutedEventArgs e)
        {
        }

        private void textBoxQtd_GotFocus_1(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        /// <summary>
        /// Indexes 1 to 4 apply 5, 10, 15 and 20 percent; any other index only refocuses the box.
        /// The discount is zeroed first, then the percentage box is checked, and only then is the
        /// preset assigned. The change handler therefore converts the preset as a rate of
        /// valorUnitario*quantidade, so 10 on a 60.00 line becomes 6.00.
        /// </summary>
        private void listBoxDesconto_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listBoxDesconto.SelectedIndex == 1)
            {
                this._itens.desconto = 0;
                this.checkBoxPorCentoDesc.IsChecked = true;
                this._itens.desconto = 5;
            }
            else if (this.listBoxDesconto.SelectedIndex == 2)
            {
                this._itens.desconto = 0;
                this.checkBoxPorCentoDesc.IsChecked = true;
                this._itens.desconto = 10;
            }
            else if (this.listBoxDesconto.SelectedIndex == 3)
            {
                this._itens.desconto = 0;
                this.checkBoxPorCentoDesc.IsChecked = true;
                this._itens.desconto = 15;
            }
            else if (this.listBoxDesconto.SelectedIndex == 4)
            {
                this._itens.desconto = 0;
                this.checkBoxPorCentoDesc.IsChecked = true;
                this._itens.desconto = 20;
            }
            this.textBoxDesconto.Focus();
            this.textBoxDesconto.SelectAll();
        }

        /// <summary>
        /// Up/PageUp and Down/PageDown step through the preset list without leaving the text box,
        /// stopping at the first and last item.
        /// </summary>
        private void textBoxDesconto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.PageUp)
            {
                if (this.listBoxDesconto.SelectedIndex > 0)
                {
                    this.listBoxDesconto.SelectedIndex--;
                }
            }
            else if (e.Key == Key.Down || e.Key == Key.PageDown)
            {

                if (this.listBoxDesconto.SelectedIndex < this.listBoxDesconto.Items.Count - 1)
                {
                    this.listBoxDesconto.SelectedIndex++;
                }
            }
        }

        /// <summary>
        /// The list is shown only when the box can actually be edited; LostFocus hides it again.
        /// </summary>
        private void textBoxDesconto_GotFocus(object sender, RoutedEventArgs e)
        {
            this.textBoxDesconto.SelectAll();
            if (textBoxDesconto.IsEnabled && !textBoxDesconto.IsReadOnly)
            {
                this.listBoxDesconto.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void textBoxDesconto_LostFocus(object sender, RoutedEventArgs e)
        {
            this.listBoxDesconto.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void textBoxAcrescimo_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        /// <summary>
        /// Navigation from the discount box goes to ManipulaTabNav, with quantity and surcharge as
        /// the neighbouring boxes.
        /// </summary>
        private void textBoxDesconto_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(this.textBoxQtd, this.textBoxAcrescimo, e);
        }

        /// <summary>
        /// Escape returns to textBox1_n_ when it is editable and otherwise closes the window; Enter
        /// moves to the discount box only if it is enabled.
        /// </summary>
        private void textBoxQtd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (!this.textBox1_n_.IsReadOnly)
                {
                    this.textBox1_n_.Focus();
                }
                else
                {
                    Close();
                }
            }
            else if (e.Key == Key.Enter)
            {
                if (textBoxDesconto.IsEnabled)
                {
                    this.textBoxDesconto.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Enter moves on to the OK button and Escape steps back to the discount box.
        /// </summary>
        private void textBoxAcrescimo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.OKButton.Focus();
            }
            else if (e.Key == Key.Escape)
            {
                this.textBoxDesconto.Focus();
            }
        }

        private void OKButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.textBoxAcrescimo.Focus();
            }
        }

        /// <summary>
        /// Focus on the quantity box is queued through the dispatcher, so it runs after the loading
        /// pass instead of during it.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.Dispatcher.BeginInvoke(FocaQtd);
        }

        public void FocaQtd()
        {
            this.textBoxQtd.Focus();
        }

        private void textBoxCusto_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }

        private void textBoxCusto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.textBox1_n_.Focus();
            }
            else if (e.Key == Key.Escape)
            {

            }
        }
    }
}
