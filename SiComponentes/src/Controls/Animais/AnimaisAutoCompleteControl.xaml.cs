/*
 * Provides an autocomplete box for picking an animal, backed by an AnimaisCadastrados list that
 * does the searching and reports its progress through PropertyChanged. Typing is debounced by a
 * DispatcherTimer before a search is requested. Enter searches at once, and Escape or the list
 * button clears the text and searches with an empty string. The "loadIniciado", "loadCompleto" and
 * "loadErro" notifications switch the waiting and error borders. "temItens" either completes a
 * selection requested through IdAnimais or opens the dropdown while the user is typing. Whenever
 * the selection is set, Current is assigned and "Current" is raised.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using SiUtilVisual;
using DraleRio.Models;
using System.Windows.Threading;


namespace SiComponentes.Controls.Animais
{
    public partial class AnimaisAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        private readonly AnimaisCadastrados listaNCM;

        private Visibility _botaoExibeLista;

        public AnimaisAutoCompleteControl()
        {
            InitializeComponent();


            // In design mode nothing is wired and no data is loaded, so the designer can render
            // the control without a list.
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            // BuscaAnimais always returns true, so the box shows every item of ItemsSource and the
            // narrowing is left to listaNCM's own search.
            NCMAutoCompleteBox.ItemFilter += BuscaAnimais;

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;

            listaNCM = new AnimaisCadastrados(false);
            listaNCM.PropertyChanged += listaNCM_PropertyChanged;
            listaNCM.GetTodosAnimais();
            NCMAutoCompleteBox.ItemsSource = listaNCM.ListaAnimais;
        }

        /// <summary>
        /// Visibilidade do botão que exibe a lista
        /// </summary>
        /// <value>Visibilidade do botão</value>
        [Category("Personalizacao")]
        public Visibility BotaoExibeLista
        {
            get { return _botaoExibeLista; }
            // The value is pushed straight to button1, so setting it in XAML or code shows or
            // hides the list button immediately.
            set { _botaoExibeLista = value; button1.Visibility = _botaoExibeLista; }
        }


        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Opening the list clears the text and searches with an empty string first, so the
            // dropdown starts from an unfiltered search rather than the last typed text.
            if (!NCMAutoCompleteBox.IsDropDownOpen)
            {
                NCMAutoCompleteBox.Text = "";
                listaNCM.BuscaAnimais(NCMAutoCompleteBox.Text);
                NCMAutoCompleteBox.IsDropDownOpen = true;
            }
            else NCMAutoCompleteBox.IsDropDownOpen = false;

            NCMAutoCompleteBox.Focus();

        }



        /// <summary>
        /// Holds an id requested through IdAnimais until a "temItens" notification finds it in
        /// ListaTodosAnimais, and is reset to 0 once it is found.
        /// </summary>
        private int _idAnimais;


        private void listaNCM_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
                case "temItens":

                    if (_idAnimais > 0)
                    {

                        // The lookup uses ListaTodosAnimais, not the filtered ListaAnimais. If the
                        // id is not found, _idAnimais stays set and the lookup is tried again on
                        // the next "temItens".
                        DraleRio.Models.Animais AnimaisTemp = listaNCM.ListaTodosAnimais.FirstOrDefault(it => it.idAnimais == _idAnimais); ;

                        if (AnimaisTemp != null)
                        {
                            _idAnimais = 0;
                            NCMAutoCompleteBox.Text = AnimaisTemp.idAnimais.ToString();

                            Current = AnimaisTemp;
                            OnPropertyChanged("Current");
                        }
                    }
                    else
                    {
                        // The dropdown is opened only when the focused TextBox holds the same text
                        // as the box, which means the results arrived while the user was still
                        // typing there.
                        object objetoEmFocoTemp = FocusManager.GetFocusedElement();


                        if (listaNCM.ListaAnimais.Count > 0 &&
                            !NCMAutoCompleteBox.IsDropDownOpen &&
                            !String.IsNullOrEmpty(NCMAutoCompleteBox.Text) &&
                            objetoEmFocoTemp is TextBox &&
                            ((TextBox)objetoEmFocoTemp).Text == NCMAutoCompleteBox.Text)
                        {
                            NCMAutoCompleteBox.IsDropDownOpen = true;

                        }
                    }
                    break;
            }

        }


        public int IdAnimais
        {
            get { return _idAnimais; }
            // The setter only starts a search by the id's text. Current is filled later, when
            // listaNCM raises "temItens".
            set
            {
                _idAnimais = value;
                listaNCM.BuscaAnimais(_idAnimais.ToString());
            }
        }

        private DraleRio.Models.Animais _current;

        /// <summary>
        /// Animal selecionado
        /// </summary>
        [System.ComponentModel.Category("AutoCompleteBox")]
        public DraleRio.Models.Animais Current
        {
            get { return _current; }
            set
            {
                _current = value;
                // Current does not raise PropertyChanged itself. The selection paths call
                // OnPropertyChanged("Current") after assigning it.
                if (Current != null) { textBoxNome_n_.Text = Current.nome; }
                else { textBoxNome_n_.Text = ""; }
            }
        }

        [System.ComponentModel.Category("AutoCompleteBox")]
        public double Width
        {
            get { return NCMAutoCompleteBox.Width; }
            set { NCMAutoCompleteBox.Width = value; }
        }

        public void Focus()
        {
            NCMAutoCompleteBox.Focus();
        }

        #region Implementacao de INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        public void Clear()
        {
            NCMAutoCompleteBox.Text = string.Empty;
            Current = null;
        }

        private void NCMAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // An item that is not an Animais becomes null through the "as" cast.
            Current = (NCMAutoCompleteBox.SelectedItem != null) ? NCMAutoCompleteBox.SelectedItem as DraleRio.Models.Animais : null;
            OnPropertyChanged("Current");
        }

        private bool BuscaAnimais(string texto, object value)
        {
            return true;
        }
        DispatcherTimer timerDigitacao;
        private DateTime horaUlt;
        private void nCMDomainDataSource_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter &&
                e.Key != Key.Up &&
                e.Key != Key.Down &&
                e.Key != Key.Left &&
                e.Key != Key.Right &&

                e.Key != Key.PageDown &&
                e.Key != Key.PageUp)
            {
                // Every qualifying key moves horaUlt forward. Only one timer exists at a time, and
                // it ticks every 300 ms.
                horaUlt = DateTime.Now;
                if (timerDigitacao == null)
                {
                    timerDigitacao = new DispatcherTimer();
                    timerDigitacao.Tick += (s, args) =>
                    {
                        // The search fires on the first tick more than 300 ms after the last key.
                        // For example, with keys at 0 and 200 ms, the tick near 300 ms is not past
                        // 500 ms and waits, and the tick near 600 ms searches.
                        if (DateTime.Now > horaUlt.AddMilliseconds(300))
                        {
                            timerDigitacao.Stop();
                            // The timer is dropped after firing, so the next keystroke creates a
                            // new one.
                            timerDigitacao = null;
                            listaNCM.BuscaAnimais(NCMAutoCompleteBox.Text);
                        }
                    };
                    timerDigitacao.Interval = new TimeSpan(0, 0, 0, 0, 300);
                    timerDigitacao.Start();
                }
            }

            if (e.Key == Key.Enter)
            {
                // A pending debounced search is cancelled, so Enter does not trigger a second,
                // delayed search for the same text.
                if (timerDigitacao != null)
                {
                    timerDigitacao.Stop();
                    timerDigitacao = null;
                }
                listaNCM.BuscaAnimais(NCMAutoCompleteBox.Text);

                if (NCMAutoCompleteBox.SelectedItem == null &&
                    listaNCM.ListaAnimais.Count > 0 &&
                    !String.IsNullOrEmpty(NCMAutoCompleteBox.Text))
                {
                    // With nothing picked in the dropdown, Enter takes the first entry of the
                    // current ListaAnimais as the selection.
                    Current = listaNCM.ListaAnimais[0];
                    OnPropertyChanged("Current");
                }
            }
            else if (e.Key == Key.Escape)
            {
                NCMAutoCompleteBox.Text = "";
                listaNCM.BuscaAnimais(NCMAutoCompleteBox.Text);
            }
        }
    }
}
