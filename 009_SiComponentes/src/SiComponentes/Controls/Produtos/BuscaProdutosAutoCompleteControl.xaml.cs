using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Produtos
{
    /// <summary>
    /// Busca de produtos pelo código, código EAN ou descrição no catálogo de ProdutosCadastrados. Current é o
    /// produto escolhido; cada escolha é avisada como "Produtos".
    /// </summary>
    public partial class BuscaProdutosAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos
        readonly ProdutosCadastrados listaProdutos;
        DraleRio.Models.Produtos current;
        #endregion

        #region Construtor
        public BuscaProdutosAutoCompleteControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            listaProdutos = new ProdutosCadastrados();
            ProdutoAutoComplete.ItemsSource = listaProdutos.ListaProdutos;
        }
        #endregion

        #region Propriedades
        [CategoryAttribute("AutoCompleteBox")]
        public DraleRio.Models.Produtos Current
        {
            get { return current; }
            set
            {
                current = value;
                ProdutoAutoComplete.Text = current != null && current.ProdutosBase != null ? current.ProdutosBase.descricao : "";
                OnPropertyChanged("Produtos");
            }
        }
        #endregion

        #region metodos
        /// <summary>
        /// Limpa a busca: texto vazio e nenhum produto escolhido.
        /// </summary>
        public void Clear()
        {
            Current = null;
        }

        public new void Focus()
        {
            ProdutoAutoComplete.Focus();
        }

        private void ProdutoAutoComplete_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.Produtos produto = ProdutoAutoComplete.SelectedItem as DraleRio.Models.Produtos;
            if (produto != null)
            {
                Current = produto;
            }
        }

        private void ProdutoAutoComplete_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter procura o texto digitado; sem escolha na lista, fica o primeiro produto achado.
                listaProdutos.BuscaProduto(ProdutoAutoComplete.Text, 0);
                if (ProdutoAutoComplete.SelectedItem == null && listaProdutos.ListaProdutos.Count > 0 && !String.IsNullOrEmpty(ProdutoAutoComplete.Text))
                {
                    Current = listaProdutos.ListaProdutos[0];
                }
            }
            else if (e.Key == Key.Escape)
            {
                Clear();
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            listaProdutos.BuscaProduto(ProdutoAutoComplete.Text, 0);
            ProdutoAutoComplete.IsDropDownOpen = true;
            ProdutoAutoComplete.Focus();
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
