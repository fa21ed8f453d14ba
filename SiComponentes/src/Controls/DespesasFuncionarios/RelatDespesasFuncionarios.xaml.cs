using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using ZenviRix.Services;

namespace SiComponentes.Controls.DespesasFuncionarios
{
    /// <summary>
    /// Despesas de funcionários feitas no período (consulta GetDespesasFuncionariosByBusca), com o total das ativas;
    /// abre a despesa escolhida, uma nova ou os tipos de despesa numa aba.
    /// </summary>
    public partial class RelatDespesasFuncionarios : UserControl
    {
        readonly DadosContext contexto = new DadosContext();
        readonly TipoDespesasFuncionariosCadastrados tiposCadastrados = new TipoDespesasFuncionariosCadastrados();

        public RelatDespesasFuncionarios()
        {
            InitializeComponent();
            datePickerInicio.SelectedDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            datePickerFim.SelectedDate = DateTime.Today;
            comboTipoItem.ItemsSource = tiposCadastrados.ListaTodosTipoDespesasFuncionarios;
        }

        private void hyperlinkButtonBuscar_Click(object sender, RoutedEventArgs e)
        {
            Buscar();
        }

        private void textBoxBusca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                Buscar();
        }

        private void Buscar()
        {
            if (datePickerInicio.SelectedDate == null || datePickerFim.SelectedDate == null)
            {
                MessageBox.Show("Informe um periodo");
                return;
            }
            TipoDespesasFuncionarios tipo = comboTipoItem.SelectedItem as TipoDespesasFuncionarios;
            busyIndicator1.IsBusy = true;
            contexto.DespesasFuncionarios.Clear();
            contexto.Load(contexto.GetDespesasFuncionariosByBuscaQuery(datePickerInicio.SelectedDate.Value,
                datePickerFim.SelectedDate.Value, 0, 0, tipo == null ? 0 : tipo.idTipoDespesasFuncionarios,
                textBoxBusca.Text ?? ""), LoadBusca, null);
        }

        private void LoadBusca(LoadOperation<DraleRio.Models.DespesasFuncionarios> lo)
        {
            busyIndicator1.IsBusy = false;
            if (detalhesAvisoControl1.TrataErros(lo, null))
            {
                var lista = lo.Entities.ToList();
                dataGrid1.ItemsSource = lista;
                textBlockTotal.Text = lista.Where(it => it.idSituacoesItens == 1).Sum(it => it.total).ToString("c2");
            }
        }

        private void hyperlinkButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            DespesasFuncionariosControl despesa = new DespesasFuncionariosControl();
            despesa.NovaDespesasFuncionario();
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Nova Despesa Funcionário", "", despesa, 0);
        }

        private void hyperlinkButtonDetalhar_Click(object sender, RoutedEventArgs e)
        {
            DraleRio.Models.DespesasFuncionarios atual = dataGrid1.SelectedItem as DraleRio.Models.DespesasFuncionarios;
            if (atual == null)
                return;
            DespesasFuncionariosControl despesa = new DespesasFuncionariosControl();
            despesa.IdDespesasVeiculos = atual.idDespesasFuncionarios;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Detalhes Despesa Funcionário", "", despesa, 0);
        }

        private void hyperlinkButtonTipos_Click(object sender, RoutedEventArgs e)
        {
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Tipos Despesa Funcionário", "", new TipoDespesasFuncionariosControl(), 0);
        }
    }
}
