/*
 * Keeps the product tax regime list in ListaTodosRegimeTributarioProd. The list is filled first
 * from an application resource or from isolated storage, then refreshed with up to 50 records that
 * DadosContext loads from the server. GetTodosRegimeTributarioProd copies the cache in through
 * SetLista and starts the asynchronous load. LoadRegimeTributarioProdCompleto merges the results
 * and calls SetTodosRegimeTributarioProd to store the collection. Progress is reported only
 * through PropertyChanged names such as temItens, loadIniciado, loadErro and Pronto, which are not
 * real properties.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Caches the product tax regime list. Like the special regimes, it always refreshes from the
    /// server after loading the cache.
    /// </summary>
    public class RegimeTributarioProdCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Each constructor creates this. If creation throws, the constructor's catch leaves it
        /// null, no load runs, and SetTodosRegimeTributarioProd skips clearing it.
        /// </summary>
        DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local keeps a handler that unsubscribes between the null
            // check and the call from causing a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }

        ObservableCollection<RegimeTributarioProd> _listaTodosRegimeTributarioProd = new ObservableCollection<RegimeTributarioProd>();

        public ObservableCollection<RegimeTributarioProd> ListaTodosRegimeTributarioProd
        {
            get { return _listaTodosRegimeTributarioProd; }
            // Replacing the collection here raises no notification. Later calls to SetLista and
            // the load callback work on the new instance.
            set { _listaTodosRegimeTributarioProd = value; }
        }

        public ObservableCollection<RegimeTributarioProd> ListaRegimeTributarioProd { get; set; }

       
        /// <summary>
        /// Only this constructor creates ListaRegimeTributarioProd. After the bool constructor it
        /// is null.
        /// </summary>
        public RegimeTributarioProdCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                ListaRegimeTributarioProd = new ObservableCollection<RegimeTributarioProd>();
                GetTodosRegimeTributarioProd();
            }
            catch
            { }

        }

        public RegimeTributarioProdCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosRegimeTributarioProd();
                }
            }
            catch
            { }
        }

        private void LoadRegimeTributarioProdCompleto(LoadOperation<RegimeTributarioProd> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the failed operation from throwing. The
                // method still goes on to save and to raise Pronto.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }


            // Entries are matched by codigoRegimeTributarioProd. Existing ones are replaced and
            // new ones appended.
            foreach (var item in lo.Entities)
            {
                // Each server item scans the whole list. With 50 cached items and 50 server items,
                // that is up to 2,500 comparisons.
                var entRem = ListaTodosRegimeTributarioProd.FirstOrDefault(it => it.codigoRegimeTributarioProd == item.codigoRegimeTributarioProd);
                if (entRem != null)
                    ListaTodosRegimeTributarioProd.Remove(entRem);
                ListaTodosRegimeTributarioProd.Add(item);
            }
            // This also runs after an error. In that case the stored list holds only the
            // previously cached items.
            SetTodosRegimeTributarioProd();


            // A count of 0 here means neither the cache nor the server supplied any entry.
            if (ListaTodosRegimeTributarioProd.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            OnPropertyChanged("Pronto");


        }

        public bool SetTodosRegimeTributarioProd()
        {
            string storeLista = "listaRegimeTributarioProd";


            if (Application.Current.Resources.Contains(storeLista))
            {

                // With the resource gone, the next GetTodosRegimeTributarioProd falls through to
                // the storage value written below.
                Application.Current.Resources.Remove(storeLista);
            }

            if (contexto != null)
            {
                // This empties the context's entity set. The list keeps its own references to the
                // loaded entities.
                contexto.RegimeTributarioProds.Clear();
            }
            
            // The indexer overwrites any existing value, so no prior Remove is needed.
            IsolatedStorageSettings.ApplicationSettings[storeLista] = ListaTodosRegimeTributarioProd;

            return true;
        }
        public void GetTodosRegimeTributarioProd()
        {
            // This key must match the one in SetTodosRegimeTributarioProd.
            string storeLista = "listaRegimeTributarioProd";
            ObservableCollection<RegimeTributarioProd> listaCache;


            // If the stored value has another type, the cast throws. Inside a constructor the
            // catch swallows it, but a direct call lets it propagate.
            if (Application.Current.Resources.Contains(storeLista))
            {
                listaCache = (ObservableCollection<RegimeTributarioProd>)Application.Current.Resources[storeLista];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(storeLista))
            {
                listaCache = (ObservableCollection<RegimeTributarioProd>)IsolatedStorageSettings.ApplicationSettings[storeLista];
            }
            else
            {
                listaCache = new ObservableCollection<RegimeTributarioProd>();
            }
            // Cached items are shown first and the server result is merged in later by
            // LoadRegimeTributarioProdCompleto.
            SetLista(listaCache);



            try
            {
                EntityQuery<RegimeTributarioProd> consultaRegimeTributarioProd = contexto.GetRegimeTributarioProdQuery();
                // The query is capped at 50 records, so any entries beyond that come only from the
                // cache.
                consultaRegimeTributarioProd = consultaRegimeTributarioProd.Take(50);
                contexto.Load(consultaRegimeTributarioProd, LoadRegimeTributarioProdCompleto, null);
                // This is raised as soon as Load returns. loadCompleto or loadErro arrives later
                // from the callback.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception erro)
            {
            }
        }
        /// <summary>
        /// Raises temItens only when items exist. Pronto is left to the load callback.
        /// </summary>
        private void SetLista(ObservableCollection<RegimeTributarioProd> l)
        {
            // Copying first matters when l is the same instance as ListaTodosRegimeTributarioProd,
            // for example after SetTodosRegimeTributarioProd stored it. Without the copy, Clear
            // would empty l before its items were read.
            List<RegimeTributarioProd> copia = l.ToList();
            ListaTodosRegimeTributarioProd.Clear();

            foreach (var item in copia)
            {
                ListaTodosRegimeTributarioProd.Add(item);

            }

            if (ListaTodosRegimeTributarioProd != null && ListaTodosRegimeTributarioProd.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
