/*
 * Sums stock totals for a selected person's products and can show them as a printable HTML page.
 * The search button reads the person picked in buscaPessoa, sets the two query parameters of
 * totalziaProdDadoDomainDataSource and reloads it. When the load finishes, the LoadedData handler
 * adds up the positive and negative quantity, cost, sale and wholesale totals of every returned
 * row into the text blocks. The print button copies the loaded rows and passes them to
 * UtilImpressao, which builds the HTML that an embedded web navigator shows in a child window.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.MyModels;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Produtos {
    public partial class TotalizaProdDadoControl : UserControl {
        public TotalizaProdDadoControl() {
            InitializeComponent();
        }
        /// <summary>
        /// Only closes the active tab through the tab manager; no data is submitted here.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e) {
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }
        /// <summary>
        /// Parameter 0 gets the person's document number: the cpf for an individual, else the cnpj
        /// for a company, else null. Parameter 1 gets buscaPessoa.IdPessoa. With no person
        /// selected, both parameters are null.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e) {
            if (buscaPessoa.Current != null) {
                if (buscaPessoa.Current.PessoaFisica != null) {
                    this.totalziaProdDadoDomainDataSource.QueryParameters[0].Value = buscaPessoa.Current.PessoaFisica.cpf;
                }
                else if (buscaPessoa.Current.PessoaJuridica != null) {
                    this.totalziaProdDadoDomainDataSource.QueryParameters[0].Value = buscaPessoa.Current.PessoaJuridica.cnpj;
                }
                else {
                    this.totalziaProdDadoDomainDataSource.QueryParameters[0].Value = null;
                }
                this.totalziaProdDadoDomainDataSource.QueryParameters[1].Value = buscaPessoa.IdPessoa;
            }
            else {
                this.totalziaProdDadoDomainDataSource.QueryParameters[0].Value = null;
                this.totalziaProdDadoDomainDataSource.QueryParameters[1].Value = null;
            }

            // When CanLoad is false the click ends here, so the new parameters wait for the next
            // load.
            if (this.totalziaProdDadoDomainDataSource.CanLoad) {
                // Clearing first keeps rows from the previous person out of the grid and out of
                // the totals while the new load runs.
                this.totalziaProdDadoDomainDataSource.Clear();
                this.totalziaProdDadoDomainDataSource.Load();
            }
        }
        private void totalziaProdDadoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e) {
            // Totals are recomputed only when TrataErros returns true; otherwise the text blocks
            // keep their earlier values.
            if (detalhesAvisoControl1.TrataErros(e, this.totalziaProdDadoDomainDataSource)) {
                decimal quantTotal = 0;
                decimal custoTotal = 0;
                decimal valorTotal = 0;
                decimal atacadoTotal = 0;

                decimal quantTotalNegativa = 0;
                decimal custoTotalNegativo = 0;
                decimal valorTotalNegativo = 0;
                decimal atacadoTotalNegativo = 0;

                // Each row's fields are added into the matching running sum. For example, rows
                // with QuantTotal 2.5 and 1.25 give 3.75, shown as "3.750".
                foreach (Entity i in e.Entities) {
                    TotalizaProdDado totalizaProdDado = (TotalizaProdDado)i;
                    quantTotal += totalizaProdDado.QuantTotal;
                    custoTotal += totalizaProdDado.CustoTotal;
                    valorTotal += totalizaProdDado.ValorTotal;
                    atacadoTotal += totalizaProdDado.AtacadoTotal;

                    quantTotalNegativa += totalizaProdDado.QuantTotalNegativa;
                    custoTotalNegativo += totalizaProdDado.CustoTotalNegativo;
                    valorTotalNegativo += totalizaProdDado.ValorTotalNegativo;
                    atacadoTotalNegativo += totalizaProdDado.AtacadoTotalNegativo;
                }

                // "n3" shows three decimals for quantities and "c2" shows currency with two
                // decimals, both in the current culture.
                this.textBlockQuantTotal.Text = quantTotal.ToString("n3");
                this.textBlockCustoTotal.Text = custoTotal.ToString("c2");
                this.textBlockVendaTotal.Text = valorTotal.ToString("c2");
                this.textBlockAtacadoTotal.Text = atacadoTotal.ToString("c2");

                this.textBlockQuantTotalNegativa.Text = quantTotalNegativa.ToString("n3");
                this.textBlockCustoTotalNegativo.Text = custoTotalNegativo.ToString("c2");
                this.textBlockVendaTotalNegativa.Text = valorTotalNegativo.ToString("c2");
                this.textBlockAtacadoTotalNegativa.Text = atacadoTotalNegativo.ToString("c2");
            }
        }

        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e) {
            try {
                ChildWindow childWindow = new ChildWindow();
                childWindow.Title = "Imprimir Totais Produtos Estoque";
                childWindow.Width = 800;
                childWindow.Height = 480;

                List<TotalizaProdDado> lista = new List<TotalizaProdDado>();

                // Only rows already loaded in the data source are printed, so with nothing loaded
                // the list is empty.
                foreach (TotalizaProdDado totalizaProdDado in this.totalziaProdDadoDomainDataSource.Data) {
                    lista.Add(totalizaProdDado);
                }

                var navegador = new FentaNia.Navegador.NavegadorWebControl();
                navegador.EscondeEndereco();
                childWindow.Content = navegador;

                // The window and navigator are shown before the HTML is built. Any exception in
                // this handler, including a failed cast of a row, is reported in a message box.
                childWindow.Show();

                UtilImpressao impressao = new UtilImpressao();
                string html = impressao.GetImpressaoTotalizaProdDado(lista);

                navegador.NavegarHTML(html);
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
