/*
 * Caches GarantiasProd entities on the client and answers lookups by id from that cache.
 * GetTodosGarantiasProd restores the list from the "listaGarantiasProd" application resource or
 * isolated-storage entry via SetLista. It then requests up to 50 entities, and
 * LoadGarantiasProdCompleto merges them by idGarantiasProd and stores the list again.
 * BuscaIdentManualNFE reads only this cache, so its answer depends on what has been restored or
 * loaded so far. Progress is reported as PropertyChanged names such as "loadIniciado",
 * "loadCompleto", "temItens" and "Pronto".
 */
using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using System.Linq;
using System.Collections.Generic;


namespace FentaNia.Dicionarios
{
    public class GarantiasProdCadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<GarantiasProd> _listaTodosGarantiasProd = new ObservableCollection<GarantiasProd>();
        public ObservableCollection<GarantiasProd> ListaTodosGarantiasProd
        {
            get
            {
                return _listaTodosGarantiasProd;
            }
            set
            {
                _listaTodosGarantiasProd = value;
            }
        }

        public ObservableCollection<GarantiasProd> ListaGarantiasProd
        {
            get;
            set;
        }

        #region.........CONSTRUTORES....

        /// <summary>
        /// Exceptions from creating the context or starting the load are swallowed, leaving an
        /// empty cache and no events.
        /// </summary>
        public GarantiasProdCadastradas()
        {
            try
            {
               contexto = new DadosContext();
               this.GetTodosGarantiasProd();
            }
            catch { }
        }

        /// <summary>
        /// Passing false creates the context only, so lookups return null until
        /// GetTodosGarantiasProd fills the cache.
        /// </summary>
        public GarantiasProdCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    this.GetTodosGarantiasProd();
                }
            }
            catch { }
        }

        #endregion .___Construtores

        #region .....................BUSCAS

        /// <summary>
        /// Matches idProd against idGarantiasProd in the local cache without contacting the server.
        /// It returns the first match, or null when the id is absent or the cache is not yet
        /// loaded.
        /// </summary>
        public GarantiasProd BuscaIdentManualNFE(int idProd)
        {

            var tl = from it in ListaTodosGarantiasProd
                     where it.idGarantiasProd == idProd
                     select it;

            return tl.FirstOrDefault();
        }

        #endregion ......................BUSCAS


        #region .....................LISTA_GARANTIAS

        /// <summary>
        /// Each arriving entity replaces any cached entity with the same idGarantiasProd, so ids
        /// stay unique and the new copy goes to the end: cached 4,7 plus results 4 give 7,4. The
        /// merge and persist steps run even after a handled error, and Pronto comes last.
        /// </summary>
        private void LoadGarantiasProdCompleto(LoadOperation<GarantiasProd> lo)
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
            
            foreach (GarantiasProd item in lo.Entities)
            {
                GarantiasProd element = this.ListaTodosGarantiasProd.FirstOrDefault(it => it.idGarantiasProd == item.idGarantiasProd);
                if (element != null) ListaTodosGarantiasProd.Remove(element);
                ListaTodosGarantiasProd.Add(item);
            }
            SetTodosGarantiasProd();
            if (ListaTodosGarantiasProd.Count == 0)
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
        /// Removes the in-memory resource so later reads use isolated storage, empties the
        /// context's GarantiasProds set, and stores the cache list object under
        /// "listaGarantiasProd". Returns true.
        /// </summary>
        public bool SetTodosGarantiasProd()
        {
            string nomeRecurso = "listaGarantiasProd";
            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);

            if (contexto != null)
            {
                contexto.GarantiasProds.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso)) IsolatedStorageSettings.ApplicationSettings.Remove(nomeRecurso);
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosGarantiasProd;

            return true;
        }

        /// <summary>
        /// Restores from the application resource, else from isolated storage, else starts empty,
        /// and then launches the server load.
        /// </summary>
        public void GetTodosGarantiasProd()
        {
            ObservableCollection<GarantiasProd> listaTods = new ObservableCollection<GarantiasProd>();
            string nomeRecurso = "listaGarantiasProd";
            if (Application.Current.Resources.Contains(nomeRecurso))
                listaTods = (ObservableCollection<GarantiasProd>)Application.Current.Resources[nomeRecurso];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                listaTods = (ObservableCollection<GarantiasProd>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            else
                listaTods = new ObservableCollection<GarantiasProd>();
            this.SetLista(listaTods);
            try
            {
                var consulta = from c in contexto.GetGarantiasProdQuery()
                                 select c;
                // Caps the request at 50 entities; any others reach the cache only if they were
                // already stored.
                var results = consulta.Take(50);

                contexto.Load(results, LoadGarantiasProdCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception){ }
        }

        /// <summary>
        /// l can be the same object as the cache, because SetTodosGarantiasProd stores that
        /// instance. The copy keeps Clear from emptying the source, and refilling in place keeps
        /// existing bindings.
        /// </summary>
        private void SetLista(ObservableCollection<GarantiasProd> l)
        {
            List<GarantiasProd> copia = l.ToList();
            ListaTodosGarantiasProd.Clear();
            foreach (GarantiasProd item in copia)
            {
                ListaTodosGarantiasProd.Add(item);
            }
            if (ListaTodosGarantiasProd != null && ListaTodosGarantiasProd.Count > 0) OnPropertyChanged("temItens");
        }

        #endregion .____________________LISTA_GARANTIAS


    }
}
