/*
 * Shows a stock snapshot per product for a date range, optionally filtered by supplier and
 * product, and totals it split into positive and negative stock. btnExibir_Click starts an
 * asynchronous server query, and LoadOk fills the grid and the total fields. The six decimal
 * fields are reset in both methods and summed only inside LoadOk. A second button writes the
 * selected grid rows to an inventario.csv file.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using AcessoDados;
using DraleRio;
using DraleRio.Models;
using System.Linq;
using DraleRio.MyModels;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.Produtos
{
    public partial class ProdEstoqueInstaControl : UserControl
    {
        /// <summary>
        /// Sums of quantity (Valor), cost (ValorTotal) and sale value (TotalCaixa). Rows whose
        /// quantity is below zero are summed separately.
        /// </summary>
        decimal totEstoque = 0;
        decimal totCusto = 0;
        decimal totVenda = 0;
        decimal totEstoqueNeg = 0;
        decimal totCustoNeg = 0;
        decimal totVendaNeg = 0;
        public ProdEstoqueInstaControl()
        {
            InitializeComponent();
            // INICIALIZA COM O MÊS ATUAL
            int dias = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The range defaults to the first of the current month through today, built as
            // year/month/day text and then parsed.
            dataICombo.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");
            dataFCombo.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
        }

        private void btnExibir_Click(object sender, RoutedEventArgs e)
        {
            if (!dataICombo.SelectedDate.HasValue || !dataFCombo.SelectedDate.HasValue)
            {
                MessageBox.Show("INFORME A DATA ÍNICIO E DATA FIM");
                return;
            }

            // When nothing is chosen in a search control, zero is passed for that product or
            // supplier.
            int idp = 0;
            if (buscaProd.Current != null)
            {
                idp = buscaProd.Current.idProdutos;
            }

            int idf = 0;
            if (this.buscaForn.Current != null)
            {
                idf = this.buscaForn.Current.idPessoa;
            }
            DadosContext ctx = new DadosContext();
            // A checkbox with no value is sent as false.
            var cp = ctx.GetProdEstoqueInsta2Query(dataICombo.SelectedDate.Value, dataFCombo.SelectedDate.Value, idf, idp, checkBox.IsChecked.HasValue ? checkBox.IsChecked.Value : false);
            ctx.Load(cp, LoadOk, null);
            // The button stays disabled and the busy indicator shown until LoadOk runs, which
            // restores both whatever the outcome.
            btnExibir.IsEnabled = false;
            busy.IsBusy = true;
            totEstoque = 0;
            totCusto = 0;
            totVenda = 0;
            totEstoqueNeg = 0;
            totCustoNeg = 0;
            totVendaNeg = 0;
        }
        private void LoadOk(LoadOperation<ListaDado> lo)
        {
            btnExibir.IsEnabled = true;
            busy.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            dataGrid.ItemsSource = lo.Entities;

            totEstoque = 0;
            totCusto = 0;
            totVenda = 0;
            totEstoqueNeg = 0;
            totCustoNeg = 0;
            totVendaNeg = 0;
            txtTotItens.Text = "";

            if (lo.Entities.Any())
            {
                txtTotItens.Text = lo.Entities.Count().ToString();
                foreach (ListaDado l in lo.Entities)
                {
                    // Only the quantity decides where a row goes. A row with Valor -2 adds -2 to
                    // totEstoqueNeg and adds its ValorTotal and TotalCaixa to the negative cost
                    // and sale sums, whatever their signs. A Valor of exactly 0 counts as
                    // positive.
                    if (l.Valor < 0)
                    {
                        totEstoqueNeg += l.Valor;
                        totCustoNeg += l.ValorTotal;
                        totVendaNeg += l.TotalCaixa;
                    }
                    else
                    {
                        totEstoque += l.Valor;
                        totCusto += l.ValorTotal;
                        totVenda += l.TotalCaixa;
                    }
                }
            }
            txtCusto.Text = totCusto.ToString("c2");
            txtCustoNeg.Text = totCustoNeg.ToString("c2");
            txtVenda.Text = totVenda.ToString("c2");
            txtVendaNeg.Text = totVendaNeg.ToString("c2");
            txtEstoque.Text = totEstoque.ToString("n3");
            txtEstoqueNeg.Text = totEstoqueNeg.ToString("n3");
        }

        private void btnExibir_Copy_Click(object sender, RoutedEventArgs e)
        {
            if (dataGrid.SelectedItems.Count < 1)
            {
                MessageBox.Show("SELECIONE OS PRODUTOS DESEJADOS");
                return;
            }
            if (MessageBox.Show("SERÁ GERADO O INVENTARIO", "ATENÇÃO", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;
            string path = "";
            // A folder is asked for only when running out of browser. Otherwise path stays empty
            // and the file name is just \inventario.csv.
            if (Application.Current.IsRunningOutOfBrowser)
            {
                dynamic ntab = FenmeLix.NFeUtil.ObterInstanciaNFE();
                path = ntab.SelecionaDiretorio();
                if (!Directory.Exists(path))
                {
                    try
                    {
                        // A chosen folder that does not exist is created. If creation throws, the
                        // export stops with a message.
                        Directory.CreateDirectory(path);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("DIRETÓRIO NÃO LOCALIZADO\n\n" + path);
                        return;
                    }
                }
            }
            string file = path + @"\inventario.csv";
            string conteudo = @"CODIGO;DESCRICAO;CUSTO;VENDA;QUANTIDADE;TOT.CUSTO;TOT.VENDA;" + "\n";
            foreach (ListaDado l in dataGrid.SelectedItems)
            {
                // Each selected row becomes one semicolon-separated line, with the code wrapped in
                // single quotes. ValorTotal and TotalCaixa are written as unit cost and unit sale
                // price and multiplied by the quantity; for example, cost 2.50 and quantity 4 give
                // a total of 10.00.
                conteudo += string.Format("'{0}';{1};{2};{3};{4};{5};{6};\n", l.IdInfo, l.Descricao, l.ValorTotal.ToString("n2"), l.TotalCaixa.ToString("n2"), l.Valor.ToString("n3"), (l.ValorTotal * l.Valor).ToString("n2"), (l.TotalCaixa * l.Valor).ToString("n2"));
            }
            // Replaces any existing inventario.csv in that folder.
            File.WriteAllText(file, conteudo);
            MessageBox.Show("INVENTARIO GERADO EM\n'" + file + "'");
        }
    }
}
