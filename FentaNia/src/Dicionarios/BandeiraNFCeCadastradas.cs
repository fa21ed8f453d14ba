using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio.Models;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using System.Linq;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Keeps ListaTodosBandeiraNFCe cached under "listaBandeiraNFE" and merged with server rows.
    /// ListaBandeiraNFCe holds the results of the last search.
    /// </summary>
    public class BandeiraNFCeCadastradas : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<BandeiraNFCe> _listaTodosBandeiraNFCe = new ObservableCollection<BandeiraNFCe>();
        public ObservableCollection<BandeiraNFCe> ListaTodosBandeiraNFCe
        {
            get { return _listaTodosBandeiraNFCe; }
            set { _listaTodosBandeiraNFCe = value; }
        }

        /// <summary>
        /// This stays null until BuscaIdentManualNFE runs, because no constructor sets it.
        /// </summary>
        public ObservableCollection<BandeiraNFCe> ListaBandeiraNFCe { get; set; }

        private DadosContext contexto = null;

        /// <summary>
        /// Exceptions are swallowed here. If DadosContext cannot be created, contexto stays null.
        /// </summary>
        public BandeiraNFCeCadastradas()
        {
            try
            {
                this.contexto = new DadosContext();
                this.GetTodosBandeiraNFCe();
            }
            catch
            {
            }
        }

        /// <summary>
        /// With carregarLista false nothing is loaded until GetTodosBandeiraNFCe or a search is
        /// called.
        /// </summary>
        public BandeiraNFCeCadastradas(bool carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();

                if (carregarLista)
                {
                    this.GetTodosBandeiraNFCe();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// An entry matches when its description contains the text, ignoring case, or when its id
        /// equals the number typed. For example, "12" matches id 12 and any description containing
        /// "12".
        /// </summary>
        public void BuscaIdentManualNFE(string palavra)
        {
            long valorInt = -1;

            // A failed parse sets valorInt to 0, not -1, so non-numeric text also matches an entry
            // whose id is 0.
            long.TryParse(palavra, out valorInt);

            // Null is treated as empty, and empty text is contained in every description, so every
            // entry matches.
            string valor = (palavra == null ? "" : palavra).ToLower();

            // Percorre a lista de todas as bandeiras e busca pelo índice aproximado
            var q = from bandeira in this.ListaTodosBandeiraNFCe
                    where
                    (bandeira.descricao ?? "").ToLower().Contains(valor) ||
                    bandeira.idBandeiraNFCe == valorInt                    
                    select bandeira;

            // The filter runs over the cached list. The server load that follows asks for up to
            // 250 rows and merges only into ListaTodosBandeiraNFCe, so these search results are
            // not recomputed when it finishes.
            try
            {
                // The first search builds the collection and later ones reuse it. The only event
                // raised is temItens, and only when something matched.
                if (this.ListaBandeiraNFCe == null)
                    this.ListaBandeiraNFCe = new ObservableCollection<BandeiraNFCe>();

                // Limpa os dados anteriores
                this.ListaBandeiraNFCe.Clear();

                foreach (BandeiraNFCe bandeira in q)
                {
                    this.ListaBandeiraNFCe.Add(bandeira);
                }

                if (this.ListaBandeiraNFCe.Count > 0)
                {
                    this.OnPropertyChanged("temItens");
                }

                // Monta a query
                EntityQuery<BandeiraNFCe> query = this.contexto.GetBandeiraNFCeQuery().Take(250);

                // Executa a consulta assíncrona
                this.contexto.Load<BandeiraNFCe>(query, LoadBandeiraNFCeCompleto, null);

                // Criamos um evento para informar nossa interface de que iniciamos
                // o Load, para assim mudarmos o texto da mesma
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception err)
            {
            }
        }

        // Executa ao carregar todos os registros da tabela BandeiraNFCe
        private void LoadBandeiraNFCeCompleto(LoadOperation<BandeiraNFCe> lo)
        {
            // Se houve erro na consulta
            if (lo.HasError == true)
            {
                lo.MarkErrorAsHandled();

                // Criamos um evento para informar nossa interface que houve erro
                // para assim mudarmos o texto da mesma
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                // Criamos um evento para informar nossa interface de que concluì o Load
                // para assim mudarmos o texto da mesma
                this.OnPropertyChanged("loadCompleto");
            }

            // This also runs after an error. A server row replaces the cached row with the same
            // idBandeiraNFCe and moves to the end; cached rows the server did not return are kept.
            foreach (BandeiraNFCe item in lo.Entities)
            {
                // Verificamos antes se temos alguma correspondência na lista
                // se houver removemos antes de atualizarmos
                BandeiraNFCe tbackup = ListaTodosBandeiraNFCe.FirstOrDefault(it => it.idBandeiraNFCe == item.idBandeiraNFCe);

                // se tbackup for diferente de null removemos
                if (tbackup != null)
                {
                    ListaTodosBandeiraNFCe.Remove(tbackup);
                }

                // adicionamos a nova opção
                ListaTodosBandeiraNFCe.Add(item);
            }

            // salvamos todos os dados locais
            this.SetTodosBandeiraNFCe();

            // Se a lista estiver vazia criamos um evento para mudar o texto da interface
            if (ListaTodosBandeiraNFCe.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }

            this.OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// The key must match the one in GetTodosBandeiraNFCe. Nothing puts the list back into
        /// Resources.
        /// </summary>
        public bool SetTodosBandeiraNFCe()
        {
            // Depois vamos salvar a lista na memória do pc
            string key = "listaBandeiraNFE";

            // Remove as chaves correspondentes do dicionario
            if (Application.Current.Resources.Contains(key) == true)
            {
                Application.Current.Resources.Remove(key);
            }


            if (this.contexto != null)
            {
                this.contexto.BandeiraNFCes.Clear();
            }

            // Limpa o isolated storage
            if (IsolatedStorageSettings.ApplicationSettings.Contains(key) == true)
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(key);
            }

            // No Save call is made here, so the list is written to disk only when the settings are
            // saved.
            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosBandeiraNFCe;

            return true;
        }


        // Método usado toda vez que desejamos pegar a lista completa
        // Primeiro verificamos na memória e no banco de dados
        // assim ganhamos bastante tempo ao carregar
        public void GetTodosBandeiraNFCe()
        {
            string key = "listaBandeiraNFE";

            ObservableCollection<BandeiraNFCe> listaGuardada = null;

            // Verificamos se a lista existe no dicionario
            if (Application.Current.Resources.Contains(key) == true)
            {
                // The lookup order is Resources, then isolated storage, then an empty list. A
                // value of another type under this key throws on the cast.
                listaGuardada = (ObservableCollection<BandeiraNFCe>)Application.Current.Resources[key];
            }
            else
                // Verificamos se a lista existe no isolated storage
                if (IsolatedStorageSettings.ApplicationSettings.Contains(key) == true)
                {
                    listaGuardada = (ObservableCollection<BandeiraNFCe>)IsolatedStorageSettings.ApplicationSettings[key];
                }
                else
                {
                    listaGuardada = new ObservableCollection<BandeiraNFCe>();
                }

            SetLista(listaGuardada);

            // Only the first 50 rows are requested here. A null contexto throws and is swallowed,
            // so loadIniciado is not raised.
            try
            {
                // Monta a query
                EntityQuery<BandeiraNFCe> query = this.contexto.GetBandeiraNFCeQuery().Take(50);

                // Executa a consulta assíncrona
                this.contexto.Load<BandeiraNFCe>(query, LoadBandeiraNFCeCompleto, null);

                // Criamos um evento para informar nossa interface de que iniciamos
                // o Load, para assim mudarmos o texto da mesma
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception err)
            {
            }

        }

        /// <summary>
        /// Copies into the existing collection instead of replacing it, so bindings to
        /// ListaTodosBandeiraNFCe keep working. The argument must not be null. semItens is never
        /// raised here.
        /// </summary>
        private void SetLista(ObservableCollection<BandeiraNFCe> l)
        {
            List<BandeiraNFCe> copia = l.ToList();
            // Irá limpar todos os itens atuais da lista e atualizaremos com 
            // os itens da lista local armazenada no isolated storage
            this.ListaTodosBandeiraNFCe.Clear();

            // Percorre todos os itens e adicionamos a lista principal
            foreach (BandeiraNFCe item in copia)
            {
                this.ListaTodosBandeiraNFCe.Add(item);
            }

            if (this.ListaTodosBandeiraNFCe != null && this.ListaTodosBandeiraNFCe.Count > 0)
            {
                this.OnPropertyChanged("temItens");
            }
        }
    }
}
