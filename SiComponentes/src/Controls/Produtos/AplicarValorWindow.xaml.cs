using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;

    /// <summary>O campo do produto que a alteração em lote muda.</summary>
    public enum CampoValorProduto
    {
        ValorVenda = 0,
        ValorAtacado = 1,
        ValorPromocional = 2,
        MargemVenda = 3,
        MargemAtacado = 4,
        MargemPromocional = 5,
        Custo = 6,
    }

    /// <summary>Como o valor digitado muda o campo: troca, aumenta ou diminui em porcentagem.</summary>
    public enum ModoValorProduto
    {
        Trocar = 0,
        AumentarPorcento = 1,
        DiminuirPorcento = 2,
    }

    /// <summary>
    /// Escolha da alteração em lote dos produtos marcados numa lista (manutenção de produtos, custo e venda): o
    /// campo, o modo e o valor. Fechada com Aplicar (DialogResult true), quem a abriu aplica a escolha aos produtos
    /// com SiComponentes.Helpers.Util.AtualizaValoresProd.
    /// </summary>
    public partial class AplicarValorWindow : ChildWindow
    {
        public AplicarValorWindow()
        {
            InitializeComponent();
        }

        public CampoValorProduto Campo
        {
            get { return (CampoValorProduto)Math.Max(0, comboBoxCampo.SelectedIndex); }
            set { comboBoxCampo.SelectedIndex = (int)value; }
        }

        public ModoValorProduto Modo
        {
            get { return (ModoValorProduto)Math.Max(0, comboBoxModo.SelectedIndex); }
            set { comboBoxModo.SelectedIndex = (int)value; }
        }

        /// <summary>O valor digitado (vírgula ou ponto como separador decimal).</summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// O novo valor de um campo que vale "atual": trocado pelo valor, ou aumentado/diminuído em valor% (quatro
        /// casas; o arredondamento final é de quem grava).
        /// </summary>
        public static decimal NovoValor(decimal atual, ModoValorProduto modo, decimal valor)
        {
            switch (modo)
            {
                case ModoValorProduto.AumentarPorcento:
                    return Math.Round(atual * (1 + valor / 100), 4);
                case ModoValorProduto.DiminuirPorcento:
                    return Math.Round(atual * (1 - valor / 100), 4);
                default:
                    return valor;
            }
        }

        /// <summary>Lê o número com vírgula ou ponto decimal (ex. "12,50", "12.5").</summary>
        public static bool LeValor(string texto, out decimal valor)
        {
            texto = (texto ?? "").Trim().Replace(" ", "");
            if (texto.Contains(",") && texto.Contains("."))
                texto = texto.Replace(".", "");
            texto = texto.Replace(",", ".");
            return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.InvariantCulture, out valor);
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            decimal valor;
            if (!LeValor(textBoxValor.Text, out valor) || valor < 0)
            {
                textBlockErro.Text = "Informe um valor válido (zero ou maior).";
                textBoxValor.Focus();
                return;
            }
            if (Modo == ModoValorProduto.DiminuirPorcento && valor > 100)
            {
                textBlockErro.Text = "Não é possível diminuir mais de 100%.";
                textBoxValor.Focus();
                return;
            }
            Valor = valor;
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void textBoxValor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                OKButton_Click(sender, e);
        }
    }
}
