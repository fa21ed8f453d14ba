using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Funcionarios
{
    /// <summary>
    /// Busca de vendedor (funcionário marcado como vendedor) pelo código ou pelo nome na lista de
    /// FuncionariosCadastrados. Current é o vendedor escolhido, avisado como "Current".
    /// </summary>
    public partial class VendedorAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos
        readonly FuncionariosCadastrados listaFuncionarios;
        DraleRio.Models.Funcionarios current;
        #endregion

        #region Construtor
        public VendedorAutoCompleteControl()
        {
            InitializeComponent();

            // In the designer the constructor stops here. Nothing is loaded and listaFuncionarios
            // stays null.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;
            // The filter is set before ItemsSource so the list is filtered from its first display.
            VendedorAutoCompleteBox.ItemFilter = FiltraVendedor;
            listaFuncionarios = new FuncionariosCadastrados(false);
            listaFuncionarios.PropertyChanged += listaFuncionarios_PropertyChanged;
            // Progress and failure of this load arrive as PropertyChanged names, which
            // listaFuncionarios_PropertyChanged turns into the loading and error borders.
            listaFuncionarios.GetTodosFuncionarios();
            VendedorAutoCompleteBox.ItemsSource = listaFuncionarios.ListaTodosFuncionarios;
        }
        #endregion

        #region Propriedades
        void listaFuncionarios_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these four names change the borders. Any other name is ignored.
            if (e.PropertyName == "loadIniciado")
            {
                borderErro.Visibility = Visibility.Collapsed;
                borderCarregando.Visibility = Visibility.Visible;
            }
            else if (e.PropertyName == "loadCompleto" || e.PropertyName == "Pronto")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "loadErro")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
                borderErro.Visibility = Visibility.Visible;
            }
        }

        [Category("AutoCompleteBox")]
        public DraleRio.Models.Funcionarios Current
        {
            get { return current; }
            set
            {
                current = value;
                // Setting Current rewrites the box text. A null vendedor or a missing Pessoa
                // leaves the text empty.
                VendedorAutoCompleteBox.Text = current != null && current.Pessoa != null ? current.Pessoa.nome : "";
                OnPropertyChanged("Current");
            }
        }
        #endregion

        #region metodos
        bool FiltraVendedor(string texto, object item)
        {
            DraleRio.Models.Funcionarios funcionario = item as DraleRio.Models.Funcionarios;
            // Funcionários not marked as vendedor never pass, even with empty text.
            if (funcionario == null || !funcionario.vendedor)
            {
                return false;
            }
            if (String.IsNullOrEmpty(texto))
            {
                return true;
            }
            string nome = funcionario.Pessoa != null ? funcionario.Pessoa.nome ?? "" : "";
            // The code must equal the whole typed text, while the name matches anywhere, ignoring
            // case. For example, "12" finds funcionário 12 and any name containing "12".
            return funcionario.idFuncionarios.ToString() == texto || nome.IndexOf(texto, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Limpa a busca: texto vazio e nenhum vendedor escolhido.
        /// </summary>
        public void Clear()
        {
            Current = null;
        }

        private void VendedorAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.Funcionarios funcionario = VendedorAutoCompleteBox.SelectedItem as DraleRio.Models.Funcionarios;
            // A selection that turns null leaves Current unchanged. Only Clear, also reached by
            // Esc, resets it.
            if (funcionario != null)
            {
                Current = funcionario;
            }
        }

        private void VendedorAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Clear();
            }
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
