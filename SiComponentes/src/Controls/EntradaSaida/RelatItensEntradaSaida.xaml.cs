/*
 * Report screen that lists entry/exit items for a date range and filters, sums finalized entries
 * and exits, and prints them. Buscar copies the filter controls into query parameters 3 to 5 and
 * loads the domain data source. The LoadedData handler recomputes totEntradas and totSaidas from
 * the returned entities. The print button pairs those totals with the items in the current
 * DataView to build HTML, shown in a child window. The page-size text box keeps the source's page
 * size, pager size and load size equal.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using FentaNia;
using FentaNia.Helpers;
using System.Collections.Generic;
using FentaNia.Navegador;

namespace SiComponentes.Controls.EntradaSaida
{
    public partial class RelatItensEntradaSaida : UserControl
    {
        /// <summary>
        /// Kept as fields so the print button reuses the totals from the last successful load; both
        /// are reset to zero at the start of each successful load.
        /// </summary>
        decimal totEntradas = 0;
        decimal totSaidas = 0;

        public RelatItensEntradaSaida()
        {
            InitializeComponent();

            // Page size, pager size and load size share one value, so each load fetches exactly
            // one pager page.
            devolucoesDomainDataSource.PageSize = dataPager1.PageSize = devolucoesDomainDataSource.LoadSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();

            int dias = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

            // Builds "year/MM/01" and parses it, so the start date is the first day of the current
            // month; month 3 gives "…/03/01".
            datePickerInicio.SelectedDate = DateTime.Parse(
                DateTime.Now.Year.ToString() + "/" +
                DateTime.Now.Month.ToString("00") + "/01");

            // The end date defaults to today, built the same way.
            datePickerFim.SelectedDate = DateTime.Parse(
                DateTime.Now.Year + "/" +
                DateTime.Now.Month.ToString("00") + "/" +
                DateTime.Now.Day.ToString("00"));
        }

        private void textBoxBusca_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter) Buscar();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            // A search is refused while the source holds pending edits.
            if (devolucoesDomainDataSource.HasChanges)
            {
                MessageBox.Show("Salve ou desfaça as modificações feitas antes de pesquisar");
            }
            else
            {
                // Parameters are addressed by position, so indexes 3, 4 and 5 must match the order
                // of the source's QueryParameters; an empty person search passes null.
                if (buscaForn.Current == null)
                    devolucoesDomainDataSource.QueryParameters[3].Value = null;
                else
                    devolucoesDomainDataSource.QueryParameters[3].Value = buscaForn.Current.idPessoa;

                // The selected index is passed as is, which is -1 when nothing is chosen.
                devolucoesDomainDataSource.QueryParameters[4].Value = comboTipo.SelectedIndex;

                if (buscaFornProd.Current == null)
                    devolucoesDomainDataSource.QueryParameters[5].Value = null;
                else
                    devolucoesDomainDataSource.QueryParameters[5].Value = buscaFornProd.Current.idPessoa;

                // When CanLoad is false, the search is skipped with no message; the dates are
                // checked only after the parameters have been set.
                if (devolucoesDomainDataSource.CanLoad)
                {
                    if (datePickerInicio.SelectedDate == null || datePickerFim.SelectedDate == null)
                    {
                        MessageBox.Show("Informe um periodo");
                    }
                    else
                        devolucoesDomainDataSource.Load();                
                }
            }
        }

        private void devolucoesDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Totals are recalculated only when TrataErros returns true; otherwise the earlier
            // totals and labels stay.
            if (detalhesAvisoControl1.TrataErros(e,devolucoesDomainDataSource))
            {
                totEntradas = 0;
                totSaidas = 0;
                foreach (itensEntradaSaida item in e.Entities)
                {
                    // Only finalized items whose idSituacoesItens is 1 count. For example, a
                    // finalized entry of 100, a finalized exit of 40 and an unfinalized entry of
                    // 30 give 100 entries and 40 exits.
                    if(item.EntradaSaida.finalizada && item.EntradaSaida.idSituacoesItens== 1)
                    {
                        if (item.EntradaSaida.entrada)
                        {
                            totEntradas += item.custoTotal;
                        }
                        else if (!item.EntradaSaida.entrada)
                        {
                            totSaidas += item.custoTotal;
                        }
                    }
                }
                textBlockTotalEntrada.Text = totEntradas.ToString("c2");
                textBlockTotalSaida.Text = totSaidas.ToString("c2");
            }
        }

        private void devolucoesDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, devolucoesDomainDataSource))
            {
                MessageBox.Show("Alterações feitas com sucesso");
            }
        }

        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            int i = 50;
            // The initial 50 is overwritten by TryParse; text that is not a number leaves the
            // sizes unchanged.
            if (Int32.TryParse(textBoxTamPagina.Text, out i))
            {
                // A size typed while CanLoad is false is ignored and not applied later.
                if(devolucoesDomainDataSource.CanLoad)
                    devolucoesDomainDataSource.PageSize = dataPager1.PageSize = devolucoesDomainDataSource.LoadSize = i;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            List<itensEntradaSaida> items = new List<itensEntradaSaida>();
            // Only the items in the current DataView are printed, not every record matching the
            // search.
            foreach (itensEntradaSaida item in devolucoesDomainDataSource.DataView )
            {
                items.Add(item);
            }
            if (items.Count == 0)
            {
                MessageBox.Show("Nenhum item para ser impresso");
            }
            else
            {
                ChildWindow child = new ChildWindow();
                child.Title = "Imprimir Itens Entrada/Saida";
                child.Width = 800;
                child.Height = 480;

                NavegadorWebControl nav = new NavegadorWebControl();
                nav.EscondeEndereco();
                child.Content = nav;
                child.Show();

                // The totals come from the last load, not from the listed items, and the window is
                // already open when the HTML is sent to it.
                UtilImpressao util = new UtilImpressao();
                String msg = util.GetItensEntradaSaida(items, totEntradas, totSaidas);
                nav.NavegarHTML(msg);            
            }
        }
    }
}
