/*
 * Dialog that reads four decimal values, cash and card inside a coupon and cash and card outside
 * one, and sends them to the server update query. The OK button is disabled while the load runs.
 * On completion OK is re-enabled, and errors are shown with the dialog left open, while success
 * closes it with true. Cancel closes it with false without contacting the server.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Relatorios.Window
{
    /// <summary>
    /// Classe para capturar as alterações nos valores: De dinheiro e cartão dentro e fora de um cupom
    ///  Contidos em DinheiroCupomControle
    /// </summary>
    public partial class AlterarValoresWindow : ChildWindow
    {
        public AlterarValoresWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Decimal f;
            Decimal f2;
            Decimal f3;
            Decimal f4;
            // Every field must parse. f to f4 are passed to the query in this order: cash in
            // coupon, card in coupon, cash without coupon, card without coupon.
            if (Decimal.TryParse(txtDinCupom.Text, out f) && Decimal.TryParse(txtCarCupom.Text, out f2) &&
                    Decimal.TryParse(txtSemCupomDin.Text, out f3) && Decimal.TryParse(txtSemCupomCar.Text, out f4))
            {
                //  chamar ação
                DadosContext dc = new DadosContext();
                EntityQuery<DinheiroCupomControle> query = dc.GetAtualizaValoresDinheiroControleQuery(f,f2, f3, f4);
                Action<LoadOperation<DinheiroCupomControle>> acBuscaMan = LoadCompleto;
                dc.Load(query, acBuscaMan, null);
                // Prevents a second submission until LoadCompleto runs.
                OKButton.IsEnabled = false;
            }
            else
            {
                MessageBox.Show("VALORES INVÁLIDOS. VERIFIQUE!");
            }
        }

        private void LoadCompleto(LoadOperation<DinheiroCupomControle> lo)
        {
            OKButton.IsEnabled = true;
            if (lo.HasError)
            {
                // Without marking the error handled, the failed load would surface as an unhandled
                // exception instead of this message.
                lo.MarkErrorAsHandled();
                string msgErr = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);
                System.Windows.MessageBox.Show("AÇÃO RETORNOU\n\nERRO: " + msgErr);
            }
            else
            {
                MessageBox.Show("DADOS ALTERADOS COM SUCESSO");
                // Closes the window, and the caller sees DialogResult true.
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
