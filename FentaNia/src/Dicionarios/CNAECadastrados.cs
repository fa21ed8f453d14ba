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
    /// Keeps ListaTodosCNAE cached under "listaCNAE" and merged with server rows, raising the same
    /// state signals as the other dictionaries.
    /// </summary>
    public class CNAECadastrados : INotifyPropertyChanged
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

        private ObservableCollection<CNAE> _listaTodosCNAE = new ObservableCollection<CNAE>();
        public ObservableCollection<CNAE> ListaTodosCNAE
        {
            get { return _listaTodosCNAE; }
            set { _listaTodosCNAE = value; }
        }

        public ObservableCollection<CNAE> ListaCNAE { get; set; }

        private DadosContext contexto = null;

        /// <summary>
        /// Only this constructor creates ListaCNAE; with the other constructor it stays null.
        /// Exceptions are swallowed, so contexto may stay null.
        /// </summary>
        public CNAECadastrados()
        {
            try
            {
                this.contexto = new DadosContext();

                this.ListaCNAE = new ObservableCollection<CNAE>();

                this.GetTodosCNAE();
            }
            catch
            {
            }
        }

        /// <summary>
        /// With carregarLista false nothing is loaded until GetTodosCNAE is called.
        /// </summary>
        public CNAECadastrados(bool carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();

                if (carregarLista)
                {
                    this.GetTodosCNAE();
                }
            }
            catch
            { }
        }

        // Executa ao carregar todos os registros da tabela CNAE
        private void LoadCNAECompleto(LoadOperation<CNAE> lo)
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

            // This also runs after an error, so the cache is saved again and Pronto still fires. A
            // server row replaces the cached row with the same idCNAE and moves to the end; cached
            // rows the server did not return are kept.
            foreach (CNAE item in lo.Entities)
            {
                // Verificamos antes se temos alguma correspondência na lista
                // se houver removemos antes de atualizarmos
                CNAE tbackup = ListaTodosCNAE.FirstOrDefault(it => it.idCNAE == item.idCNAE);

                // se tbackup for diferente de null removemos
                if (tbackup != null)
                {
                    ListaTodosCNAE.Remove(tbackup);
                }

                // adicionamos a nova opção
                ListaTodosCNAE.Add(item);
            }

            // salvamos todos os dados locais
            this.SetTodosCNAE();

            // Se a lista estiver vazia criamos um evento para mudar o texto da interface
            if (ListaTodosCNAE.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }

            this.OnPropertyChanged("Pronto");
        }

        public bool SetTodosCNAE()
        {
            // Depois vamos salvar a lista na memória do pc
            string key = "listaCNAE";

            // Remove as chaves correspondentes do dicionario
            if (Application.Current.Resources.Contains(key) == true)
            {
                // Nothing here puts the list back into Resources, so later GetTodosCNAE calls read
                // isolated storage.
                Application.Current.Resources.Remove(key);
            }


            if (this.contexto != null)
            {
                this.contexto.CNAEs.Clear();
            }

            // Assigning through the indexer replaces any earlier value under the key. No Save call
            // is made, so the list reaches disk only when the settings are saved.
            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosCNAE;

            return true;
        }


        // Método usado toda vez que desejamos pegar a lista completa
        // Primeiro verificamos na memória e no banco de dados
        // assim ganhamos bastante tempo ao carregar
        public void GetTodosCNAE()
        {
            string key = "listaCNAE";

            ObservableCollection<CNAE> listaGuardada = null;

            // Verificamos se a lista existe no dicionario
            if (Application.Current.Resources.Contains(key) == true)
            {
                // The lookup order is Resources, then isolated storage, then an empty list. A
                // value of another type under this key throws on the cast.
                listaGuardada = (ObservableCollection<CNAE>)Application.Current.Resources[key];
            }
            else
                // Verificamos se a lista existe no isolated storage
                if (IsolatedStorageSettings.ApplicationSettings.Contains(key) == true)
                {
                    listaGuardada = (ObservableCollection<CNAE>)IsolatedStorageSettings.ApplicationSettings[key];
                }
                else
                {
                    listaGuardada = new ObservableCollection<CNAE>();
                }

            SetLista(listaGuardada);

            // Only the first 50 rows are requested. A null contexto throws here and is swallowed,
            // so loadIniciado is not raised.
            try
            {
                // Monta a query
                EntityQuery<CNAE> query = this.contexto.GetCNAEQuery().Take(50);

                // Executa a consulta assíncrona
                this.contexto.Load<CNAE>(query, LoadCNAECompleto, null);

                // Criamos um evento para informar nossa interface de que iniciamos
                // o Load, para assim mudarmos o texto da mesma
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        /// Copies into the existing collection, so bindings to ListaTodosCNAE keep working. The
        /// argument must not be null. Only temItens can be raised here.
        /// </summary>
        private void SetLista(ObservableCollection<CNAE> l)
        {
            List<CNAE> copia = l.ToList();
            // Irá limpar todos os itens atuais da lista e atualizaremos com 
            // os itens da lista local armazenada no isolated storage
            this.ListaTodosCNAE.Clear();

            // Percorre todos os itens e adicionamos a lista principal
            foreach (CNAE item in copia)
            {
                this.ListaTodosCNAE.Add(item);
            }

            if (this.ListaTodosCNAE != null && this.ListaTodosCNAE.Count > 0)
            {
                this.OnPropertyChanged("temItens");
            }
        }
    }
}
