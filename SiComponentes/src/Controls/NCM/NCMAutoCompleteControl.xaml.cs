/*
 * NCM picker that wraps an AutoCompleteBox fed by an NCMCadastrados list created in the
 * constructor, with textBoxNome_n_ showing the description of the chosen entry. The list's
 * PropertyChanged names drive the loading and error borders. On "temItens" they either resolve a
 * pending CodigoNCM or open the dropdown for typed text. Keystrokes are debounced through horaUlt
 * and a DispatcherTimer before BuscaNCM runs; Enter searches at once and Escape clears. Selection
 * changes raise PropertyChanged with the name "NCM".
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel.DomainServices.Client;

using SiUtilVisual;
using DraleRio.Models;

using FentaNia.Dicionarios;
using System.Windows.Threading;

namespace SiComponentes.Controls.NCM
{
    public partial class NCMAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos

        /// <summary>
        /// Null in design mode, since the constructor returns before creating it; every search goes
        /// through it.
        /// </summary>
        readonly NCMCadastrados listaNCM;
        Visibility _botaoExibeLista;
        private string _codigoNCM;
        /// <summary>
        /// Backing field of Current; its setter also writes the description box.
        /// </summary>
        private DraleRio.Models.NCM _current;
        /// <summary>
        /// horaUlt is the time of the last relevant key; timerDigitacao is non-null only while a
        /// debounced search is pending.
        /// </summary>
        DateTime horaUlt;
        DispatcherTimer timerDigitacao;
        #endregion

        #region Construtor
        public NCMAutoCompleteControl()
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            // BuscaNCM returns true for every item, so the box does no text filtering and shows
            // whatever ItemsSource holds.
            NCMAutoCompleteBox.ItemFilter += new AutoCompleteFilterPredicate<object>(BuscaNCM);

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;
            listaNCM = new NCMCadastrados(false);
            listaNCM.PropertyChanged += new PropertyChangedEventHandler(listaNCM_PropertyChanged);
            listaNCM.GetTodosNCM();
            NCMAutoCompleteBox.ItemsSource = listaNCM.ListaNCM;
        }


        #endregion

        #region Propriedades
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
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Opening first empties the text and runs an empty search; closing just hides the
            // list, and focus returns to the box either way.
            if (NCMAutoCompleteBox.IsDropDownOpen == false)
            {
                NCMAutoCompleteBox.Text = "";
                listaNCM.BuscaNCM(NCMAutoCompleteBox.Text);
                NCMAutoCompleteBox.IsDropDownOpen = true;
            }
            else
            {
                NCMAutoCompleteBox.IsDropDownOpen = false;
            }
            NCMAutoCompleteBox.Focus();
        }

        void listaNCM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "loadIniciado":
                    borderErro.Visibility = System.Windows.Visibility.Collapsed;
                    borderCarregando.Visibility = System.Windows.Visibility.Visible;
                    StoryboardAguarde.Begin();
                    break;
                case "loadCompleto":
                    borderCarregando.Visibility = System.Windows.Visibility.Collapsed;
                    StoryboardAguarde.Stop();
                    break;
                case "loadErro":
                    borderCarregando.Visibility = System.Windows.Visibility.Collapsed;
                    StoryboardAguarde.Stop();
                    borderErro.Visibility = System.Windows.Visibility.Visible;
                    break;
                case "temItens":
                    //QUANDO CODIGO = EX 1001.99.00 }
                    if (!String.IsNullOrEmpty(_codigoNCM))
                    {
                        // Only an exact code matches, with no match by name; the box then shows
                        // the code, while the description reaches textBoxNome_n_ through Current.
                        DraleRio.Models.NCM nCM = listaNCM.ListaTodosNCM.FirstOrDefault(it => it.codigoNCM == _codigoNCM);
                        if (nCM != null)
                        {
                            // Clearing the pending code sends later "temItens" events to the else
                            // branch instead.
                            _codigoNCM = null;
                            NCMAutoCompleteBox.Text = nCM.codigoNCM;
                            Current = nCM;
                            OnPropertyChanged("NCM");
                        }
                    }
                    else
                    {
                        // With no pending code, found items open the dropdown only when it is
                        // closed, the text is not empty and the focused element is a TextBox
                        // holding the same text as the box, so searches run while focus is
                        // elsewhere do not pop the list open.
                        Object objFocus = FocusManager.GetFocusedElement();
                        //SE encontrou NCM e nao esta do modo "popup" (lista aberta) e Texto não esta em branco e objFocus deve ser TextBox com texto = NCMAutoCompleteBox.Text
                        if (listaNCM.ListaNCM.Count > 0 && !NCMAutoCompleteBox.IsDropDownOpen && !String.IsNullOrEmpty(NCMAutoCompleteBox.Text) && objFocus is TextBox && (objFocus as TextBox).Text == NCMAutoCompleteBox.Text)
                        {
                            NCMAutoCompleteBox.IsDropDownOpen = true;
                        }
                    }
                    break;
            }
        }
        public string CodigoNCM
        {
            get { return _codigoNCM; }
            set
            {
                _codigoNCM = value;
                // Stores the code and searches by it; the selection happens later, in the
                // "temItens" branch.
                listaNCM.BuscaNCM(_codigoNCM);
            }
        }

        [CategoryAttribute("AutoCompleteBox")]
        public DraleRio.Models.NCM Current
        {
            get { return _current; }

            set
            {
                _current = value;

                // A null entry blanks the description box, so it never shows a stale description.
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

        /// <summary>
        /// Reads and writes the inner AutoCompleteBox's width, not the UserControl's own, when used
        /// through a reference of this type.
        /// </summary>
        [CategoryAttribute("AutoCompleteBox")]
        public double Width
        {
            get
            {
                return NCMAutoCompleteBox.Width;
            }

            set
            {
                NCMAutoCompleteBox.Width = value;
            }
        }
        public void Focus()
        {
            // Moves focus to the inner AutoCompleteBox rather than to the UserControl itself.
            NCMAutoCompleteBox.Focus();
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

        #region metodos
        /// <summary>
        /// Limpa o autocomplete, setando propriedade Text como String.Empty e propriedade Current como null
        /// </summary>
        public void Clear()
        {
            NCMAutoCompleteBox.Text = string.Empty;
            // Setting Current to null also blanks textBoxNome_n_; no PropertyChanged is raised
            // here.
            Current = null;
        }

        private void NCMAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The as cast yields null when the selected item is not an NCM, so Current and its
            // description can clear even with a selection.
            this.Current = NCMAutoCompleteBox.SelectedItem != null ? NCMAutoCompleteBox.SelectedItem as DraleRio.Models.NCM : null;
            OnPropertyChanged("NCM");
        }

        private bool BuscaNCM(string texto, object value)
        {
            return true;
        }
        #endregion

        private void nCMDomainDataSource_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow, paging and Enter keys do not touch the debounce; every other key, Escape
            // included, restarts it.
            if (e.Key != Key.Left && e.Key != Key.Up && e.Key != Key.Right && e.Key != Key.Down && e.Key != Key.Enter && e.Key != Key.PageUp && e.Key != Key.PageDown)
            {
                horaUlt = DateTime.Now;
                if (timerDigitacao == null)
                {
                    timerDigitacao = new DispatcherTimer();
                    timerDigitacao.Tick += (s, args) =>
                    {
                        // A search runs only after more than 300 ms without a key: with keys at 0,
                        // 100 and 250 ms, ticks near 300 and 600 compare against 550, so the
                        // search comes at the tick near 600.
                        if (DateTime.Now > horaUlt.AddMilliseconds(300))
                        {
                            timerDigitacao.Stop();
                            timerDigitacao = null;
                            // Typing only searches; choosing an entry is left to the dropdown,
                            // Enter or the "temItens" handler.
                            listaNCM.BuscaNCM(NCMAutoCompleteBox.Text);
                        }
                    };
                    timerDigitacao.Interval = new TimeSpan(0, 0, 0, 0, 300);
                    timerDigitacao.Start();
                }
            }
            if (e.Key == Key.Enter)
            {
                if (timerDigitacao != null)
                {
                    // Cancelling the pending debounce keeps the timer from repeating the search
                    // run just below.
                    timerDigitacao.Stop();
                    timerDigitacao = null;
                }
                listaNCM.BuscaNCM(NCMAutoCompleteBox.Text);
                // The first result is taken only when nothing was picked from the dropdown and the
                // text is not empty; a picked item stays as SelectionChanged set it.
                if (NCMAutoCompleteBox.SelectedItem == null && listaNCM.ListaNCM.Count > 0 && !String.IsNullOrEmpty(NCMAutoCompleteBox.Text))
                {
                    Current = listaNCM.ListaNCM[0];
                    OnPropertyChanged("NCM");
                }
            }
            else if (e.Key == Key.Escape)
            {
                // Escape empties the text and searches with it, so the list reflects an empty
                // query.
                NCMAutoCompleteBox.Text = "";
                listaNCM.BuscaNCM(NCMAutoCompleteBox.Text);
            }
        }
    }
}
