/*
 * Keeps a cached list of ServicosISSQN records keyed by codigoServicosISSQN and a search list
 * built from it. GetTodosServicosISSQN fills ListaTodosServicosISSQN from the application
 * resources or isolated storage under the key listaServicosISSQN, and asks the server for up to 50
 * records only when that cache is empty. BuscaServicosISSQN filters the cached list into
 * ListaServicosISSQN and also starts a server query by value. Results of both loads go through
 * LoadServicosISSQNCompleto, which merges them into the full list only, saves it and raises the
 * loadErro, loadCompleto, semItens, temItens and Pronto notifications.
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
    public class ServicosISSQNCadastrados : INotifyPropertyChanged
    {

        private ObservableCollection<ServicosISSQN> _listaTodosServicosIssqn = new ObservableCollection<ServicosISSQN>();

        public ObservableCollection<ServicosISSQN> ListaTodosServicosISSQN
        {
            get { return _listaTodosServicosIssqn; }
            // Replacing the collection raises no PropertyChanged, so bindings keep the old
            // instance.
            set { _listaTodosServicosIssqn = value; }
        }
        /// <summary>
        /// Holds the latest local search results; server results from BuscaServicosISSQN are not
        /// added to it.
        /// </summary>
        public ObservableCollection<ServicosISSQN> ListaServicosISSQN { get; set; }

        private DadosContext contexto;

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

        public ServicosISSQNCadastrados()
        {
            try
            {
                // ListaServicosISSQN is created before the load so BuscaServicosISSQN always has a
                // list to clear; exceptions here are caught.
                contexto = new DadosContext();
                ListaServicosISSQN = new ObservableCollection<ServicosISSQN>();
                GetTodosServicosISSQN();
            }
            catch { }
        }

        public void BuscaServicosISSQN(string palavra)
        {
            long valorInt = -1;
            // TryParse writes 0 when parsing fails, so non-numeric text also matches code 0.
            // Example: "limp" gives valorInt 0 and matches code 0 or descriptions containing
            // "limp".
            long.TryParse(palavra, out valorInt);
            string valor = (palavra ?? "").ToLower();

            // No Take is applied here, so every matching record goes into the search list; an
            // empty word matches all of them.
            var encontrados = ListaTodosServicosISSQN.Where(it => it.codigoServicosISSQN == valorInt || (it.descricao ?? "").ToLower().Contains(valor));
            try
            {
                ListaServicosISSQN.Clear();
                foreach (var item in encontrados)
                {
                    ListaServicosISSQN.Add(item);
                }
                if (ListaServicosISSQN.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                // The server search runs after the local filter; its results only reach the full
                // list, so a new Busca call is needed to see them in ListaServicosISSQN.
                EntityQuery<ServicosISSQN> query = contexto.GetServicosISSQNByValorQuery(palavra);
                contexto.Load(query, LoadServicosISSQNCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (System.Exception ex)
            {
            }
        }

        private void LoadServicosISSQNCompleto(LoadOperation<ServicosISSQN> lo)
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

            // Each returned item replaces any entry with the same codigoServicosISSQN and is
            // appended at the end. Example: [10,20] merged with [20,30] gives [10,20,30], with the
            // new 20 object.
            foreach (ServicosISSQN item in lo.Entities)
            {
                ServicosISSQN original = ListaTodosServicosISSQN.FirstOrDefault(it => it.codigoServicosISSQN == item.codigoServicosISSQN);
                if (original != null)
                {
                    ListaTodosServicosISSQN.Remove(original);
                }
                ListaTodosServicosISSQN.Add(item);
            }
            SetTodosServicosISSQN();
            if (ListaTodosServicosISSQN.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosServicosISSQN()
        {
            String valueName = "listaServicosISSQN";

            if (Application.Current.Resources.Contains(valueName))
            {
                Application.Current.Resources.Remove(valueName);
            }

            if (this.contexto != null)
            {
                // The context's ServicosISSQNs set is emptied after each save; the list keeps its
                // own references.
                this.contexto.ServicosISSQNs.Clear();
            }
            // The indexer overwrites any earlier value, so no Contains check is needed; the
            // resource entry is only removed, never re-added.
            IsolatedStorageSettings.ApplicationSettings[valueName] = this.ListaTodosServicosISSQN;
            return true;
        }

        public void GetTodosServicosISSQN()
        {
            String valueName = "listaServicosISSQN";
            ObservableCollection<ServicosISSQN> lista;

            if (Application.Current.Resources.Contains(valueName))
            {
                lista = (ObservableCollection<ServicosISSQN>)Application.Current.Resources[valueName];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(valueName))
                {
                    lista = (ObservableCollection<ServicosISSQN>)IsolatedStorageSettings.ApplicationSettings[valueName];
                }
                else
                {
                    lista = new ObservableCollection<ServicosISSQN>();
                }
            }

            // The copy is taken before Clear because lista may be ListaTodosServicosISSQN itself,
            // and clearing first would empty the source.
            List<ServicosISSQN> copia = lista.ToList();
            ListaTodosServicosISSQN.Clear();
            foreach (ServicosISSQN item in copia)
            {
                ListaTodosServicosISSQN.Add(item);
            }

            if (ListaTodosServicosISSQN != null && ListaTodosServicosISSQN.Count > 0)
            {
                OnPropertyChanged("temItens");
                // A non-empty cache ends the method here, so the server is asked for the full list
                // only when nothing was cached.
                return;
            }

            try
            {
                // Take(50) limits the initial load; if Load throws, loadIniciado is not raised.
                EntityQuery<ServicosISSQN> query = contexto.GetServicosISSQNQuery().Take(50);
                contexto.Load(query, LoadServicosISSQNCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception e)
            {
                return;
            }
        }

    }
}
