/*
 * Shows cash and coupon control records and their items in paged grids, loaded through the
 * riaDominio data source bound to one shared DadosContext. Each refresh clears the context's two
 * collections and then calls Load again. The save button submits pending changes. Two buttons open
 * dialogs prefilled from the selected general row, and closing either dialog triggers a refresh.
 * Another button opens the selected item's sale details in a new tab.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using FentaNia;
using DraleRio.Models;
using FentaNia.Abas;
using SiComponentes.Controls.Vendas;
using SiComponentes.Controls.Relatorios.Window;

namespace SiComponentes.Controls.Relatorios
{
    public partial class RelatDinheiroCupomControle : UserControl
    {
        /// <summary>
        /// Shared by riaDominio and Atualizar, so clearing its collections changes what the grids
        /// show.
        /// </summary>
        private DadosContext contexto = new DadosContext();

        public RelatDinheiroCupomControle()
        {
            InitializeComponent();

            // In the designer, the constructor stops before binding the context or reading the
            // page size, so nothing is loaded at design time.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;

            riaDominio.DomainContext = contexto;

            dataPager1.PageSize = FentaNia.Dicionarios.DicionariosCurrent.GetTamanhoPaginas();
            // Matching LoadSize to the pager's page size makes each load fetch one page of rows.
            riaDominio.LoadSize = dataPager1.PageSize;
        }

        private void DomainDataSource_SubmittedChanges(object sender, System.Windows.Controls.SubmittedChangesEventArgs e)
        {
            // The success message shows only when TrataErros returns true for this submit.
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
                MessageBox.Show("Salvo com Sucesso");

        }

        private void DomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, riaDominio))
            {
            }
        }

        private void btnSalvar_Click(object sender, RoutedEventArgs e)
        {
            // Skips the call while a submit is already running, so repeated clicks do not start a
            // second one.
            if (!riaDominio.IsSubmittingChanges)
                riaDominio.SubmitChanges();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Atualizar();
        }

        private void Atualizar()
        {
            // Both collections are emptied before Load, so entities from an earlier load are
            // dropped first.
            contexto.DinheiroCupomControles.Clear();
            contexto.ItensDinheiroCupomControles.Clear();
            riaDominio.Load();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (dataGridItens.SelectedItem == null)
            {
                return;
            }

            ItensDinheiroCupomControle selecionado = dataGridItens.SelectedItem as ItensDinheiroCupomControle;

            // Rows that fail the cast or have no coupon id have no sale to open, so the handler
            // returns silently.
            if (selecionado == null || string.IsNullOrEmpty(selecionado.iduCupom))
            {
                return;
            }

            DetalhesVendaControl tela = new DetalhesVendaControl();
            tela.IduCupomFiscalVenda = selecionado.iduCupom;

            FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes da Venda", tela, 0);
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            Atualizar();
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (dataGridGeral.SelectedItem == null)
            {
                MessageBox.Show("Selecione um item");
                return;
            }

            DinheiroCupomControle selecionado = dataGridGeral.SelectedItem as DinheiroCupomControle;

            AlterarLimiteTurnoWindow tela = new AlterarLimiteTurnoWindow();
            // Both dialogs use tela_Closed, so closing either one reloads the grids to show any
            // saved edits.
            tela.Closed += new EventHandler(tela_Closed);

            // "n2" gives two decimals with group separators for the current culture, so 1234.5
            // becomes "1,234.50" under en-US.
            tela.txtLimite.Text = selecionado.limiteDiario.ToString("n2");
            tela.txtTurno1.Text = selecionado.turno1.ToString();
            tela.txtTurno2.Text = selecionado.turno2.ToString();
            tela.Show();
        }

        void tela_Closed(object sender, EventArgs e)
        {
            Atualizar();
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            if (dataGridGeral.SelectedItem == null)
            {
                MessageBox.Show("Selecione um item");
                return;
            }

            DinheiroCupomControle selecionado = dataGridGeral.SelectedItem as DinheiroCupomControle;

            AlterarValoresWindow tela = new AlterarValoresWindow();
            tela.Closed += new EventHandler(tela_Closed);
            // The four balances are prefilled with the same "n2" format as the limit field.
            tela.txtDinCupom.Text = selecionado.saldoDinheiroCupom.ToString("n2");
            tela.txtCarCupom.Text = selecionado.saldoCartaoCupom.ToString("n2");
            tela.txtSemCupomDin.Text = selecionado.saldoSemCupomDinheiro.ToString("n2");
            tela.txtSemCupomCar.Text = selecionado.saldoSemCupomCartao.ToString("n2");
            tela.Show();
        }

    }
}
