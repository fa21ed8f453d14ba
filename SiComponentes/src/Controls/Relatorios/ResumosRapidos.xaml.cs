/*
 * Runs quick summary reports over a date range, where listBox1 picks the report kind and listBox
 * picks one entry or "TODAS" (Id 0). The load button sets the grid headers and query parameter 2,
 * then reloads listaDadoDomainDataSource. Its loaded-data handler keeps the total in tot and in
 * textBlockTotal. Both print handlers then read those rows, tot and query parameters 0 and 1 as
 * the period. Page size is one shared value across the data source, the pager and
 * textBoxTamPagina.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FentaNia;
using DraleRio.Models;
using DraleRio.MyModels;
using SiUtilVisual;
using SiComponentes.Controls.Vendas;
using SiComponentes.Controls.ImpressoraNaoFiscal;
using FentaNia.Dicionarios;
using System.ComponentModel;
using FentaNia.Helpers;
using System.IO;


namespace SiComponentes.Controls.Relatorios
{
    public partial class ResumosRapidos : UserControl
    {
        public ResumosRapidos()
        {
            InitializeComponent();

            // Return before any dates, page sizes or list items are set, so the designer never
            // reaches the runtime dictionaries or the ECF list.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // The default range runs from the 1st of the current month to today; e.g. on the 17th
            // it covers days 1 to 17, both at midnight because the parsed strings carry no time.
            datePickerInicio.SelectedDate =
                DateTime.Parse(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString("00") + "/01");

            datePickerFim.SelectedDate =
                DateTime.Parse(DateTime.Now.Year.ToString() +"/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));

            // One value feeds load size, page size and pager size, so each load fills exactly one
            // pager page; the text box shows the same number.
            listaDadoDomainDataSource.LoadSize = listaDadoDomainDataSource.PageSize = dataPager1.PageSize = DicionariosCurrent.GetTamanhoPaginas();
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();

            CarregarEcfs();
        }


        private void CarregarEcfs()
        {

            ECFsCadastradas _ecfsCadastradas = new ECFsCadastradas();
            List<DraleRio.MyModels.ListaDado> lista = new List<DraleRio.MyModels.ListaDado>();
            // Entry 0 carries Id 0 and is preselected, so query parameter 2 is 0 unless a specific
            // entry is picked; the load handler also sends 0 when nothing is selected.
            lista.Add(new DraleRio.MyModels.ListaDado() { Descricao = "TODAS", Id = 0 });
            foreach (ECF ecf in _ecfsCadastradas.ListaTodosECF)
            {
                lista.Add(new DraleRio.MyModels.ListaDado() { Descricao = ecf.marcaECF + " (" + ecf.modeloECF + ")", Id = ecf.idECF });
            }

            listBox.ItemsSource = lista;
            listBox.SelectedIndex = 0; 
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Raw total of the latest load, reset on every load that is not cancelled;
        /// btnPrintComum_Click formats it as currency or quantity.
        /// </summary>
        decimal tot = 0;

        /// <summary>
        /// The total travels on every returned row, so the first entity is enough. tot keeps the
        /// raw value for printing. When nothing is loaded, the label is emptied and tot is reset
        /// to zero.
        /// </summary>
        private void listaDadoDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // A cancelled load leaves the previous total and label untouched.
            if (e.Cancelled == true) return;

            textBlockTotal.Text = "";
            tot = 0;

            if (detalhesAvisoControl1.TrataErros(e, listaDadoDomainDataSource))
            {

                foreach (Entity en in e.Entities)
                {
                    DraleRio.MyModels.ListaDado l = (DraleRio.MyModels.ListaDado)en;
                    tot = l.ValorTotal;
                    textBlockTotal.Text = l.ValorTotal.ToString("c2");

                    break;
                }
            }
        }

        private void listaDadoDomainDataSourceLoadButton_Click(object sender, RoutedEventArgs e)
        {
            if (listBox1.SelectedItem == null)
            {
                MessageBox.Show("Informe o Tipo de Relatório Desejado");
                return;
            }

            if (datePickerInicio.SelectedDate.HasValue == false
                || datePickerFim.SelectedDate.HasValue == false)
            {
                MessageBox.Show("Informe um periodo");
                return;
            }
            // Headers 2, 3, 6 and 7 are reset first so that labels set by an index-32 report do
            // not stay on the next report.
            listaDadoDataGrid.Columns[2].Header = "INFO 1";
            listaDadoDataGrid.Columns[3].Header = "INFO 2";
            listaDadoDataGrid.Columns[6].Header = "INFO 5";
            listaDadoDataGrid.Columns[7].Header = "INFO 6";
            

            if (listBox.SelectedItem == null)
            {
                listaDadoDomainDataSource.QueryParameters[2].Value = 0;
            }
            else
            {
                listaDadoDomainDataSource.QueryParameters[2].Value = (listBox.SelectedItem as ListaDado).Id;
            }

            // Indexes 13, 14, 15 and 31 show quantities in column 1; btnPrintComum_Click checks
            // the same four indexes to pick the quantity format, so both lists must change
            // together.
            if (
                listBox1.SelectedIndex == 13
                || listBox1.SelectedIndex == 14
                || listBox1.SelectedIndex == 15
                || listBox1.SelectedIndex == 31)
            {
                listaDadoDataGrid.Columns[1].Header = "Quantidade";

            }
            else
            {
                listaDadoDataGrid.Columns[1].Header = "Valor";
            }

            if (listBox1.SelectedIndex == 32)
            {
                listaDadoDataGrid.Columns[2].Header = "TOT ÁGUA 20";
                listaDadoDataGrid.Columns[3].Header = "TOT ÁGUA 10";
                listaDadoDataGrid.Columns[6].Header = "QTD ÁGUA 20";
                listaDadoDataGrid.Columns[7].Header = "QTD ÁGUA 10";
            }

            // Clear runs before Load so rows from the previous report are not shown while the new
            // query runs.
            listaDadoDomainDataSource.Clear();
            listaDadoDomainDataSource.Load();
        }

        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            int tam = 50;
            // Sizes change only when the text parses and the source can load; e.g. "abc", or
            // typing while a load is running, keeps the old size.
            if (
                int.TryParse(textBoxTamPagina.Text, out tam)
                && listaDadoDomainDataSource.CanLoad
                )
            {
                listaDadoDomainDataSource.PageSize = dataPager1.PageSize = tam;
                listaDadoDomainDataSource.LoadSize = tam;
            }
        }

        private void buttonExportExcel_Click(object sender, RoutedEventArgs e)
        {
            // An empty view has nothing to export.
            if (listaDadoDomainDataSource.DataView.Count == 0)
                return;

            var tela = new Integracao.ExportarExcelWindow();
            tela.DataGridTabela = listaDadoDataGrid;
            // The total goes as a label/value pair, using the label text that is already formatted
            // as currency.
            tela.ListaTexto.Add("Total");
            tela.ListaValores.Add(textBlockTotal.Text);
            tela.Show(); 

        }

        private void btnExibeVendas_Click(object sender, RoutedEventArgs e)
        {
            if (listaDadoDomainDataSource.DataView.CurrentItem == null)
                return;

            ListaDado l = listaDadoDomainDataSource.DataView.CurrentItem as ListaDado;
            // A row can be detailed only if it has IdInfo; the sales window then gets IdInfo2, the
            // payment option and this screen's dates, and Buscar runs before Show.
            if (string.IsNullOrEmpty(l.IdInfo))
            {
                MessageBox.Show("Não é possível detalhar");
                return;
            }

            VisuVendasWindow visu = new VisuVendasWindow();
            visu.visuVendaControl1.radioFPag.IsChecked = true;
            visu.visuVendaControl1.textBoxIDUCOO.Text = l.IdInfo2;
            visu.visuVendaControl1.datePickerInicio.SelectedDate = datePickerInicio.SelectedDate;
            visu.visuVendaControl1.datePickerFim.SelectedDate = datePickerFim.SelectedDate;
            visu.visuVendaControl1.Buscar();

            visu.Show(); 
        }

        private void btnExibeVendas_Copy_Click(object sender, RoutedEventArgs e)
        {
            List<ListaDado> lista = new List<ListaDado>();
            // Only the rows currently in the data view are printed.
            foreach (ListaDado item in listaDadoDomainDataSource.DataView)
            {
                lista.Add(item); 
            }

            string periodo = "";
            // If either query parameter does not convert to a date, the exception is swallowed and
            // the title is printed without a period.
            try
            {

                periodo = "\nPerido: " + Convert.ToDateTime(listaDadoDomainDataSource.QueryParameters[0].Value).ToString("dd/MM/yyyy") + " até "
                            + Convert.ToDateTime(listaDadoDomainDataSource.QueryParameters[1].Value).ToString("dd/MM/yyyy");
            }
            catch
            {
            }

            ImpressoraNaoFiscal.ImpressoraNaoFiscal.ImprimirListaDado("RELATÓRIO RÁPIDO" + periodo,lista,1);
        }

        private void btnPrintComum_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<ListaDado> lista = new List<ListaDado>();
                foreach (ListaDado item in listaDadoDomainDataSource.DataView)
                {
                    lista.Add(item);
                }

                string titulo = "";
                if (listBox1.SelectedItem != null)
                {
                    // The title is the content of the selected ListBoxItem; if the item is not a
                    // ListBoxItem, the resulting exception is caught below and shown as a message.
                    titulo = (((listBox1.SelectedItem as ListBoxItem).Content)).ToString();
                }

                string periodo = "";
                try
                {

                    periodo = "\nPerido: " + Convert.ToDateTime(listaDadoDomainDataSource.QueryParameters[0].Value).ToString("dd/MM/yyyy") + " até "
                                + Convert.ToDateTime(listaDadoDomainDataSource.QueryParameters[1].Value).ToString("dd/MM/yyyy");
                }
                catch
                {
                }


                string texto_T = "VALOR";
                // Currency format is the default; quantity reports use three decimals with the
                // QUANTIDADE label, e.g. tot 12.5 prints as 12.500 in the current culture's
                // separators.
                string total = tot.ToString("c2");
                if (
                    listBox1.SelectedIndex == 13
                || listBox1.SelectedIndex == 14
                || listBox1.SelectedIndex == 15
                || listBox1.SelectedIndex == 31)
                {
                    total = tot.ToString("n3");
                    texto_T = "QUANTIDADE";
                }
                UtilImpressao u = new UtilImpressao();
                string texto = u.GetImpressaoListaDado(lista, titulo, periodo, total, texto_T);

                // Each run overwrites the same HTML file and then opens it with
                // Util.AbrirEndereco; a write failure, such as a missing folder, ends up in the
                // message box below.
                string p = @"c:\sellalor\relatorio.html";

                File.WriteAllText(p, texto);

                Util.AbrirEndereco(p);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        } 
    }
}
