/*
 * Keeps a client-side list of customer-account types under the key "listaTipoContaCliente".
 * GetTodosTipoContaCliente first fills ListaTodosTipoContaCliente from a cached copy in
 * application resources or else isolated-storage settings. It then starts an asynchronous query
 * through DadosContext. LoadTipoContaClienteCompleto merges the returned entities by id and calls
 * SetTodosTipoContaCliente to store the list. PropertyChanged is raised with signal names,
 * "loadIniciado", "loadErro" or "loadCompleto", then "semItens" or "temItens", then "Pronto",
 * which listeners match on PropertyName.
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
    public class TipoContaClienteCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local so an unsubscribe between the check and the call cannot
        /// leave it null.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TipoContaCliente> _listaTodosTipoContaCliente = new ObservableCollection<TipoContaCliente>();
        /// <summary>
        /// No change notification is raised when the collection object is replaced.
        /// </summary>
        public ObservableCollection<TipoContaCliente> ListaTodosTipoContaCliente
        {
            get { return _listaTodosTipoContaCliente; }
            set{ _listaTodosTipoContaCliente = value; }
        }

        /// <summary>
        /// Exceptions from creating the context or loading are swallowed.
        /// </summary>
        public TipoContaClienteCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosTipoContaCliente();
            }
            catch { }
        }

        /// <summary>
        /// False skips loading; GetTodosTipoContaCliente must be called later to fill the list.
        /// </summary>
        public TipoContaClienteCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoContaCliente();
                }
            }
            catch { }
        }

        /// <summary>
        /// MarkErrorAsHandled stops the failed load from throwing; "loadErro" tells listeners
        /// instead, and the merge below still runs.
        /// </summary>
        private void LoadTipoContaClienteCompleto(LoadOperation<TipoContaCliente> lo)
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

            // A returned entity replaces any entry with the same idTipoContaCliente and is
            // appended: [4,7] with 4 returned becomes [7,4]. Entries the server did not return are
            // kept.
            foreach (var item in lo.Entities)
            {
                var tipoContaCliente = ListaTodosTipoContaCliente.FirstOrDefault(it => it.idTipoContaCliente == item.idTipoContaCliente);
                if (tipoContaCliente != null)
                {
                    ListaTodosTipoContaCliente.Remove(tipoContaCliente);
                }

                ListaTodosTipoContaCliente.Add(item);
            }

            // The list is stored before the item and "Pronto" signals, so listeners see the saved
            // state.
            SetTodosTipoContaCliente();
            if (ListaTodosTipoContaCliente.Count == 0)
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
        /// Dropping the resources entry sends the next read to the settings copy. The settings
        /// entry is removed and then set again to this collection by reference. Always returns
        /// true.
        /// </summary>
        public bool SetTodosTipoContaCliente()
        {
            var key = "listaTipoContaCliente";
            if (Application.Current.Resources.Contains(key))
            {
                Application.Current.Resources.Remove(key);
            }

            if (contexto != null)
            {
                contexto.TipoContaClientes.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(key);
            }

            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosTipoContaCliente;
            return true;
        }

        public void GetTodosTipoContaCliente()
        {
            var key = "listaTipoContaCliente";
            ObservableCollection<TipoContaCliente> l;

            // Resources are tried first, then settings, else an empty list; a stored value of
            // another type makes the cast throw outside the try.
            if (Application.Current.Resources.Contains(key))
            {
                l = (ObservableCollection<TipoContaCliente>)Application.Current.Resources[key];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                l = (ObservableCollection<TipoContaCliente>)IsolatedStorageSettings.
                    ApplicationSettings[key];
            }
            else
            {
                l = new ObservableCollection<TipoContaCliente>();
            }

            // The snapshot precedes Clear because l can be the collection this instance stored,
            // and clearing it first would lose every entry.
            List<TipoContaCliente> copia = l.ToList();
            ListaTodosTipoContaCliente.Clear();
            foreach (var item in copia)
            {
                ListaTodosTipoContaCliente.Add(item);
            }

            // "temItens" may fire twice: once for the cache here and again after the load.
            if (ListaTodosTipoContaCliente != null && ListaTodosTipoContaCliente.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var q = contexto.GetTipoContaClienteQuery();
                // Only the first 50 rows are requested.
                q = q.Take(50);
                contexto.Load(q, LoadTipoContaClienteCompleto, null);
                // Not reached if Load throws; that exception is swallowed and no completion event
                // follows.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
    }
}
