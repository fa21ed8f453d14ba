/*
 * Shows the products linked to the person chosen in buscaPessoa and closes with OK or Cancel.
 * Changes to the search control's Current person drive loading: a new person triggers
 * CarregarPessoaProdutos, which loads through the window's single contexto, and LoadCompleto
 * copies the result into lista, the collection bound to the grid. Clearing the person empties both
 * lista and the context's PessoaProdutos set.
 */
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Abas;

namespace SiComponentes.Controls.Pessoa
{
    public partial class AplicarPessoaProdutosChildWindow : ChildWindow
    {
        private System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.PessoaProdutos> lista = null;
        private DadosContext contexto = new DadosContext();
        public AplicarPessoaProdutosChildWindow()
        {
            InitializeComponent();
            lista = new System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.PessoaProdutos>();
            // The grid is bound to this collection instance, so later updates go through Clear and
            // Add on it.
            dataGrid.ItemsSource = lista;
        }

        public System.Collections.ObjectModel.ObservableCollection<DraleRio.Models.PessoaProdutos> Lista
        {
            get { return lista; }
            set { lista = value; }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void buscaPessoa_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other property changes on the search control are ignored.
            if (e.PropertyName != "Current") return;

            if (buscaPessoa.Current == null)
            {
                lista.Clear();
                contexto.PessoaProdutos.Clear();
            }
            else
                CarregarPessoaProdutos();
        }

        public void CarregarPessoaProdutos()
        {
            if (buscaPessoa.Current == null) return;

            // A load already in progress makes this call do nothing, so a person picked during
            // that load is not fetched.
            if (contexto.IsLoading) return;

            var objquery = contexto.GetPessoaProdutosByIdPessoaQuery(buscaPessoa.Current.idPessoa);
            contexto.Load(objquery, LoadCompleto, null);
            busyAguarde.IsBusy = true;
        }

        private void LoadCompleto(System.ServiceModel.DomainServices.Client.LoadOperation<DraleRio.Models.PessoaProdutos> e)
        {
            busyAguarde.IsBusy = false;
            if (e.HasError)
            {
                e.MarkErrorAsHandled();
                System.Windows.MessageBox.Show("Dificuldade ao obter Produtos da Pessoa\n\nERRO: " +
                    e.Error.Message);
                // A load error also closes the current tab through GerenciaAbas.
                GerenciaAbas.ObtemGerenciaAbas().FecharAba();
            }
            else
            {
                // The list is rebuilt from this load's result only, not from every entity
                // loaded into this context.
                lista.Clear();
                foreach (var item in e.Entities)
                {
                    lista.Add(item);
                }
            }
        }
    }
}
