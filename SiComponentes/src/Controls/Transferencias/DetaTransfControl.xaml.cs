using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using ZenviRix.Services;

namespace SiComponentes.Controls.Transferencias
{
    using DraleRio.Models;

    /// <summary>
    /// Transferência de mercadorias entre empresas: mostra uma (IduTransferencia) ou começa uma nova
    /// (NovaTransferencia), com a empresa de origem e de destino e os itens.
    /// </summary>
    public partial class DetaTransfControl : UserControl
    {
        private DadosContext contexto = new DadosContext();
        private string iduTransferencia;
        private EmpresaSincCadastradas empresaSincCadastradas;

        public DraleRio.Models.Transferencias TransferenciaCurrent { get; private set; }

        public DetaTransfControl()
        {
            InitializeComponent();
            // In the designer, empresaSincCadastradas stays null, which Mostra allows for.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                return;
            empresaSincCadastradas = new EmpresaSincCadastradas();
            comboBoxOrigem.ItemsSource = empresaSincCadastradas.ListaTodasEmpresaSinc;
            comboBoxDestino.ItemsSource = empresaSincCadastradas.ListaTodasEmpresaSinc;
        }

        public string IduTransferencia
        {
            get { return iduTransferencia; }
            set
            {
                // Setting the id starts loading that transferência at once. The result arrives in
                // LoadTransferenciaCompleto.
                iduTransferencia = value;
                busyIndicator1.IsBusy = true;
                contexto.Load(contexto.GetTransferenciasByIdQuery(iduTransferencia), LoadTransferenciaCompleto, null);
            }
        }

        public void NovaTransferencia()
        {
            TransferenciaCurrent = new DraleRio.Models.Transferencias();
            TransferenciaCurrent.dataAbertura = DateTime.Now;
            TransferenciaCurrent.idSituacoesItens = 1;
            // Adding the entity to the context's set is what makes a later SubmitChanges insert
            // it.
            contexto.EntityContainer.GetEntitySet<DraleRio.Models.Transferencias>().Add(TransferenciaCurrent);
            Mostra();
        }

        private void LoadTransferenciaCompleto(LoadOperation<DraleRio.Models.Transferencias> lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter a transferência\n\nERRO: " + lo.Error.Message);
                return;
            }
            // An id that is not found leaves TransferenciaCurrent null. Mostra then clears the
            // DataContext and shows nothing else.
            TransferenciaCurrent = lo.Entities.FirstOrDefault();
            Mostra();
        }

        private void Mostra()
        {
            // The DataContext is set before the null check, so a missing transferência also clears
            // the bindings.
            DataContext = TransferenciaCurrent;
            if (TransferenciaCurrent == null)
                return;
            textBlockIdu.Text = TransferenciaCurrent.idu;
            comboBoxOrigem.SelectedItem = empresaSincCadastradas == null ? null : empresaSincCadastradas.ListaTodasEmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == TransferenciaCurrent.idEmpresaSincOrigem);
            comboBoxDestino.SelectedItem = empresaSincCadastradas == null ? null : empresaSincCadastradas.ListaTodasEmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == TransferenciaCurrent.idEmpresaSincDestino);
            textBoxObservacao.Text = TransferenciaCurrent.observacao ?? "";
            dataGridItens.ItemsSource = TransferenciaCurrent.ItensTransferencia;
            AtualizaTotais();
        }

        /// <summary>
        /// TransferenciaCurrent must not be null here. Every caller checks it or sets it first.
        /// </summary>
        private void AtualizaTotais()
        {
            // The totals are sums of the per-item values already rounded to 2 decimals. With no
            // items, both totals are 0.
            TransferenciaCurrent.total = TransferenciaCurrent.ItensTransferencia.Sum(it => it.valorTotal);
            TransferenciaCurrent.totalCusto = TransferenciaCurrent.ItensTransferencia.Sum(it => it.custoTotal);
            textBlockTotal.Text = (TransferenciaCurrent.total ?? 0).ToString("c2");
        }

        private void buttonAddItem_Click(object sender, RoutedEventArgs e)
        {
            if (TransferenciaCurrent == null || buscaProduto.Current == null)
                return;
            decimal quantidade;
            // TryParse uses the current culture, so with pt-BR "1,5" is read as 1.5. Zero,
            // negative and unreadable values are refused.
            if (!decimal.TryParse(textBoxQuantidade.Text, out quantidade) || quantidade <= 0)
            {
                MessageBox.Show("Defina uma quantidade maior que zero");
                return;
            }
            Produtos p = buscaProduto.Current;
            ItensTransferencia item = new ItensTransferencia();
            item.idProdutos = p.idProdutos;
            if (p.ProdutosBase != null)
            {
                item.codigoProduto = p.ProdutosBase.codigo;
                item.descricaoProduto = p.ProdutosBase.descricao;
                item.unidadeProduto = p.ProdutosBase.codigoUnidade;
            }
            item.quantidade = quantidade;
            item.valorUnitario = p.valorVenda;
            // decimal.Round rounds half to even: 1.995 × 3 = 5.985 becomes 5.98.
            item.valorTotal = decimal.Round(p.valorVenda * quantidade, 2);
            item.custoUnitario = p.valorCusto;
            item.custoTotal = decimal.Round(p.valorCusto * quantidade, 2);
            TransferenciaCurrent.ItensTransferencia.Add(item);
            AtualizaTotais();
            // The product search is cleared so the same product is not added twice by accident.
            buscaProduto.Clear();
        }

        private void buttonRemoverItem_Click(object sender, RoutedEventArgs e)
        {
            ItensTransferencia item = dataGridItens.SelectedItem as ItensTransferencia;
            if (TransferenciaCurrent == null || item == null)
                return;
            TransferenciaCurrent.ItensTransferencia.Remove(item);
            AtualizaTotais();
        }

        private void buttonSalvar_Click(object sender, RoutedEventArgs e)
        {
            if (TransferenciaCurrent == null)
                return;
            EmpresaSinc origem = comboBoxOrigem.SelectedItem as EmpresaSinc;
            EmpresaSinc destino = comboBoxDestino.SelectedItem as EmpresaSinc;
            // Both companies must be chosen before anything is written to the entity.
            if (origem == null || destino == null)
            {
                MessageBox.Show("Escolha a empresa de origem e a de destino");
                return;
            }
            TransferenciaCurrent.idEmpresaSincOrigem = origem.idEmpresaSinc;
            TransferenciaCurrent.idEmpresaSincDestino = destino.idEmpresaSinc;
            TransferenciaCurrent.observacao = textBoxObservacao.Text;
            // The totals are recomputed just before the submit so the saved totals match the
            // items.
            AtualizaTotais();
            busyIndicator1.IsBusy = true;
            contexto.SubmitChanges(SalvoCompleto, null);
        }

        private void SalvoCompleto(SubmitOperation so)
        {
            busyIndicator1.IsBusy = false;
            if (so.HasError)
            {
                so.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao salvar a transferência\n\nERRO: " + so.Error.Message);
                return;
            }
            // Mostra runs again after saving so the screen shows the values held by the saved
            // entity.
            Mostra();
        }
    }
}
