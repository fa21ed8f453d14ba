/*
 * Implements a tab that lists vehicle expenses and incomes through a domain data source, filtered
 * by period, vehicle, employee and expense type. Buscar copies the filter controls into the data
 * source's query parameters and reloads it, and the LoadedData handler recomputes the expense,
 * income and balance totals kept in three fields. The print and Excel actions reuse those totals
 * from the last load, so they reflect the last search, not unsaved edits. Add, modify, detail and
 * type actions open other controls in new tabs, while removal flags the current row and submits it
 * through the same data source.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Abas;
using SiComponentes.Controls.Integracao;
using FentaNia.Navegador;
using FentaNia.Helpers;
using SiComponentes.Controls.Pessoa;
using FentaNia.Dicionarios;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;


namespace SiComponentes.Controls.Veiculos
{
    public partial class RelatDespesasVeiculosControl : UserControl
    {
        /// <summary>
        /// Source for the type filter combo; the constructor builds it once and binds its
        /// ListaTodosTipoDespesaVeiculo list as the combo's items.
        /// </summary>
        TipoDespesaVeiculoCadastrados tipoDespesaVeiculoCadastrados;

        /// <summary>
        /// Running totals rebuilt on every successful load and read later by printing and Excel
        /// export; balance is incomes minus expenses.
        /// </summary>
        decimal totDespesas = 0;
        decimal totReceitas = 0;
        decimal totSaldo = 0;

        public RelatDespesasVeiculosControl()
        {
            InitializeComponent();
            // One value drives the data source page size, the pager page size and the load size,
            // so each load fetches exactly one page.
            despesasVeiculosDomainDataSource.PageSize = dataPager1.PageSize = despesasVeiculosDomainDataSource.LoadSize = DicionariosCurrent.GetTamanhoPaginas();

            textBoxTamPagina.Text = dataPager1.PageSize.ToString();

            // Builds the first day of the current month by parsing a "year/month/01" string, so
            // the default period starts on day 1 of this month.
            datePickerInicio.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + @"/" + DateTime.Now.Month.ToString("00") + @"/01");
            // The default period ends today, built the same way from the current day.
            datePickerFim.SelectedDate = DateTime.Parse(DateTime.Now.Year.ToString() + @"/" + DateTime.Now.Month.ToString("00") + @"/" + DateTime.Now.Day.ToString("00"));

            tipoDespesaVeiculoCadastrados = new TipoDespesaVeiculoCadastrados();
            comboTipoItem.ItemsSource = tipoDespesaVeiculoCadastrados.ListaTodosTipoDespesaVeiculo;
        }


        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e)
        {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        /// <summary>
        /// Prints the rows currently in the data view into an HTML report shown in a child window
        /// holding a browser control.
        /// </summary>
        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e)
        {

            List<DespesasVeiculos> listaDespesasVeiculos = new List<DespesasVeiculos>();
            // Copies the view into a typed list because the report builder takes a List of
            // DespesasVeiculos.
            foreach (DespesasVeiculos item in despesasVeiculosDomainDataSource.DataView)
            {
                listaDespesasVeiculos.Add(item);
            }

            // With no rows the window is never opened.
            if (listaDespesasVeiculos.Count == 0)
            {
                MessageBox.Show("Nenhum item para ser impresso");
                return;
            }

            ChildWindow cwImprimir = new ChildWindow();
            cwImprimir.Title = "Imprimir Despesas Veiculos";
            cwImprimir.Width = 800;
            cwImprimir.Height = 480;

            NavegadorWebControl browser = new NavegadorWebControl();
            browser.EscondeEndereco();

            cwImprimir.Content = browser;
            cwImprimir.Show();


            string periodoSelecionado="";
            // Query parameters 0 and 1 are read as start and end dates; if either is null or fails
            // conversion, the period line stays empty rather than aborting the print.
            if (despesasVeiculosDomainDataSource.QueryParameters[0].Value != null && despesasVeiculosDomainDataSource.QueryParameters[1].Value != null)
            {
                try
                {
                    DateTime dtInicio = Convert.ToDateTime(despesasVeiculosDomainDataSource.QueryParameters[0].Value);
                    DateTime dtFim = Convert.ToDateTime(despesasVeiculosDomainDataSource.QueryParameters[1].Value);
                    periodoSelecionado = "De " + dtInicio.ToString("dd/MM/yyyy") + " até " + dtFim.ToString("dd/MM/yyyy");
                }
                catch { }
            }

            // Totals come from the last LoadedData run, formatted as currency with two decimals in
            // the current culture.
            string subTotais = "DESPESAS: " + totDespesas.ToString("c2") + " RECEITAS: " + totReceitas.ToString("c2") + "   SALDO: " + totSaldo.ToString("c2");

            UtilImpressao impr = new UtilImpressao();

            string htmlRel = impr.GetDespesasVeiculos(listaDespesasVeiculos, periodoSelecionado, subTotais);

            browser.NavegarHTML(htmlRel);


        }

        /// <summary>
        /// Opens a new tab holding a DespesaVeiculoControl prepared for a new record by
        /// NovaDespesasVeiculos.
        /// </summary>
        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            DespesaVeiculoControl despesaVeiuloControl = new DespesaVeiculoControl();
            despesaVeiuloControl.NovaDespesasVeiculos();

            GerenciaAbas.ObtemGerenciaAbas().NovaAba(
                        "Nova Despesa/Receita Veículo",
                        "",
                        despesaVeiuloControl,
                        0);
        }

        /// <summary>
        /// Removes the selected row logically: it does not delete the entity but changes its status
        /// and submits.
        /// </summary>
        private void hyperlinkButton1_Click(object sender, RoutedEventArgs e)
        {
            if (despesasVeiculosDomainDataSource.DataView.CurrentItem == null)
                return;

            // Ignores the click while the data source is loading or submitting.
            if (despesasVeiculosDomainDataSource.IsBusy)
                return;

            DespesasVeiculos despezaVeiculoRemove = despesasVeiculosDomainDataSource.DataView.CurrentItem as DespesasVeiculos;

            // Rows generated from a malote movement are refused first, before the status check.
            if (despezaVeiculoRemove.gerarMaloteMovimento)
            {
                MessageBox.Show("Despesa/Receita não pode ser removida pois foi gerada pelo Malote Movimento\n\nPara remove-la remova o Malote Movimento");
                return;
            }

            // Only rows with status 1 may be removed; any other status is reported as already
            // removed.
            if (despezaVeiculoRemove.idSituacoesItens != 1)
            {
                MessageBox.Show("Despesa/Receita já foi removida");
                return;
            }

            if (MessageBox.Show("Remover Despesa/Receita Selecionada ?", "Confirmação", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                return;

            // Any status other than 1 makes later loads skip this row in the totals and blocks
            // modify and remove.
            despezaVeiculoRemove.idSituacoesItens = 500;

            // Skips the submit if one is already running; the SubmittedChanges handler reports the
            // result.
            if (!despesasVeiculosDomainDataSource.IsSubmittingChanges)
                despesasVeiculosDomainDataSource.SubmitChanges();

        }

        /// <summary>
        /// Recomputes totals from the entities of this load, then shows them and colours the
        /// balance.
        /// </summary>
        private void despesasVeiculosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // When TrataErros returns false the handler stops, so the old totals and labels stay
            // as they were.
            if (!detalhesAvisoControl1.TrataErros(e, despesasVeiculosDomainDataSource))
                return;

            totDespesas = 0;
            totReceitas = 0;
            totSaldo = 0;

            foreach (Entity entity in e.Entities)
            {
                DespesasVeiculos despesaVeiculo = (DespesasVeiculos)entity;
                // Only rows with status 1 count; removed rows still listed do not change the
                // totals.
                if (despesaVeiculo.idSituacoesItens != 1)
                    continue;

                // Incomes add to the balance and expenses subtract; for example an income of 100
                // and an expense of 30 give incomes 100, expenses 30 and balance 70.
                if (despesaVeiculo.receita)
                {
                    totReceitas += despesaVeiculo.valor;
                    totSaldo += despesaVeiculo.valor;
                }
                else
                {
                    totDespesas += despesaVeiculo.valor;
                    totSaldo -= despesaVeiculo.valor;
                }
            }

            textBlockTotalDespesas.Text = totDespesas.ToString("c2");
            textBlockTotalReceitas.Text = totReceitas.ToString("c2");
            textBlockTotalSaldo.Text = totSaldo.ToString("c2");

            // A zero or positive balance is blue and a negative one is red.
            if (totSaldo >= 0)
            {
                textBlockTotalSaldo.Foreground = new SolidColorBrush(Colors.Blue);
            }
            else
            {
                textBlockTotalSaldo.Foreground = new SolidColorBrush(Colors.Red);
            }


        }

        private void despesasVeiculosDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // The success message appears only when TrataErros returns true.
            if (detalhesAvisoControl1.TrataErros(e, despesasVeiculosDomainDataSource))
            {
                MessageBox.Show("Alterações feitas com sucesso");
            }
        }


        /// <summary>
        /// Applies a typed page size to the pager and the data source; text that is not an integer
        /// leaves the sizes unchanged.
        /// </summary>
        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            int numShow = 50;

            // The size is changed only when the data source can load, so edits during a load or
            // with pending changes are ignored.
            if (int.TryParse(textBoxTamPagina.Text, out numShow))
                if (despesasVeiculosDomainDataSource.CanLoad)
                    despesasVeiculosDomainDataSource.PageSize = dataPager1.PageSize = despesasVeiculosDomainDataSource.LoadSize = numShow;

        }

        private void hyperlinkButtonVeiculo_Click(object sender, RoutedEventArgs e)
        {
            VeiculosControl veiculosControl = new VeiculosControl();

            GerenciaAbas.ObtemGerenciaAbas().NovaAba(
                        "Veiculos Cadastrados",
                        "",
                        veiculosControl,
                        0);
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }


        /// <summary>
        /// Copies the filters into query parameters 3 to 5 and reloads; it never writes parameters
        /// 0 to 2.
        /// </summary>
        private void Buscar()
        {
            // Refuses to search while there are pending changes, since clearing and reloading
            // would drop them.
            if (despesasVeiculosDomainDataSource.HasChanges)
            {
                MessageBox.Show("Salve ou desfaça as modificações feitas antes de pesquisar");
                return;
            }

            // A null vehicle or employee parameter removes that filter, matching the type filter
            // below.
            if (buscaVeiculo.Current == null)
            {
                despesasVeiculosDomainDataSource.QueryParameters[3].Value = null;
            }
            else
            {
                despesasVeiculosDomainDataSource.QueryParameters[3].Value = buscaVeiculo.Current.idVeiculos;
            }

            if (buscaFuncionario.Current == null)
            {
                despesasVeiculosDomainDataSource.QueryParameters[4].Value = null;
            }
            else
            {
                despesasVeiculosDomainDataSource.QueryParameters[4].Value = buscaFuncionario.Current.idPessoa;
            }

            // When no type is selected, a null value leaves out the type filter.
            if (comboTipoItem.SelectedItem != null)
            {
                TipoDespesaVeiculo tipoDespesaVeiculo = comboTipoItem.SelectedItem as TipoDespesaVeiculo;

                despesasVeiculosDomainDataSource.QueryParameters[5].Value = tipoDespesaVeiculo.idTipoDespesaVeiculo;

            }
            else
            {
                despesasVeiculosDomainDataSource.QueryParameters[5].Value = null;
            }

            // The parameters above are written even when the load does not happen or the period
            // check fails.
            if (despesasVeiculosDomainDataSource.CanLoad)
            {
                if (datePickerInicio.SelectedDate == null ||
                    datePickerFim.SelectedDate == null)
                {
                    MessageBox.Show("Informe um periodo");
                    return;
                }

                // Clears the current entities before loading so rows from the previous search are
                // not kept.
                despesasVeiculosDomainDataSource.Clear();
                despesasVeiculosDomainDataSource.Load();
            }
        }

        /// <summary>
        /// Enter in the search text box runs the same search as the button.
        /// </summary>
        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                Buscar();
            }
        }

        /// <summary>
        /// Exports the grid to Excel together with the three totals; nothing opens when the view is
        /// empty.
        /// </summary>
        private void hyperlinkButtonExcel_Click(object sender, RoutedEventArgs e)
        {
            if (despesasVeiculosDomainDataSource.DataView.Count == 0)
                return;

            ExportarExcelWindow exportarExcel = new ExportarExcelWindow();
            exportarExcel.DataGridTabela = dataGrid1;

            // ListaTexto and ListaValores are filled in the same order, so each label lines up
            // with its value by position.
            exportarExcel.ListaTexto.Add("DESPESAS");
            exportarExcel.ListaValores.Add(totDespesas.ToString("c2"));

            exportarExcel.ListaTexto.Add("RECEITAS");
            exportarExcel.ListaValores.Add(totReceitas.ToString("c2"));

            exportarExcel.ListaTexto.Add("SALDO");
            exportarExcel.ListaValores.Add(totSaldo.ToString("c2"));

            exportarExcel.Show();
        }

        /// <summary>
        /// Clears the type combo, so the next search sends a null type parameter and lists all
        /// types.
        /// </summary>
        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            comboTipoItem.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the selected row for editing only when it is active and was not generated by a
        /// malote movement.
        /// </summary>
        private void hyperlinkButtonModificar_Click(object sender, RoutedEventArgs e)
        {
            if (despesasVeiculosDomainDataSource.DataView.CurrentItem == null)
                return;

            DespesasVeiculos despesaVeiculo = despesasVeiculosDomainDataSource.DataView.CurrentItem as DespesasVeiculos;

            // Here the status check runs before the malote check, the reverse of the removal
            // handler.
            if (despesaVeiculo.idSituacoesItens != 1)
            {
                MessageBox.Show("ESSA DESPESA/RECEITA NÃO PODE SER ALTERADA, PORQUE NÃO ESTA ATIVA");
                return;
            }

            if (despesaVeiculo.gerarMaloteMovimento)
            {
                MessageBox.Show("ESSA DESPESA/RECEITA NÃO PODE SER ALTERADA, PORQUE FOI GERADA DE UM MALOTE MOVIMENTO");
                return;
            }

            DespesaVeiculoControl despesaVeiuloControl = new DespesaVeiculoControl();
            // The control receives only the id; it gets the record itself.
            despesaVeiuloControl.IdDespesasVeiculos = despesaVeiculo.idDespesasVeiculos;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba(
                        "Modificar Despesa/Receita Veículo",
                        despesaVeiuloControl,
                        0);

            // The screen mode is set after the tab is created with the control in it.
            despesaVeiuloControl.TipoTela = FentaNia.Enumerators.TipoTela.Modificar;


        }

        /// <summary>
        /// Opens the selected row in a detail tab with no status or origin checks, so inactive and
        /// malote rows can also be viewed.
        /// </summary>
        private void hyperlinkButtonDetalhar_Click(object sender, RoutedEventArgs e)
        {
            if (despesasVeiculosDomainDataSource.DataView.CurrentItem == null)
                return;

            DespesasVeiculos despesaVeiculo = despesasVeiculosDomainDataSource.DataView.CurrentItem as DespesasVeiculos;


            DespesaVeiculoControl despesaVeiuloControl = new DespesaVeiculoControl();
            despesaVeiuloControl.IdDespesasVeiculos = despesaVeiculo.idDespesasVeiculos;

            GerenciaAbas.ObtemGerenciaAbas().NovaAba(
                        "Detalhes Despesa/Receita Veículo",
                        despesaVeiuloControl,
                        0);

        }

        /// <summary>
        /// Opens the type maintenance screen in a new tab; the combo keeps the list loaded in the
        /// constructor.
        /// </summary>
        private void hyperlinkButtonTipos_Click(object sender, RoutedEventArgs e)
        {
            TipoDespesaVeiculoControl tipoDespesaVeiculoControl = new TipoDespesaVeiculoControl();

            GerenciaAbas.ObtemGerenciaAbas().NovaAba(
                        "Tipos Despesa/Receita Veículo",
                        tipoDespesaVeiculoControl,
                        0);

        }
    }
}
