/*
 * Lets the user search for and pick a DraleRio NaturezaOperacaoNFE through an AutoCompleteBox
 * bound to a NaturezaOperacaoNFECadastradas list, which the constructor creates and starts
 * loading. The list's PropertyChanged notifications drive the loading and error borders and
 * complete a selection requested by id. Typing runs a delayed search once the user pauses, Enter
 * searches at once, and the button toggles the drop-down. Each selection path sets Current, which
 * writes the label, and then raises PropertyChanged("NaturezaOperacao").
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.NFe
{
    public partial class BuscaNaturezaOperacaoNFeAutoComplete : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        private readonly FentaNia.Dicionarios.NaturezaOperacaoNFECadastradas _listaNaturezaOperacaoNfe;

        private Visibility _botaoExibeLista;
        private int _idNaturezaOperacao;
        private DraleRio.Models.NaturezaOperacaoNFE _current;

        public BuscaNaturezaOperacaoNFeAutoComplete()
        {
            InitializeComponent();
            // In design mode the constructor returns before creating the list, so
            // _listaNaturezaOperacaoNfe stays null and members that use it only work at run time.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            // The filter accepts every item, so the box does no local filtering and shows whatever
            // the list's searches leave in it.
            ClienteAutoCompleteBox.ItemFilter += BuscaCliente;
            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;

            _listaNaturezaOperacaoNfe = new NaturezaOperacaoNFECadastradas(false);

            // Subscribing before the load call lets the handler receive the loading notifications
            // that the call raises.
            _listaNaturezaOperacaoNfe.PropertyChanged += listaClientes_PropertyChanged;
            _listaNaturezaOperacaoNfe.GetTodosNaturezaOperacaoNFE();

            ClienteAutoCompleteBox.ItemsSource = _listaNaturezaOperacaoNfe.ListaNaturezaOperacao;
        }

        void listaClientes_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
            case "loadIniciado":
                        borderErro.Visibility = Visibility.Collapsed;
                        borderCarregando.Visibility = Visibility.Visible;
                        StoryboardAguarde.Begin();
                        break;

            case "loadCompleto":
                        borderCarregando.Visibility = Visibility.Collapsed;
                        StoryboardAguarde.Stop();
                        break;

            case "loadErro":
                        borderCarregando.Visibility = Visibility.Collapsed;
                        StoryboardAguarde.Stop();
                        borderErro.Visibility = Visibility.Visible;
                        break;

            // temItens finishes a selection that IdNaturezaOperacao requested: a positive
            // _idNaturezaOperacao means an id is still waiting for a match.
            case "temItens":
                        if (_idNaturezaOperacao > 0)
                        {
                            var item =
                                _listaNaturezaOperacaoNfe.ListaTodasNaturezaOperacao.FirstOrDefault(
                                    it => it.idNaturezaOperacaoNFE == _idNaturezaOperacao);

                            if (item != null)
                            {
                                // The pending id is cleared before selecting, so later temItens
                                // notifications from typed searches do not select this item again.
                                // If no item matches, the id stays pending and a later result that
                                // contains it is still selected.
                                _idNaturezaOperacao = 0;
                                ClienteAutoCompleteBox.Text = item.idNaturezaOperacaoNFE.ToString();
                                Current = item;
                                OnPropertyChanged("NaturezaOperacao");
                            }
                        }
                        break;
            }
        }

        [System.ComponentModel.CategoryAttribute("Personalizacao")]
        public Visibility BotaoExibeLista
        {
            get
            {
                return _botaoExibeLista;
            }
            set
            {
                // The getter returns the stored value, not button1's current visibility.
                _botaoExibeLista = value;
                button1.Visibility = _botaoExibeLista;
            }
        }

        [System.ComponentModel.CategoryAttribute("Personalizacao")]
        public int IdNaturezaOperacao
        {
            get
            {
                return _idNaturezaOperacao;
            }
            set
            {
                // The id is stored as a pending selection, and the match is applied later in the
                // temItens case. Zero or a negative value still runs a search, but nothing is
                // selected because that case requires a value above zero.
                _idNaturezaOperacao = value;
                _listaNaturezaOperacaoNfe.BuscaNaturezaOperacao(_idNaturezaOperacao.ToString());
            }
        }

        [System.ComponentModel.CategoryAttribute("AutoCompleteBox")]
        public DraleRio.Models.NaturezaOperacaoNFE Current
        {
            get
            {
                return _current;
            }
            set
            {
                // Label example: modelo "55" and descricao "Venda" give "55 -> Venda". An empty
                // modelo shows only descricao, and null clears the label. The setter raises no
                // notification, so callers raise "NaturezaOperacao" themselves.
                _current = value;
                if (Current != null)
                {
                    if( !string.IsNullOrEmpty(Current.modelo))
                    {
                        textBoxNome.Text = Current.modelo + " -> " + Current.descricao;
                    }
                    else
                    {
                        textBoxNome.Text = Current.descricao;
                    }
                }
                else
                {
                    textBoxNome.Text = "";
                }
            }
        }

        public void Focus()
        {
            ClienteAutoCompleteBox.Focus();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        public void Clear()
        {
            ClienteAutoCompleteBox.Text = string.Empty;
            Current = null;
        }

        public void ExecutarLoad()
        {
        }

        private void ClienteAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // `as` also gives null when the selected item is of another type, so Current is
            // cleared in that case too.
            Current = ClienteAutoCompleteBox.SelectedItem != null ? ClienteAutoCompleteBox.SelectedItem as DraleRio.Models.NaturezaOperacaoNFE : null;
            OnPropertyChanged("NaturezaOperacao");
        }

        private bool BuscaCliente(string texto, object value)
        {
            return true;
        }

        /// <summary>
        /// horaUlt holds the time of the last qualifying key, and timerDigitacao being non-null
        /// means a delayed search is pending.
        /// </summary>
        private DateTime horaUlt;
        private DispatcherTimer timerDigitacao;

        private void ClienteAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter and the navigation keys do not restart the delay, while any other key,
            // modifiers included, moves horaUlt forward.
            if (e.Key != Key.Enter && e.Key != Key.Up && e.Key != Key.Down && e.Key != Key.Left && e.Key != Key.Right && e.Key != Key.PageDown && e.Key != Key.PageUp)
            {
                horaUlt = DateTime.Now;
                // Only one timer exists at a time, and later keys only push horaUlt forward. The
                // timer ticks every 300 ms and searches only once more than 300 ms have passed
                // since the last key. Example: the timer starts at t=0 and another key comes at
                // t=250. The tick at 300 sees 50 ms and waits, and the tick at 600 sees 350 ms and
                // searches.
                if (timerDigitacao == null)
                {
                    timerDigitacao = new DispatcherTimer();
                    timerDigitacao.Tick += (s, args) =>
                    {
                        if (DateTime.Now > horaUlt.AddMilliseconds(300)) //Faz a busca após 300 milisegundos da digitação do usuario
                        {
                            timerDigitacao.Stop();
                            // Clearing the field lets the next keystroke start a new timer.
                            timerDigitacao = null;

                            _listaNaturezaOperacaoNfe.BuscaNaturezaOperacao(ClienteAutoCompleteBox.Text);
                        }
                    };
                    timerDigitacao.Interval = new TimeSpan(0, 0, 0, 0, 300);
                    timerDigitacao.Start();
                }
            }

            //Forcar seleção pelo Enter
            if (e.Key == Key.Enter)
            {
                // Enter cancels the pending delayed search, so the same text is not searched
                // twice.
                if (timerDigitacao != null)
                {
                    timerDigitacao.Stop();
                    timerDigitacao = null;
                }

                _listaNaturezaOperacaoNfe.BuscaNaturezaOperacao(ClienteAutoCompleteBox.Text);

                // If nothing is selected and text was typed, the first entry the list holds at
                // this moment becomes Current.
                if (ClienteAutoCompleteBox.SelectedItem == null && _listaNaturezaOperacaoNfe.ListaTodasNaturezaOperacao.Count > 0
                    && !string.IsNullOrEmpty(ClienteAutoCompleteBox.Text))
                {
                    Current = _listaNaturezaOperacaoNfe.ListaTodasNaturezaOperacao[0];
                    OnPropertyChanged("NaturezaOperacao");
                }
                
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The assignment inside the condition toggles the drop-down and tests its new state.
            // Only when opening does it clear the text and search with an empty string, and focus
            // returns to the box in both cases.
            if (ClienteAutoCompleteBox.IsDropDownOpen = !ClienteAutoCompleteBox.IsDropDownOpen)
            {
                ClienteAutoCompleteBox.Text = "";
                _listaNaturezaOperacaoNfe.BuscaNaturezaOperacao(ClienteAutoCompleteBox.Text);
            }

            ClienteAutoCompleteBox.Focus();
        }
    }
}
