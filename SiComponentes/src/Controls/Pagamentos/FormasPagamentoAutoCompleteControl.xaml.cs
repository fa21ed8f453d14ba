/*
 * Lets the user search for and pick a FormaPagamento from a drop-down, using a
 * FormasPagamentoCadastradas list that the control creates and uses as the box's ItemsSource.
 * Typing starts a 300 ms debounce timer, and the search runs once the keys stop; Enter searches at
 * once, and Escape clears the text. The list's loadIniciado, loadCompleto and loadErro
 * notifications show or hide the loading and error borders and are passed on unchanged. Its
 * temItens notification resolves an id set earlier through IdFormaPagamento. Each change of the
 * chosen item is reported as "FormaPagamento".
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using DraleRio.Models;

namespace SiComponentes.Controls.Pagamentos
{
    public partial class FormasPagamentoAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised with "FormaPagamento" whenever Current is reassigned, and with the load
        /// notification names passed on from the list.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The setter raises nothing; each place that assigns Current raises "FormaPagamento"
        /// itself right after.
        /// </summary>
        FormaPagamento _current;
        [System.ComponentModel.Category("AutoCompleteBox")]
        public FormaPagamento Current
        {
            get { return _current; }
            set { _current = value; }
        }
        /// <summary>
        /// With an empty box, a search for "" is run so the drop-down has entries when the user
        /// starts.
        /// </summary>
        public void Focus()
        {
            
            this.FormaPagamentoAutoCompleteBox.Focus();

            if (this.IsNullOrEmpty)
                _listaFormasPagamento.BuscaFormasPagamento("");
        }

        int _idFormaPagamento;
        /// <summary>
        /// The getter reads Current, not the stored field, and gives 0 when nothing is chosen. The
        /// setter only stores a pending id and searches with its text. For example, setting 5
        /// searches "5", and the temItens handler later picks the item whose id is 5.
        /// </summary>
        public int IdFormaPagamento
        {
            get { return Current == null ? 0 : Current.idFormaPagamento; }
            set
            {
                _idFormaPagamento = value;
                _listaFormasPagamento.BuscaFormasPagamento(_idFormaPagamento.ToString());
            }
        }

        public AutoCompleteBox FormaPagamentoAutoComplete
        {

            get { return FormaPagamentoAutoCompleteBox; }
            // The setter does nothing, so the inner box can't be replaced.
            private set { }
        }

        private void autoCompleteBox1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selected item that is not a FormaPagamento also leaves Current null.
            this.Current = this.FormaPagamentoAutoCompleteBox.SelectedItem != null ? this.FormaPagamentoAutoCompleteBox.SelectedItem as FormaPagamento : null;
            OnPropertyChanged("FormaPagamento");
        }


        FormasPagamentoCadastradas _listaFormasPagamento;
        public FormasPagamentoCadastradas ListaFormasPagamento
        {
            get { return _listaFormasPagamento; }
        }

        public FormasPagamentoAutoCompleteControl()
        {
            InitializeComponent();
            // In the designer the list is never created, so _listaFormasPagamento stays null
            // there.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            this.borderCarregando.Visibility = Visibility.Collapsed;
            this.borderErro.Visibility = Visibility.Collapsed;
            _listaFormasPagamento = new FormasPagamentoCadastradas(true);
            _listaFormasPagamento.PropertyChanged += new PropertyChangedEventHandler(_listaFormasPagamento_PropertyChanged);
            // The box shows the filtered collection, so every search changes what the drop-down
            // offers.
            this.FormaPagamentoAutoCompleteBox.ItemsSource = _listaFormasPagamento.ListaFormasPagamento;
        }

        void _listaFormasPagamento_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "loadIniciado")
            {
                this.borderErro.Visibility = Visibility.Collapsed;
                this.borderCarregando.Visibility = Visibility.Visible;
                this.StoryboardAguarde.Begin();
                OnPropertyChanged("loadIniciado");
            }
            else
                if (e.PropertyName == "loadCompleto")
                {
                    this.borderCarregando.Visibility = Visibility.Collapsed;
                    this.StoryboardAguarde.Stop();
                    OnPropertyChanged("loadCompleto");
                }
                else
                    if (e.PropertyName == "loadErro")
                    {
                        this.borderCarregando.Visibility = Visibility.Collapsed;
                        this.StoryboardAguarde.Stop();
                        this.borderErro.Visibility = Visibility.Visible;
                        OnPropertyChanged("loadErro");
                    }
                    else
                        if (e.PropertyName == "temItens")
                        {
                            // The pending id is matched against the full list, not the filtered
                            // one, so the current filter text doesn't matter.
                            var item = _listaFormasPagamento.ListaTodasFormasPagamento.FirstOrDefault(it => it.idFormaPagamento == _idFormaPagamento);
                            if (item != null)
                            {
                                // Setting the pending id back to 0 stops later temItens
                                // notifications from applying it again, unless some item has id 0.
                                _idFormaPagamento = 0;
                                this.FormaPagamentoAutoCompleteBox.Text = item.descricao;
                                this.Current = item;
                                OnPropertyChanged("FormaPagamento");
                            }
                        }
        }

        /// <summary>
        /// horaUlt holds the time of the last key that counts as typing. timerDigitacao is null
        /// whenever no debounced search is pending.
        /// </summary>
        DateTime horaUlt;
        System.Windows.Threading.DispatcherTimer timerDigitacao;

        private void autoCompleteBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter and the navigation keys don't restart the debounce, so moving through the
            // drop-down doesn't start a search.
            if ((e.Key != Key.Enter) &&
                (e.Key != Key.Up) &&
                (e.Key != Key.Down) &&
                (e.Key != Key.Left) &&
                (e.Key != Key.Right) &&
                (e.Key != Key.PageDown) &&
                (e.Key != Key.PageUp))
            {
                this.horaUlt = DateTime.Now;
                // Only one timer exists at a time. Later keys just move horaUlt forward.
                if (this.timerDigitacao == null)
                {
                    this.timerDigitacao = new System.Windows.Threading.DispatcherTimer();
                    this.timerDigitacao.Tick += (s, args) =>
                    {
                        // Example: keys at 0 and 200 ms. The tick at 300 ms sees only 100 ms of
                        // quiet and waits. The tick at 600 ms sees 400 ms, so it stops the timer
                        // and searches once.
                        if (DateTime.Now > this.horaUlt.AddMilliseconds(300))
                        {
                            this.timerDigitacao.Stop();
                            // Clearing the timer lets the next keystroke start a new one.
                            this.timerDigitacao = null;
                            _listaFormasPagamento.BuscaFormasPagamento(this.FormaPagamentoAutoCompleteBox.Text);
                        }
                    };
                    this.timerDigitacao.Interval = new TimeSpan(0, 0, 0, 0, 300);
                    this.timerDigitacao.Start();
                }
            }

            switch (e.Key)
            {
                case Key.Enter:
                    // A pending debounce is cancelled so the same text isn't searched a second
                    // time when the timer fires.
                    if (this.timerDigitacao != null)
                    {
                        this.timerDigitacao.Stop();
                        this.timerDigitacao = null;
                    }

                    _listaFormasPagamento.BuscaFormasPagamento(this.FormaPagamentoAutoCompleteBox.Text);
                    this.SelecionaFormaPagamento();
                    break;

                case Key.Escape:
                    this.FormaPagamentoAutoCompleteBox.Text = "";
                    _listaFormasPagamento.BuscaFormasPagamento(this.FormaPagamentoAutoCompleteBox.Text);
                    break;
            }
        }

        /// <summary>
        /// Current becomes the first entry in the filtered list after the search call, or null if
        /// that list is empty.
        /// </summary>
        public void SelecionaFormaPagamento(string forma)
        {
            this.FormaPagamentoAutoCompleteBox.Text = forma;
            _listaFormasPagamento.BuscaFormasPagamento(forma);
            this.Current = _listaFormasPagamento.ListaFormasPagamento.FirstOrDefault();
            OnPropertyChanged("FormaPagamento");
        }

        /// <summary>
        /// Acts only when the box has no selection, the filtered list isn't empty and text has been
        /// typed; otherwise Current stays as it was.
        /// </summary>
        public void SelecionaFormaPagamento()
        {
            if (this.FormaPagamentoAutoCompleteBox.SelectedItem == null  && this._listaFormasPagamento.ListaFormasPagamento.Count> 0 && !string.IsNullOrEmpty(this.FormaPagamentoAutoCompleteBox.Text))
            {
                this.Current = this._listaFormasPagamento.ListaFormasPagamento[0];
                OnPropertyChanged("FormaPagamento");
            }
        }
        public bool IsNullOrEmpty
        {
            get
            {
                return String.IsNullOrEmpty(this.FormaPagamentoAutoCompleteBox.Text);

            }
        }

        /// <summary>
        /// Returns true for any text and value.
        /// </summary>
        private bool BuscaFormasPagamento(string texto, object value)
        {
            return true;
        }
        /// <summary>
        /// Only the text is cleared; Current keeps its value.
        /// </summary>
        public void Clear()
        {
            this.FormaPagamentoAutoCompleteBox.Text = string.Empty;
        }


        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // Opening clears the text and searches "" so the drop-down lists all entries. Closing
            // just closes it. Either way, focus goes back to the box.
            if (!this.FormaPagamentoAutoCompleteBox.IsDropDownOpen)
            {
                this.FormaPagamentoAutoComplete.Text = "";
                _listaFormasPagamento.BuscaFormasPagamento(this.FormaPagamentoAutoComplete.Text);
                this.FormaPagamentoAutoCompleteBox.IsDropDownOpen = true;
            }
            else
            {
                this.FormaPagamentoAutoCompleteBox.IsDropDownOpen = false;
            }
            this.FormaPagamentoAutoCompleteBox.Focus();
           
        }
    }
}
