using System;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.CuponsAju
{
    using DraleRio.Models;

    /// <summary>
    /// Desconto de um cupom de desconto apresentado pelo cliente: o código do cupom e o desconto, em valor ou em
    /// percentual sobre totalItem (o total do item ou da venda que o abre). O desconto nunca passa de totalItem;
    /// o código fica na observação da venda ou da pré-venda.
    /// </summary>
    public partial class CuponsAjuWindow : ChildWindow
    {
        public PreVendas preVenda;
        public CupomFiscalVenda cupom;
        public decimal totalItem;
        public decimal desconto;

        public CuponsAjuWindow()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBoxCodigo.Text))
            {
                MessageBox.Show("Informe o código do cupom");
                return;
            }
            decimal valor;
            if (!decimal.TryParse(textBoxValor.Text, out valor) || valor <= 0)
            {
                MessageBox.Show("Informe o desconto do cupom");
                return;
            }
            desconto = checkBoxPorCento.IsChecked == true ? decimal.Round(totalItem * valor / 100, 2) : valor;
            if (desconto > totalItem)
                desconto = totalItem;

            string obs = "Cupom " + textBoxCodigo.Text.Trim() + ": " + desconto.ToString("c2");
            if (cupom != null)
                cupom.obsVenda = string.IsNullOrEmpty(cupom.obsVenda) ? obs : cupom.obsVenda + "\n" + obs;
            if (preVenda != null)
                preVenda.observacao = string.IsNullOrEmpty(preVenda.observacao) ? obs : preVenda.observacao + "\n" + obs;

            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
