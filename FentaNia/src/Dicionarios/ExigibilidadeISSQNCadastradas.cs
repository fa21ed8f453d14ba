/*
 * Keeps a bindable list of ExigibilidadeISSQN records plus a filtered view of it for text
 * searches. The full list is filled first from a copy cached under "listaExigibilidadeISSQN"
 * (application resources, then isolated storage) and then by a server load through DadosContext.
 * The server results are merged by idExigibilidadeISSQN and the merged list is saved back to
 * isolated storage. BuscaIdentManualNFE filters the full list as it stands at call time into
 * ListaExigibilidadeISSQN, then starts a larger load whose results update only the full list.
 * Status is reported through PropertyChanged using signal names such as loadIniciado, loadErro,
 * loadCompleto, temItens, semItens and Pronto.
 */
using DraleRio.Models;
using ZenviRix.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Linq;

namespace FentaNia.Dicionarios
{
    public class ExigibilidadeISSQNCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by both load paths and by SetTodosExigibilidadeISSQN. It stays null if its
        /// construction throws inside a constructor's swallowed catch.
        /// </summary>
        private DadosContext contexto;

        #region Implementação PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // Taking a local copy avoids a null call if the last subscriber detaches between the
            // check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Implementação da Propriedade

        public ObservableCollection<ExigibilidadeISSQN> ListaTodosExigibilidadeISSQN
        {
            get
            {
                return _listaTodosExigibilidadeISSQN;
            }
            set
            {
                _listaTodosExigibilidadeISSQN = value;
            }
        }

        private ObservableCollection<ExigibilidadeISSQN> _listaTodosExigibilidadeISSQN = new ObservableCollection<ExigibilidadeISSQN>();

        #endregion

        /// <summary>
        /// Holds the search results; it stays null until the first BuscaIdentManualNFE call.
        /// </summary>
        public ObservableCollection<ExigibilidadeISSQN> ListaExigibilidadeISSQN { get; set; }
        public ExigibilidadeISSQNCadastradas()
        {
            try
            {
                // instância o contexto
                contexto = new DadosContext();

                // faz o load inicial dos ExigibilidadeISSQNCadastrados
                GetTodosExigibilidadeISSQN();
            }
            catch
            {

            }
        }

        /// <summary>
        /// With carregarLista false the full list starts empty, so a search run before any load
        /// finds nothing.
        /// </summary>
        public ExigibilidadeISSQNCadastradas(bool carregarLista)
        {
            try
            {
                // instância o contexto
                contexto = new DadosContext();

                if (carregarLista)
                {
                    // faz o load inicial dos ExigibilidadeISSQNCadastrados
                    GetTodosExigibilidadeISSQN();
                }
            }
            catch
            {

            }
        }

        public void BuscaIdentManualNFE(String palavra)
        {
            Int64 valorInt = -1;
            // TryParse leaves 0 when palavra is not a number, so the id test below then compares
            // against 0. For example, "12" matches id 12 or any description containing "12".
            Int64.TryParse(palavra, out valorInt);

            String valor = (palavra ?? "").ToLower();
            // The query is deferred: it runs in the foreach below against the full list as it is
            // at that moment. Lower-casing both sides makes the description match
            // case-insensitive.
            var dados = from it in ListaTodosExigibilidadeISSQN where (it.descricao ?? "").ToLower().Contains(valor) || it.idExigibilidadeISSQN == valorInt  select it;
            try
            {
                // The same collection is reused across calls, so a reference taken earlier sees the
                // new results.
                if (ListaExigibilidadeISSQN == null)
                    ListaExigibilidadeISSQN = new ObservableCollection<ExigibilidadeISSQN>();
                ListaExigibilidadeISSQN.Clear();
                foreach (ExigibilidadeISSQN item in dados)
                {
                    ListaExigibilidadeISSQN.Add(item);
                }
                // Only temItens is raised here; an empty result raises no signal.
                if (ListaExigibilidadeISSQN.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                EntityQuery<ExigibilidadeISSQN> query = contexto.GetExigibilidadeISSQNQuery();
                // Requests up to 250 records, more than the 50 of the initial load. They arrive
                // later and are merged into the full list only, so this call's results do not
                // include them.
                query = query.Take(250);
                contexto.Load(query, LoadExigibilidadeISSQNCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {}
        }

        private void LoadExigibilidadeISSQNCompleto(LoadOperation<ExigibilidadeISSQN> lo)
        {
            if (lo.HasError)
            {
                // The failure is marked handled so the operation does not throw, and the merge and
                // the final signals still run.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities)
            {
                // Replacing by id keeps one entry per id. A reloaded record moves to the end: a
                // cached 1,2,3 with a server reply of 2 gives 1,3,2.
                ExigibilidadeISSQN removeItem = ListaTodosExigibilidadeISSQN.FirstOrDefault(it => it.idExigibilidadeISSQN == item.idExigibilidadeISSQN);
                if (removeItem != null)
                {
                    ListaTodosExigibilidadeISSQN.Remove(removeItem);
                }
                ListaTodosExigibilidadeISSQN.Add(item);
            }
            // Saves only after the merge, so storage holds the union of the cached and loaded
            // records.
            SetTodosExigibilidadeISSQN();
            if(ListaTodosExigibilidadeISSQN.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            // Pronto is always the last signal of a completed load, whatever the outcome.
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosExigibilidadeISSQN()
        {
            // apaga a lista atual do contexto
            String keyAplic = "listaExigibilidadeISSQN";
            if (Application.Current.Resources.Contains(keyAplic))
                Application.Current.Resources.Remove(keyAplic);
            // Clearing the context's set detaches the entities, but the list still references
            // them, and the list is what gets stored.
            if (contexto != null)
                contexto.ExigibilidadeISSQNs.Clear();
            // apaga a antiga
            if (IsolatedStorageSettings.ApplicationSettings.Contains(keyAplic))
                IsolatedStorageSettings.ApplicationSettings.Remove(keyAplic);
            // inclui a nova
            IsolatedStorageSettings.ApplicationSettings[keyAplic] = ListaTodosExigibilidadeISSQN;
            return true;
        }
        public void GetTodosExigibilidadeISSQN()
        {
            String keyAplic = "listaExigibilidadeISSQN";
            ObservableCollection<ExigibilidadeISSQN> value;
            if (Application.Current.Resources.Contains(keyAplic))
            {
                value = (ObservableCollection<ExigibilidadeISSQN>)Application.Current.Resources[keyAplic];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(keyAplic))
            {
                value = (ObservableCollection<ExigibilidadeISSQN>)IsolatedStorageSettings.ApplicationSettings[keyAplic];
            }
            else
            {
                value = new ObservableCollection<ExigibilidadeISSQN>();
            }
            // Outside the try, so a cast failure from a cached value of another type propagates to
            // the caller.
            SetLista(value);

            try
            {
                EntityQuery<ExigibilidadeISSQN> query = contexto.GetExigibilidadeISSQNQuery();
                query = query.Take(50);
                contexto.Load(query, LoadExigibilidadeISSQNCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }

        private void SetLista(ObservableCollection<ExigibilidadeISSQN> l)
        {
            // The snapshot is needed when l is this very collection, for example the one saved
            // earlier and returned by isolated storage; clearing first would otherwise lose every
            // item.
            List<ExigibilidadeISSQN> copia = l.ToList();
            ListaTodosExigibilidadeISSQN.Clear();

            foreach (var item in copia)
            {
                ListaTodosExigibilidadeISSQN.Add(item);
            }
            if (ListaTodosExigibilidadeISSQN != null)
            {
                if (ListaTodosExigibilidadeISSQN.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }
            }
        }

    }
}
