using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FentaNia.Dicionarios;

namespace SiComponentes.Controls.Pessoa
{
    /// <summary>
    /// Busca de pessoas pelo nome, documento, telefone ou código na lista de PessoasCadastradas, como as outras
    /// buscas desta pasta. Current é a pessoa escolhida (avisada como "Current"); IdPessoa procura uma pessoa pelo
    /// código e a escolhe quando a encontra; um CPF ou CNPJ válido digitado sem pessoa cadastrada fica em
    /// DocClienteAvulso (avisado como "ClienteAvulso"). TipoBuscaEntidade limita a busca a um papel (clientes,
    /// funcionários, fornecedores, empresas, transportadoras...; TODOS_ADM lista todos).
    /// </summary>
    public partial class BuscaPessoaAutoCompleteControl : UserControl, INotifyPropertyChanged
    {
        #region Atributos
        readonly PessoasCadastradas listaPessoas;
        /// <summary>
        /// Holds an id asked for through IdPessoa that is not yet in the local list. 0 means
        /// nothing is pending.
        /// </summary>
        int idPessoaPendente;
        DraleRio.Models.Pessoa current;
        /// <summary>
        /// 0 means no walk-in document has been taken.
        /// </summary>
        long docClienteAvulso;
        #endregion

        #region Construtor
        public BuscaPessoaAutoCompleteControl()
        {
            InitializeComponent();

            // In the designer the constructor returns before listaPessoas is created, so the
            // borders keep their XAML visibility.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }

            borderErro.Visibility = Visibility.Collapsed;
            borderCarregando.Visibility = Visibility.Collapsed;
            listaPessoas = new PessoasCadastradas(false);
            listaPessoas.PropertyChanged += new PropertyChangedEventHandler(listaPessoas_PropertyChanged);
            PessoaAutoCompleteBox.ItemsSource = listaPessoas.ListaPessoas;
        }
        #endregion

        #region Propriedades
        void listaPessoas_PropertyChanged(object sender, PropertyChangedEventArgs e)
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
                // A pessoa pedida por IdPessoa chegou na lista: passa a ser a escolhida.
                if (idPessoaPendente > 0)
                {
                    DraleRio.Models.Pessoa pessoa = listaPessoas.ListaPessoas.FirstOrDefault(it => it.idPessoa == idPessoaPendente);
                    if (pessoa != null)
                    {
                        // The pending id is cleared first, so a later "temItens" does not choose
                        // the same person again.
                        idPessoaPendente = 0;
                        Current = pessoa;
                    }
                }
            }
        }

        [CategoryAttribute("AutoCompleteBox")]
        public DraleRio.Models.Pessoa Current
        {
            get { return current; }
            set
            {
                current = value;
                // Setting Current also rewrites the box text. Null leaves the box empty.
                PessoaAutoCompleteBox.Text = current != null ? current.nome : "";
                OnPropertyChanged("Current");
            }
        }

        [CategoryAttribute("Personalizacao")]
        public int IdPessoa
        {
            get { return current != null ? current.idPessoa : 0; }
            set
            {
                // Zero or a negative id clears the search and any pending id.
                if (value <= 0)
                {
                    idPessoaPendente = 0;
                    Clear();
                    return;
                }
                DraleRio.Models.Pessoa pessoa = listaPessoas.BuscaPessoaByIdLocal(value);
                if (pessoa != null)
                {
                    idPessoaPendente = 0;
                    Current = pessoa;
                }
                else
                {
                    // If the person is not in the local list, the id stays pending and a lookup
                    // starts. The "temItens" handler finishes the choice, and until then Current
                    // keeps the previous person.
                    idPessoaPendente = value;
                    listaPessoas.BuscaPessoaById(value);
                }
            }
        }

        [CategoryAttribute("Personalizacao")]
        public TipoEntidade TipoBuscaEntidade { get; set; }

        [CategoryAttribute("Personalizacao")]
        public long DocClienteAvulso
        {
            get { return docClienteAvulso; }
        }
        #endregion

        #region metodos
        /// <summary>
        /// Limpa a busca: texto vazio e nenhuma pessoa escolhida.
        /// </summary>
        public void Clear()
        {
            docClienteAvulso = 0;
            Current = null;
        }

        /// <summary>
        /// This hides UserControl.Focus. A call made through a UserControl or Control reference
        /// reaches the base method, not this one.
        /// </summary>
        public new void Focus()
        {
            PessoaAutoCompleteBox.Focus();
        }

        private void PessoaAutoCompleteBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DraleRio.Models.Pessoa pessoa = PessoaAutoCompleteBox.SelectedItem as DraleRio.Models.Pessoa;
            // A null selection, such as when the box is cleared, leaves Current as it was.
            if (pessoa != null)
            {
                Current = pessoa;
            }
        }

        private void PessoaAutoCompleteBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter procura o texto digitado; sem escolha na lista, fica a primeira pessoa achada.
                listaPessoas.BuscaPessoa(PessoaAutoCompleteBox.Text, (int)TipoBuscaEntidade, 0);
                // The count is read right after the search. The first person is taken only when
                // the text is not empty and nothing is selected in the list.
                if (PessoaAutoCompleteBox.SelectedItem == null && listaPessoas.ListaPessoas.Count > 0 && !String.IsNullOrEmpty(PessoaAutoCompleteBox.Text))
                {
                    Current = listaPessoas.ListaPessoas[0];
                }
                else if (listaPessoas.ListaPessoas.Count == 0)
                {
                    // Cliente avulso: só o documento, quando o texto é um CPF ou CNPJ válido.
                    string doc = new string(PessoaAutoCompleteBox.Text.Where(char.IsDigit).ToArray());
                    if ((doc.Length == 11 && FentaNia.Helpers.Util.ValidaCPF(doc)) || (doc.Length == 14 && FentaNia.Helpers.Util.ValidaCNPJ(doc)))
                    {
                        // Stored as a number, so leading zeros are lost: a document starting with
                        // 0 is kept without it.
                        docClienteAvulso = long.Parse(doc);
                        // Current is not changed. Listeners read DocClienteAvulso after this
                        // notice.
                        OnPropertyChanged("ClienteAvulso");
                    }
                }
            }
            else if (e.Key == Key.Escape)
            {
                Clear();
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            listaPessoas.BuscaPessoa(PessoaAutoCompleteBox.Text, (int)TipoBuscaEntidade, 0);
            // The drop-down opens whatever the search finds, even when it finds nothing.
            PessoaAutoCompleteBox.IsDropDownOpen = true;
            PessoaAutoCompleteBox.Focus();
        }
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name)
        {
            // The handler is copied first, so an unsubscribe between the null check and the call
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
