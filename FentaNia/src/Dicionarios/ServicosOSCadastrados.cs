/*
 * Keeps a cached list of ServicosOS records keyed by idServicosOS and a search list that also
 * receives server results. GetTodosServicosOS only reads the cache stored under the key
 * listaServicosOS in the application resources or isolated storage and starts no server load.
 * BuscaServicosOS filters that cache into ListaServicosOS, then starts a server query by value and
 * records it in ultimaBusca. LoadServicosOSCompleto merges every load into the full list, but adds
 * items to ListaServicosOS only for the load still held in ultimaBusca, then saves the full list
 * and raises the loadErro, loadCompleto, semItens, temItens and Pronto notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using DraleRio.Models;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using FentaNia;
using System.Windows.Controls;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class ServicosOSCadastrados : INotifyPropertyChanged
    {

        private ObservableCollection<ServicosOS> _listaTodosServicosOS = new ObservableCollection<ServicosOS>();

        public ObservableCollection<ServicosOS> ListaTodosServicosOS
        {
            get { return _listaTodosServicosOS; }
            // Replacing the collection raises no PropertyChanged, so bindings keep the old
            // instance.
            set { _listaTodosServicosOS = value; }
        }
        public ObservableCollection<ServicosOS> ListaServicosOS { get; set; }

        private DadosContext contexto;
        /// <summary>
        /// Holds the most recent search load; the callback compares against it so answers to older
        /// searches stay out of ListaServicosOS.
        /// </summary>
        private LoadOperation<ServicosOS> ultimaBusca;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public ServicosOSCadastrados()
        {
            try
            {
                // Any exception from creating the context or reading the cache is caught here.
                contexto = new DadosContext();
                ListaServicosOS = new ObservableCollection<ServicosOS>();
                GetTodosServicosOS();
            }
            catch { }
        }

        public ServicosOSCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                // Both constructors create the search list, so BuscaServicosOS has a list to clear
                // whichever is used.
                ListaServicosOS = new ObservableCollection<ServicosOS>();
                if (carregarLista)
                {
                    GetTodosServicosOS();
                }
            }
            catch { }
        }

        public void BuscaServicosOS(string palavra)
        {
            long valorInt = -1;
            // TryParse writes 0 when parsing fails, so non-numeric text also matches idServicosOS
            // 0. Example: "troca" gives valorInt 0 and matches id 0 or descriptions containing
            // "troca".
            long.TryParse(palavra, out valorInt);
            string valor = palavra == null ? null : palavra.ToLower();

            var encontrados = ListaTodosServicosOS.Where(it => it.idServicosOS == valorInt || (it.descricao ?? "").ToLower().Contains(valor));
            try
            {
                // The search list is cleared and refilled from the cache at once; server matches
                // are added later by the callback.
                ListaServicosOS.Clear();
                foreach (var item in encontrados)
                {
                    ListaServicosOS.Add(item);
                }
                if (ListaServicosOS.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                EntityQuery<ServicosOS> query = contexto.GetServicosOSByValorQuery(palavra);
                // Each call overwrites ultimaBusca, so only the newest search's callback updates
                // ListaServicosOS.
                ultimaBusca = contexto.Load(query, LoadServicosOSCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (System.Exception ex)
            {
            }
        }

        private void LoadServicosOSCompleto(LoadOperation<ServicosOS> lo)
        {
            // The merge below runs on both branches, so the cache is rewritten even after a failed
            // load.
            if (lo.HasError)
            {
                // Marking the error handled stops the domain context from rethrowing the load
                // failure.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            foreach (ServicosOS item in lo.Entities)
            {
                // Each returned item replaces any entry with the same idServicosOS in the full
                // list and is appended at the end. Example: [1,2] merged with [2,3] gives [1,2,3],
                // with the new 2 object.
                ServicosOS original = ListaTodosServicosOS.FirstOrDefault(it => it.idServicosOS == item.idServicosOS);
                if (original != null)
                {
                    ListaTodosServicosOS.Remove(original);
                }
                ListaTodosServicosOS.Add(item);
                // Loads other than the latest search, such as an earlier search still in flight,
                // update only the full list.
                if (lo != ultimaBusca)
                    continue;
                ServicosOS originalListaPesquisa = ListaServicosOS.FirstOrDefault(it => it.idServicosOS == item.idServicosOS);
                if (originalListaPesquisa != null)
                {
                    ListaServicosOS.Remove(original);
                }
                ListaServicosOS.Add(item);
            }
            SetTodosServicosOS();
            if (ListaTodosServicosOS.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosServicosOS()
        {
            String valueName = "listaServicosOS";

            if (Application.Current.Resources.Contains(valueName))
            {
                Application.Current.Resources.Remove(valueName);
            }

            if (this.contexto != null)
            {
                // The context's ServicosOS set is emptied after each save; the lists keep their
                // own references.
                this.contexto.ServicosOS.Clear();
            }
            // The indexer overwrites any earlier value; the resource entry is only removed, so
            // later reads come from isolated storage.
            IsolatedStorageSettings.ApplicationSettings[valueName] = this.ListaTodosServicosOS;
            return true;
        }

        public void GetTodosServicosOS()
        {
            String valueName = "listaServicosOS";
            ObservableCollection<ServicosOS> lista;

            if (Application.Current.Resources.Contains(valueName))
            {
                lista = (ObservableCollection<ServicosOS>)Application.Current.Resources[valueName];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(valueName))
                {
                    lista = (ObservableCollection<ServicosOS>)IsolatedStorageSettings.ApplicationSettings[valueName];
                }
                else
                {
                    lista = new ObservableCollection<ServicosOS>();
                }
            }

            // The copy is taken before Clear because lista may be ListaTodosServicosOS itself, and
            // clearing first would empty the source.
            List<ServicosOS> copia = lista.ToList();
            ListaTodosServicosOS.Clear();
            foreach (ServicosOS item in copia)
            {
                ListaTodosServicosOS.Add(item);
            }

            // Nothing from the server is requested here, so the full list only grows through
            // BuscaServicosOS results.
            if (ListaTodosServicosOS != null && ListaTodosServicosOS.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }

    }
}
