/*
 * Hosts the animal editor for one person: setting IdPessoa loads that person asynchronously, and
 * LoadPessoaOk hands the result to PessoaCurrent, which fills the list box with the person's
 * animals. A selection in the list sets AnimaisCurrent. That setter binds the form, passes the
 * animal id to the photo and event child controls, and shows their tabs only for animals that
 * already have a positive id. Set IdAnimais before the load completes if a particular animal
 * should be preselected; otherwise the first animal is chosen. SalvarTudo submits only the two
 * child controls' pending changes.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using ZenviRix.Services;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using System;
using DraleRio.MyModels;
using FentaNia.Dicionarios;
using System.ComponentModel;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Animais
{
    public partial class AnimaisControl : UserControl, INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the person whose Animais collection feeds the list box; null clears both the list
        /// and the form binding.
        /// </summary>
        private DraleRio.Models.Pessoa pessoaCurrent = null;
        private int idPessoa = 0;
        /// <summary>
        /// Id of the animal to preselect once the person arrives; 0 means select the first one
        /// instead.
        /// </summary>
        private int idAnimais = 0;
        /// <summary>
        /// Stays null unless the pet shop parameter is on, so code using it must check for null.
        /// </summary>
        private RacasCadastradas racasCadastradas;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public DraleRio.Models.Pessoa PessoaCurrent
        {
            get
            {
                return pessoaCurrent;
            }

            set
            {
                pessoaCurrent = value;
                if (pessoaCurrent == null)
                {
                    this.DataContext = null;
                    this.listBox.ItemsSource = null;
                }
                else
                {
                    // Assigning ItemsSource and then selection raises SelectionChanged, which is
                    // what actually sets AnimaisCurrent and binds the form.
                    this.listBox.ItemsSource = pessoaCurrent.Animais;
                    // Matches idAnimais through the list box's selected value path, so a nonzero
                    // id that matches no animal leaves nothing selected.
                    this.listBox.SelectedValue = idAnimais;
                    if (idAnimais == 0)
                    {
                        if (this.listBox.Items.Count > 0)
                        {
                            this.listBox.SelectedIndex = 0; 
                        }
                    }
                }
            }
        }

        public int IdPessoa
        {
            get
            {
                return idPessoa;
            }

            set
            {
                idPessoa = value;
                // A fresh context is created on every assignment, and the query completes later in
                // LoadPessoaOk. The list is cleared right away so the old person's animals are not
                // shown while the load runs.
                DadosContext dadosContext = new DadosContext();
                var qry = dadosContext.GetPessoaByIdQuery(idPessoa);
                dadosContext.Load(qry, LoadPessoaOk, null);
                this.listBox.ItemsSource = null;
            }
        }

        public int IdAnimais
        {
            get
            {
                return idAnimais;
            }

            set
            {
                idAnimais = value;
            }
        }

        private void LoadPessoaOk(LoadOperation<DraleRio.Models.Pessoa> lo)
        {
            // On error, the failure is marked handled so it is not rethrown, and the user sees a
            // message; PessoaCurrent keeps its previous value.
            if (lo.HasError == true)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("DIFICULDADE AO OBTER DADOS ANIMAIS");
                
            }
            else
            {
                // Each returned entity is assigned in turn, so if the query returned several, the
                // last one would win.
                foreach (var item in lo.Entities)
                {
                    PessoaCurrent = item;
                }
            }
        }

        /// <summary>
        /// Puts the form in view-only mode: text fields become read-only, the date and race pickers
        /// are disabled, and the add and remove buttons are hidden.
        /// </summary>
        public void DesativarControles()
        {
            this.txtNome.IsReadOnly = true;
            this.txtPeso.IsReadOnly = true;
            this.txtDataNasc.IsEnabled = false;
            this.comboRaca.IsEnabled = false;
            this.txtCuidados.IsReadOnly = true;
            this.txtObs.IsReadOnly = true;
            this.btnNovo.Visibility = Visibility.Collapsed;
            this.btnRemover.Visibility = Visibility.Collapsed;
        }

        private DraleRio.Models.Animais animaisCurrent;

        public DraleRio.Models.Animais AnimaisCurrent
        {
            get
            {
                return animaisCurrent;
            }

            set
            {
                animaisCurrent = value;

                // The child controls receive 0 when there is no animal, which disables them.
                if (animaisCurrent != null)
                {
                    animeisImagens.IdAnimais = animaisCurrent.idAnimais;
                    eventosImagens.IdAnimais = animaisCurrent.idAnimais;
                }
                else
                {
                    animeisImagens.IdAnimais = 0;
                    eventosImagens.IdAnimais = 0;
                }

                // An id of 0 or less marks an animal not yet saved. Photos and events need a
                // stored id, so their tabs stay hidden until the animal has been saved.
                if (animaisCurrent == null || animaisCurrent.idAnimais <= 0)
                {
                    tabFotos.Visibility = Visibility.Collapsed;
                    tabEventos.Visibility = Visibility.Collapsed;
                }
                else
                {
                    tabFotos.Visibility = Visibility.Visible;
                    tabEventos.Visibility = Visibility.Visible;
                }
                tabControl.SelectedIndex = 0;

                // Trata evento registro alterado
                if (animaisCurrent != null)
                {
                    // Removing before adding keeps one handler per animal when the same animal is
                    // selected again.
                    animaisCurrent.PropertyChanged -= new PropertyChangedEventHandler(AnimaisCurrent_PropertyChanged);
                    animaisCurrent.PropertyChanged += new PropertyChangedEventHandler(AnimaisCurrent_PropertyChanged);
                }

                this.DataContext = animaisCurrent;
                this.OnPropertyChanged("Current");
            }
        }

        /// <summary>
        /// Any edit to the bound animal stamps the current user's name on the selected animal; if
        /// no user is logged in, the field is left as it is.
        /// </summary>
        private void AnimaisCurrent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Usuario user = DicionariosCurrent.GetUsuarioCurrent();
            if (user != null)
            {
                animaisCurrent.usuario = user.Nome;
            }
        }

        public AnimaisControl()
        {
            InitializeComponent();

            ParametrosGerais parametros = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            if (parametros != null)
            {
                // Races are loaded only in pet shop mode; otherwise the race combo has no items.
                if (parametros.petShop == true)
                {
                    this.racasCadastradas = new RacasCadastradas();
                    this.comboRaca.ItemsSource = this.racasCadastradas.ListaTodosRacas;
                }
            }
        }

        private void btnNovo_Click(object sender, RoutedEventArgs e)
        {
            if (this.PessoaCurrent == null)
            {
                return;
            }
            DraleRio.Models.Animais animais = new DraleRio.Models.Animais();
            animais.nome = "Novo animal";
            // Adds the animal to the person's collection and selects it for editing; its tabs stay
            // hidden until it has a positive id.
            this.PessoaCurrent.Animais.Add(animais);
            this.listBox.ItemsSource = this.PessoaCurrent.Animais;
            this.AnimaisCurrent = animais;
            this.DataContext = animais;
        }

        private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.listBox.SelectedItem == null)
            {
                return;
            }
            this.AnimaisCurrent = (this.listBox.SelectedItem as DraleRio.Models.Animais);
            this.DataContext = animaisCurrent;
        }

        /// <summary>
        /// Shows the age computed from the chosen date, for example "3 anos"; clearing the date
        /// empties the text.
        /// </summary>
        private void txtDataNasc_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            this.txtIdade.Text = "";
            if (this.txtDataNasc.SelectedDate.HasValue)
            {
                this.txtIdade.Text = FentaNia.Helpers.UtilDatas.CalculaIdade(this.txtDataNasc.SelectedDate.Value).ToString() + " anos";
            }
        }


        private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
        {
            RacaChildWindow tela = new RacaChildWindow();
            tela.Closed += new EventHandler(Tela_Closed); 
            tela.Show();
        }

        private void Tela_Closed(object sender, EventArgs e)
        {
            RacaChildWindow tela = sender as RacaChildWindow;
            // Only a positive dialog result changes anything. The new race is added to the loaded
            // list first so that the combo can select it, and its id is then copied to the current
            // animal.
            if (tela.DialogResult.HasValue && tela.DialogResult.Value)
            {
                // Atualiza combo
                if (this.racasCadastradas != null)
                {
                    this.racasCadastradas.ListaTodosRacas.Add(tela.racaCurrent); // OBS: A lista utilizada no CONTROLE é a carregada na inicializacao
                }
                this.comboRaca.SelectedItem = tela.racaCurrent;
                this.animaisCurrent.idRacas = tela.racaCurrent.idRacas;
            }
        }

        private void btnRemover_Click(object sender, RoutedEventArgs e)
        {
            if (this.animaisCurrent != null)
            {
                // Only flags the animal as removed; it remains in the person's collection.
                this.animaisCurrent.removido = true;
            }
        }

        /// <summary>
        /// The image source is submitted directly, while events use their own save method; the
        /// animal entities are not submitted here.
        /// </summary>
        public void SalvarTudo()
        {
            animeisImagens.imagensAnimaisDomainDataSource.SubmitChanges();
            eventosImagens.SalvarAct();
        }

        private void txtNome_GotFocus(object sender, RoutedEventArgs e)
        {
            TextBox txt = (sender as TextBox);
            txt.SelectAll();
        }

        /// <summary>
        /// The KeyUp handlers chain the fields in this order: name, race, birth date, weight, care
        /// and notes. Each one passes its previous and next neighbour, with null at both ends.
        /// </summary>
        private void txtNome_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(null, comboRaca, e);
        }

        private void comboRaca_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtNome,txtDataNasc, e);
        }

        private void txtDataNasc_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(comboRaca, txtPeso, e);
        }

        private void txtPeso_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtDataNasc, txtCuidados, e);
        }

        private void txtCuidados_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtPeso, txtObs, e);
        }

        private void txtObs_KeyUp(object sender, KeyEventArgs e)
        {
            ManipulaTabNav.Navegar(txtCuidados, null, e);
        }

    }
}
