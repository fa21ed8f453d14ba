/*
 * Municipality picker that wraps an AutoCompleteBox fed by a MunicipiosCadastrados list created in
 * the constructor. The list reports its progress through PropertyChanged names, which drive the
 * loading and error borders and, on "temItens", turn a pending CodigoMunicipio into the selection.
 * Typing is debounced through horaUlt and a DispatcherTimer before BuscaMunicipios runs with the
 * text and Uf; Enter searches at once and Escape clears. Most paths that change Current raise
 * PropertyChanged with the name "Municipios"; Clear does not.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;

using SiUtilVisual;
using DraleRio.Models;
using FentaNia.Dicionarios;
using System.Windows.Threading;

namespace SiComponentes.Controls.Municipios
{
    public partial class BuscaMunicipiosAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos
        /// <summary>
        /// Null in design mode, since the constructor returns before creating it; every search and
        /// the "temItens" handler go through it.
        /// </summary>
        readonly MunicipiosCadastrados _listaMunicipios;
        /// <summary>
        /// _codigoMunicipio holds a code or name waiting to be resolved on the next "temItens" and
        /// is cleared once a match is found; uf is the state passed with typed searches.
        /// </summary>
        string _codigoMunicipio, uf;
        Visibility _botaoExibeLista;
        #endregion

        #region Construtor
        public BuscaMunicipiosAutoCompleteControl()
        {
            InitializeComponent();

            // In the designer the control stops here, leaving the list, the filter and the border
            // states unset.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            // BuscaCliente returns true for every item, so the box does no text filtering of its
            // own and shows whatever ItemsSource holds.
            ClienteAutoCompleteBox.ItemFilter += new AutoCompleteFilterPredicate<object>(BuscaCliente);

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;
            _listaMunicipios = new MunicipiosCadastrados(false);
            _listaMunicipios.PropertyChanged += new PropertyChangedEventHandler(listaClientes_PropertyChanged);
            _listaMunicipios.GetTodosMunicipios();
            ClienteAutoCompleteBox.ItemsSource = _listaMunicipios.ListaMunicipios;
        }

        #endregion

        #region Propriedades
        void listaClientes_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadIniciado")
            {
                borderErro.Visibility = System.Windows.Visibility.Collapsed;
                borderCarregando.Visibility = System.Windows.Visibility.Visible;
                StoryboardAguarde.Begin();
            }
            else if (e.PropertyName == "loadCompleto")
            {
                borderCarregando.Visibility = System.Windows.Visibility.Collapsed;
                StoryboardAguarde.Stop();
            }
            else if (e.PropertyName == "loadErro")
            {
                borderCarregando.Visibility = System.Windows.Visibility.Collapsed;
                StoryboardAguarde.Stop();
                borderErro.Visibility = System.Windows.Visibility.Visible;
            }
            else if (e.PropertyName == "temItens")
            {
                //QUANDO CODIGO = EX M0002 }
                if (!String.IsNullOrEmpty(_codigoMunicipio))
                {
                    // Matches either the exact code or the name ignoring case, with a null name
                    // compared as empty; for example a pending "abc" matches a municipality named
                    // "ABC".
                    DraleRio.Models.Municipios municipio = _listaMunicipios.ListaTodosMunicipios.FirstOrDefault(it => it.codigoMunicipio == _codigoMunicipio || (it.nome ?? "").ToLower() == _codigoMunicipio.ToLower());
                    if (municipio != null)
                    {
                        // The pending code is cleared once it matches, so later "temItens" events
                        // from other searches do not reselect this item; with no match the code
                        // stays pending for the next event.
                        _codigoMunicipio = null;
                        ClienteAutoCompleteBox.Text = municipio.nome;
                        Current = municipio;
                        OnPropertyChanged("Municipios");
                    }
                }
            }
        }
        [CategoryAttribute("Personalizacao")]
        public string CodigoMunicipio
        {
            get { return _codigoMunicipio; }
            set
            {
                _codigoMunicipio = value;
                _listaMunicipios.BuscaMunicipios(_codigoMunicipio);
            }
        }
        public void BuscarMunicipio(string municipio, string uf)
        {
            // Unlike CodigoMunicipio, this leaves _codigoMunicipio as it is, so it creates no
            // pending selection.
            _listaMunicipios.BuscaMunicipios(municipio, uf);
        }
        [CategoryAttribute("Personalizacao")]
        public string Uf
        {
            get { return uf; }
            set
            {
                uf = value;
                // A change of state discards the current choice only when no code is waiting; with
                // a pending code, the selection that "temItens" makes is kept.
                if (String.IsNullOrEmpty(_codigoMunicipio))
                {
                    ClienteAutoCompleteBox.Text = "";
                    Current = null;
                    OnPropertyChanged("Municipios");
                }
            }
        }

        [CategoryAttribute("AutoCompleteBox")]
        public DraleRio.Models.Municipios Current { get; private set; }
        [CategoryAttribute("Personalizacao")]
        public Visibility BotaoExibeLista
        {
            get { return _botaoExibeLista; }
            set
            {
                _botaoExibeLista = value;
                // The getter returns the stored value, which starts as Visible (the default of
                // Visibility) until this setter runs, whatever button1 shows.
                button1.Visibility = _botaoExibeLista;
            }
        }

        public void Focus()
        {
            // Moves focus to the inner AutoCompleteBox rather than to the UserControl itself.
            ClienteAutoCompleteBox.Focus();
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

        /// <summary>
        /// Limpa o autocomplete, setando propriedade Text como String.Empty e propriedade Current como null
        /// </summary>
        public void Clear()
        {
            // Unlike the other paths that change Current, this raises no PropertyChanged, so
            // listeners keep their last value.
            ClienteAutoCompleteBox.Text = string.Empty;
            Current = null;
        }
        #endregion

        public void ExecutarLoad()
        {
        }

        private void ClienteAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The as cast yields null when the selected item is not a Municipios, so Current can
            // become null even with a selection.
            this.Current = ClienteAutoCompleteBox.SelectedItem != null ? ClienteAutoCompleteBox.SelectedItem as DraleRio.Models.Municipios : null;
            OnPropertyChanged("Municipios");
        }

        private bool BuscaCliente(string texto, object value)
        {
            return true;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void ClienteAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow, paging and Enter keys do not touch the debounce; every other key, Escape
            // included, restarts it.
            if (e.Key != Key.Left && e.Key != Key.Up && e.Key != Key.Right && e.Key != Key.Down && e.Key != Key.Enter && e.Key != Key.PageUp && e.Key != Key.PageDown)
            {
                // horaUlt moves on every key while the single timer keeps running, so only the
                // time since the last key counts.
                horaUlt = DateTime.Now;
                if (timerDigitacao == null)
                {
                    timerDigitacao = new DispatcherTimer();
                    timerDigitacao.Tick += (s, args) =>
                    {
                        // The timer ticks every 300 ms but searches only once more than 300 ms
                        // have passed since the last key: with keys at 0 and 200 ms, the tick near
                        // 300 skips (300 < 500) and the one near 600 searches.
                        if (DateTime.Now > horaUlt.AddMilliseconds(300))
                        {
                            timerDigitacao.Stop();
                            timerDigitacao = null;
                            _listaMunicipios.BuscaMunicipios(ClienteAutoCompleteBox.Text, Uf);
                            // Exactly one hit is selected automatically; several hits leave
                            // Current unchanged.
                            if (_listaMunicipios.ListaMunicipios.Count == 1)
                            {
                                Current = _listaMunicipios.ListaMunicipios[0];
                                OnPropertyChanged("Municipios");
                            }
                        }
                    };
                    timerDigitacao.Interval = new TimeSpan(0, 0, 0, 0, 300);
                    timerDigitacao.Start();
                }
            }
            if (e.Key == Key.Enter)
            {
                // The pending debounce is cancelled so that the timer does not repeat the search
                // Enter runs here.
                if (timerDigitacao != null)
                {
                    timerDigitacao.Stop();
                    timerDigitacao = null;
                }
                _listaMunicipios.BuscaMunicipios(ClienteAutoCompleteBox.Text, Uf);
                // The first result is taken only when nothing was picked from the dropdown and the
                // text is not empty; a picked item stays as SelectionChanged set it.
                if (ClienteAutoCompleteBox.SelectedItem == null && _listaMunicipios.ListaMunicipios.Count > 0 && !String.IsNullOrEmpty(ClienteAutoCompleteBox.Text))
                {
                    Current = _listaMunicipios.ListaMunicipios[0];
                    OnPropertyChanged("Municipios");
                }
            }
            else if (e.Key == Key.Escape)
            {
                ClienteAutoCompleteBox.Text = "";
                // This search passes no Uf, unlike the typed searches.
                _listaMunicipios.BuscaMunicipios(ClienteAutoCompleteBox.Text);
            }
        }

        DateTime horaUlt;
        DispatcherTimer timerDigitacao;

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The button toggles the dropdown; opening it first empties the text and searches with
            // that empty text and Uf.
            if (ClienteAutoCompleteBox.IsDropDownOpen == false)
            {
                ClienteAutoCompleteBox.Text = "";
                _listaMunicipios.BuscaMunicipios(ClienteAutoCompleteBox.Text, Uf);
                ClienteAutoCompleteBox.IsDropDownOpen = true;
            }
            else
            {
                ClienteAutoCompleteBox.IsDropDownOpen = false;
            }
            // Focus goes back to the box in both branches so typing can continue.
            ClienteAutoCompleteBox.Focus();
        }
    }
}
