/*
 * Keeps a bindable list of IdentificaPresencialNFE records and a searchable filtered view of it.
 * On load, a copy cached under "listaIdentPresNFE" (application resources, then isolated storage)
 * is shown at once and up to 50 records are requested from DadosContext. The reply is merged by
 * idIdentificaPresencialNFE and the merged list is written back to isolated storage.
 * BuscaIdentManualNFE filters the current full list into a fresh ListaIdentificaPresencialNFE and
 * starts a 250-record load that refreshes only the full list. Listeners follow progress through
 * PropertyChanged signals; on a completed load "Pronto" comes last.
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
    public class IdentificaPresencialNFECadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Used by both loads and by SetTodosIdentificaPresencialNFE. Construction failures are
        /// swallowed by the constructors, which leave this field null.
        /// </summary>
        private DadosContext contexto;

        #region Implementação PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The local copy keeps the invocation from hitting null if every subscriber leaves
            // between the test and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Implementação da Propriedade

        public ObservableCollection<IdentificaPresencialNFE> ListaTodosIdentificaPresencialNFE
        {
            get
            {
                return _listaTodosIdentificaPresencialNFE;
            }
            set
            {
                _listaTodosIdentificaPresencialNFE = value;
            }
        }

        private ObservableCollection<IdentificaPresencialNFE> _listaTodosIdentificaPresencialNFE = new ObservableCollection<IdentificaPresencialNFE>();

        #endregion

        /// <summary>
        /// Replaced by a new collection on every search, so a reference held from an earlier search
        /// does not see later results.
        /// </summary>
        public ObservableCollection<IdentificaPresencialNFE> ListaIdentificaPresencialNFE { get; set; }
        public IdentificaPresencialNFECadastradas()
        {
            try
            {
                // instância o contexto
                contexto = new DadosContext();

                // faz o load inicial dos IdentificaPresencialNFECadastrados
                GetTodosIdentificaPresencialNFE();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Passing false skips the initial load, and both lists stay empty until a load runs.
        /// </summary>
        public IdentificaPresencialNFECadastradas(bool carregarLista)
        {
            try
            {
                // instância o contexto
                contexto = new DadosContext();

                if (carregarLista)
                {
                    // faz o load inicial dos IdentificaPresencialNFECadastrados
                    GetTodosIdentificaPresencialNFE();
                }
            }
            catch
            {

            }
        }

        public void BuscaIdentManualNFE(String palavra)
        {
            Int64 valorInt = -1;
            // On a non-numeric word TryParse sets valorInt to 0. "7" selects id 7 plus every
            // description containing "7"; "abc" selects descriptions containing "abc" or id 0.
            Int64.TryParse(palavra, out valorInt);

            String valor = (palavra ?? "").ToLower();
            // Deferred query, evaluated by the foreach below. It matches case-insensitively
            // because both the description and the word are lower-cased, and a null description
            // counts as empty.
            var dados = from it in ListaTodosIdentificaPresencialNFE where (it.descricao ?? "").ToLower().Contains(valor) || it.idIdentificaPresencialNFE == valorInt  select it;
            try
            {
                ListaIdentificaPresencialNFE = new ObservableCollection<IdentificaPresencialNFE>();
                // Raised because the property now points at a new instance, so bindings must
                // re-read it; it fires before the items are added.
                OnPropertyChanged("ListaIdentificaPresencialNFE");
                ListaIdentificaPresencialNFE.Clear();
                foreach (IdentificaPresencialNFE item in dados)
                {
                    ListaIdentificaPresencialNFE.Add(item);
                }
                // When nothing matches, no signal is raised, and the new empty collection is what
                // bindings see.
                if (ListaIdentificaPresencialNFE.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                EntityQuery<IdentificaPresencialNFE> query = contexto.GetIdentificaPresencialNFEQuery();
                // This load merges into the full list when it completes, but the filtered list
                // built above is not recomputed from it.
                query = query.Take(250);
                contexto.Load(query, LoadIdentificaPresencialNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {}
        }

        private void LoadIdentificaPresencialNFECompleto(LoadOperation<IdentificaPresencialNFE> lo)
        {
            if (lo.HasError)
            {
                // Handling the error stops the operation from throwing. Listeners get loadErro and
                // then still receive the count signal and Pronto.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities)
            {
                // Replacement by id prevents duplicates. Since the fresh copy is appended, a
                // cached 4,5,6 with a reply of 4 ends as 5,6,4.
                IdentificaPresencialNFE removeItem = ListaTodosIdentificaPresencialNFE.FirstOrDefault(it => it.idIdentificaPresencialNFE == item.idIdentificaPresencialNFE);
                if (removeItem != null)
                {
                    ListaTodosIdentificaPresencialNFE.Remove(removeItem);
                }
                ListaTodosIdentificaPresencialNFE.Add(item);
            }
            // Called only after the merge, so the stored list includes both the cached and the new
            // records.
            SetTodosIdentificaPresencialNFE();
            if(ListaTodosIdentificaPresencialNFE.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosIdentificaPresencialNFE()
        {
            // apaga a lista atual do contexto
            String keyAplic = "listaIdentPresNFE";
            if (Application.Current.Resources.Contains(keyAplic))
                Application.Current.Resources.Remove(keyAplic);
            // Detaching the entities from the context does not empty the list, which keeps its
            // references and is what gets stored.
            if (contexto != null)
                contexto.IdentificaPresencialNFEs.Clear();
            // apaga a antiga
            if (IsolatedStorageSettings.ApplicationSettings.Contains(keyAplic))
                IsolatedStorageSettings.ApplicationSettings.Remove(keyAplic);
            // inclui a nova
            IsolatedStorageSettings.ApplicationSettings[keyAplic] = ListaTodosIdentificaPresencialNFE;
            return true;
        }
        public void GetTodosIdentificaPresencialNFE()
        {
            String keyAplic = "listaIdentPresNFE";
            ObservableCollection<IdentificaPresencialNFE> value;
            if (Application.Current.Resources.Contains(keyAplic))
            {
                value = (ObservableCollection<IdentificaPresencialNFE>)Application.Current.Resources[keyAplic];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(keyAplic))
            {
                value = (ObservableCollection<IdentificaPresencialNFE>)IsolatedStorageSettings.ApplicationSettings[keyAplic];
            }
            else
            {
                value = new ObservableCollection<IdentificaPresencialNFE>();
            }
            // Not inside the try, so a failed cast from a cached value is left to the caller or
            // the constructor's catch.
            SetLista(value);

            try
            {
                EntityQuery<IdentificaPresencialNFE> query = contexto.GetIdentificaPresencialNFEQuery();
                query = query.Take(50);
                contexto.Load(query, LoadIdentificaPresencialNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }

        private void SetLista(ObservableCollection<IdentificaPresencialNFE> l)
        {
            // Copying first matters when l is this same collection, for example one returned by
            // isolated storage after an earlier save, where Clear would otherwise empty the source
            // too.
            List<IdentificaPresencialNFE> copia = l.ToList();
            ListaTodosIdentificaPresencialNFE.Clear();

            foreach (var item in copia)
            {
                ListaTodosIdentificaPresencialNFE.Add(item);
            }
            if (ListaTodosIdentificaPresencialNFE != null)
            {
                if (ListaTodosIdentificaPresencialNFE.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }
            }
        }

    }
}
