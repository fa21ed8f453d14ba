/*
 * Keeps a client-side list of cash-bag fiscal-receipt statuses under the key
 * "listaStatusMaloteCuponsFiscais". GetTodosStatusMaloteCuponsFiscais first shows a cached copy,
 * taken from application resources or else isolated-storage settings. It then asks DadosContext
 * for the server rows. When they arrive, LoadStatusMaloteCuponsFiscaisCompleto merges them by id
 * and calls SetTodosStatusMaloteCuponsFiscais to store the result. Listeners follow progress
 * through PropertyChanged names used as signals rather than property names, and must test
 * PropertyName to tell them apart.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class StatusMaloteCuponsFiscaisCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is read once into a local so a concurrent unsubscribe cannot null it between
        /// the check and the call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<StatusMaloteCuponsFiscais> _listaTodosStatusMaloteCuponsFiscais = new ObservableCollection<StatusMaloteCuponsFiscais>();
        /// <summary>
        /// Replacing this collection raises no notification; bindings keep the old object.
        /// </summary>
        public ObservableCollection<StatusMaloteCuponsFiscais> ListaTodosStatusMaloteCuponsFiscais
        {
            get { return _listaTodosStatusMaloteCuponsFiscais; }
            set
            {
                _listaTodosStatusMaloteCuponsFiscais = value; 
            }
        }

        /// <summary>
        /// Loads immediately; any exception, including from creating the context, is swallowed and
        /// leaves the object with whatever list it had.
        /// </summary>
        public StatusMaloteCuponsFiscaisCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosStatusMaloteCuponsFiscais();
            }
            catch { }
        }

        /// <summary>
        /// Passing false builds only the context, so the list stays empty until
        /// GetTodosStatusMaloteCuponsFiscais is called.
        /// </summary>
        public StatusMaloteCuponsFiscaisCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosStatusMaloteCuponsFiscais();
                }
            }
            catch { }
        }

        /// <summary>
        /// Callback for the load started in GetTodosStatusMaloteCuponsFiscais. On error the failure
        /// is marked handled so it is not thrown, "loadErro" is raised, and processing continues
        /// with the entities returned.
        /// </summary>
        private void LoadStatusMaloteCuponsFiscaisCompleto(LoadOperation<StatusMaloteCuponsFiscais> lo)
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

            // Merge by idStatusMaloteCuponsFiscais: a match is removed and the new entity
            // appended, so with cached ids [5,6] and 5 returned the order becomes [6,5]; nothing
            // absent from the result is removed.
            foreach (var item in lo.Entities)
            {
                var statusMaloteCuponsFiscais = ListaTodosStatusMaloteCuponsFiscais.FirstOrDefault(it => it.idStatusMaloteCuponsFiscais == item.idStatusMaloteCuponsFiscais);
                if (statusMaloteCuponsFiscais != null)
                {
                    ListaTodosStatusMaloteCuponsFiscais.Remove(statusMaloteCuponsFiscais);
                }

                ListaTodosStatusMaloteCuponsFiscais.Add(item);
            }

            // Storing happens before "semItens"/"temItens" and "Pronto", so a listener reacting to
            // "Pronto" finds the stored list already in place.
            SetTodosStatusMaloteCuponsFiscais();
            if (ListaTodosStatusMaloteCuponsFiscais.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Removing the resources entry makes the next GetTodosStatusMaloteCuponsFiscais read the
        /// settings copy. The settings get the collection by reference. The result is always true.
        /// </summary>
        public bool SetTodosStatusMaloteCuponsFiscais()
        {
            var key = "listaStatusMaloteCuponsFiscais";
            if (Application.Current.Resources.Contains(key))
            {
                Application.Current.Resources.Remove(key);
            }

            if (contexto != null)
            {
                contexto.StatusMaloteCuponsFiscais.Clear();
            }

            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosStatusMaloteCuponsFiscais;
            return true;
        }

        public void GetTodosStatusMaloteCuponsFiscais()
        {
            var key = "listaStatusMaloteCuponsFiscais";
            ObservableCollection<StatusMaloteCuponsFiscais> l;

            // Resources win over settings; if neither holds the key, an empty list is used. A
            // value of another type makes the cast throw outside the try.
            if (Application.Current.Resources.Contains(key))
            {
                l = (ObservableCollection<StatusMaloteCuponsFiscais>)Application.Current.Resources[key];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                l = (ObservableCollection<StatusMaloteCuponsFiscais>)IsolatedStorageSettings.
                    ApplicationSettings[key];
            }
            else
            {
                l = new ObservableCollection<StatusMaloteCuponsFiscais>();
            }

            // Copying before Clear matters because l can be the same collection this instance
            // stored earlier; clearing it first would leave nothing to copy.
            List<StatusMaloteCuponsFiscais> copia = l.ToList();
            ListaTodosStatusMaloteCuponsFiscais.Clear();
            foreach (var item in copia)
            {
                ListaTodosStatusMaloteCuponsFiscais.Add(item);
            } 

            // "temItens" can fire here from the cache and again after the load completes.
            if (ListaTodosStatusMaloteCuponsFiscais != null && ListaTodosStatusMaloteCuponsFiscais.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var q = contexto.GetStatusMaloteCuponsFiscaisQuery();
                // At most 50 rows are requested.
                q = q.Take(50);
                contexto.Load(q, LoadStatusMaloteCuponsFiscaisCompleto, null);
                // Raised only if Load did not throw; a failure to start is swallowed, and no later
                // event follows.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
    }
}
