/*
 * Collects an amount and a payment description for a receipt, then opens a print preview of it in
 * a new tab. The caller assigns one of four sources: a sale, a service order, a generic service
 * order or a commission payment. Each setter fills the amount and payment text boxes, so it must
 * run after InitializeComponent. The user may edit both boxes. OK validates them, copies the
 * edited values and every assigned source into a PreViewPrintReciboVendaControl, opens it and
 * closes the dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace SiComponentes.Controls.Recibo
{
    using DraleRio.Models;
    public partial class ReciboWindow : ChildWindow
    {
        /// <summary>
        /// Each source stays null until its property is set; OK passes on only the ones that are
        /// not null.
        /// </summary>
        CupomFiscalVenda cupomCurrent;
        OrdemServico ordemServicoCurrent;
        OrdemServicoGenerica ordemServicoGenericaCurrent;
        PagamentoComissoes pagamentoComissoesCurrent;
        DraleRio.Models.Pessoa pessoa;

        public ReciboWindow()
        {
            InitializeComponent();
    }

        public CupomFiscalVenda CupomCurrent
        {
            get { return cupomCurrent; }
            // Appends to whatever the payment box already holds, so it expects an empty box;
            // assigning a second source mixes both lists.
            set
            {
                cupomCurrent = value;
                // n2 uses the current culture's separators, e.g. 1234.5 shows as 1,234.50 under
                // en-US; OK later parses this text back with the same culture.
                textBoxValor.Text = cupomCurrent.valorTotalLiquido.ToString("n2");
                // Entries are joined with ", " and the last two characters are then dropped, as in
                // the PDF receipt dialog.
                if (cupomCurrent.PagamentosCupomFiscal.Count > 0)
                {
                    foreach (var pagamentosCupomFiscal in cupomCurrent.PagamentosCupomFiscal)
                    {
                        if (pagamentosCupomFiscal.FormaPagamento != null)
                        {
                            textBoxFormaPagamento.Text += pagamentosCupomFiscal.FormaPagamento.descricao;
                        }
                        else
                        {
                            // Without a payment form record, the raw meioPagamento value is
                            // written instead.
                            textBoxFormaPagamento.Text += pagamentosCupomFiscal.meioPagamento;
                        }
                        if (pagamentosCupomFiscal.parcelas > 1)
                        {
                            // For example, CARTAO with 3 installments adds "CARTAO 3 parcela(s),
                            // "; a single installment adds only the separator.
                            textBoxFormaPagamento.Text += " " + pagamentosCupomFiscal.parcelas + " parcela(s), ";
                        }
                        else
                        {
                            textBoxFormaPagamento.Text += ", ";
                        }
                    }
                    // After at least one payment the text ends in ", ", so cutting two characters
                    // stays in range.
                    if (!string.IsNullOrEmpty(textBoxFormaPagamento.Text))
                    {
                        textBoxFormaPagamento.Text = textBoxFormaPagamento.Text.Substring(0, textBoxFormaPagamento.Text.Length - 2);
                    }
                }
            }
        }

        public OrdemServico OrdemServicoCurrent
        {
            get { return ordemServicoCurrent; }
            set
            {
                ordemServicoCurrent = value;
                textBoxValor.Text = ordemServicoCurrent.valor.ToString("n2");
                // Zero payments leave the payment box as it was.
                if (ordemServicoCurrent.PagamentoOrdemServico.Count > 0)
                {
                    foreach (var pagamentosOrdemServico in ordemServicoCurrent.PagamentoOrdemServico)
                    {
                        // Payments lacking a payment form record add nothing; if all lack one, the
                        // box stays empty and OK asks for a payment form.
                        if (pagamentosOrdemServico.FormasPagamentoOrdemServico != null)
                        {
                            // Service order payments are joined with a single trailing space, and
                            // no separator is trimmed.
                            textBoxFormaPagamento.Text += pagamentosOrdemServico.FormasPagamentoOrdemServico.descricao + " ";
                        }
                    }
                }
            }
        }

        public DraleRio.Models.Pessoa Pessoa
        {
            get { return pessoa; }
            set { pessoa = value; }
        }

        public OrdemServicoGenerica OrdemServicoGenericaCurrent
        {
            get { return ordemServicoGenericaCurrent; }
            set
            {
                ordemServicoGenericaCurrent = value;
                // Same pattern as the service order: the amount comes from valor, descriptions are
                // joined by spaces and entries without a payment form are skipped.
                textBoxValor.Text = ordemServicoGenericaCurrent.valor.ToString("n2");
                if (ordemServicoGenericaCurrent.PagamentoOrdemServicoGenerica.Count > 0)
                {
                    foreach (var pagamentosOrdemServicoGenerica in ordemServicoGenericaCurrent.PagamentoOrdemServicoGenerica)
                    {
                        if (pagamentosOrdemServicoGenerica.FormasPagamentoOrdemServico != null)
                        {
                            textBoxFormaPagamento.Text += pagamentosOrdemServicoGenerica.FormasPagamentoOrdemServico.descricao + " ";
                        }
                    }
                }
            }
        }

        public PagamentoComissoes PagamentoComissoesCurrent
        {

            get { return pagamentoComissoesCurrent; }
            set
            {
                pagamentoComissoesCurrent = value;
                textBoxValor.Text = pagamentoComissoesCurrent.valorPago.ToString("n2");
                // Commission payments always start as cash; the user can still edit the text
                // before confirming.
                textBoxFormaPagamento.Text = "DINHEIRO";
            }
        }




        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Messages are collected first so that a missing amount and a missing payment text are
            // reported together in one box.
            string erros = "";

            // valor
            decimal valor;
            // Unlike the PDF dialog, this one rejects a missing, unparsable, zero or negative
            // amount and an empty payment text before building anything.
            if (!Decimal.TryParse(textBoxValor.Text, out valor) || valor <= 0)
            {
                erros += "Informe um Valor Recibo maior que zero\n";
            }
            if (string.IsNullOrEmpty(textBoxFormaPagamento.Text))
            {
                erros += "Informe a forma de pagamento\n";
            }
            if (!string.IsNullOrEmpty(erros))
            {
                MessageBox.Show(erros);
                // Returning before DialogResult is set keeps the dialog open so the values can be
                // corrected.
                return;
            }
            
            
            // Every source that is set is passed on, so if more than one was assigned the preview
            // gets all of them.
            SiComponentes.Controls.Vendas.PreViewPrintReciboVendaControl reciboVendasControl = new SiComponentes.Controls.Vendas.PreViewPrintReciboVendaControl();
            // The preview gets the edited amount and text from the boxes, not the source's own
            // values.
            reciboVendasControl.ValorRecibo = valor;
            reciboVendasControl.FormaPagamento = textBoxFormaPagamento.Text;

            if (cupomCurrent != null)
            {
                reciboVendasControl.VendaCurrent = cupomCurrent;
            }

            if (ordemServicoCurrent != null)
            {
                reciboVendasControl.OrdemServicoCurrent = ordemServicoCurrent;
            }

            if (ordemServicoGenericaCurrent != null)
            {
                reciboVendasControl.OrdemServicoGenericaCurrent = ordemServicoGenericaCurrent;
                // The person is passed on only for a generic service order.
                if (pessoa != null)
                {
                    reciboVendasControl.Pessoa = pessoa;
                }
            }

            if (pagamentoComissoesCurrent != null)
            {
                reciboVendasControl.PagamentoComissoesCurrent = pagamentoComissoesCurrent;
            }

            // The preview is shown in a new tab titled Recibo before the dialog closes with a true
            // result.
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Recibo", "", reciboVendasControl, 0);
            



            

            
            

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
