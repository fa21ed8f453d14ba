using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.ServicosISSQN
{
    /// <summary>
    /// Busca de serviço da lista do ISSQN (LC 116) por código ou descrição, no modelo de
    /// BuscaMunicipiosAutoCompleteControl. Avisa "Current" quando o serviço escolhido muda.
    /// </summary>
    public partial class BuscaServicosISSQNAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        readonly ServicosISSQNCadastrados _listaServicos;
        int? _codigoServicosISSQN;
        DraleRio.Models.ServicosISSQN _current;

        public BuscaServicosISSQNAutoCompleteControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                // In the designer, no list is created and no handlers are attached.
                return;
            }

            // The box's own filter accepts everything, so the items shown are whatever
            // ListaServicosISSQN holds after each BuscaServicosISSQN.
            ServicoAutoCompleteBox.ItemFilter += new AutoCompleteFilterPredicate<object>(BuscaServico);

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;
            _listaServicos = new ServicosISSQNCadastrados();
            _listaServicos.PropertyChanged += new PropertyChangedEventHandler(listaServicos_PropertyChanged);
            ServicoAutoCompleteBox.ItemsSource = _listaServicos.ListaServicosISSQN;
        }

        void listaServicos_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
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
            else if (e.PropertyName == "temItens" || e.PropertyName == "Pronto")
            {
                // When the list arrives, a code set earlier through CodigoServicosISSQN is
                // selected.
                SelecionaPendente();
            }
        }

        /// <summary>
        /// Um código definido antes de a lista chegar é escolhido quando ela chega.
        /// </summary>
        void SelecionaPendente()
        {
            if (_codigoServicosISSQN == null)
                return;
            // The code is looked up among all services, not only the currently filtered ones.
            DraleRio.Models.ServicosISSQN servico = _listaServicos.ListaTodosServicosISSQN.FirstOrDefault(it => it.codigoServicosISSQN == _codigoServicosISSQN.Value);
            if (servico != null)
            {
                // The pending code is dropped only when a match is found, so later list arrivals
                // keep retrying until then.
                _codigoServicosISSQN = null;
                ServicoAutoCompleteBox.Text = servico.descricao;
                Current = servico;
            }
        }

        [CategoryAttribute("Personalizacao")]
        public int CodigoServicosISSQN
        {
            // The getter returns the chosen service's code first, then a pending code, and 0 when
            // neither exists.
            get { return _current != null ? _current.codigoServicosISSQN : (_codigoServicosISSQN ?? 0); }
            set
            {
                _codigoServicosISSQN = value;
                // A match is tried at once. If none is found, the code is searched so that the
                // arriving list can resolve it.
                SelecionaPendente();
                if (_codigoServicosISSQN != null)
                {
                    _listaServicos.BuscaServicosISSQN(value.ToString());
                }
            }
        }

        [CategoryAttribute("AutoCompleteBox")]
        public DraleRio.Models.ServicosISSQN Current
        {
            get { return _current; }
            private set
            {
                _current = value;
                OnPropertyChanged("Current");
            }
        }

        public void Clear()
        {
            // The pending code is also cleared, so a list arriving later cannot reselect an old
            // code.
            _codigoServicosISSQN = null;
            ServicoAutoCompleteBox.Text = string.Empty;
            Current = null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private bool BuscaServico(string texto, object value)
        {
            return true;
        }

        private void ServicoAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.ServicosISSQN escolhido = ServicoAutoCompleteBox.SelectedItem as DraleRio.Models.ServicosISSQN;
            // Current is reassigned and "Current" raised only when the selection really changes.
            if (escolhido != _current)
            {
                Current = escolhido;
            }
        }

        private void ServicoAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // The search runs first, so the fallback below reads the refreshed list.
                _listaServicos.BuscaServicosISSQN(ServicoAutoCompleteBox.Text);
                // Enter sem escolha pega o primeiro encontrado.
                if (ServicoAutoCompleteBox.SelectedItem == null && _listaServicos.ListaServicosISSQN.Count > 0 && !String.IsNullOrEmpty(ServicoAutoCompleteBox.Text))
                {
                    Current = _listaServicos.ListaServicosISSQN[0];
                }
            }
            else if (e.Key == Key.Escape)
            {
                // Escape empties the text and searches with an empty string.
                ServicoAutoCompleteBox.Text = "";
                _listaServicos.BuscaServicosISSQN(ServicoAutoCompleteBox.Text);
            }
            else if (e.Key != Key.Left && e.Key != Key.Up && e.Key != Key.Right && e.Key != Key.Down && e.Key != Key.PageUp && e.Key != Key.PageDown)
            {
                // Arrow and page keys only move through the drop-down and trigger no new search.
                _listaServicos.BuscaServicosISSQN(ServicoAutoCompleteBox.Text);
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Opening through the button empties the text and searches with an empty string before
            // showing the drop-down.
            if (ServicoAutoCompleteBox.IsDropDownOpen == false)
            {
                ServicoAutoCompleteBox.Text = "";
                _listaServicos.BuscaServicosISSQN(ServicoAutoCompleteBox.Text);
                ServicoAutoCompleteBox.IsDropDownOpen = true;
            }
            else
            {
                ServicoAutoCompleteBox.IsDropDownOpen = false;
            }
            ServicoAutoCompleteBox.Focus();
        }
    }
}
