/*
 * Shows the payment figures for the current sale and lets the operator stop automatic printing for
 * that sale. AtualizaValores writes the amount paid, the change and the amount still owed, plus a
 * note. The two button handlers change the current sale object shared through DicionariosCurrent,
 * and the second one also flips an application-wide resource flag. On load, a general parameter
 * decides which of two text boxes is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace CaldeVex.Controls
{
    public partial class DetalhesPagamentoControl : UserControl
    {
        /// <summary>
        /// "c2" formats each amount as currency with two decimals in the current culture, and a
        /// null note becomes an empty string.
        /// </summary>
        public void AtualizaValores(decimal totalPago, decimal restante, decimal troco, string obs)
        {
            tbValPago.Text = totalPago.ToString("c2");
            tbTroco.Text = troco.ToString("c2");
            tbRestante.Text = restante.ToString("c2");
            textBox2_n_.Text = obs ?? "";
        }
        
        public DetalhesPagamentoControl()
        {
            InitializeComponent();
        }

        #region Eventos

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The sale object is shared, so whatever later reads the current sale sees the flag
            // set here and the cleared key.
            var venda = DicionariosCurrent.GetCupomFiscalVendaCurrent();
            venda.naoGerarCFAuto = true;
            venda.chaveNFe = "";
            MessageBox.Show("NÃO SERÁ IMPRESSO DE FORMA AUTOMÁTICA O CUPOM NESTA VENDA");

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Each click flips whether the key exists, so an even number of clicks leaves it
            // absent; only the key's presence is tested, not its value.
            if (Application.Current.Resources.Contains("naoImprimirNaoFiscal"))
            {
                Application.Current.Resources.Remove("naoImprimirNaoFiscal");
            }
            else
            {
                Application.Current.Resources.Add("naoImprimirNaoFiscal", true);
            }
            var venda = DicionariosCurrent.GetCupomFiscalVendaCurrent();
            venda.chaveNFe = "";

        }

        #endregion

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var pg = FentaNia.Dicionarios.DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // A null parameter set falls to the else branch, which shows textBox1.
            if (pg != null && pg.outraOS)
            {
                textBox1.Visibility = Visibility.Collapsed;               
                textBox2_n_.Visibility = Visibility.Visible;
            }
            else
            {
                textBox1.Visibility = Visibility.Visible;
                textBox2_n_.Visibility = Visibility.Collapsed;
            }

        }
        
    }
}
