using System;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Vendas
{
    /// <summary>
    /// Cancelamento de uma venda: pede o motivo e, ao confirmar, grava na venda o motivo, a data e quem cancelou e a
    /// marca como cancelada (situação 0); quem abre a janela grava a venda. Com InativarVenda (a venda em andamento
    /// no ponto de venda) quem abre a janela é que a inativa e encerra, depois de cancelar o cupom na impressora
    /// fiscal quando CancelaCupomECF.
    /// </summary>
    public partial class CancelaVendaWindow : ChildWindow
    {
        CupomFiscalVenda cupomCurrent;

        public CancelaVendaWindow()
        {
            InitializeComponent();
        }

        public CupomFiscalVenda CupomCurrent
        {
            get { return cupomCurrent; }
            set
            {
                cupomCurrent = value;
                textBlockVenda.Text = cupomCurrent == null ? "" : "Venda " + (cupomCurrent.COO > 0 ? "COO " + cupomCurrent.COO : cupomCurrent.idu) + " - " + cupomCurrent.valorTotalLiquido.ToString("c2");
                textBoxMotivo.Text = cupomCurrent != null ? cupomCurrent.motivoCancelamento ?? "" : "";
            }
        }

        /// <summary>A venda em andamento no ponto de venda: quem abre a janela a inativa.</summary>
        public bool InativarVenda { get; set; }

        /// <summary>O cupom também é cancelado na impressora fiscal.</summary>
        public bool CancelaCupomECF { get; set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (cupomCurrent == null)
            {
                this.DialogResult = false;
                return;
            }
            if (String.IsNullOrWhiteSpace(textBoxMotivo.Text))
            {
                MessageBox.Show("Informe o motivo do cancelamento");
                textBoxMotivo.Focus();
                return;
            }

            cupomCurrent.motivoCancelamento = textBoxMotivo.Text;
            cupomCurrent.dataCancelamento = DateTime.Now;
            if (!InativarVenda)
            {
                cupomCurrent.idSituacoesItens = 0;
            }
            if (DicionariosCurrent.GetIdFuncionario() > 0)
            {
                cupomCurrent.idPessoaCancelou = DicionariosCurrent.GetIdFuncionario();
            }

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
