/*
 * Keeps a client-side list of accounts-payable statuses. The list is filled first from a cached
 * copy in application resources or isolated-storage settings, then refreshed by an asynchronous
 * query through a DadosContext. GetTodosStatusContasPagar copies the cache into
 * ListaTodosStatusContasPagar and starts the load. LoadStatusContasPagarCompleto merges the
 * returned entities by id and calls SetTodosStatusContasPagar, which stores the list under
 * "listaStatusContas". Progress reaches listeners as PropertyChanged names that are not
 * properties: "loadIniciado", "loadErro" or "loadCompleto", then "semItens" or "temItens", then
 * "Pronto".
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
    public class StatusContasPagarCadastradas : INotifyPropertyChanged
    {
        private readonly DadosContext _contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local first means a subscriber removed between the null check
        /// and the call cannot cause a NullReferenceException.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<StatusContasPagar> _listaTodosStatusContasPagar = new ObservableCollection<StatusContasPagar>();
        /// <summary>
        /// The setter raises no PropertyChanged, so bindings are not told when the collection
        /// object is replaced.
        /// </summary>
        public ObservableCollection<StatusContasPagar> ListaTodosStatusContasPagar
        {
            get { return _listaTodosStatusContasPagar; }
            set
            {
                _listaTodosStatusContasPagar = value; 
            }
        }

        /// <summary>
        /// Only the parameterless constructor creates this collection; after the bool constructor
        /// it stays null.
        /// </summary>
        public ObservableCollection<StatusContasPagar> ListaStatusContasPagar { get; set; }

        public StatusContasPagarCadastradas()
        {
            // Any failure, including creating the context, is swallowed; _contexto may then stay
            // null, which SetTodosStatusContasPagar checks and GetTodosStatusContasPagar meets
            // inside its own try.
            try
            {
                _contexto = new DadosContext();
                ListaStatusContasPagar = new ObservableCollection<StatusContasPagar>();
                GetTodosStatusContasPagar();
            }
            catch { }
        }

        /// <summary>
        /// With carregarLista false neither cache nor server is read until
        /// GetTodosStatusContasPagar is called.
        /// </summary>
        public StatusContasPagarCadastradas(bool carregarLista)
        {
            try
            {
                _contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosStatusContasPagar();
                }
            }
            catch { }
        }

        /// <summary>
        /// MarkErrorAsHandled keeps the failed operation from throwing its error; listeners only
        /// see "loadErro", and the merge below still runs on whatever entities came back.
        /// </summary>
        private void LoadStatusContasPagarCompleto(LoadOperation<StatusContasPagar> lo)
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

            // A returned entity replaces the cached one with the same id and moves to the end:
            // cached [1,2,3] with 2 returned becomes [1,3,2]. Cached entries the server did not
            // return are kept.
            foreach (var item in lo.Entities)
            {
                var statusContasPagar = ListaTodosStatusContasPagar.FirstOrDefault(it => it.idStatusContasPagar == item.idStatusContasPagar);
                if (statusContasPagar != null)
                {
                    ListaTodosStatusContasPagar.Remove(statusContasPagar);
                }

                ListaTodosStatusContasPagar.Add(item);
            }

            SetTodosStatusContasPagar();
            OnPropertyChanged(ListaTodosStatusContasPagar.Count == 0 ? "semItens" : "temItens");

            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Drops the resources entry so the next read falls to the settings copy, which is this
        /// same collection object. Always returns true.
        /// </summary>
        public bool SetTodosStatusContasPagar()
        {
            if (Application.Current.Resources.Contains("listaStatusContas"))
            {
                Application.Current.Resources.Remove("listaStatusContas");
            }

            if (_contexto != null)
            {
                _contexto.ContasPagars.Clear();
            }

            IsolatedStorageSettings.ApplicationSettings["listaStatusContas"] = ListaTodosStatusContasPagar;
            return true;
        }

        public void GetTodosStatusContasPagar()
        {
            ObservableCollection<StatusContasPagar> l;

            if (Application.Current.Resources.Contains("listaStatusContas"))
            {
                l = (ObservableCollection<StatusContasPagar>)Application.Current.Resources["listaStatusContas"];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaStatusContas"))
            {
                l = (ObservableCollection<StatusContasPagar>)IsolatedStorageSettings.ApplicationSettings["listaStatusContas"];
            }
            else
            {
                l = new ObservableCollection<StatusContasPagar>();
            }

            // The snapshot comes before Clear because l can be this very collection once this
            // instance has stored it; clearing first would empty the source and lose every entry.
            List<StatusContasPagar> copia = l.ToList();
            ListaTodosStatusContasPagar.Clear();
            foreach (var item in copia)
            {
                ListaTodosStatusContasPagar.Add(item);
            } 

            if (ListaTodosStatusContasPagar != null && ListaTodosStatusContasPagar.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var q = _contexto.GetStatusContasPagarQuery();
                // Only the first 50 rows are requested.
                q = q.Take(50);
                // Load returns at once and the merge happens later in
                // LoadStatusContasPagarCompleto; if starting it throws, the error is swallowed and
                // "loadIniciado" is not raised.
                _contexto.Load(q, LoadStatusContasPagarCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
    }
}
