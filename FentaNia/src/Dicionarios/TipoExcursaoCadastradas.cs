/*
 * Holds an observable list of TipoExcursao entries that is shown from a local cache and then
 * refreshed with at most 50 rows from the server. GetTodasTipoExcursao fills the list from the
 * cache and starts the load. LoadTipoExcursaoCompleto merges the result by idTipoExcursao and
 * persists it with SetTodasTipoExcursao. Callers follow the steps through PropertyChanged signals
 * that name stages rather than properties.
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
    public class TipoExcursaoCadastradas : INotifyPropertyChanged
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

        private ObservableCollection<TipoExcursao> _listaTodosTipoExcursao = new ObservableCollection<TipoExcursao>();

        /// <summary>
        /// Contém uma lista com todos os Tipos de Excursão cadastrados no ZenviRix.
        /// </summary>
        public ObservableCollection<TipoExcursao> ListaTodosTipoExcursao
        {
            get { return _listaTodosTipoExcursao; }
            set { _listaTodosTipoExcursao = value; }
        }

        /// <summary>
        /// Loads at once, so the cached entries are in the list when the constructor returns. The
        /// server refresh arrives later through the callback.
        /// </summary>
        public TipoExcursaoCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodasTipoExcursao();
            }
            catch
            {
            }
        }
        public TipoExcursaoCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodasTipoExcursao();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Signals go out in a fixed order: "loadErro" or "loadCompleto" first, then "temItens" or
        /// "semItens" based on the merged count, then "Pronto" last.
        /// </summary>
        private void LoadTipoExcursaoCompleto(LoadOperation<TipoExcursao> lo)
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
            // Each returned entity replaces any entry with the same id and is appended. Example:
            // the list holds 5 and 7 and the server returns 7 and 9, so the list becomes 5, 7, 9,
            // with 7 now being the server's object.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodosTipoExcursao.FirstOrDefault(it => it.idTipoExcursao == item1.idTipoExcursao);
                if (obj != null)
                    ListaTodosTipoExcursao.Remove(obj);
                ListaTodosTipoExcursao.Add(item);
            }
            SetTodasTipoExcursao();
            if (ListaTodosTipoExcursao.Count == 0)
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
        /// Writes the list to isolated storage under "listaTipoExcursao" after removing any
        /// application resource with that key. Later reads then fall through to storage.
        /// </summary>
        public bool SetTodasTipoExcursao()
        {
            string s = "listaTipoExcursao";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }

            // The entities stay in ListaTodosTipoExcursao but are emptied from the context's
            // entity set.
            if (contexto != null) contexto.TipoExcursaos.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(s))
                IsolatedStorageSettings.ApplicationSettings.Remove(s);

            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosTipoExcursao;

            return true;
        }
        public void GetTodasTipoExcursao()
        {

            string s = "listaTipoExcursao";

            // Looks up the cache in order: the application resource first, then isolated storage,
            // then an empty collection.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<TipoExcursao>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<TipoExcursao>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<TipoExcursao>();
            // Copies before Clear so that a cache which is this same collection is not emptied
            // before it is re-added.
            List<TipoExcursao> copia = listTmp.ToList();
            ListaTodosTipoExcursao.Clear();

            foreach (var item in copia)
            {
                ListaTodosTipoExcursao.Add(item);
            }

            if (ListaTodosTipoExcursao != null && ListaTodosTipoExcursao.Count > 0)
            {
                OnPropertyChanged("temItens");
            }


            try
            {
                // Take(50) caps each refresh at 50 rows. "loadIniciado" fires only if Load returns
                // without throwing.
                var query = contexto.GetTipoExcursaoQuery().Take(50);
                contexto.Load(query, LoadTipoExcursaoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }
    }
}
