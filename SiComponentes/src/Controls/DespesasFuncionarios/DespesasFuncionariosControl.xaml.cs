/*
 * Code-behind for a screen that creates, edits, saves and prints one employee-expense record made
 * up of line items. A domain data source bound to a DadosContext loads a record by id or takes a
 * new one, and the loaded entity becomes the LayoutRoot data context. A separate entry grid is
 * bound to a single pending item, which is checked and then appended to the record's item list,
 * with the record total recalculated from the items. The TipoTela property switches the screen
 * between editable and read-only modes. A save checks the record, asks for confirmation, stamps
 * the operator and submits the data source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using ZenviRix.Services;
using FentaNia.Helpers;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Abas;
using DraleRio.MyModels;
using FentaNia.Enumerators;
using System.ComponentModel;
using Autenticacao;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;

namespace SiComponentes.Controls.DespesasFuncionarios {
    public partial class DespesasFuncionariosControl : UserControl {
        /// <summary>
        /// Setting the mode changes control state. Novo and Modificar enable every input under
        /// LayoutRoot and show the item-entry grid and Save. Exibicao disables the inputs and shows
        /// only Modify. Aguarde and any other value only store the mode.
        /// </summary>
        private TipoTela tipoTela;
        public TipoTela TipoTela {
            get { return tipoTela; }
            set {
                tipoTela = value;
                switch (tipoTela) {
                    case TipoTela.Aguarde:
                        break;

                    case TipoTela.Novo:
                    case TipoTela.Modificar:
                        ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, true);
                        GridLancamento.Visibility = Visibility.Visible;
                        hyperlinkButtonSalvar.Visibility = Visibility.Visible;
                        hyperlinkButtonModificar.Visibility = Visibility.Collapsed;

                        break;

                    case TipoTela.Exibicao:
                        ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, false);
                        GridLancamento.Visibility = Visibility.Collapsed;
                        hyperlinkButtonSalvar.Visibility = Visibility.Collapsed;
                        hyperlinkButtonModificar.Visibility = Visibility.Visible;
                        break;

                    default:
                        break;
                }
            }
        }

        private DraleRio.Models.DespesasFuncionarios despesasFuncionariosCurrent;
        /// <summary>
        /// The setter rebinds the whole form to the new record and pushes its client id into the
        /// person search so that control shows the stored client.
        /// </summary>
        public DraleRio.Models.DespesasFuncionarios DespesasFuncionariosCurrent {
            get { return despesasFuncionariosCurrent; }
            set {
                despesasFuncionariosCurrent = value;
                LayoutRoot.DataContext = despesasFuncionariosCurrent;
                buscaPessoa.IdPessoa = despesasFuncionariosCurrent.idCliente;
            }
        }
        ZenviRix.Services.DadosContext contexto = new ZenviRix.Services.DadosContext();

        private int idDespesasVeiculos;
        /// <summary>
        /// Sets the id query parameter and starts an asynchronous load, switching to read-only mode
        /// at once. The record appears only when despesasFuncionariosDomainDataSource_LoadedData
        /// runs.
        /// </summary>
        public int IdDespesasVeiculos {
            get { return idDespesasVeiculos; }
            set {
                idDespesasVeiculos = value;
                despesasFuncionariosDomainDataSource.QueryName = "GetDespesasFuncionariosByIdQuery";
                despesasFuncionariosDomainDataSource.QueryParameters.Add(new System.Windows.Controls.Parameter { ParameterName = "id", Value = idDespesasVeiculos });
                despesasFuncionariosDomainDataSource.Load();
                TipoTela = TipoTela.Exibicao;
            }
        }

        /// <summary>
        /// Starts a blank record dated now and adds it to the data source's view, so the next
        /// SubmitChanges inserts it. It writes the backing field, not the property, so the person
        /// search is not reset. TipoTela is not changed here.
        /// </summary>
        public void NovaDespesasFuncionario() {
            despesasFuncionariosCurrent = new DraleRio.Models.DespesasFuncionarios();
            despesasFuncionariosCurrent.data = DateTime.Now;
            despesasFuncionariosCurrent.idSituacoesItens = 1;
            LayoutRoot.DataContext = despesasFuncionariosCurrent;
            despesasFuncionariosDomainDataSource.DataView.Add(despesasFuncionariosCurrent);
            NovoItem();
        }

        /// <summary>
        /// The data source gets its DomainContext before any load or submit can run. The item-type
        /// combo is filled from the list of registered expense types.
        /// </summary>
        public DespesasFuncionariosControl() {
            InitializeComponent();
            despesasFuncionariosDomainDataSource.DomainContext = contexto;
            tipoDespesasFuncionariosCadastrados = new TipoDespesasFuncionariosCadastrados();
            comboTipoItem.ItemsSource = tipoDespesasFuncionariosCadastrados.ListaTodosTipoDespesasFuncionarios;
        }

        private void hyperlinkButtonClose_Click(object sender, RoutedEventArgs e) {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        /// <summary>
        /// When TrataErros returns true, only the first loaded entity is taken and assigned through
        /// the property, which rebinds the form. An empty result leaves the current record as it
        /// was.
        /// </summary>
        private void despesasFuncionariosDomainDataSource_LoadedData(object sender, System.Windows.Controls.LoadedDataEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, despesasFuncionariosDomainDataSource)) {
                foreach (var item in e.Entities) {
                    DraleRio.Models.DespesasFuncionarios despesasFuncionariosCurrent = (DraleRio.Models.DespesasFuncionarios)(item);

                    DespesasFuncionariosCurrent = despesasFuncionariosCurrent;

                    return;
                }
            }
        }

        /// <summary>
        /// After a submit that TrataErros accepts, the screen returns to read-only mode and
        /// confirms the save.
        /// </summary>
        private void despesasFuncionariosDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e) {
            if (detalhesAvisoControl1.TrataErros(e, despesasFuncionariosDomainDataSource)) {
                TipoTela = TipoTela.Exibicao;
                MessageBox.Show("Dados Salvos");
            }
        }

        /// <summary>
        /// Requires at least one item and a client id above zero, and shows every failed check in
        /// one message. A cleared client search leaves idCliente at 0, so it fails here.
        /// </summary>
        private void hyperlinkButtonSalvar_Click(object sender, RoutedEventArgs e) {
            #region Teste de Preenchimentos
            if (despesasFuncionariosCurrent == null) {
                MessageBox.Show("Despesas não definidas");
                return;
            }

            string erros = "";

            if (despesasFuncionariosCurrent.ItensDespesasFuncionarios.Count == 0) {
                erros += "Inclua ao menos um item\n";
            }

            if (despesasFuncionariosCurrent.idCliente <= 0) {
                erros += "Selecione um cliente\n";
            }

            if (!string.IsNullOrEmpty(erros)) {
                MessageBox.Show(erros);
                return;
            }
            #endregion

            MessageBoxResult result = MessageBox.Show("Deseja salvar agora ?", "Confirmação", MessageBoxButton.OKCancel);
            if (result == MessageBoxResult.Cancel) {
                return;
            }

            // The operator is overwritten only when a logged-in user with a non-empty name exists.
            // Otherwise any earlier value is kept.
            Usuario usuario = DicionariosCurrent.GetUsuarioCurrent();
            if (usuario != null && !string.IsNullOrEmpty(usuario.Nome)) {
                despesasFuncionariosCurrent.operador = usuario.Nome;
            }

            // Skips the call while a previous submit is still in progress, so a double click does
            // not start a second submit.
            if (!despesasFuncionariosDomainDataSource.IsSubmittingChanges) {
                despesasFuncionariosDomainDataSource.SubmitChanges();
            }
        }


        /// <summary>
        /// Replaces the pending item with a new one whose quantity defaults to 1, rebinds the entry
        /// grid to it and hooks its change events so that the line value follows edits.
        /// </summary>
        public void NovoItem() {
            itemCurrent = new ItensDespesasFuncionarios();
            itemCurrent.quant = 1;
            itemCurrent.PropertyChanged -= novoItem_PropertyChanged;
            itemCurrent.PropertyChanged += novoItem_PropertyChanged;
            GridLancamento.DataContext = itemCurrent;
        }

        private FentaNia.Dicionarios.TipoDespesasFuncionariosCadastrados tipoDespesasFuncionariosCadastrados;
        private ItensDespesasFuncionarios itemCurrent;
        
        /// <summary>
        /// Only quant and valorUnit trigger a recompute, because valor is derived from them.
        /// Setting valor itself raises no new recompute.
        /// </summary>
        private void novoItem_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "quant":
                case "valorUnit":
                    AtualizaTotalItem();
                    break;
            }
        }

        /// <summary>
        /// For example, quant 3 and valorUnit 12.5 give valor 37.5.
        /// </summary>
        private void AtualizaTotalItem() {
            itemCurrent.valor = itemCurrent.quant *
                          itemCurrent.valorUnit;
        }

        /// <summary>
        /// Type, employee, a quantity above zero and a unit value above zero are all required. On
        /// success the item joins the record, the total is refreshed and a fresh item is prepared
        /// before the employee search is cleared, so clearing it sets the new item's employee id
        /// rather than the added one.
        /// </summary>
        private void buttonAddItem_Click(object sender, RoutedEventArgs e) {

            #region Teste de Preenchimentos
            string erros = "";
            if (itemCurrent.idTipoDespesasFuncionarios <= 0) {
                erros += "Escolha um tipo de despesa\n";
            }

            if (itemCurrent.idFuncionario <= 0) {
                erros += "Escolha um funcionário\n";
            }

            if (itemCurrent.quant <= 0) {
                erros += "Informe uma quantidade válida maior que zero\n";
            }

            if (itemCurrent.valorUnit <= 0) {
                erros += "Informe um valor unitário válido positivo\n";
            }

            if (!string.IsNullOrEmpty(erros)) {
                MessageBox.Show(erros);
                return;
            }
            #endregion

            despesasFuncionariosCurrent.ItensDespesasFuncionarios.Add(itemCurrent);
            AtualizaTotalDespesa();

            NovoItem();
            buscaFuncionario.Clear();
            txtQuantItem.Focus();
        }

        /// <summary>
        /// The record total is the sum of item values and is 0 when no items remain.
        /// </summary>
        private void AtualizaTotalDespesa() {
            despesasFuncionariosCurrent.total = despesasFuncionariosCurrent.ItensDespesasFuncionarios.Sum(it => it.valor);
        }

        /// <summary>
        /// Selected rows are copied first, so removing them does not change SelectedItems while it
        /// is being looped over.
        /// </summary>
        private void buttonRemoveItem_Click(object sender, RoutedEventArgs e) {
            var todel = new List<ItensDespesasFuncionarios>();

            foreach (ItensDespesasFuncionarios it in ItensDataGrid.SelectedItems) {
                todel.Add(it);
            }

            foreach (var it in todel) {
                despesasFuncionariosCurrent.ItensDespesasFuncionarios.Remove(it);
            }
            AtualizaTotalDespesa();
        }

        private void txtQuantItem_GotFocus(object sender, RoutedEventArgs e) {
            var tb = sender as TextBox;
            tb.SelectAll();
        }

        /// <summary>
        /// Copies the chosen person's id into the record as the client. Clearing the search sets it
        /// to 0, which the save check rejects.
        /// </summary>
        private void buscaPessoa_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "Current":
                    if (buscaPessoa.Current != null) {
                        despesasFuncionariosCurrent.idCliente = buscaPessoa.Current.idPessoa;
                    } else {
                        despesasFuncionariosCurrent.idCliente = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the pending item's employee id from the search. A cleared search gives 0, which
        /// buttonAddItem_Click rejects.
        /// </summary>
        private void buscaFuncionario_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case "Current":
                    if (buscaFuncionario.Current != null) {
                        itemCurrent.idFuncionario = buscaFuncionario.Current.idPessoa;
                    } else {
                        itemCurrent.idFuncionario = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// The null check covers events that fire before the combo field is assigned. Copying the
        /// type's default value into valorUnit raises PropertyChanged, so the item's line value is
        /// recalculated.
        /// </summary>
        private void comboTipoItem_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (comboTipoItem == null || comboTipoItem.SelectedItem == null) {
                return;
            }

            TipoDespesasFuncionarios tipoSelecionado = comboTipoItem.SelectedItem as TipoDespesasFuncionarios;

            itemCurrent.valorUnit = tipoSelecionado.valor;
        }

        /// <summary>
        /// The KeyUp handlers chain the fields in this order: comboData, buscaPessoa, txtObs,
        /// comboTipoItem, txtQuantItem, txtValorUnitItem, buscaFuncionario, txtObsItem,
        /// buttonAddItem. Each passes the field before and the field after, with null at both ends
        /// of the chain.
        /// </summary>
        private void comboData_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(null, buscaPessoa, e);
        }

        private void buscaPessoa_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(comboData, txtObs, e);
        }

        private void txtObs_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(buscaPessoa, comboTipoItem, e);
        }

        private void comboTipoItem_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtObs, txtQuantItem, e);
        }

        private void txtQuantItem_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(comboTipoItem, txtValorUnitItem, e);
        }

        private void txtValorUnitItem_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtQuantItem, buscaFuncionario, e);
        }

        private void buscaFuncionario_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtValorUnitItem, txtObsItem, e);
        }

        private void txtObsItem_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(buscaFuncionario, buttonAddItem, e);
        }

        private void buttonAddItem_KeyUp(object sender, KeyEventArgs e) {
            ManipulaTabNav.Navegar(txtObsItem, null, e);
        }

        /// <summary>
        /// Unlocks the loaded record and prepares an empty pending item so that new lines can be
        /// added.
        /// </summary>
        private void hyperlinkButtonModificar_Click(object sender, RoutedEventArgs e) {
            TipoTela = TipoTela.Modificar;
            NovoItem();
        }

        /// <summary>
        /// The window is opened first, and the HTML built from the current record is then rendered
        /// in its embedded browser with the address bar hidden.
        /// </summary>
        private void hyperlinkButtonImprimir_Click(object sender, RoutedEventArgs e) {
            ChildWindow filtro = new ChildWindow();
            filtro.Title = "Imprimir Despesas Funcionários";
            filtro.Width = 800;
            filtro.Height = 480;

            FentaNia.Navegador.NavegadorWebControl navegador = new FentaNia.Navegador.NavegadorWebControl();
            navegador.EscondeEndereco();
            filtro.Content = navegador;

            filtro.Show();

            FentaNia.Helpers.UtilImpressao print = new FentaNia.Helpers.UtilImpressao();
            string result = print.GetDespesasFuncionarios(DespesasFuncionariosCurrent);

            navegador.NavegarHTML(result);
        }
    }
}
