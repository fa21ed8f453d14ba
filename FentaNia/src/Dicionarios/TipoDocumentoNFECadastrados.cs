/*
 * Keeps a list of TipoDocumentoNFE records, filled at once from a cache and then refreshed from
 * the server. GetTodosTipoDocumentoNFE reads the cached collection from application resources or
 * else isolated storage, copies it in through SetLista, and queues an asynchronous load of up to
 * 50 records. LoadTipoDocumentoNFECompleto merges the loaded records by idTipoDocumentoNFE, saves
 * the list through SetTodosTipoDocumentoNFE, and reports the outcome as PropertyChanged status
 * names such as "loadCompleto", "semItens" and "Pronto".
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
    public class TipoDocumentoNFECadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null when DadosContext construction throws; both constructors catch and ignore the
        /// exception, and no load is attempted.
        /// </summary>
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

        private ObservableCollection<TipoDocumentoNFE> _listaTodosTipoDocumentoNfe = new ObservableCollection<TipoDocumentoNFE>();

        public ObservableCollection<TipoDocumentoNFE> ListaTodosTipoDocumentoNFE
        {
            get
            {
                return _listaTodosTipoDocumentoNfe; 
            }
            set
            {
                _listaTodosTipoDocumentoNfe = value; 
            }
        }

        public TipoDocumentoNFECadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosTipoDocumentoNFE();
            }
            catch { }
        }

        public TipoDocumentoNFECadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoDocumentoNFE();
                }
            }
            catch { }
        }

        private void LoadTipoDocumentoNFECompleto(LoadOperation<TipoDocumentoNFE> lo)
        {
            if (lo.HasError)
            {
                // Marked handled so the failed load does not throw; the list is still merged,
                // saved and reported below.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            foreach (TipoDocumentoNFE item in lo.Entities)
            {
                // An existing record with the same id is removed so the loaded copy replaces it:
                // cached ids 1, 2 plus loaded ids 2, 3 end as 1, 2, 3, with 2 being the new copy.
                var itemParaRemover = ListaTodosTipoDocumentoNFE.FirstOrDefault(it => it.idTipoDocumentoNFE == item.idTipoDocumentoNFE);
                if (itemParaRemover != null) ListaTodosTipoDocumentoNFE.Remove(itemParaRemover);
                ListaTodosTipoDocumentoNFE.Add(item);
            }

            // Saving after the merge puts the server records into the cache for the next
            // GetTodosTipoDocumentoNFE.
            SetTodosTipoDocumentoNFE();

            if (ListaTodosTipoDocumentoNFE.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosTipoDocumentoNFE()
        {
            var toCache = "listaTipoDocumentoNFE";
            if (Application.Current.Resources.Contains(toCache))
            { Application.Current.Resources.Remove(toCache); }
            
            if (contexto != null) contexto.TipoDocumentoNFEs.Clear();
            
            // The old entry is removed before the collection instance itself is stored under the
            // key.
            if (IsolatedStorageSettings.ApplicationSettings.Contains(toCache))
            { IsolatedStorageSettings.ApplicationSettings.Remove(toCache); }
            IsolatedStorageSettings.ApplicationSettings[toCache] = ListaTodosTipoDocumentoNFE;
            return true;
        }

        public void GetTodosTipoDocumentoNFE()
        {
            ObservableCollection<TipoDocumentoNFE> dics;
            var cached = "listaTipoDocumentoNFE";
            // The key must match the one written by SetTodosTipoDocumentoNFE; that method removes
            // the resource entry, so reads after a save come from isolated storage.
            if (Application.Current.Resources.Contains(cached))
            { dics = (ObservableCollection<TipoDocumentoNFE>)Application.Current.Resources[cached]; }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(cached))
            { dics = (ObservableCollection<TipoDocumentoNFE>)IsolatedStorageSettings.ApplicationSettings[cached]; }
            else
            { dics = new ObservableCollection<TipoDocumentoNFE>(); }

            SetLista(dics);
            
            try
            {
                var dicss = contexto.GetTipoDocumentoNFEQuery().Take(50);
                contexto.Load<TipoDocumentoNFE>(dicss, LoadTipoDocumentoNFECompleto, null);

                // Raised once the request is queued; results arrive later in
                // LoadTipoDocumentoNFECompleto.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        private void SetLista(ObservableCollection<TipoDocumentoNFE> l)
        {
            // The copy guards against l being ListaTodosTipoDocumentoNFE itself, which is what
            // SetTodosTipoDocumentoNFE stores; clearing first would then empty the source.
            List<TipoDocumentoNFE> copia = l.ToList();
            ListaTodosTipoDocumentoNFE.Clear();
            foreach (TipoDocumentoNFE dic in copia) { ListaTodosTipoDocumentoNFE.Add(dic); }
            // Only a non-empty list raises temItens here; an empty one may be reported as semItens
            // later by the load callback.
            if ((ListaTodosTipoDocumentoNFE != null) && (ListaTodosTipoDocumentoNFE.Count > 0))
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
