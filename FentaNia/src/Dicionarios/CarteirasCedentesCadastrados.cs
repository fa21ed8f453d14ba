/*
 * Keeps a local list of CarteirasCedentes records that is filled first from a cache under the key
 * "listaCarteirasCedentes" (application resources, then isolated storage) and then refreshed by an
 * asynchronous DadosContext load of at most 50 records. GetTodosCarteirasCedentes fills the list
 * from the cache and starts the load. LoadCarteirasCedentesCompleto merges the returned entities
 * by id and calls SetTodosCarteirasCedentes to store the list back as the cache entry. Progress is
 * reported only through PropertyChanged with status names (loadIniciado, loadErro or loadCompleto,
 * temItens or semItens, Pronto) rather than property names, so listeners must switch on those
 * strings.
 */
using ZenviRix.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;

namespace FentaNia.Dicionarios
{
    public class CarteirasCedentesCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in each constructor; if creating it throws, the constructors swallow the
        /// exception and it stays null, which is why SetTodosCarteirasCedentes checks it.
        /// </summary>
        DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        public ObservableCollection<CarteirasCedentes> ListaTodosCarteirasCedentes
        {
            get { return _listaTodosCarteirasCedentes; }
            set { _listaTodosCarteirasCedentes = value; }
        }
        private ObservableCollection<CarteirasCedentes> _listaTodosCarteirasCedentes = new ObservableCollection<CarteirasCedentes>();

        public CarteirasCedentesCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosCarteirasCedentes();
            }
            catch { }
        }

        /// <summary>
        /// With carregarLista false the list stays empty and no load starts until
        /// GetTodosCarteirasCedentes is called.
        /// </summary>
        public CarteirasCedentesCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosCarteirasCedentes();
                }
            }
            catch { }
        }
        /// <summary>
        /// Callback for the load started in GetTodosCarteirasCedentes; marking the error as handled
        /// keeps the failed operation from being rethrown, and the merge below still runs
        /// afterwards.
        /// </summary>
        private void LoadCarteirasCedentesCompleto(LoadOperation<DraleRio.Models.CarteirasCedentes> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            // Merges by idCarteirasCedentes: an item with the same id is removed and the new one
            // appended at the end, so with ids 1,2,3 in the list and 2,4 returned the order
            // becomes 1,3,2,4.
            foreach (DraleRio.Models.CarteirasCedentes item in lo.Entities)
            {
                DraleRio.Models.CarteirasCedentes it = ListaTodosCarteirasCedentes.FirstOrDefault(i => i.idCarteirasCedentes == item.idCarteirasCedentes);
                if (it != null)
                    ListaTodosCarteirasCedentes.Remove(it);

                ListaTodosCarteirasCedentes.Add(item);

            }
            // The cache is rewritten before semItens/temItens and Pronto are raised, so listeners
            // reacting to them see it already updated.
            SetTodosCarteirasCedentes();
            if (ListaTodosCarteirasCedentes.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            OnPropertyChanged("Pronto");
        }

        public bool SetTodosCarteirasCedentes()
        {
            string dataBaseName = "listaCarteirasCedentes";
            if (Application.Current.Resources.Contains(dataBaseName))
            {
                Application.Current.Resources.Remove(dataBaseName);
            }

            // Emptying the context's entity set leaves the loaded entities held only by the list.
            if (contexto != null)
                contexto.CarteirasCedentes.Clear();

            if (IsolatedStorageSettings.ApplicationSettings.Contains(dataBaseName))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(dataBaseName);
            }
            // The list instance itself is stored here, so this entry and
            // ListaTodosCarteirasCedentes are the same collection.
            IsolatedStorageSettings.ApplicationSettings[dataBaseName] = ListaTodosCarteirasCedentes;

            return true;
        }
        public void GetTodosCarteirasCedentes()
        {
            string dataBaseName = "listaCarteirasCedentes";
            ObservableCollection<DraleRio.Models.CarteirasCedentes> l;
            if (Application.Current.Resources.Contains(dataBaseName))
                l = (ObservableCollection<DraleRio.Models.CarteirasCedentes>)Application.Current.Resources[dataBaseName];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(dataBaseName))
                l = (ObservableCollection<DraleRio.Models.CarteirasCedentes>)IsolatedStorageSettings.ApplicationSettings[dataBaseName];
            else
                l = new ObservableCollection<DraleRio.Models.CarteirasCedentes>();
            // Snapshot taken before Clear: when l is the same collection stored by
            // SetTodosCarteirasCedentes, clearing the list first would also empty l and leave
            // nothing to copy back.
            List<DraleRio.Models.CarteirasCedentes> copia = l.ToList();
            ListaTodosCarteirasCedentes.Clear();
            foreach (DraleRio.Models.CarteirasCedentes it in copia)
            {
                ListaTodosCarteirasCedentes.Add(it);
            }
            if (ListaTodosCarteirasCedentes != null && ListaTodosCarteirasCedentes.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                EntityQuery<DraleRio.Models.CarteirasCedentes> query = contexto.GetCarteirasCedentesQuery();
                query = query.Take(50); // maximo de resultados buscados deve ser 50, para chamada curta

                contexto.Load(query, LoadCarteirasCedentesCompleto, null);
                // Load returns before its callback runs, so loadIniciado always comes before
                // loadErro or loadCompleto.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception e2)
            {

            }
        }
    }
}
