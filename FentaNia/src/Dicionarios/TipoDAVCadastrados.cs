/*
 * Keeps a list of TipoDAV records, shown from a cache at once and then merged with records loaded
 * from the server. GetTodasTipoDAV copies the cached collection into ListaTodasTipoDAV, raises
 * "temItens" if it is not empty, and starts an asynchronous load of up to 50 records.
 * LoadFormaCompleto merges them by idTipoDAV and calls SetTodasTipoDAV, which writes the list to
 * isolated storage. Status reaches listeners as PropertyChanged names like "loadErro", "semItens"
 * and "Pronto".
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
    public class TipoDAVCadastrados : INotifyPropertyChanged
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

        private ObservableCollection<TipoDAV> _listaTodasTipoDav = new ObservableCollection<TipoDAV>();

        public ObservableCollection<TipoDAV> ListaTodasTipoDAV
        {
            get
            {
                return _listaTodasTipoDav;
            }
            // The setter is private, so outside code can change the contents but cannot replace
            // the collection.
            private set
            {
                _listaTodasTipoDav = value; 
            }
        }

        public TipoDAVCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodasTipoDAV();
            }
            catch { }
        }

        /// <summary>
        /// Passing false builds the context without reading the cache or contacting the server.
        /// </summary>
        public TipoDAVCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodasTipoDAV();
                }
            }
            catch { }
        }

        private void LoadFormaCompleto(LoadOperation<TipoDAV> lo)
        {
            if (lo.HasError)
            {
                // Marked handled so the failed load does not throw; the merge and save below still
                // run.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            foreach (TipoDAV di in lo.Entities)
            {
                // Matched by idTipoDAV: an existing record is replaced by the loaded copy, which
                // moves to the end of the list.
                var item = ListaTodasTipoDAV.FirstOrDefault(it => it.idTipoDAV == di.idTipoDAV);
                if (item != null) ListaTodasTipoDAV.Remove(item);
                ListaTodasTipoDAV.Add(di);
            }
            SetTodasTipoDAV();

            if (ListaTodasTipoDAV.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodasTipoDAV()
        {
            var toCache = "listaTipoDAV";
            if (Application.Current.Resources.Contains(toCache))
            { Application.Current.Resources.Remove(toCache); }
            if (contexto != null) contexto.TipoDAVs.Clear();
            // The indexer overwrites any earlier entry under the same key, storing the collection
            // instance itself.
            IsolatedStorageSettings.ApplicationSettings[toCache] = ListaTodasTipoDAV;
            return true;
        }

        public void GetTodasTipoDAV()
        {
            ObservableCollection<TipoDAV> dics;
            var cached = "listaTipoDAV";
            // Application resources are checked before isolated storage; SetTodasTipoDAV removes
            // the resource key, so reads after a save come from isolated storage.
            if (Application.Current.Resources.Contains(cached))
            { dics = (ObservableCollection<TipoDAV>)Application.Current.Resources[cached]; }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(cached))
            { dics = (ObservableCollection<TipoDAV>)IsolatedStorageSettings.ApplicationSettings[cached]; }
            else
            { dics = new ObservableCollection<TipoDAV>(); }

            // Copy first, because the cached collection may be ListaTodasTipoDAV itself, and
            // clearing it before copying would lose the records.
            List<TipoDAV> copia = dics.ToList();
            ListaTodasTipoDAV.Clear();
            foreach (TipoDAV dic in copia) { ListaTodasTipoDAV.Add(dic); }
            if ((ListaTodasTipoDAV != null) && (ListaTodasTipoDAV.Count > 0))
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                // Capped at 50 records per load.
                var dicss = contexto.GetTipoDAVAtivosQuery().Take(50);
                contexto.Load<TipoDAV>(dicss, LoadFormaCompleto, null);

                // Raised right after the request is queued; the result arrives later in
                // LoadFormaCompleto.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
