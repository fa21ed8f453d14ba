/*
 * Lets the user split one total into a series of duplicatas with consecutive due dates, and adds
 * them to Lista for the caller to read once DialogResult is true. OKButton_Click first checks
 * every field and collects all the problems into one message. If every check passes, it builds one
 * DuplicatasNFE per installment. Each installment gets a value, a number and a due date. Each OK
 * appends to the same Lista without clearing it. The KeyUp handlers chain the fields in this
 * order: total, interval, installments, first date, number, OK.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Helpers;

namespace FenmeLix.NFe
{
    public partial class AddDuplicataSerieWindow : ChildWindow
    {
        private decimal valor = 0;
        public decimal Valor
        {
            get { return valor; }
            // Setting Valor also writes it to txtTotal as "n2" text, and OKButton_Click reads the
            // total back from that text.
            set
            {
                valor = value;
                txtTotal.Text = valor.ToString("n2");
            }
        }

        private ObservableCollection<DuplicatasNFE> lista;
        public ObservableCollection<DuplicatasNFE> Lista
        {
            get { return lista; }
            set { lista = value; }
        }

        public AddDuplicataSerieWindow()
        {
            InitializeComponent();
            Lista = new ObservableCollection<DuplicatasNFE>();
        }    

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            string erro = "";
            decimal total = 0;
            if (!decimal.TryParse(txtTotal.Text, out total) || total <= 0)
            {
                erro += "Defina um VALOR TOTAL maior que zero\n";
            }
            if (comboIntervalo.SelectedIndex == -1)
            {
                erro += "Defina um INTERVALO\n";
            }
            int parcelas = 0;
            if (!int.TryParse(txtParcelas.Text, out parcelas) || parcelas <= 0)
            {
                erro += "Defina Nº PARCELAS maior que zero\n";
            }
            if (!dataPrimeira.SelectedDate.HasValue)
            {
                erro += "Defina a data da primeira parcela\n";
            }

            if (!string.IsNullOrEmpty(erro))
            {
                MessageBox.Show(erro);
                return;
            }

            // Each installment but the last gets the rounded share. For example, 100 over 3 gives
            // 33.33.
            decimal fracao = Decimal.Round(total / parcelas, 2);

            decimal valortemp = 0;
            // The first installment uses the chosen date itself, because the date only moves
            // forward after it has been assigned.
            DateTime dtTemp = dataPrimeira.SelectedDate.Value;
            
            for (int i = 1; i <= parcelas; i++)
            {
                DuplicatasNFE temp = new DuplicatasNFE();
                temp.idStatusDuplicata = (byte)0; //Padrão é aberta
                temp.dataVencimento = dtTemp;
                if (!string.IsNullOrEmpty(txtNumero.Text))
                {
                    if (Util.ApenasNumeros(txtNumero.Text))
                    {
                        long ltemp = 0;
                        if (long.TryParse(txtNumero.Text, out ltemp))
                        {
                            // A purely numeric start counts upward: "100" with 3 installments
                            // gives 100, 101 and 102.
                            temp.numero = (ltemp + i - 1).ToString();//Deu tempo de tentar fazer incrementar o numero eu acho
                        }
                        else
                        {
                            // Digits too long to fit in a long are repeated unchanged on every
                            // installment.
                            temp.numero = txtNumero.Text;
                        }
                    }
                    else
                    {
                        // Any non-numeric text gets a suffix: "A" becomes "A/1", "A/2" and so on.
                        temp.numero = txtNumero.Text + "/" + i;
                    }
                }
                else
                {
                    // An empty number field falls back to the installment index, "1", "2" and so
                    // on.
                    temp.numero = i.ToString();
                }

                if (i == parcelas)
                {
                    // The last installment takes whatever the earlier ones left, so the rounding
                    // difference ends up here. For 100 over 3, that is 100 - 66.66 = 33.34, and
                    // the sum matches the total exactly.
                    temp.valor = total - valortemp;
                }
                else
                {
                    temp.valor = fracao;
                }

                //Esse switch vai aumentando a data de acordo com o intervalo escolhido
                switch (comboIntervalo.SelectedIndex)
                {
                    case 0:
                        dtTemp = dtTemp.AddMonths(1);
                        break;
                    case 1:
                        dtTemp = dtTemp.AddMonths(2);
                        break;
                    case 2:
                        dtTemp = dtTemp.AddMonths(3);
                        break;
                    case 3:
                        dtTemp = dtTemp.AddMonths(6);
                        break;
                    case 4:
                        dtTemp = dtTemp.AddYears(1);
                        break;
                    case 5:
                        dtTemp = dtTemp.AddDays(15);
                        break;
                    case 6:
                        dtTemp = dtTemp.AddDays(7);
                        break;
                }
                // valortemp adds up only the shares already given, which is what the last
                // installment subtracts.
                valortemp += fracao;
                Lista.Add(temp);
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void txtTotal_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox temp = sender as TextBox;
            temp.SelectAll();
        }

        private void txtTotal_KeyUp(object sender, KeyEventArgs e)
        {
            // txtTotal is first in the chain, so it has no previous control.
            ManipulaTabNav.Navegar(null, comboIntervalo, e);
        }

        private void comboIntervalo_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtTotal, txtParcelas, e);
        }

        private void txtParcelas_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(comboIntervalo, dataPrimeira, e);
        }

        private void dataPrimeira_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtParcelas, txtNumero, e);
        }

        private void txtNumero_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(dataPrimeira, OKButton, e);
        }
    }
}
