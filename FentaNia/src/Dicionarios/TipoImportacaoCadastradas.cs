/*
 * Keeps an observable list of TipoImportacao entries. The list is filled from a local cache and
 * refreshed from the server. GetTodasTipoImportacao picks the cached collection and hands it to
 * SetLista, then starts an asynchronous load of at most 50 rows. LoadTipoImportacaoCompleto merges
 * the result by idTipoImportacao and calls SetTodasTipoImportacao to store the list in isolated
 * storage under "listaTipoImportacao". Listeners see stages as PropertyChanged names, ending with
 * "Pronto".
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
    public class TipoImportacaoCadastradas : INotifyPropertyChanged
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

        private ObservableCollection<TipoImportacao> _listaTodosTipoImportacao = new ObservableCollection<TipoImportacao>();

        /// <summary>
        /// Contém uma lista com todos os Tipos de Importação cadastrados no ZenviRix.
        /// </summary>
        public ObservableCollection<TipoImportacao> ListaTodosTipoImportacao
        {
            get { return _listaTodosTipoImportacao; }
            set { _listaTodosTipoImportacao = value; }
        }

        public TipoImportacaoCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodasTipoImportacao();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Passing false creates only the context; nothing is loaded until GetTodasTipoImportacao
        /// is called.
        /// </summary>
        public TipoImportacaoCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodasTipoImportacao();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Raises "loadErro" or "loadCompleto" first, then "temItens" or "semItens" from the merged
        /// count, then "Pronto". A failed load is marked as handled so it is not rethrown.
        /// </summary>
        private void LoadTipoImportacaoCompleto(LoadOperation<TipoImportacao> lo)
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
            // An entity whose id is already listed is removed and re-added at the end. Example:
            // the list holds 4, 6, 8 and the server returns 6, so the list becomes 4, 8, 6.
            // Entries the server no longer returns are kept.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodosTipoImportacao.FirstOrDefault(it => it.idTipoImportacao == item1.idTipoImportacao);
                if (obj != null)
                    ListaTodosTipoImportacao.Remove(obj);
                ListaTodosTipoImportacao.Add(item);
            }
            SetTodasTipoImportacao();
            if (ListaTodosTipoImportacao.Count == 0)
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
        /// Removes the application resource with the same key so later reads fall through to
        /// isolated storage, then stores the current list there. The method always returns true
        /// when it completes.
        /// </summary>
        public bool SetTodasTipoImportacao()
        {
            string s = "listaTipoImportacao";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }

            // The entities remain in the list but are emptied from the context's entity set.
            if (contexto != null) contexto.TipoImportacaos.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(s))
                IsolatedStorageSettings.ApplicationSettings.Remove(s);

            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosTipoImportacao;

            return true;
        }
        public void GetTodasTipoImportacao()
        {

            string s = "listaTipoImportacao";

            // Looks up the cache in order: the application resource first, then isolated storage,
            // then a new empty collection.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<TipoImportacao>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s) ? ((ObservableCollection<TipoImportacao>)IsolatedStorageSettings.ApplicationSettings[s]) : new ObservableCollection<TipoImportacao>();

            SetLista(listTmp);

            try
            {
                // Take(50) limits each refresh to 50 rows. "loadIniciado" fires only if Load
                // returns without throwing.
                var query = contexto.GetTipoImportacaoQuery().Take(50);
                contexto.Load(query, LoadTipoImportacaoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Replaces the list contents with those of l and raises "temItens" only when something was
        /// added. The copy is taken before Clear so that l can be ListaTodosTipoImportacao itself
        /// without being emptied first.
        /// </summary>
        private void SetLista(ObservableCollection<TipoImportacao> l)
        {
            List<TipoImportacao> copia = l.ToList();
            ListaTodosTipoImportacao.Clear();

            foreach (var c in copia)
            {
                ListaTodosTipoImportacao.Add(c);
            }

            if (ListaTodosTipoImportacao != null && ListaTodosTipoImportacao.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
