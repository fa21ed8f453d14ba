/*
 * A dialog that changes the unit cost of each item of the EntradaSaida held in Current, whose item
 * objects it edits in place. One handler raises or lowers every item's unit cost by a percentage.
 * Another gives items with no positive cost a cost taken from their unit value and a divisor. Both
 * handlers then set both totals to cost times quantity.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using DraleRio.Models;

namespace SiComponentes.Controls.EntradaSaida
{
    using DraleRio.Models;
    public partial class SelMaisOpcoesWindow : ChildWindow
    {

        private EntradaSaida current;
        /// <summary>
        /// Must be set before either apply button is clicked, because both handlers loop over its
        /// item list.
        /// </summary>
        public EntradaSaida Current
        {
            get { return current; }
            set { current = value; }
        }

        public SelMaisOpcoesWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Decimal valorDiividir = default(Decimal);
            if (!Decimal.TryParse(txtValorDividir.Text, out valorDiividir) || valorDiividir < 0)
            {
                MessageBox.Show("INFORME VALOR DIVIDIR MAIOROU IGUAL A ZERO");
                return;
            }

            // OK only checks the divisor text and does not apply it.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void btnAplicar_Click(object sender, RoutedEventArgs e)
        {
            if (!radioDesconto.IsChecked.Value && !radioAcrescimo.IsChecked.Value)
            {
                MessageBox.Show("ESCOLHA SE QUER APLICAR DESCONTO OU ACRÉSCIMO");
                return;
            }

            Decimal aliquota = default(Decimal);
            if (!Decimal.TryParse(txtValor.Text, out aliquota) || aliquota <= 0)
            {
                MessageBox.Show("INFORME UMA PORCENTAGEM MAIOR OU IGUAL A ZERO");
                return;
            }

            // Each click compounds on the current costs: applying 10% twice to 100 gives 121, not
            // 120.
            foreach (itensEntradaSaida it in current.itensEntradaSaida)
            {
                // The percentage is a whole number, so with cost 50 and 10 an increase gives 55
                // and a discount gives 45.
                if(radioAcrescimo.IsChecked.Value)
                    it.custoUnitario = it.custoUnitario + ((it.custoUnitario * (aliquota / 100)));
                else
                    it.custoUnitario = it.custoUnitario - ((it.custoUnitario * (aliquota / 100)));

                it.custoTotal = it.custoUnitario * it.quantidade;
                it.custoTotalBruto = it.custoUnitario * it.quantidade;
            }
            MessageBox.Show("ALTERAÇÃO REALIZADA");

        }

        private void btnAplicarValDiv_Click(object sender, RoutedEventArgs e)
        {

            Decimal valorDiividir = default(Decimal);

            if (!Decimal.TryParse(txtValorDividir.Text, out valorDiividir) || valorDiividir<0)
            {
                MessageBox.Show("INFORME VALOR DIVIDIR MAIOROU IGUAL A ZERO");
                return;
            }


            // A divisor of zero passes the check but skips the loop, so nothing is divided by
            // zero.
            if (valorDiividir > 0)
            {
                foreach (itensEntradaSaida it in current.itensEntradaSaida.Where(it => it.custoUnitario <= 0))
                {
                    // Rounded to two places, so a unit value of 100 divided by 3 gives a cost of
                    // 33.33.
                    it.custoUnitario = decimal.Round(it.valorUnitario / valorDiividir,2) ;
                    it.custoTotal = it.custoUnitario * it.quantidade;
                    it.custoTotalBruto = it.custoUnitario * it.quantidade;
                }
            }
            MessageBox.Show("ALTERAÇÃO REALIZADA");


        }


    }
}
