using System;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.OrdemDeServicoGenerica
{
    /// <summary>
    /// Antes da impressão no leiaute alternativo, pede o título, a data e se sai só o cabeçalho;
    /// com OK abre a impressão (PreViewPrintOutraGenericaControl) da O.S. em OsCurrent.
    /// </summary>
    public partial class TituloReciboOSChildWindow : ChildWindow
    {
        public TituloReciboOSChildWindow()
        {
            InitializeComponent();
            // The picker starts on the current date and time, so Data has a value even if the user
            // never opens it.
            datePickerData.SelectedDate = DateTime.Now;
        }

        public OrdemServicoGenerica OsCurrent { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Without an order there is nothing to print, so the dialog closes as cancelled and no
            // tab opens.
            if (OsCurrent == null)
            {
                this.DialogResult = false;
                return;
            }
            PessoasCadastradas pessoas = new PessoasCadastradas();
            PreViewPrintOutraGenericaControl pre = new PreViewPrintOutraGenericaControl();
            pre.Pessoa = pessoas.BuscaPessoaByIdLocal(OsCurrent.idDestinatario);
            pre.Atendente = OsCurrent.operador;
            // Analista is set only when an initial analyst id exists and that person is found
            // locally. Otherwise it stays unset and the print goes ahead without it.
            if (OsCurrent.idAnalistaInicial != null)
            {
                DraleRio.Models.Pessoa analista = pessoas.BuscaPessoaByIdLocal(OsCurrent.idAnalistaInicial);
                if (analista != null)
                    pre.Analista = analista.idPessoa + " - " + analista.nome;
            }
            pre.Titulo = txtTitulo.Text;
            pre.Data = datePickerData.SelectedDate;
            // IsChecked is nullable, so only an explicit tick gives true. Null or indeterminate
            // gives false.
            pre.ApenasCabecalho = checkBoxApenasCabecalho.IsChecked == true;
            pre.OSCurrent = OsCurrent;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir OS", "", pre, 0);
            // True is returned only after the print tab has been opened.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
