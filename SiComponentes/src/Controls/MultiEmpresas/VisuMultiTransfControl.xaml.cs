/*
 * Lists multi-transfer records through a domain data source filtered by a date range and split
 * into pages, and opens print previews in new tabs. Searching reloads the source only when it can
 * load, and the page size is kept the same on the source, the pager and the load size. The label
 * and product print buttons act on the selected multi-transfer. The two transfer print paths
 * gather the distinct transfer ids of the listed items and load those transfers asynchronously,
 * with both print buttons disabled until the callback runs. Each callback then works out a
 * per-product balance and opens either several preview tabs or one combined tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

using ZenviRix.Services;
using DraleRio.Models;

namespace SiComponentes.Controls.MultiEmpresas
{
    public partial class VisuMultiTransfControl : UserControl
    {
        public VisuMultiTransfControl()
        {
            InitializeComponent();
            // One value from the shared dictionaries sets PageSize, the pager's PageSize and
            // LoadSize, so each load fetches exactly one pager page.
            multiTransfDomainDataSource.PageSize = dataPager1.PageSize = multiTransfDomainDataSource.LoadSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            textBoxTamPagina.Text = dataPager1.PageSize.ToString();
            int dias = System.DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // The default period runs from day 01 of the current month to today, with both ends
            // built as year/month/day strings and parsed. For example, on day 17 the range covers
            // days 01 to 17 of the current month.
            datePickerInicio.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/01");
            datePickerFim.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
        }

        private void hyperlinkButtonFechar_Click(object sender, RoutedEventArgs e)
        {
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        private void hyperlinkButtonNova_Click(object sender, RoutedEventArgs e)
        {
            ProdAnaTransf2Control pat = new ProdAnaTransf2Control();
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Multi-Transferência", "",pat, 0);
        }

        /// <summary>
        /// CanLoad is false while the source holds unsaved changes, so the search is refused
        /// instead of discarding them. Both dates must be set. Clear runs before Load so rows from
        /// the previous search are not mixed with the new ones.
        /// </summary>
        public void Buscar()
        {
            if (multiTransfDomainDataSource.CanLoad)
            {
                if ((!datePickerInicio.SelectedDate.HasValue) || (!datePickerFim.SelectedDate.HasValue))
                {
                    MessageBox.Show("Informe um periodo");
                    return;
                }
                multiTransfDomainDataSource.Clear();
                multiTransfDomainDataSource.Load();
            }
            else
            {
                MessageBox.Show("Salve ou desfaça as alterações realziadas antes de realizar novas buscas");
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Every key release in the search box runs a full search.
        /// </summary>
        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            Buscar();
        }

        private void textBoxTamPagina_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The starting 50 is always overwritten by TryParse. If the text is not a number, or
            // the source cannot load, the three sizes keep their old values.
            int tamanho = 50;
            if ((int.TryParse(textBoxTamPagina.Text, out tamanho))&&(multiTransfDomainDataSource.CanLoad))
            {
                multiTransfDomainDataSource.PageSize = dataPager1.PageSize = multiTransfDomainDataSource.LoadSize = tamanho;
            }
        }

        private void multiTransfDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load results and errors are passed to detalhesAvisoControl1 together with the
            // source.
            if (detalhesAvisoControl1.TrataErros(e, multiTransfDomainDataSource))
            {
                
            }
        }

        private void multiTransfDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, multiTransfDomainDataSource))
            {
                
            }
        }

        private void hyperlinkButtonImprimirEtiquetas_Click(object sender, RoutedEventArgs e)
        {
            // With no selected multi-transfer, nothing is printed.
            if (multiTransfDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }
            var multi = multiTransfDomainDataSource.DataView.CurrentItem as MultiTransf;
            MultiTransfUtil.ImprimirEtiquetas(multi);
        }

        private void hyperlinkButtonImprimirTodasEtiquetas_Click(object sender, RoutedEventArgs e)
        {
            if (multiTransfDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }
            var multi = multiTransfDomainDataSource.DataView.CurrentItem as MultiTransf;
            MultiTransfUtil.ImprimirTodasEtiquetas(multi);
        }

        private void hyperlinkButtonImprimirTodosProdutos_Click(object sender, RoutedEventArgs e)
        {
            var listaCodQuant = new Dictionary<string, decimal>();
            if (multiTransfDomainDataSource.DataView.CurrentItem == null)
            {
                return;
            }
            var multi = multiTransfDomainDataSource.DataView.CurrentItem as MultiTransf;
            MultiTransfUtil.ImprimirTodosProdutos(multi);
        }

        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e)
        {
            // Collects each non-empty transfer id once, in the order the items first show it.
            List<string> idTransfs = new List<string>();
            foreach (ItensMultiTransf itemMulti in itensMultiTransfViewSource.View)
            {
                if ((!string.IsNullOrEmpty(itemMulti.iduTransferencia))&&(!idTransfs.Contains(itemMulti.iduTransferencia)))
                {
                    idTransfs.Add(itemMulti.iduTransferencia);
                }
            }

            if (idTransfs.Count == 0)
            {
                MessageBox.Show("Transferências não disponíveis");
                return;
            }

            // For example, ids A and B give "A;B;", with a separator after every id.
            string idTransfsSt = "";
            foreach (var id in idTransfs)
            {
                idTransfsSt += id + ";";
            }

            // A new context is used for each request. Load returns at once, and
            // LoadTransferenciasCompleto runs when the server answers.
            DadosContext ctxTransfs = new DadosContext();
            var queryTransfs = ctxTransfs.GetTransferenciasMultiByIdQuery(idTransfsSt);
            ctxTransfs.Load(queryTransfs, LoadTransferenciasCompleto, null);

            // Both print buttons stay disabled until the callback, so a second request cannot
            // start while this one is pending.
            busyWait.IsBusy = true;
            hyperlinkButtonImprimir.IsEnabled = false;
            hyperlinkButtonImprimirTodaRelacao.IsEnabled = false;
        }

        private void LoadTransferenciasCompleto(LoadOperation<DraleRio.Models.Transferencias> lo)
        {
            // The busy state is cleared before the error check, so the buttons also come back
            // after a failed load.
            busyWait.IsBusy = false;
            hyperlinkButtonImprimir.IsEnabled = true;
            hyperlinkButtonImprimirTodaRelacao.IsEnabled = true;

            if (lo.HasError)
            {
                // MarkErrorAsHandled stops the failed load from being raised as an unhandled
                // exception.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter Transferências");
                return;
            }
            
            // Per-product balance: the first item of a product starts from its quantUltimaCompra
            // (0 when null) minus its quantity. Later items of the same product only subtract. For
            // example, a last purchase of 10 with items of 3 and 4 gives 3.
            var listaCodQuant = new Dictionary<string, decimal>();
            foreach (ItensMultiTransf itemMulti in itensMultiTransfViewSource.View)
            {
                if (listaCodQuant.ContainsKey(itemMulti.codigoProduto))
                {
                    listaCodQuant[itemMulti.codigoProduto] -= itemMulti.quantidade;
                }
                else
                {
                    decimal quantAnt = itemMulti.quantUltimaCompra ?? 0;
                    listaCodQuant.Add(itemMulti.codigoProduto, quantAnt - itemMulti.quantidade);
                }
            }

            if (multiTransfDomainDataSource.DataView.CurrentItem != null)
            {
                var multi = multiTransfDomainDataSource.DataView.CurrentItem as MultiTransf;
                var listaCodAnt = MultiTransfUtil.GerarListaTodosProdutos(multi, ref listaCodQuant);
                Controls.Produtos.PreViewPrintProdControl oPreViewPrint = new Produtos.PreViewPrintProdControl();
                oPreViewPrint.ListaCodQuant = listaCodAnt;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Todos Produtos",oPreViewPrint, 0);
            }

            // ToList takes a snapshot so entries can be removed while looping. Products with a
            // zero or negative balance are dropped, so the "Produtos Saldo Origem" tab lists only
            // positive leftovers.
            foreach (var lp in listaCodQuant.ToList())
            {
                if (lp.Value <= 0)
                {
                    listaCodQuant.Remove(lp.Key);
                }
            }

            if (listaCodQuant.Count > 0)
            {
                Controls.Produtos.PreViewPrintProdControl oPreViewPrint = new Produtos.PreViewPrintProdControl();
                oPreViewPrint.ListaCodQuant = listaCodQuant;
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Produtos Saldo Origem",oPreViewPrint, 0);
            }
            //Imprimir Todas Transferências
            foreach (var iTransf in lo.Entities)
            {
                // Each loaded transfer gets its own preview tab with its items.
                Controls.Transferencias.PreViewPrintTransfControl oPreViewPrint = new Transferencias.PreViewPrintTransfControl();
                oPreViewPrint.TransferenciaCurrent = iTransf;
                oPreViewPrint.ListaProdutos = iTransf.ItensTransferencia.ToList();
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir Transferência",oPreViewPrint, 0);
            }
            
        }

        /// <summary>
        /// Imprimir Relação e Transfs
        /// </summary>
        private void hyperlinkButtonImprimirTodaRelacao_Click(object sender, RoutedEventArgs e)
        {
            // Same id collection and query as hyperlinkButtonImprimir_Click. Only the callback
            // differs.
            List<string> idTransfs = new List<string>();
            foreach (ItensMultiTransf itemMulti in itensMultiTransfViewSource.View)
            {
                if ((!string.IsNullOrEmpty(itemMulti.iduTransferencia)) && (!idTransfs.Contains(itemMulti.iduTransferencia)))
                {
                    idTransfs.Add(itemMulti.iduTransferencia);
                }
            }

            if (idTransfs.Count == 0)
            {
                MessageBox.Show("Transferências não disponíveis");
                return;
            }

            string idTransfsSt = "";
            foreach (var id in idTransfs)
            {
                idTransfsSt += id + ";";
            }

            DadosContext ctxTransfs = new DadosContext();
            var queryTransfs = ctxTransfs.GetTransferenciasMultiByIdQuery(idTransfsSt);
            // LoadTransferenciasTudoCompleto puts the whole result into a single combined preview.
            ctxTransfs.Load(queryTransfs, LoadTransferenciasTudoCompleto, null);

            busyWait.IsBusy = true;
            hyperlinkButtonImprimir.IsEnabled = false;
            hyperlinkButtonImprimirTodaRelacao.IsEnabled = false;
        }

        /// <summary>
        /// Unlocking and error handling match LoadTransferenciasCompleto, and the balance is
        /// computed the same way. Everything goes into one PreViewPrintMultiControl tab instead of
        /// several tabs.
        /// </summary>
        private void LoadTransferenciasTudoCompleto(LoadOperation<DraleRio.Models.Transferencias> lo)
        {
            busyWait.IsBusy = false;
            hyperlinkButtonImprimir.IsEnabled = true;
            hyperlinkButtonImprimirTodaRelacao.IsEnabled = true;

            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter Transferências");
                return;
            }

            var listaCodQuant = new Dictionary<string, decimal>();
            foreach (ItensMultiTransf itemMulti in itensMultiTransfViewSource.View)
            {
                if (listaCodQuant.ContainsKey(itemMulti.codigoProduto))
                {
                    listaCodQuant[itemMulti.codigoProduto] -= itemMulti.quantidade;
                }
                else
                {
                    decimal quantAnt = itemMulti.quantUltimaCompra ?? 0;
                    listaCodQuant.Add(itemMulti.codigoProduto, quantAnt - itemMulti.quantidade);
                }
            }
            //Imprimir primeira página Multi Todos Produtos
            PreViewPrintMultiControl prnMulti = new PreViewPrintMultiControl();
            // Here the non-positive balances are removed before GerarListaTodosProdutos runs, the
            // opposite order from LoadTransferenciasCompleto, so that call receives only positive
            // balances.
            foreach (var lp in listaCodQuant.ToList())
            {
                if (lp.Value <= 0)
                {
                    listaCodQuant.Remove(lp.Key);
                }
            }

            // Every loaded transfer goes into the combined preview, in the order the load returned
            // them.
            var listaTransfs = new List<DraleRio.Models.Transferencias>();
            foreach (var iTransf in lo.Entities)
            {
                listaTransfs.Add(iTransf);
            }

            var listaProdListas = new List<Dictionary<string,decimal>>();
            if (multiTransfDomainDataSource.DataView.CurrentItem != null)
            {
                var multi = multiTransfDomainDataSource.DataView.CurrentItem as MultiTransf;
                var listaCodAnt = MultiTransfUtil.GerarListaTodosProdutos(multi, ref listaCodQuant);
                // The full product list is added only when it is non-null and non-empty.
                if (listaCodAnt != null)
                {
                    if (listaCodAnt.Count > 0)
                    {
                        listaProdListas.Add(listaCodAnt);
                    }
                }
            }

            // TemSaldo marks that the positive-balance list was added, as the last entry of
            // ProdListas.
            if (listaCodQuant.Count > 0)
            {
                prnMulti.TemSaldo = true;
                listaProdListas.Add(listaCodQuant);
            }
            prnMulti.ListaTransferencias = listaTransfs;
            // ProdListas is assigned only when at least one list exists. Otherwise CarregaDdos is
            // called instead.
            if (listaProdListas.Count > 0)
            {
                prnMulti.ProdListas = listaProdListas;
            }
            else
            {
                prnMulti.CarregaDdos();
            }
            
            // The combined preview opens as a single tab, even when there are several transfers.
            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Imprimir Transferência",prnMulti, 0);
        }
    }
}
