/*
 * Caches EspecieDocumentoCedentes entities for the client. The list is restored from an
 * application resource or isolated-storage entry, and a server load through DadosContext then
 * merges up to 50 entities into it by idEspecieDocumentoCedentes and persists it again. Callers
 * follow progress through PropertyChanged names rather than real properties: "loadIniciado", then
 * "loadErro" or "loadCompleto", then "temItens" or "semItens", and finally "Pronto".
 * GetTodosEspecieDocumentoCedentes must run, from a constructor or by a caller, before the list
 * holds anything.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Linq;
namespace FentaNia.Dicionarios
{
    public class EspecieDocumentoCedentesCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<EspecieDocumentoCedentes> _listaTodosEspecieDocumentoCedentes = new ObservableCollection<EspecieDocumentoCedentes>();
        public ObservableCollection<EspecieDocumentoCedentes> ListaTodosEspecieDocumentoCedentes
        {
            get
            {
                return _listaTodosEspecieDocumentoCedentes;
            }
            set
            {
                _listaTodosEspecieDocumentoCedentes = value;
            }
        }

        #region.........CONSTRUTORES....

        /// <summary>
        /// Exceptions from creating the context or starting the load are swallowed, leaving an
        /// empty list and no events.
        /// </summary>
        public EspecieDocumentoCedentesCadastrados()
        {
            try
            {
               contexto = new DadosContext();
               this.GetTodosEspecieDocumentoCedentes();
            }
            catch { }
        }

        /// <summary>
        /// Passing false creates the context only; the list stays empty until
        /// GetTodosEspecieDocumentoCedentes is called.
        /// </summary>
        public EspecieDocumentoCedentesCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    this.GetTodosEspecieDocumentoCedentes();
                }
            }
            catch { }
        }

        #endregion .___Construtores

       

        #region .....................LISTA_ESPECIES

        /// <summary>
        /// Merges server results into the cache. Each entity replaces any cached one with the same
        /// idEspecieDocumentoCedentes, so ids stay unique and replaced items move to the end:
        /// cached ids 1,2,3 plus results 3,5 give 1,2,3,5 with a new 3. The merge and the persist
        /// step run even after a handled error.
        /// </summary>
        private void LoadEspecieDocumentoCedentesCompleto(LoadOperation<EspecieDocumentoCedentes> lo)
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
            foreach (EspecieDocumentoCedentes item in lo.Entities)
            {
                EspecieDocumentoCedentes element = this.ListaTodosEspecieDocumentoCedentes.FirstOrDefault(it => it.idEspecieDocumentoCedentes == item.idEspecieDocumentoCedentes);
                if (element != null) ListaTodosEspecieDocumentoCedentes.Remove(element);
                ListaTodosEspecieDocumentoCedentes.Add(item);
            }
            SetTodosEspecieDocumentoCedentes();
            // The count covers the whole merged cache, so a load that returns nothing still raises
            // temItens when older cached items remain.
            if (ListaTodosEspecieDocumentoCedentes.Count == 0)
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
        /// Uses the same key that GetTodosEspecieDocumentoCedentes reads, and the two must stay
        /// identical. It drops the in-memory resource entry so later reads fall through to isolated
        /// storage, empties the context's entity set, and stores the list object itself. Returns
        /// true.
        /// </summary>
        public bool SetTodosEspecieDocumentoCedentes()
        {
            string nomeRecurso = "listaEstadoCivil";
            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);

            if (contexto != null)
            {
                contexto.EspecieDocumentoCedentes.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso)) IsolatedStorageSettings.ApplicationSettings.Remove(nomeRecurso);
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosEspecieDocumentoCedentes;

            return true;
        }

        /// <summary>
        /// Restores the cache from the application resource, else from isolated storage, else
        /// leaves it empty, and then starts the server load.
        /// </summary>
        public void GetTodosEspecieDocumentoCedentes()
        {
            ObservableCollection<EspecieDocumentoCedentes> listaTods = new ObservableCollection<EspecieDocumentoCedentes>();
            string nomeRecurso = "listaEstadoCivil";
            if (Application.Current.Resources.Contains(nomeRecurso))
                listaTods = (ObservableCollection<EspecieDocumentoCedentes>)Application.Current.Resources[nomeRecurso];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                listaTods = (ObservableCollection<EspecieDocumentoCedentes>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            else
                listaTods = new ObservableCollection<EspecieDocumentoCedentes>();
            // The stored collection can be the same instance as the cache, because
            // SetTodosEspecieDocumentoCedentes stores that object. Copying it first keeps Clear
            // from wiping the source, and refilling in place keeps bindings on the existing
            // instance.
            List<EspecieDocumentoCedentes> copia = listaTods.ToList();
            ListaTodosEspecieDocumentoCedentes.Clear();
            foreach (EspecieDocumentoCedentes item in copia)
            {
                ListaTodosEspecieDocumentoCedentes.Add(item);
            }
            if (ListaTodosEspecieDocumentoCedentes != null && ListaTodosEspecieDocumentoCedentes.Count > 0) OnPropertyChanged("temItens");
            try
            {
                var consulta = from c in contexto.GetEspecieDocumentoCedentesQuery()
                                 select c;
                // At most 50 entities are requested. loadIniciado is raised once the asynchronous
                // request is sent, before its callback runs.
                var results = consulta.Take(50);

                contexto.Load(results, LoadEspecieDocumentoCedentesCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception){ }
        }

        #endregion .____________________LISTA_ESPECIES


    }
}
