/*
 * Caches Fabricantes entities for the client. GetTodosFabricantes restores the list from the
 * "listaFabricantes" application resource or isolated-storage entry through SetLista. It then
 * loads every Fabricantes entity the server query returns, with no Take cap, and
 * LoadFabricantesCompleto merges them by idFabricantes and persists the list again. State changes
 * are reported only as PropertyChanged names such as "loadIniciado", "loadCompleto", "loadErro",
 * "temItens", "semItens" and "Pronto".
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
    public class FabricantesCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<Fabricantes> _listaTodosFabricantes = new ObservableCollection<Fabricantes>();
        public ObservableCollection<Fabricantes> ListaTodosFabricantes
        {
            get
            {
                return _listaTodosFabricantes;
            }
            set
            {
                _listaTodosFabricantes = value;
            }
        }

        #region.........CONSTRUTORES....

        /// <summary>
        /// Exceptions from building the context or starting the load are swallowed, so the instance
        /// can end up with an empty list and no events.
        /// </summary>
        public FabricantesCadastrados()
        {
            try
            {
               contexto = new DadosContext();
               this.GetTodosFabricantes();
            }
            catch { }
        }

        /// <summary>
        /// Passing false skips loading; GetTodosFabricantes must then be called before the list has
        /// content.
        /// </summary>
        public FabricantesCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    this.GetTodosFabricantes();
                }
            }
            catch { }
        }

        #endregion .___Construtores

        #region .....................LISTA_FABRICANTES

        /// <summary>
        /// Each arriving entity replaces any cached one with the same idFabricantes, keeping ids
        /// unique: cached 1,2 plus results 2,3 become 1,2,3 with the new 2 after 1. The merge runs
        /// even when the load reported an error. Pronto is raised after the list has been
        /// persisted.
        /// </summary>
        private void LoadFabricantesCompleto(LoadOperation<Fabricantes> lo)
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

            foreach (Fabricantes item in lo.Entities)
            {
                Fabricantes element = this.ListaTodosFabricantes.FirstOrDefault(it => it.idFabricantes == item.idFabricantes);
                if (element != null) ListaTodosFabricantes.Remove(element);
                ListaTodosFabricantes.Add(item);
            }
            SetTodosFabricantes();
            contexto.Fabricantes.Clear();
            if (ListaTodosFabricantes.Count == 0)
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
        /// Drops the in-memory resource so later reads fall through to isolated storage, empties
        /// the context's Fabricantes set, and stores the list object itself under
        /// "listaFabricantes". Returns true.
        /// </summary>
        public bool SetTodosFabricantes()
        {
            string nomeRecurso = "listaFabricantes";
            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);

            if (contexto != null)
            {
                contexto.Fabricantes.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso)) IsolatedStorageSettings.ApplicationSettings.Remove(nomeRecurso);
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosFabricantes;

            return true;
        }

        public void GetTodosFabricantes()
        {
            ObservableCollection<Fabricantes> listaTods = new ObservableCollection<Fabricantes>();
            string nomeRecurso = "listaFabricantes";
            if (Application.Current.Resources.Contains(nomeRecurso))
                listaTods = (ObservableCollection<Fabricantes>)Application.Current.Resources[nomeRecurso];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                listaTods = (ObservableCollection<Fabricantes>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            else
                listaTods = new ObservableCollection<Fabricantes>();
            // Replaces the cache contents before the server is queried, so bound views show stored
            // data while the load is pending.
            this.SetLista(listaTods);
            try
            {
                // The query has no Take, so the callback may merge the full server result.
                var consulta = from c in contexto.GetFabricantesQuery()
                                 select c;

                contexto.Load(consulta, LoadFabricantesCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The copy guards against l being the cache instance itself, since SetTodosFabricantes
        /// stores that object; clearing first would otherwise empty the source. Refilling keeps the
        /// same bound collection.
        /// </summary>
        private void SetLista(ObservableCollection<Fabricantes> l)
        {
            List<Fabricantes> copia = l.ToList();
            ListaTodosFabricantes.Clear();
            foreach (Fabricantes item in copia)
            {
                ListaTodosFabricantes.Add(item);
            }
            if (ListaTodosFabricantes != null && ListaTodosFabricantes.Count > 0) OnPropertyChanged("temItens");
        }

        #endregion .____________________LISTA_Fabricantes


    }
}
