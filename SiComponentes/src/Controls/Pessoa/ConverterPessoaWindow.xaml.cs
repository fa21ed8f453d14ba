/*
 * Sends IdPessoa, which the caller sets, and the typed document number to the server to change the
 * person's type. The window closes with DialogResult true once the load succeeds.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ZenviRix.Services;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Pessoa
{
    public partial class ConverterPessoaWindow : ChildWindow
    {
        public int IdPessoa { get; set; }
        public ConverterPessoaWindow()
        {
            InitializeComponent();
            
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // VALIDA CPF/CNPJ
            if (!Util.ValidaCPF(txtDoc.Text))
                if (!Util.ValidaCNPJ(txtDoc.Text))
                {
                    MessageBox.Show("CPF/CNPJ INVÁLIDO");
                    return;
                }

            Int64 doc = 0;
            // Only the digits are parsed, so punctuation in the field is dropped; if parsing
            // fails, doc stays 0.
            Int64.TryParse(Util.ExtraiNumeros(txtDoc.Text), out doc);
            DadosContext ctx = new DadosContext();
            var objquery = ctx.GetConvertPFPJQuery(IdPessoa, doc);
            ctx.Load(objquery, LoadOK, null);
            // Disabling OK until LoadOK runs blocks a second submission; LoadOK re-enables it on
            // success and on error.
            OKButton.IsEnabled = false;
            busy.IsBusy = true;
        }

        private void LoadOK(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.MyModels.ListaDado> lo)
        {
            OKButton.IsEnabled = true;
            busy.IsBusy = false;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO ALTERAR TIPO DA PESSOA\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                MessageBox.Show("DADOS SALVOS");
                DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
