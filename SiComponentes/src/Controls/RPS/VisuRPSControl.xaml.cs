/*
 * Searches RPS receipts by date range and optional filters, lists them with totals, and opens
 * receipts in tabs. btnBuscar_Click builds the query from the form and loads it through the one
 * DadosContext the control keeps. LoadOK then refills the ObservableCollection bound to the grid
 * and recomputes the count and the sums. Selecting a row binds the detail panel, the transmission
 * history and two combo boxes. The new and detail buttons each create an RPSControl and open it in
 * a tab through GerenciaAbas.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using FentaNia.Abas;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using SiUtilVisual;
using System.Windows.Browser;
using FenmeLix;
using JalveDor;
using QuateRel;


namespace SiComponentes.Controls.RPS
{
    using RPS = DraleRio.Models.RPS;

    public partial class VisuRPSControl : UserControl
    {

        private ObservableCollection<RPS> lista;
        private DadosContext contexto;
        public VisuRPSControl()
        {
            InitializeComponent();
            // The start date defaults to the first day of the current month and the end date to
            // today, so on the 15th of a month the range runs from the 1st to the 15th.
            datePickerInicio.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/01");
            datePickerFim.SelectedDate = DateTime.Parse(DateTime.Now.Year + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Day.ToString("00"));
            contexto = new DadosContext();
            // lista is bound to the grid once here and refilled in place by LoadOK, so the grid
            // never needs its source reassigned.
            lista = new ObservableCollection<RPS>();
            dataGrid.ItemsSource = lista;
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            if (!datePickerInicio.SelectedDate.HasValue || !datePickerFim.SelectedDate.HasValue)
            {
                MessageBox.Show("Defina a data inicial e data final");
                return;
            }

            // Zero is sent when no person is chosen.
            Int32 idPessoa = 0;
            if (buscaPessoa.Current != null)
            {
                idPessoa = buscaPessoa.Current.idPessoa;
            }

            // -1 marks the filter as unset, but text that fails to parse makes TryParse write 0,
            // so typing "abc" sends 0 instead of -1.
            Int32 serie = -1;
            if (!String.IsNullOrEmpty(txtSerie.Text))
            {
                Int32.TryParse(txtSerie.Text, out serie);
            }

            Int32 numNota = -1;
            if (!String.IsNullOrEmpty(txtNum.Text))
            {
                Int32.TryParse(txtNum.Text, out numNota);
            }

            Int32 tipoNota = -1;
            // The combo's index itself is sent as the note type, so the item order has to match
            // the values the query expects.
            if (comboTipo.SelectedIndex > -1)
            {
                tipoNota = comboTipo.SelectedIndex;
            }

            // comboTipoPessoa.SelectedIndex is passed unchanged, including -1 when nothing is
            // selected.
            EntityQuery<RPS> q = contexto.GetRPSByBuscaQuery(datePickerInicio.SelectedDate.Value, datePickerFim.SelectedDate.Value,
                comboTipoPessoa.SelectedIndex, idPessoa, serie, numNota,tipoNota, txtBusca.Text);
            // Clearing the context's RPS set drops entities from earlier searches before the new
            // results arrive.
            contexto.RPS.Clear();
            contexto.Load<RPS>(q, LoadOK, null);
        }

        private void LoadOK(LoadOperation<RPS> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled stops it from being thrown. The grid then keeps its
                // previous rows and the user only sees the message.
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter notas\n\nERRO: " + lo.Error.Message);
                return;
            }

            lista.Clear();
            foreach (RPS rPS in lo.Entities)
            {
                lista.Add(rPS);
            }

            // The count is padded to three digits, so 7 receipts show as "007".
            txtQtd.Text = lista.Count().ToString("000");

            // A receipt is left out of the totals when it is a draft or cancelled.
            var nfs = lista.Where(it => it.rascunho == false && !it.cancelada);

            // The net and ISSQN sums are nullable, so a filtered set that is empty or all null
            // shows zero in the current culture's currency format.
            txtTotLiq.Text = (nfs.Sum(it => it.valorLiguido) ?? 0).ToString("c2");
            txtTotServ.Text = nfs.Sum(it => it.valorServico).ToString("c2");
            txtTotISSQN.Text = (nfs.Sum(it => it.valorISSQN) ?? 0).ToString("c2");
        }

        private void hbNova_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                SiComponentes.Controls.RPS.RPSControl fichaPessoaRetaguarda = new RPSControl();
                // Novo prepares the control for a fresh receipt before it is placed in a tab.
                fichaPessoaRetaguarda.Novo();
                GerenciaAbas p = GerenciaAbas.ObtemGerenciaAbas();

                p.NovaAba("Nova Nota Serviço", fichaPessoaRetaguarda, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void hbDetalhar_Click(object sender, RoutedEventArgs e)
        {
            // Any exception here, including a selected item that is not an RPS, is shown in a
            // message box.
            try
            {
                if (dataGrid.SelectedItem==null)
                    return;

                RPS select = dataGrid.SelectedItem as RPS;

                SiComponentes.Controls.RPS.RPSControl fichaPessoaRetaguarda = new RPSControl();
                fichaPessoaRetaguarda.ObterRPS(select.idRPS.ToString());
                GerenciaAbas p = GerenciaAbas.ObtemGerenciaAbas();

                p.NovaAba("Nova Nota Serviço", fichaPessoaRetaguarda, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as after lista.Clear, leaves the detail panel showing the
            // last receipt.
            if (dataGrid.SelectedItem == null) return;

            RPS rpsSelect = dataGrid.SelectedItem as RPS;
            gridDeta.DataContext = rpsSelect;
            // Transmission records are listed newest first by id.
            dataGrid4.ItemsSource = rpsSelect.TransmiteRPS.OrderByDescending(item => item.idTransmiteRPS); ; ;

            if (rpsSelect.tipo != null)
            {
                // tipo starts at 1 while combo indexes start at 0, so tipo 2 selects the second
                // item.
                comboTipo2.SelectedIndex = rpsSelect.tipo.Value - 1;
            }
            else
            {
                comboTipo2.SelectedIndex = -1;
            }

            if (rpsSelect.naturezaOperacao != null)
            {
                // The same one-based offset applies here, and a null value clears the selection.
                comboNaturezaOperacao.SelectedIndex = rpsSelect.naturezaOperacao.Value - 1;
            }
            else
            {
                comboNaturezaOperacao.SelectedIndex = -1;
            }

        }

    }
}
