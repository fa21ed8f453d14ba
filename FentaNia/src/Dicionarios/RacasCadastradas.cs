/*
 * Keeps a cached list of Racas records and a filtered search list built from it. GetTodosRacas
 * fills ListaTodosRacas from the application resources or isolated storage under the key
 * listaRacas, then loads every Racas record from the DadosContext without a limit.
 * LoadRacasCompleto merges the returned records by idRacas, saves the list and raises status
 * notifications named loadErro, loadCompleto, semItens, temItens and Pronto. SetTodosRacas removes
 * the resource entry and writes only to isolated storage, so later lookups fall through to
 * isolated storage. BuscaRacas searches only the in-memory list and never queries the server.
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
    public class RacasCadastradas : INotifyPropertyChanged
    {

        private ObservableCollection<Racas> _listaTodosRacas = new ObservableCollection<Racas>();

        public ObservableCollection<Racas> ListaTodosRacas
        {
            get { return _listaTodosRacas; }
            // Replacing the collection raises no PropertyChanged, so bindings keep the old
            // instance.
            set { _listaTodosRacas = value; }
        }
        /// <summary>
        /// Holds the results of the latest BuscaRacas call and is created only by the parameterless
        /// constructor.
        /// </summary>
        public ObservableCollection<Racas> ListaRacas { get; set; }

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

        public RacasCadastradas()
        {
            try
            {
                // Any exception from creating the context or starting the load is caught here.
                contexto = new DadosContext();
                ListaRacas = new ObservableCollection<Racas>();
                GetTodosRacas();
            }
            catch { }
        }

        public RacasCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                // This constructor leaves ListaRacas null and creates only the context unless
                // loading is requested.
                if (carregarLista)
                {
                    GetTodosRacas();
                }
            }
            catch { }
        }

        public void BuscaRacas(string palavra)
        {
            long valorInt = -1;
            // TryParse writes 0 when parsing fails, so text that is not a number still matches
            // records whose idRacas is 0. Example: "ab" gives valorInt 0 and matches id 0 or any
            // name containing "ab".
            long.TryParse(palavra, out valorInt);
            // With a null or empty word the text is empty, Contains("") is true for every name,
            // and the first 50 records are returned.
            string valor = (palavra ?? "").ToLower();

            // The query is deferred and capped at 50 matches; it only runs inside the foreach,
            // within the try.
            var encontrados = ListaTodosRacas.Where(it => it.idRacas == valorInt || (it.nome ?? "").ToLower().Contains(valor)).Take(50);
            try
            {
                ListaRacas.Clear();
                foreach (var item in encontrados)
                {
                    ListaRacas.Add(item);
                }
                if (ListaRacas.Count > 0)
                {
                    // No semItens is raised when nothing matches, so listeners see only the
                    // positive case.
                    OnPropertyChanged("temItens");
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void LoadRacasCompleto(LoadOperation<Racas> lo)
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

            // Each returned item replaces any entry with the same idRacas and is appended at the
            // end. Example: [1,2,3] merged with [2,4] gives [1,3,2,4].
            foreach (Racas item in lo.Entities)
            {
                Racas original = ListaTodosRacas.FirstOrDefault(it => it.idRacas == item.idRacas);
                if (original != null)
                {
                    ListaTodosRacas.Remove(original);
                }
                ListaTodosRacas.Add(item);
            }
            SetTodosRacas();
            if (ListaTodosRacas.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosRacas()
        {
            String valueName = "listaRacas";

            if (Application.Current.Resources.Contains(valueName))
            {
                Application.Current.Resources.Remove(valueName);
            }

            if (this.contexto != null)
            {
                // The context's Racas set is emptied after each save; the list keeps its own
                // references.
                this.contexto.Racas.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(valueName))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(valueName);
            }
            // The same collection instance is stored; nothing here calls Save on the settings.
            IsolatedStorageSettings.ApplicationSettings[valueName] = this.ListaTodosRacas;
            return true;
        }

        public void GetTodosRacas()
        {
            String valueName = "listaRacas";
            ObservableCollection<Racas> lista;

            if (Application.Current.Resources.Contains(valueName))
            {
                lista = (ObservableCollection<Racas>)Application.Current.Resources[valueName];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(valueName))
                {
                    lista = (ObservableCollection<Racas>)IsolatedStorageSettings.ApplicationSettings[valueName];
                }
                else
                {
                    lista = new ObservableCollection<Racas>();
                }
            }

            // The copy is taken before Clear because lista may be ListaTodosRacas itself, and
            // clearing first would empty the source.
            List<Racas> copia = lista.ToList();
            ListaTodosRacas.Clear();
            foreach (Racas item in copia)
            {
                ListaTodosRacas.Add(item);
            }

            if (ListaTodosRacas != null && ListaTodosRacas.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                // No Take is applied, so every Racas record the query returns is loaded; if Load
                // throws, loadIniciado is not raised.
                EntityQuery<Racas> query = contexto.GetRacasQuery();
                contexto.Load(query, LoadRacasCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception e)
            {
                return;
            }
        }

    }
}
