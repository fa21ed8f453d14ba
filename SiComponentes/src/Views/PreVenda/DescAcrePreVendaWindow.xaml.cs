using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;

namespace SiComponentes.Views.PreVenda
{
    /// <summary>
    /// Desconto e acréscimo (serviço) da pré-venda inteira, em valor ou em percentual sobre o subtotal. Grava na
    /// pré-venda e fecha com DialogResult true; quem abre recarrega a pré-venda.
    /// </summary>
    public partial class DescAcrePreVendaWindow : ChildWindow
    {
        /// <summary>
        /// This must be set before OK, because its subtotal and idPreVendas are read there.
        /// </summary>
        public PreVendas pre;

        public DescAcrePreVendaWindow()
        {
            InitializeComponent();
        }

        private static decimal LeValor(TextBox caixa, bool percentual, decimal subtotal)
        {
            decimal valor;
            // Unreadable or negative input counts as 0, so an empty box means none.
            if (!decimal.TryParse(caixa.Text, out valor) || valor < 0)
                return 0;
            // A percentage is taken of the subtotal and rounded to cents: 7.5% of 199.90 gives
            // 14.99.
            return percentual ? decimal.Round(subtotal * valor / 100, 2) : valor;
        }

        private DadosContext contexto = new DadosContext();
        private decimal desconto;
        private decimal acrescimo;

        /// <summary>
        /// A pré-venda é lida de novo num contexto só desta janela, recebe os valores e é gravada.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            desconto = LeValor(textBoxDesconto, checkBoxPorCentoDesc.IsChecked == true, pre.subtotal);
            acrescimo = LeValor(textBoxAcrescimo, checkBoxPorCentoAcre.IsChecked == true, pre.subtotal);
            // The discount must stay below subtotal plus acréscimo. With 100 + 10, a discount of
            // 110 is refused and 109.99 passes.
            if (desconto > 0 && desconto >= pre.subtotal + acrescimo)
            {
                MessageBox.Show("O desconto não pode ser maior que o total");
                return;
            }

            busyIndicator1.IsBusy = true;
            contexto.Load(contexto.GetPreVendasByIdQuery(pre.idPreVendas), LoadPreVendaCompleto, null);
        }

        private void LoadPreVendaCompleto(LoadOperation<PreVendas> lo)
        {
            if (lo.HasError)
            {
                // On success the busy indicator stays on until SalvoCompleto.
                busyIndicator1.IsBusy = false;
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter a pré-venda\n\nERRO: " + lo.Error.Message);
                return;
            }
            // The same "V" type is stored whatever the checkboxes say, since LeValor already
            // turned percentages into amounts.
            foreach (PreVendas atual in lo.Entities)
            {
                atual.desconto = desconto;
                atual.acrescimo = acrescimo;
                atual.tipoDesconto = "V";
                atual.tipoAcrescimo = "V";
                // For example, subtotal 200, desconto 20 and acréscimo 5 give 185.
                atual.valorTotalLiquido = atual.subtotal - desconto + acrescimo;
            }
            contexto.SubmitChanges(SalvoCompleto, null);
        }

        private void SalvoCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao gravar o desconto/acréscimo\n\nERRO: " + so.Error.Message);
                return;
            }
            // Setting DialogResult closes the window, and true tells the opener to reload the
            // pré-venda.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
