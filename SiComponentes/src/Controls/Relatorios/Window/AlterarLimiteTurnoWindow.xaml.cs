/*
 * Dialog that reads a decimal limit and two integer turn numbers, then sends them to the server
 * query on a fresh DadosContext. OK stays disabled while the load is pending. LoadCompleto
 * re-enables OK and then either shows the errors and keeps the dialog open, or confirms and closes
 * it with true.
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
    public partial class AlterarLimiteTurnoWindow : ChildWindow
    {
        public AlterarLimiteTurnoWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Decimal f;
            Int32 num;
            Int32 num2;
            // All three fields must parse. Any failure shows a single message and nothing is sent.
            if (Decimal.TryParse(txtLimite.Text, out f) && Int32.TryParse(txtTurno1.Text, out num) && Int32.TryParse(txtTurno2.Text, out num2))
            {
                //  chamar ação
                DadosContext dc = new DadosContext();
                EntityQuery<DinheiroCupomControle> query = dc.GetAtualizaLimiteTurnoDinheiroControleQuery(f,num, num2);
                Action<LoadOperation<DinheiroCupomControle>> acBuscaMan = LoadCompleto;
                dc.Load(query, acBuscaMan, null);
                // Disabled after Load starts so the update cannot be submitted twice while
                // pending.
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
                // Marking the error as handled stops the domain context from raising it as
                // unhandled. The messages are then gathered from the operation.
                lo.MarkErrorAsHandled();
                string msgErr = FentaNia.Helpers.Util.CarregaErrosValidacao(lo);
                System.Windows.MessageBox.Show("AÇÃO RETORNOU\n\nERRO: " + msgErr);
            }
            else
            {
                MessageBox.Show("DADOS ALTERADOS COM SUCESSO");
                // Setting DialogResult closes the ChildWindow and reports success to the caller.
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }

}
