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
    /// Keeps ListaTodosBancos filled from a local cache under "listaBancos" and then merged with
    /// server rows. The names raised (loadIniciado, loadErro, loadCompleto, temItens, semItens,
    /// Pronto) are state signals, not property names.
    /// </summary>
    public class BancosCadastrados : INotifyPropertyChanged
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

        private ObservableCollection<Bancos> _listaTodosBancos = new ObservableCollection<Bancos>();
        public ObservableCollection<Bancos> ListaTodosBancos
        {
            get { return _listaTodosBancos; }
            set { _listaTodosBancos = value; }
        }

        private DadosContext contexto = null;

        /// <summary>
        /// Exceptions are swallowed here. If DadosContext cannot be created, contexto stays null.
        /// </summary>
        public BancosCadastrados()
        {
            try
            {
                this.contexto = new DadosContext();
                this.GetTodosBancos();
            }
            catch
            {
            }
        }

        /// <summary>
        /// With carregarLista false nothing is loaded until GetTodosBancos is called.
        /// </summary>
        public BancosCadastrados(bool carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();

                if (carregarLista)
                {
                    this.GetTodosBancos();
                }
            }
            catch
            { }
        }

        // Executa ao carregar todos os registros da tabela Bancos
        private void LoadBancosCompleto(LoadOperation<Bancos> lo)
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

            // This also runs after an error, so the cache is saved again and the count events and
            // Pronto still fire. A server row replaces the cached row with the same idBancos and
            // moves to the end; cached rows the server did not return are kept.
            foreach (Bancos item in lo.Entities)
            {
                // Verificamos antes se temos alguma correspondência na lista
                // se houver removemos antes de atualizarmos
                Bancos tbackup = ListaTodosBancos.FirstOrDefault(it => it.idBancos == item.idBancos);

                // se tbackup for diferente de null removemos
                if (tbackup != null)
                {
                    ListaTodosBancos.Remove(tbackup);
                }

                // adicionamos a nova opção
                ListaTodosBancos.Add(item);
            }

            // salvamos todos os dados locais
            this.SetTodosBancos();

            // Se a lista estiver vazia criamos um evento para mudar o texto da interface
            if (ListaTodosBancos.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }

            this.OnPropertyChanged("Pronto");
        }

        public bool SetTodosBancos()
        {
            // Depois vamos salvar a lista na memória do pc
            string key = "listaBancos";

            // Remove as chaves correspondentes do dicionario
            if (Application.Current.Resources.Contains(key) == true)
            {
                // Nothing here puts the list back into Resources, so later GetTodosBancos calls
                // read isolated storage instead.
                Application.Current.Resources.Remove(key);
            }


            if (this.contexto != null)
            {
                // The entities stay in ListaTodosBancos after the context set is cleared.
                this.contexto.Bancos.Clear();
            }

            // Limpa o isolated storage
            if (IsolatedStorageSettings.ApplicationSettings.Contains(key) == true)
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(key);
            }

            // No Save call is made here, so the list is written to disk only when the settings are
            // saved.
            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosBancos;

            return true;
        }


        // Método usado toda vez que desejamos pegar a lista completa
        // Primeiro verificamos na memória e no banco de dados
        // assim ganhamos bastante tempo ao carregar
        public void GetTodosBancos()
        {
            string key = "listaBancos";

            ObservableCollection<Bancos> listaGuardada = null;

            // Verificamos se a lista existe no dicionario
            if (Application.Current.Resources.Contains(key) == true)
            {
                // The lookup order is Resources, then isolated storage, then an empty list. A
                // value of another type under this key throws on the cast.
                listaGuardada = (ObservableCollection<Bancos>)Application.Current.Resources[key];
            }
            else
                // Verificamos se a lista existe no isolated storage
                if (IsolatedStorageSettings.ApplicationSettings.Contains(key) == true)
                {
                    listaGuardada = (ObservableCollection<Bancos>)IsolatedStorageSettings.ApplicationSettings[key];
                }
                else
                {
                    listaGuardada = new ObservableCollection<Bancos>();
                }

            List<Bancos> copia = listaGuardada.ToList();
            // Irá limpar todos os itens atuais da lista e atualizaremos com 
            // os itens da lista local armazenada no isolated storage
            this.ListaTodosBancos.Clear();

            // Percorre todos os itens e adicionamos a lista principal
            foreach (Bancos item in copia)
            {
                this.ListaTodosBancos.Add(item);
            }


            // temItens can fire from cached data before the server answers.
            if (this.ListaTodosBancos != null && this.ListaTodosBancos.Count > 0)
            {
                this.OnPropertyChanged("temItens");
            }

            // Only the first 50 rows are requested. A null contexto throws here and is swallowed,
            // so loadIniciado is not raised.
            try
            {
                // Monta a query
                EntityQuery<Bancos> query = this.contexto.GetBancosQuery().Take(50);

                // Executa a consulta assíncrona
                this.contexto.Load<Bancos>(query, LoadBancosCompleto, null);

                // Criamos um evento para informar nossa interface de que iniciamos
                // o Load, para assim mudarmos o texto da mesma
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception err)
            {
            }
        }
    }
}
