/*
 * Sends a stock unit-conversion request for a list of products to the server and shows what was
 * sent. The caller assigns ListaProdutos, which also displays the product count. OKButton_Click
 * checks that a conversion is chosen, the quantity is positive and the list is not empty, then
 * asks for confirmation. It adds one AtuEstoqueConversaoDado per product to a new DadosContext and
 * submits them asynchronously. SubmitCompleto then reports the outcome, and on success binds the
 * records kept in listaResultado to the grid and locks the form.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using DraleRio.Models;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using System.Windows.Browser;
using ZenviRix.Services;

namespace SiComponentes.Controls.Produtos
{
    using DraleRio.Models;
    public partial class AtuEstoqueConversaoWindow : ChildWindow
    {

        private List<Produtos> listaProdutos;

        /// <summary>
        /// Filled by OKButton_Click and shown in dataGrid1 only after a successful submit.
        /// </summary>
        private ObservableCollection<AtuEstoqueConversaoDado> listaResultado;

        public List<Produtos> ListaProdutos
        {
            get
            {
                return listaProdutos;
            }
            set
            {
                listaProdutos = value;
                // A null list shows "Nenhum" instead of a count.
                if (listaProdutos ==null)
                {
                    txtQuantProd.Text = "Nenhum";
                }
                else
                {
                    txtQuantProd.Text = listaProdutos.Count.ToString();
                }
            }
        }
        public AtuEstoqueConversaoWindow()
        {
            InitializeComponent();

        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (comboBoxConversao.SelectedIndex == -1)
            {
                MessageBox.Show("Escolha a forma de conversão desejada");
                return;
            }
            decimal quant;
            bool tudoOk;

            quant = 0;
            // Text that does not parse, such as "abc", or a value like "0" or "-2" is rejected
            // below.
            tudoOk = Decimal.TryParse(txtQuantidade.Text, out quant);

            if (!tudoOk  || quant<= 0)
            {
                MessageBox.Show("Informe uma quantidade de conversão maior que zero");
                return;
            }

            if (listaProdutos==null || listaProdutos.Count==0)
            {
                MessageBox.Show("Nenhum produto definido para aplicar a conversão de unidade");
                return;
            }

            // IsChecked is a nullable bool, so an indeterminate state counts as unchecked here and
            // in the loop.
            if (chkAlteraCustoVenda.IsChecked.HasValue && chkAlteraCustoVenda.IsChecked.Value)
            {
                if (MessageBox.Show("Aplicar:\n\n- CONVERTER UNIDADE ESTOQUE\n- ALTERAR CUSTO E VENDA", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            else
            {
                if (MessageBox.Show("Aplicar:\n\n- CONVERTER UNIDADE ESTOQUE", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }

            }

            // A fresh context per click means only the records created below are submitted.
            DadosContext ctx = new DadosContext();
            listaResultado= new ObservableCollection<AtuEstoqueConversaoDado>();
            foreach (Produtos p in listaProdutos)
            {
                AtuEstoqueConversaoDado ci = new AtuEstoqueConversaoDado();
                ci.idProduto = p.idProdutos;
                ci.quantidadeConversao = quant;
                // The zero-based combo index is stored as is, so the order of the combo items
                // decides each tipo value.
                ci.tipo = comboBoxConversao.SelectedIndex;
                if (chkAlteraCustoVenda.IsChecked.HasValue && chkAlteraCustoVenda.IsChecked.Value)
                {
                    ci.alteraPreco = true;
                }
                ctx.AtuEstoqueConversaoDados.Add(ci);
                listaResultado.Add(ci);
            }

            // The call returns at once; the button stays disabled and the busy indicator shown
            // until SubmitCompleto runs, which blocks a second submit.
            ctx.SubmitChanges(SubmitCompleto, null);

            OKButton.IsEnabled = false;
            busyAplicando.IsBusy = true;

        }



        private void SubmitCompleto(SubmitOperation lo)
        {
            OKButton.IsEnabled = true;
            busyAplicando.IsBusy = false;

            if (lo.HasError)
            {
                // Marking the error handled stops it being rethrown. The form stays editable so
                // the user can retry.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao aplicar conversão solicitada" + "\n\n" + lo.Error.Message);

            }
            else
            {
                MessageBox.Show("Pedido de Conversão aplicado com Sucesso Nos Produtos\n\nPara ver os estoques atualizados abra o cadastro de produtos novamente");
                dataGrid1.ItemsSource = listaResultado;
                // After success every input is locked so this window cannot resend the same
                // conversion.
                OKButton.IsEnabled =false;
                comboBoxConversao.IsEnabled = false;
                chkAlteraCustoVenda.IsEnabled = false;
                txtQuantidade.IsEnabled = false;

            }

            
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window.
            this.DialogResult = false;
        }
    }
}
