using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Veiculos
{
    /// <summary>
    /// Busca de veículo (ativo) pelo código, pela placa ou pelo nome na lista de VeiculosCadastrados. Current é o
    /// veículo escolhido, avisado como "Current"; IdVeiculos escolhe o veículo de um código (0 limpa a busca).
    /// </summary>
    public partial class BuscaVeiculosAutoCompleteBoxControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos
        readonly VeiculosCadastrados listaVeiculos;
        DraleRio.Models.Veiculos current;
        int idPendente;
        #endregion

        #region Construtor
        public BuscaVeiculosAutoCompleteBoxControl()
        {
            InitializeComponent();

            // In the designer nothing is loaded and listaVeiculos stays null.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;
            listaVeiculos = new VeiculosCadastrados(false);
            listaVeiculos.PropertyChanged += listaVeiculos_PropertyChanged;
            // The box shows ListaVeiculos, while lookups by id look in ListaTodosVeiculos.
            VeiculosAutoCompleteBox.ItemsSource = listaVeiculos.ListaVeiculos;
        }
        #endregion

        #region Propriedades
        void listaVeiculos_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // VeiculosCadastrados raises these names around each search. They drive the loading
            // and error borders.
            if (e.PropertyName == "loadIniciado")
            {
                borderErro.Visibility = Visibility.Collapsed;
                borderCarregando.Visibility = Visibility.Visible;
            }
            else if (e.PropertyName == "loadCompleto")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
            }
            else if (e.PropertyName == "loadErro")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
                borderErro.Visibility = Visibility.Visible;
            }
            else if (e.PropertyName == "temItens" && idPendente > 0)
            {
                // O veículo pedido por IdVeiculos chegou na lista: passa a ser o escolhido.
                DraleRio.Models.Veiculos veiculo = listaVeiculos.ListaTodosVeiculos.FirstOrDefault(v => v.idVeiculos == idPendente);
                // idPendente is cleared only once the vehicle is found, so a later temItens from
                // another search can still pick it up.
                if (veiculo != null)
                {
                    idPendente = 0;
                    Current = veiculo;
                }
            }
        }

        [Category("AutoCompleteBox")]
        public DraleRio.Models.Veiculos Current
        {
            get { return current; }
            set
            {
                current = value;
                // The box shows the plate, and null empties it.
                VeiculosAutoCompleteBox.Text = current != null ? current.placa : "";
                OnPropertyChanged("Current");
            }
        }

        [Category("Personalizacao")]
        public int IdVeiculos
        {
            // 0 means no vehicle is chosen.
            get { return current != null ? current.idVeiculos : 0; }
            set
            {
                // Zero or negative drops any pending id and clears the chosen vehicle.
                if (value <= 0)
                {
                    idPendente = 0;
                    Clear();
                    return;
                }
                DraleRio.Models.Veiculos veiculo = listaVeiculos.ListaTodosVeiculos.FirstOrDefault(v => v.idVeiculos == value);
                if (veiculo != null)
                {
                    idPendente = 0;
                    Current = veiculo;
                }
                else
                {
                    // If the vehicle is not in the list yet, its id is remembered and searched by
                    // its code. The temItens handler selects it when it arrives, and until then
                    // Current keeps its old value.
                    idPendente = value;
                    listaVeiculos.BuscaVeiculos(value.ToString());
                }
            }
        }
        #endregion

        #region metodos
        /// <summary>
        /// Limpa a busca: texto vazio e nenhum veículo escolhido.
        /// </summary>
        public void Clear()
        {
            Current = null;
        }

        private void VeiculosAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.Veiculos veiculo = VeiculosAutoCompleteBox.SelectedItem as DraleRio.Models.Veiculos;
            // A null selection keeps the last vehicle as Current.
            if (veiculo != null)
            {
                Current = veiculo;
            }
        }

        private void VeiculosAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter searches the typed text, and Escape clears the choice.
                listaVeiculos.BuscaVeiculos(VeiculosAutoCompleteBox.Text);
            }
            else if (e.Key == Key.Escape)
            {
                Clear();
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Null text becomes an empty search, and the drop-down opens to show the results.
            listaVeiculos.BuscaVeiculos(VeiculosAutoCompleteBox.Text ?? "");
            VeiculosAutoCompleteBox.IsDropDownOpen = true;
            VeiculosAutoCompleteBox.Focus();
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            // The handler is copied to a local so that removing one between the check and the call
            // cannot leave it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
