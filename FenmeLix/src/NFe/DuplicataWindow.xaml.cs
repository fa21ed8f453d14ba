/*
 * Splits a total amount into dated installments and lets the user confirm them only when they add
 * up exactly to that total. GerarParcelas validates the amount, interval, count and interval unit.
 * It then refills the grid-bound collection, putting any rounding remainder into the last
 * installment. Confirming through OK or Enter first generates the list if it is empty, and closes
 * with a true result only when the sum matches Valor. After a true result, callers read
 * ListaParcelas, Intervalo, tipoIntervalo and DataPrimeira.
 */
namespace FenmeLix.NFe
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using FentaNia.Helpers;

    public partial class DuplicataWindow : ChildWindow
    {
        decimal valor;
        int parcelas;

        public decimal Valor
        {
            get { return valor; }
            // Also shows the amount as currency text in the current culture; GerarParcelas rejects
            // a Valor that is zero or less.
            set { valor = value; txtValor.Text = valor.ToString("c2");}
        }
        public int Parcelas
        {
            get { return parcelas; }
            set { parcelas = value; txtParcelas.Text = parcelas.ToString(); }
        }
        public int Intervalo { get; set; }
        /// <summary>
        /// Interval unit set by GerarParcelas: 1 for days, 2 for months, 3 for years.
        /// </summary>
        public int tipoIntervalo { get; set; }
        public DateTime? DataPrimeira { get; set; }
        /// <summary>
        /// Bound to the grid in the constructor, so GerarParcelas clears and refills it in place.
        /// </summary>
        ObservableCollection<Parcela> listaParcelas = new ObservableCollection<Parcela>();

        public DuplicataWindow()
        {
            InitializeComponent();
            dataGridParcelas.ItemsSource = listaParcelas;
        }

        public class Parcela
        {
            public DateTime dataParcela { get; set; }
            public decimal valor { get; set; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            AcaoAOK();
        }

        private void AcaoAOK()
        {
            if (listaParcelas.Any() == false)
            {
                if (!GerarParcelas())
                    return;
            }

            // Exact decimal comparison: a list summing to 99.99 against a Valor of 100 shows a
            // difference of 0.01 and keeps the window open.
            if(listaParcelas.Sum(it=>it.valor) != valor)
            {
                decimal Falta = valor - listaParcelas.Sum(it => it.valor);
                MessageBox.Show("A SOMA DOS VALORES DAS PARCELAS PRECISA TOTALIZAR " + valor.ToString("c2") + "\n\nTOTAL: " + listaParcelas.Sum(it => it.valor).ToString("c2") + "\nSOBRA/FALTA: " + Falta.ToString("c2"));
            }
            else
                DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        public ObservableCollection<Parcela> ListaParcelas
        {
            get { return listaParcelas; }
            set { listaParcelas = value; }
        }

        private void btnGerar_Click(object sender, RoutedEventArgs e)
        {
            GerarParcelas();
        }
        public bool GerarParcelas()
        {
            // validar
            string erro = "";
            // Errors are collected into one message so that every invalid field is reported at
            // once.
            if (Valor <= 0)
                erro += "Valor a ser pago precisa ser maior que zero\n";

            int intervalo = 0;
            if (int.TryParse(txtIntervalo.Text, out intervalo) == false || intervalo <= 0)
                erro += "Informe um intervalo válido maior que zero\n";
            
            int parcelas = 0;
            if (int.TryParse(txtParcelas.Text, out parcelas) == false || parcelas <= 0)
                erro += "Informe uma parcela válida maior que zero\n";

            if(radioDia.IsChecked.Value == false && radioMes.IsChecked.Value == false && radioAno.IsChecked.Value == false)
                erro += "Selecione ou dia ou mês ou ano\n";                


            if (string.IsNullOrEmpty(erro) == false)
            {
                MessageBox.Show(erro);
                return false;
            }
                
            Intervalo = intervalo;
            // When more than one radio is checked, the first checked wins in day, month, year
            // order.
            if (radioDia.IsChecked.Value)
                tipoIntervalo = 1;
            else if (radioMes.IsChecked.Value)
                tipoIntervalo = 2;
            else if (radioAno.IsChecked.Value)
                tipoIntervalo = 3;
            DataPrimeira = comboData.SelectedDate;

            Parcelas = parcelas;
            // Without a chosen first date, installments count from now, so the first falls one
            // interval after today.
            DateTime PrelPrimeiro = DateTime.Now;

            if (DataPrimeira != null)
                PrelPrimeiro = DataPrimeira.Value;
                       
            // Cleared only after validation has passed, so a failed generation leaves the previous
            // list in place.
            listaParcelas.Clear();
            // Decimal.Round uses banker's rounding by default, e.g. 0.25 over 2 gives 0.125, which
            // rounds to 0.12, and the last installment then takes 0.13.
            decimal valorDividido = Decimal.Round(valor / parcelas, 2);

            int ultimaPrel = parcelas;
            decimal somatorioPrel = 0;


            // A chosen first date becomes the first installment itself, and the loop produces one
            // fewer installment starting one interval later. For example, 3 installments fall on
            // the date, the date plus one interval and the date plus two intervals.
            if (DataPrimeira != null)
            {
                Parcela p = new Parcela();
                p.dataParcela = PrelPrimeiro;
                p.valor = valorDividido;
                ultimaPrel -= 1;
                listaParcelas.Add(p);
                somatorioPrel += p.valor;
            }

            for (int i = 1; i <= ultimaPrel; i++)
            {
                Parcela p = new Parcela();
                if (tipoIntervalo == 1)
                    p.dataParcela = PrelPrimeiro.AddDays(i * Intervalo);
                else if (tipoIntervalo == 2)
                    p.dataParcela = PrelPrimeiro.AddMonths(i * Intervalo);
                else if(tipoIntervalo == 3)
                    p.dataParcela = PrelPrimeiro.AddYears(i * Intervalo);
                // The last installment takes the remainder, e.g. 100 in 3 parts gives 33.33, 33.33
                // and 33.34, so the total matches valor.
                if (i == ultimaPrel)
                    p.valor = valor - somatorioPrel;
                else
                    p.valor = valorDividido;
                somatorioPrel += p.valor;
                listaParcelas.Add(p);
            }
            return true;
        }

        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void txtValor_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, txtIntervalo, e);
        }

        private void txtIntervalo_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, txtParcelas, e);
        }

        private void txtParcelas_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter regenerates the list from the current fields and then tries to confirm; Down
            // moves focus back to the interval box.
            if(e.Key == Key.Enter)
            {
                GerarParcelas();
                AcaoAOK();
            }
            else if(e.Key == Key.Down)
            {
                txtIntervalo.Focus();
            }
        }

        private void txtIntervalo_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            tb.SelectAll();
        }
    }
}
