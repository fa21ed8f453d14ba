/*
 * Holds an observable list of TipoIE entries backed by a local cache and the server. Unlike a
 * plain refresh, GetTodasTipoIE asks the server only when the cache yields no items; otherwise it
 * reports readiness from the cache. After a server load, LoadTipoIECompleto merges rows by
 * idTipoIE and SetTodasTipoIE saves the list to isolated storage. Stages are signalled through
 * PropertyChanged names such as "loadIniciado", "temItens" and "Pronto".
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;
using Microsoft.CSharp;
using System.Collections.Generic;
// ReSharper disable once CheckNamespace
namespace FentaNia.Dicionarios
{
    public class TipoIECadastrados : INotifyPropertyChanged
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

        private ObservableCollection<TipoIE> _listaTodosTipoIE = new ObservableCollection<TipoIE>();

        /// <summary>
        /// Contém uma lista com todos os Tipos de IE cadastrados no ZenviRix.
        /// </summary>
        public ObservableCollection<TipoIE> ListaTodosTipoIE
        {
            get { return _listaTodosTipoIE; }
            set { _listaTodosTipoIE = value; }
        }

        public TipoIECadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodasTipoIE();
            }
            catch
            {
            }
        }
        /// <summary>
        /// With false, only the context is created and the list stays empty until GetTodasTipoIE
        /// runs.
        /// </summary>
        public TipoIECadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodasTipoIE();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// A failed load is marked as handled so it is not rethrown. The merge and the final
        /// signals still run, ending with "Pronto".
        /// </summary>
        private void LoadTipoIECompleto(LoadOperation<TipoIE> lo)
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
            // Replaces by id and appends. Example: the list holds 1 and 2 and the server returns 2
            // and 3, so the result is 1, 2, 3, with the server's object for 2.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodosTipoIE.FirstOrDefault(it => it.idTipoIE == item1.idTipoIE);
                if (obj != null)
                    ListaTodosTipoIE.Remove(obj);
                ListaTodosTipoIE.Add(item);
            }
            SetTodasTipoIE();
            if (ListaTodosTipoIE.Count == 0)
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
        /// Saves under "listaTipoIE" and removes the same-key application resource, so the next
        /// GetTodasTipoIE reads from isolated storage.
        /// </summary>
        public bool SetTodasTipoIE()
        {
            string s = "listaTipoIE";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }

            if (contexto != null) contexto.TipoIEs.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(s))
                IsolatedStorageSettings.ApplicationSettings.Remove(s);

            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosTipoIE;

            return true;
        }
        public void GetTodasTipoIE()
        {

            string s = "listaTipoIE";

            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<TipoIE>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<TipoIE>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<TipoIE>();

            // Snapshots before Clear, in case the cached collection is this same list instance.
            List<TipoIE> copia = listTmp.ToList();
            ListaTodosTipoIE.Clear();

            foreach (var item in copia)
            {
                ListaTodosTipoIE.Add(item);
            }

            // The cache decides whether a server call happens. Example: three cached entries raise
            // "temItens" and "Pronto" with no request. An empty cache starts a load of at most 50
            // rows, and its callback raises "Pronto" later.
            if (ListaTodosTipoIE != null && ListaTodosTipoIE.Count > 0)
            {
                OnPropertyChanged("temItens");
                OnPropertyChanged("Pronto");
            }
            else
            {
                try
                {
                    var query = contexto.GetTipoIEQuery().Take(50);
                    contexto.Load(query, LoadTipoIECompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
