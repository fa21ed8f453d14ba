/*
 * A WPF user control for searching and picking an ObjetosProd record through an AutoCompleteBox,
 * with the chosen record's descricao shown in textBoxNome_n_. The constructor ties the box to an
 * ObjetosProdCadastrados list, which loads the records and reports progress through
 * PropertyChanged names. Those names drive the loading and error borders, apply a pending id
 * lookup, or open the drop-down. Typing is debounced by a DispatcherTimer before a search is sent
 * to the list, Enter searches at once, and Escape clears the text. Selection changes are announced
 * by raising PropertyChanged for Current after it is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Linq;
using System.ComponentModel;
using System.Windows.Threading;

using FentaNia.Dicionarios;
using DraleRio.Models;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class BuscaObjetosProdAutoCompleteBoxControl : UserControl, INotifyPropertyChanged
    {
        private ObjetosProdCadastrados listaObjetosProd;
        private ObjetosProd current;
        /// <summary>
        /// Id waiting to be matched when the list reports items; zero means nothing is pending, and
        /// it is reset to zero once a match is applied.
        /// </summary>
        private int _idObjetosProd = 0;
        private Visibility _botaoExibeLista;
        /// <summary>
        /// Time of the last key that counts toward the typing delay.
        /// </summary>
        private DateTime horaUlt;

        /// <summary>
        /// Null when no delayed search is pending; created on the first key and dropped when it
        /// fires or when Enter searches.
        /// </summary>
        DispatcherTimer timerDigitacao;

        public BuscaObjetosProdAutoCompleteBoxControl()
        {
            InitializeComponent();
            // In the designer no list is created or loaded, so the control renders without data.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
            {
                // BuscaCliente accepts every item, so the drop-down shows whatever the list holds
                // and the narrowing is left to BuscaObjetosProd.
                ClienteAutoCompleteBox.ItemFilter += new AutoCompleteFilterPredicate<object>(BuscaCliente);

                borderErro.Visibility = Visibility.Collapsed;
                borderCarregando.Visibility = Visibility.Collapsed;

                listaObjetosProd = new ObjetosProdCadastrados(false);
                listaObjetosProd.PropertyChanged += new PropertyChangedEventHandler(listaClientes_PropertyChanged);
                listaObjetosProd.GetTodosObjetosProd();

                // The box shows ListaObjetosProd, the search results, while id lookups below scan
                // ListaTodosObjetosProd.
                ClienteAutoCompleteBox.ItemsSource = listaObjetosProd.ListaObjetosProd;
            }
        }

        void listaClientes_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadIniciado")
            {
                borderErro.Visibility = Visibility.Collapsed;
                borderCarregando.Visibility = Visibility.Visible;
                StoryboardAguarde.Begin();
            }
            else if (e.PropertyName == "loadCompleto")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
                StoryboardAguarde.Stop();
            }
            else if (e.PropertyName == "loadErro")
            {
                borderCarregando.Visibility = Visibility.Collapsed;
                StoryboardAguarde.Stop();
                borderErro.Visibility = Visibility.Visible;
            }
            else if (e.PropertyName == "temItens")
            {
                // A pending id means this notice answers the search started by the IdObjetosProd
                // setter.
                if (_idObjetosProd != 0)
                {
                    ObjetosProd obj = listaObjetosProd.ListaTodosObjetosProd.FirstOrDefault(it => it.idObjetosProd == _idObjetosProd);

                    if (obj != null)
                    {
                        // Cleared first so that later item notices are handled as typing results
                        // and not as this lookup.
                        _idObjetosProd = 0;
                        ClienteAutoCompleteBox.Text = obj.idObjetosProd.ToString();
                        Current = obj;
                        OnPropertyChanged("Current");
                    }
                }
                else
                {
                    object foc = FocusManager.GetFocusedElement();

                    // Opens the results only if some exist, the list is closed, text was typed,
                    // and the focused TextBox holds the same text as the box, which ties the
                    // results to what is being typed here.
                    if (listaObjetosProd.ListaTodosObjetosProd.Count > 0 && !ClienteAutoCompleteBox.IsDropDownOpen && !String.IsNullOrEmpty(ClienteAutoCompleteBox.Text) && foc is TextBox && ((TextBox)(foc)).Text == ClienteAutoCompleteBox.Text)
                    {
                        ClienteAutoCompleteBox.IsDropDownOpen = true;
                    }
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("AutoCompleteBox")]
        public ObjetosProd Current
        {
            get { return current; }
            set
            {
                current = value;
                // A null record blanks the name box instead of leaving the previous description.
                if (Current != null)
                {
                    textBoxNome_n_.Text = Current.descricao;
                }
                else
                {
                    textBoxNome_n_.Text = "";
                }
            }
        }

        [System.ComponentModel.CategoryAttribute("Personalizacao")]
        public Int32 IdObjetosProd
        {
            get
            {
                return _idObjetosProd;
            }
            set
            {
                _idObjetosProd = value;
                // Zero or negative ids are stored but start no search.
                if (_idObjetosProd <= 0)
                { }
                else
                    listaObjetosProd.BuscaObjetosProd(_idObjetosProd.ToString());
            }
        }

        public void Focus()
        {
            ClienteAutoCompleteBox.Focus();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region NotificaCampos Control

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        [System.ComponentModel.CategoryAttribute("Personalizacao")]
        public Visibility BotaoExibeLista
        {
            get
            {
                return _botaoExibeLista;
            }
            set
            {
                _botaoExibeLista = value;
                button1.Visibility = _botaoExibeLista;
            }
        }

        /// <summary>
        /// Toggles the list: when closed, clears the text, searches with an empty string and opens
        /// the drop-down. Focus goes back to the box either way.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (!ClienteAutoCompleteBox.IsDropDownOpen)
            {
                ClienteAutoCompleteBox.Text = "";

                listaObjetosProd.BuscaObjetosProd(ClienteAutoCompleteBox.Text);

                ClienteAutoCompleteBox.IsDropDownOpen = true;
            }
            else
            {
                ClienteAutoCompleteBox.IsDropDownOpen = false;
            }
            ClienteAutoCompleteBox.Focus();
        }

        /// <summary>
        /// Sets Current to null without raising PropertyChanged.
        /// </summary>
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
            Current = ClienteAutoCompleteBox.SelectedItem != null ? ClienteAutoCompleteBox.SelectedItem as ObjetosProd : null;

            OnPropertyChanged("Current");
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
            // Enter and navigation keys do not reset the typing delay; every other key, Escape
            // included, records its time.
            if (e.Key != Key.Enter && e.Key != Key.Up && e.Key != Key.Down && e.Key != Key.Right && e.Key != Key.Left && e.Key != Key.PageDown && e.Key != Key.PageUp)
            {
                horaUlt = DateTime.Now;
                // Only one timer runs; later keys just move horaUlt forward. Example: keys at 0
                // and 200 ms, ticks every 300 ms. At 300 ms, 300 > 500 is false. At 600 ms it is
                // true, so the search runs once.
                if (timerDigitacao == null)
                {
                    timerDigitacao = new DispatcherTimer();
                    timerDigitacao.Tick += new EventHandler(delegate(object s, EventArgs args)
                    {
                        if (DateTime.Now > horaUlt.AddMilliseconds(300))
                        {
                            // Stopped and nulled so the next key starts a new timer rather than
                            // reusing this one.
                            timerDigitacao.Stop();
                            timerDigitacao = null;
                            listaObjetosProd.BuscaObjetosProd(ClienteAutoCompleteBox.Text);
                        }
                    });
                    timerDigitacao.Interval = new TimeSpan(0, 0, 0, 0, 300);
                    timerDigitacao.Start();
                }
            }

            if (e.Key == Key.Enter)
            {
                // Cancels a pending delayed search, since Enter searches right away.
                if (timerDigitacao != null)
                {
                    timerDigitacao.Stop();
                    timerDigitacao = null;
                }

                listaObjetosProd.BuscaObjetosProd(ClienteAutoCompleteBox.Text);

                // With no item picked but results present and text typed, the first result becomes
                // Current. For example, Enter on a partial code picks the top match.
                if (ClienteAutoCompleteBox.SelectedItem == null)
                {
                    if (listaObjetosProd.ListaObjetosProd.Count > 0 && !String.IsNullOrEmpty(ClienteAutoCompleteBox.Text))
                    {
                        Current = listaObjetosProd.ListaObjetosProd[0];
                        OnPropertyChanged("Current");
                    }
                }
            }
            else if (e.Key == Key.Escape)
            {
                // Escape empties the box and searches with empty text.
                ClienteAutoCompleteBox.Text = "";

                listaObjetosProd.BuscaObjetosProd(ClienteAutoCompleteBox.Text);
            }
        }
    }
}
