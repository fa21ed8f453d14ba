/*
 * Keeps a list of TipoDANFE records that is filled first from a cache and then refreshed from the
 * server. GetTodosTipoDANFE copies the cached collection into ListaTodosTipoDANFE and starts an
 * asynchronous load. LoadTipoDANFECompleto merges the results by idTipoDANFE and calls
 * SetTodosTipoDANFE to store the list in isolated storage. Progress is reported through
 * PropertyChanged with status names such as "loadIniciado", "loadErro", "temItens" and "Pronto"
 * rather than property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using ZenviRix.Services;
using DraleRio.Models;
using System.IO.IsolatedStorage;
using System.ComponentModel;

namespace FentaNia.Dicionarios
{
    public class TipoDANFECadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TipoDANFE> _listaTodosTipoDanfe = new ObservableCollection<TipoDANFE>();

        public ObservableCollection<TipoDANFE> ListaTodosTipoDANFE
        {
            get
            {
                return _listaTodosTipoDanfe; 
            }
            set
            {
                _listaTodosTipoDanfe = value; 
            }
        }

        public TipoDANFECadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosTipoDANFE();
            }
            catch { }
        }

        /// <summary>
        /// With false, only the context is created, and GetTodosTipoDANFE must be called later to
        /// fill the list.
        /// </summary>
        public TipoDANFECadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoDANFE();
                }
            }
            catch { }
        }

        private void LoadTipoDANFECompleto(LoadOperation<TipoDANFE> lo)
        {
            // Marking the error handled keeps the failed load from throwing; the rest of the
            // method still runs, merging whatever Entities holds and saving the list.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // A record whose id is already listed is removed and re-added at the end: cached ids
            // 1, 2, 3 plus server ids 2, 4 give the order 1, 3, 2, 4.
            foreach (TipoDANFE item in lo.Entities)
            {
                var itemParaRemover = ListaTodosTipoDANFE.FirstOrDefault(it => it.idTipoDANFE == item.idTipoDANFE);
                if (itemParaRemover != null) ListaTodosTipoDANFE.Remove(itemParaRemover);
                ListaTodosTipoDANFE.Add(item);
            }

            SetTodosTipoDANFE();

            if (ListaTodosTipoDANFE.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosTipoDANFE()
        {
            var toCache = "listaTipoDANFENFE";
            if (Application.Current.Resources.Contains(toCache))
            { Application.Current.Resources.Remove(toCache); }
            
            // Empties the context's TipoDANFEs set after the list has taken its records; the list
            // keeps its own references to them.
            if (contexto != null) contexto.TipoDANFEs.Clear();
            
            if (IsolatedStorageSettings.ApplicationSettings.Contains(toCache))
            { IsolatedStorageSettings.ApplicationSettings.Remove(toCache); }
            // Stores the ListaTodosTipoDANFE instance itself, not a copy, under the same key
            // GetTodosTipoDANFE reads.
            IsolatedStorageSettings.ApplicationSettings[toCache] = ListaTodosTipoDANFE;
            return true;
        }

        public void GetTodosTipoDANFE()
        {
            ObservableCollection<TipoDANFE> dics;
            var cached = "listaTipoDANFENFE";
            // Application resources are checked before isolated storage; this class only removes
            // the resource key, so after a save the lookup falls through to isolated storage.
            if (Application.Current.Resources.Contains(cached))
            { dics = (ObservableCollection<TipoDANFE>)Application.Current.Resources[cached]; }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(cached))
            { dics = (ObservableCollection<TipoDANFE>)IsolatedStorageSettings.ApplicationSettings[cached]; }
            else
            { dics = new ObservableCollection<TipoDANFE>(); }

            SetLista(dics);
            
            try
            {
                // Each load asks for at most 50 records.
                var dicss = contexto.GetTipoDANFEQuery().Take(50);
                contexto.Load<TipoDANFE>(dicss, LoadTipoDANFECompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
        
        private void SetLista(ObservableCollection<TipoDANFE> l)
        {
            // Copied before Clear because the cached collection can be ListaTodosTipoDANFE itself,
            // as stored by SetTodosTipoDANFE; clearing first would empty the source.
            List<TipoDANFE> copia = l.ToList();
            ListaTodosTipoDANFE.Clear();
            foreach (TipoDANFE dic in copia) { ListaTodosTipoDANFE.Add(dic); }
            // Only a non-empty cache raises temItens here; semItens can come later, from the load
            // callback.
            if ((ListaTodosTipoDANFE != null) && (ListaTodosTipoDANFE.Count > 0))
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
