/*
 * A WPF user control that lets the user search for and pick a ServicosOS record through an
 * AutoCompleteBox, and shows the chosen record's descricao in a separate text box. A
 * ServicosOSCadastrados instance created in the constructor does all searching, and the control
 * reacts to its PropertyChanged notifications by showing loading or error borders, opening the
 * drop-down, or resolving a preset id. Typing starts a debounced search through a DispatcherTimer,
 * Enter searches at once and may take the first result, and Escape clears the text. The control
 * announces changes to Current through its own PropertyChanged event.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace SiComponentes.Controls.OrdemDeServico
{
    public partial class BuscaServicoOSAutoCompleteBoxControl : UserControl, INotifyPropertyChanged
    {
        private ServicosOSCadastrados listaServicosOS;
        private ServicosOS current;
        /// <summary>
        /// A nonzero value means an id set through IdServicosOS that still has to be matched to a
        /// loaded item; the "temItens" branch resets it to 0 once the match is found.
        /// </summary>
        private int _idServicosOS = 0;
        private Visibility _botaoExibeLista;

        public BuscaServicoOSAutoCompleteBoxControl()
        {
            InitializeComponent();

            // Returning here in the designer skips creating the list and starting the load.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            // BuscaCliente accepts every item, so the box does no filtering of its own and shows
            // whatever BuscaServicosOS left in ListaServicosOS.
            ClienteAutoCompleteBox.ItemFilter += BuscaCliente;
            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;

            listaServicosOS = new ServicosOSCadastrados(false);
            listaServicosOS.PropertyChanged += listaClientes_PropertyChanged;
            // The handler is attached before this call so that the load notifications it raises
            // reach listaClientes_PropertyChanged.
            listaServicosOS.GetTodosServicosOS();
            ClienteAutoCompleteBox.ItemsSource = listaServicosOS.ListaServicosOS;
        }

        private void listaClientes_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The list reports its load state through these PropertyName strings, and each one
            // toggles the loading and error borders and the wait animation.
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
                // A pending id is looked up in ListaTodosServicosOS, not in the filtered
                // ListaServicosOS. When found, the box text becomes the id number, not the
                // description.
                if (_idServicosOS != 0)
                {
                    // Precisa verificar se ja carregou o item e colocar o texto.
                    var item = listaServicosOS.ListaTodosServicosOS.FirstOrDefault(it => it.idServicosOS == _idServicosOS);
                    if (item != null)
                    {
                        _idServicosOS = 0;
                        ClienteAutoCompleteBox.Text = item.idServicosOS.ToString();
                        Current = item;
                        OnPropertyChanged("Current");
                    }
                }
                else
                {
                    // The drop-down is opened only when the focused element is a TextBox holding
                    // the same text as the box, meaning the results arrived while the user was
                    // still typing there.
                    var focado = FocusManager.GetFocusedElement();
                    if (listaServicosOS.ListaServicosOS.Count > 0 && !ClienteAutoCompleteBox.IsDropDownOpen && !string.IsNullOrEmpty(ClienteAutoCompleteBox.Text) && focado is TextBox &&
                        ((TextBox)(focado)).Text == ClienteAutoCompleteBox.Text)
                    {
                        ClienteAutoCompleteBox.IsDropDownOpen = true;
                    }
                }
            }
        }

        [Category("AutoCompleteBox")]
        public ServicosOS Current
        {
            get
            {
                return current;
            }
            set
            {
                current = value;
                // The setter only refreshes textBoxNome_n_ and does not raise PropertyChanged. The
                // callers raise "Current" themselves, and Clear does not.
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

        [Category("Personalizacao")]
        public int IdServicosOS
        {
            get
            {
                return _idServicosOS;
            }
            set
            {
                _idServicosOS = value;
                // Only positive ids start a search. 0 is stored but means that nothing is pending.
                if (_idServicosOS > 0)
                {
                    listaServicosOS.BuscaServicosOS(_idServicosOS.ToString());
                }
            }
        }

        public void Focus()
        {
            ClienteAutoCompleteBox.Focus();
        }

        #region PropertyChanged
        // Create the OnPropertyChanged method to raise the event
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion PropertyChanged

        [Category("Personalizacao")]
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

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The button toggles the list. When it is closed, the text is emptied and an empty
            // search is run before opening. Focus goes back to the box in both cases.
            if (ClienteAutoCompleteBox.IsDropDownOpen == false)
            {
                ClienteAutoCompleteBox.Text = "";
                listaServicosOS.BuscaServicosOS(ClienteAutoCompleteBox.Text);
                ClienteAutoCompleteBox.IsDropDownOpen = true;
            }
            else
            {
                ClienteAutoCompleteBox.IsDropDownOpen = false;
            }
            ClienteAutoCompleteBox.Focus();
        }


        public void Clear()
        {
            ClienteAutoCompleteBox.Text = string.Empty;
            Current = null;
        }

        public void ExecutarLoad()
        { }

        private void ClienteAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selected item that is not a ServicosOS becomes null through the as cast.
            Current = (ClienteAutoCompleteBox.SelectedItem != null ? (ClienteAutoCompleteBox.SelectedItem as ServicosOS) : null);
            OnPropertyChanged("Current");
        }

        private bool BuscaCliente(string texto, object value)
        {
            return true;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private DispatcherTimer timerDigitacao;
        DateTime horaUlt;
        private void ClienteAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Each non-navigation key records its time, and a timer is created only if none is
            // running. Every 300 ms tick checks whether more than 300 ms have passed since the
            // last key. With keys at 0 and 200 ms, the tick at 300 sees 100 ms and waits; the tick
            // at 600 sees 400 ms, drops the timer and searches.
            if (!(e.Key == Key.Enter || e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.PageDown || e.Key == Key.PageUp))
            {
                horaUlt = DateTime.Now;
                if (timerDigitacao == null)
                {
                    timerDigitacao = new DispatcherTimer();
                    timerDigitacao.Tick += (object s, EventArgs args) =>
                    {
                        if (DateTime.Now > horaUlt.AddMilliseconds(300))
                        {
                            timerDigitacao.Stop();
                            timerDigitacao = null;
                            listaServicosOS.BuscaServicosOS(ClienteAutoCompleteBox.Text);
                        }
                    };
                    timerDigitacao.Interval = new TimeSpan(0, 0, 0, 0, 300);
                    timerDigitacao.Start();
                }
            }
            if (e.Key == Key.Enter)
            {
                // Enter cancels any pending debounced search so the immediate search below is not
                // followed by a second one.
                if (timerDigitacao != null)
                {
                    timerDigitacao.Stop();
                    timerDigitacao = null;
                }
                listaServicosOS.BuscaServicosOS(ClienteAutoCompleteBox.Text);
                // When nothing is selected but there is text and the list has entries, the first
                // entry of ListaServicosOS becomes Current.
                if (ClienteAutoCompleteBox.SelectedItem == null && listaServicosOS.ListaServicosOS.Count > 0 && !string.IsNullOrEmpty(ClienteAutoCompleteBox.Text))
                {
                    Current = listaServicosOS.ListaServicosOS[0];
                    OnPropertyChanged("Current");
                }
            }
            else if (e.Key == Key.Escape)
            {
                // Escape empties the text and runs an empty search but leaves Current as it was.
                ClienteAutoCompleteBox.Text = "";
                listaServicosOS.BuscaServicosOS(ClienteAutoCompleteBox.Text);
            }
        }
    }
}
