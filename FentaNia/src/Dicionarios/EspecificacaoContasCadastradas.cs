/*
 * Holds a local list of EspecificacaoContas entities that is filled first from a cached copy and
 * then refreshed by asynchronous server loads, and reports progress through named change signals
 * rather than property names. GetTodosEspecificacaoContas reads the cache and queues a server
 * query. LoadEspecificacaoContasCompleto merges the results by id and writes the list back through
 * SetTodosEspecificacaoContas. BuscaEspecificacao filters the local list into a second collection
 * and sends a server search down the same completion path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class EspecificacaoContasCadastradas : INotifyPropertyChanged
    {
        #region Construtores
        /// <summary>
        /// Builds the context and starts loading at once. Any exception is swallowed, so if
        /// DadosContext construction fails the object still exists, with contexto null and an empty
        /// list.
        /// </summary>
        public EspecificacaoContasCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosEspecificacaoContas();
            }
            catch
            {

            }
        }
        /// <summary>
        /// With false, only the context is created, and nothing is read or loaded until
        /// GetTodosEspecificacaoContas is called.
        /// </summary>
        public EspecificacaoContasCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosEspecificacaoContas();
                }
            }
            catch
            {

            }
        }
        #endregion
        #region Objetos de dados

        public ObservableCollection<EspecificacaoContas> ListaTodosEspecificacaoContas
        {
            get
            {
                return _listaTodosEspecificacaoContas;
            }
            set
            {
                _listaTodosEspecificacaoContas = value;
            }
        }
        /// <summary>
        /// Holds the last search result and stays null until BuscaEspecificacao first runs.
        /// </summary>
        public ObservableCollection<EspecificacaoContas> ListaEspecificacaoContas { get; set; }
        private ObservableCollection<EspecificacaoContas> _listaTodosEspecificacaoContas = new ObservableCollection<EspecificacaoContas>();    
        private DadosContext contexto;
        #endregion
        #region Eventos
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Matches a term against the local list both as text and as an id. "12" keeps items whose
        /// description contains "12" or whose id is 12. A null or empty term keeps every item,
        /// because every string contains "".
        /// </summary>
        public void BuscaEspecificacao(string palavra)
        {
            long valorInt = -1;
            // When parsing fails, TryParse sets valorInt to 0, not -1.
            long.TryParse(palavra, out valorInt);
            string valor = (palavra ?? "").ToLower();
            var filtrados = from it in ListaTodosEspecificacaoContas 
                            where ((it.descricao ?? "").ToLower().Contains(valor) || it.idEspecificacaoContas == valorInt) 
                            select it;
            try
            {
                // The same collection is reused across searches. Listeners hear only "temItens",
                // and only when something matched.
                if (ListaEspecificacaoContas == null)
                    ListaEspecificacaoContas = new ObservableCollection<EspecificacaoContas>();
                ListaEspecificacaoContas.Clear();
                foreach(var itemRetorno in filtrados)
                {
                    ListaEspecificacaoContas.Add(itemRetorno);
                }
                if (ListaEspecificacaoContas.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }
                // The server search goes out after the local filter. The completion callback
                // merges its results into ListaTodosEspecificacaoContas, not into
                // ListaEspecificacaoContas, so the filtered list only shows them on a later
                // search.
                var buscaGlobal = contexto.GetEspecificacaoContasByBuscaQuery(palavra);
                buscaGlobal = buscaGlobal.Take(250);
                contexto.Load(buscaGlobal, LoadEspecificacaoContasCompleto, null);
                // Load returns before any data arrives, so this signal comes before the callback's
                // signals.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }
        // Executa quando o método Load termina sua execução
        private void LoadEspecificacaoContasCompleto(LoadOperation<EspecificacaoContas> lo)
        {
            // Trata eventual erro na consulta
            if (lo.HasError)
            {
                // Marking the error as handled keeps the load operation from throwing it, so
                // listeners learn of the failure only through loadErro.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // Replaces entities by id instead of adding duplicates, and a replaced entity moves to
            // the end. For example, list ids 1, 2, 3 and results 2, 5 give 1, 3, 2, 5.
            foreach (var item in lo.Entities)
            {
                var it = ListaTodosEspecificacaoContas.FirstOrDefault(it1 => it1.idEspecificacaoContas == item.idEspecificacaoContas);
                if (it != null)
                {
                    ListaTodosEspecificacaoContas.Remove(it);
                }
                ListaTodosEspecificacaoContas.Add(item);
            }
            SetTodosEspecificacaoContas();
            if (ListaTodosEspecificacaoContas.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");    
            }
            OnPropertyChanged("Pronto");
            return;
        }
        /// <summary>
        /// Drops the resource entry under the shared key and empties the context's entity set,
        /// while the list keeps the entity objects. It then stores this list instance in isolated
        /// storage settings under that key and always returns true.
        /// </summary>
        public bool SetTodosEspecificacaoContas()
        {
            string chave = "listaEspecificacaoContas";
            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove(chave);
            }
            if (contexto != null)
            {
                contexto.EspecificacaoContas.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosEspecificacaoContas;
            return true;
        }
        /// <summary>
        /// Resources take priority over isolated storage, and the list ends up empty when neither
        /// has the key. A server load of up to 50 rows is then queued. The cast and copy run
        /// outside the try, so a wrongly typed cached value throws to the caller.
        /// </summary>
        public void GetTodosEspecificacaoContas()
        {
            string chave = "listaEspecificacaoContas";
            ObservableCollection<EspecificacaoContas> listaResources;
            if (Application.Current.Resources.Contains(chave))
            {
                listaResources = (ObservableCollection<EspecificacaoContas>)Application.Current.Resources[chave];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                listaResources = (ObservableCollection<EspecificacaoContas>)IsolatedStorageSettings.ApplicationSettings[chave];
            }
            else
            {
                listaResources = new ObservableCollection<EspecificacaoContas>();
            }
            // The snapshot matters because the cached collection can be this very list, since
            // SetTodosEspecificacaoContas stores the instance itself. Clearing before copying
            // would lose every item.
            List<EspecificacaoContas> copia = listaResources.ToList();
            ListaTodosEspecificacaoContas.Clear();
            foreach (EspecificacaoContas item in copia)
            {
                ListaTodosEspecificacaoContas.Add(item);
            }
            if (ListaTodosEspecificacaoContas != null && ListaTodosEspecificacaoContas.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            // If contexto is null after a failed constructor, the exception thrown here is
            // swallowed, so no load starts and loadIniciado is never raised.
            try
            {
                var queryEspecificacaoContas = contexto.GetEspecificacaoContasQuery();
                queryEspecificacaoContas = queryEspecificacaoContas.Take(50);
                contexto.Load(queryEspecificacaoContas, LoadEspecificacaoContasCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
