/*
 * Shows a sales commission report. The period defaults to the first of the current month through
 * today. btnExibir turns the vendor, client and type filters into a query, and LoadOk fills a
 * movements grid and a totals grid. The totals grid and the grand total are parsed from the
 * listaInfo string of the first returned entity. Selecting a movement shows its own item list, and
 * selecting totals rows sums them. Both print buttons build HTML through UtilImpressao from the
 * lists LoadOk stored, and show it in a browser control inside a ChildWindow.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using DraleRio.MyModels;
using ZenviRix.Services;
using FentaNia.Navegador;
using FentaNia.Helpers;
using System.Collections.Generic;
using System.Linq;
using FentaNia.Abas;

namespace SiComponentes.Controls.Comissao
{
    public partial class ComissaoVendaControl : UserControl
    {
        /// <summary>
        /// Grand total of listaTot, reset to 0 at the start of every load result.
        /// </summary>
        decimal tot = 0;
        /// <summary>
        /// Totals parsed in LoadOk; btnPrintTot does nothing while this is null.
        /// </summary>
        List<ComissaoVendaItemDado> listaTot = null;
        /// <summary>
        /// Movements from the last successful load; btnPrintMov does nothing while this is null.
        /// </summary>
        List<ComissaoVendaDado> listaMov = null;

        public ComissaoVendaControl()
        {
            InitializeComponent();
            // Builds a "year/month/01" string and parses it back; for example month 3 yields
            // ".../03/01".
            comboDataIni.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/01");
            // The end date is today with no time part, since the string carries only year, month
            // and day.
            comboDataFim.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
        }

        private void btnExibir_Click(object sender, RoutedEventArgs e)
        {
            if (comboDataIni.SelectedDate == null || comboDataFim.SelectedDate == null)
            {
                MessageBox.Show("INFORME O PERÍODO DESEJADO");
                return;
            }

            // The value is 0 when no vendor is chosen, or the chosen person's idPessoa. It becomes
            // -1 when chkSemVend is checked, and that overrides any chosen vendor.
            int iVendedor = 0;
            if (buscaVendedor.Current != null)
                iVendedor = buscaVendedor.Current.idPessoa;
            if (chkSemVend.IsChecked.HasValue && chkSemVend.IsChecked.Value)
                iVendedor = -1;
            
            int iCliente = 0;
            if (buscaCliente.Current != null)
                iCliente = buscaCliente.Current.idPessoa;

            // The type filter is the combo's position, which is -1 if nothing is selected.
            int iTipo = comboTipo.SelectedIndex;

            DadosContext context = new DadosContext();
            var query = context.GetComissaoVendaDadoByQuery(comboDataIni.SelectedDate.Value, comboDataFim.SelectedDate.Value, iVendedor, iCliente, iTipo);
            context.Load(query, LoadOk, null);
            busy.IsBusy = true;
        }

        /// <summary>
        /// Each click creates its own DadosContext, and this callback handles its single result.
        /// </summary>
        private void LoadOk(LoadOperation<ComissaoVendaDado> lo)
        {
            busy.IsBusy = false;
            tot = 0;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS" + "\n\nERRO: " + lo.Error.Message);
            }
            else
            {
                listaMov = lo.Entities.ToList();
                dataGridMov.ItemsSource = listaMov;
                // The loop breaks after the first entity, so the totals grid and tot come only
                // from that row's listaInfo. For example, items with totals 10.50 and 4.50 give a
                // tot of 15.00.
                if (lo.Entities.Any())
                {
                    foreach (var item in lo.Entities)
                    {
                        listaTot = Util.GetListaComissaoVendaItemDado(item.listaInfo);
                        dataGridTot.ItemsSource = listaTot;
                        tot = listaTot.Sum(it => it.total);
                        break;
                    }
                }
                // "c2" formats the total as currency with two decimals in the current culture.
                txtTot.Text = tot.ToString("c2");
            }
        }

        /// <summary>
        /// The selected row's listaItensStr is parsed by the same Util helper that builds the
        /// totals list.
        /// </summary>
        private void dataGridMov_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGridMov.SelectedItem == null)
                dataGridTotSel.ItemsSource = null;
            else
            {
                ComissaoVendaDado it = dataGridMov.SelectedItem as ComissaoVendaDado;
                dataGridTotSel.ItemsSource = Util.GetListaComissaoVendaItemDado(it.listaItensStr);
            }
        }

        private void btnPrintMov_Click(object sender, RoutedEventArgs e)
        {
            if (listaMov == null)
                return;

            try
            {
                // The window is shown first and receives its HTML afterwards.
                ChildWindow c = new ChildWindow();
                c.Title = "Imprimir Relatório";
                c.Width = 800.0;
                c.Height = 480.0;
                NavegadorWebControl navegador = new NavegadorWebControl();
                navegador.EscondeEndereco();
                c.Content = navegador;
                c.Show();

                // Extra title lines are joined with <br/> because the output is HTML.
                String titulo = "RELATÓRIO MOVIMENTOS";
                if (buscaVendedor.Current != null)
                    titulo += "<br/>" + buscaVendedor.Current.nome;
                if (buscaCliente.Current != null)
                    titulo += "<br/>" + buscaCliente.Current.nome;

                String filtro = "";
                // If either date was cleared after loading, Value throws and the period line is
                // left out of the report.
                try
                {
                    filtro = "\nPerido: " + comboDataIni.SelectedDate.Value.ToString("dd/MM/yy") + " até " + comboDataFim.SelectedDate.Value.ToString("dd/MM/yy");
                }
                catch { }

                // Reuses the displayed grand total instead of recomputing it.
                String total = "TOTAL: " + txtTot.Text;


                UtilImpressao u = new UtilImpressao();
                String s = u.GetImpressaoComissaoVendaDado(listaMov, titulo, filtro, total);


                navegador.NavegarHTML(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors btnPrintMov but prints listaTot through GetImpressaoComissaoVendaItemDado.
        /// </summary>
        private void btnPrintTot_Click(object sender, RoutedEventArgs e)
        {
            if (listaTot == null)
                return;

            try
            {
                ChildWindow c = new ChildWindow();
                c.Title = "Imprimir Relatório";
                c.Width = 800.0;
                c.Height = 480.0;
                NavegadorWebControl navegador = new NavegadorWebControl();
                navegador.EscondeEndereco();
                c.Content = navegador;
                c.Show();

                String titulo = "RELATÓRIO TOTAIS";
                if (buscaVendedor.Current != null)
                    titulo += "<br/>" + buscaVendedor.Current.nome;
                if (buscaCliente.Current != null)
                    titulo += "<br/>" + buscaCliente.Current.nome;

                String filtro = "";
                try
                {
                    filtro = "\nPerido: " + comboDataIni.SelectedDate.Value.ToString("dd/MM/yy") + " até " + comboDataFim.SelectedDate.Value.ToString("dd/MM/yy");
                }
                catch { }

                String total = "TOTAL: " + txtTot.Text;


                UtilImpressao u = new UtilImpressao();
                String s = u.GetImpressaoComissaoVendaItemDado(listaTot, titulo, filtro, total);

                navegador.NavegarHTML(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sums every selected row, for example 10.50 + 4.50 shows 15.00 as currency. With no
        /// selection the box shows the fixed text "0,00" instead.
        /// </summary>
        private void dataGridTot_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dataGridTot.SelectedItem == null)
                txtSoma.Text = "0,00";
            else
            {
                decimal t = 0;
                foreach (ComissaoVendaItemDado it in dataGridTot.SelectedItems)
                {
                    t += it.total;
                }
                txtSoma.Text = t.ToString("c2");
            }
        }

        /// <summary>
        /// Only disables the vendor search. Any vendor already chosen stays set and still goes into
        /// the printed titles, while btnExibir sends -1.
        /// </summary>
        private void chkSemVend_Checked(object sender, RoutedEventArgs e)
        {
            this.buscaVendedor.IsEnabled = false;
        }

        private void chkSemVend_Unchecked(object sender, RoutedEventArgs e)
        {
            this.buscaVendedor.IsEnabled = true;
        }

        
    }

}
