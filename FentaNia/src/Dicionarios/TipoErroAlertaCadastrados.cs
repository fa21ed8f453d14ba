/*
 * Keeps an observable list of TipoErroAlerta entries. The list is filled first from a local cache
 * and then refreshed from the server. GetTodosTipoErroAlerta copies the cached list in and starts
 * an asynchronous load through the DadosContext. LoadTipoErroAlertaCompleto merges the returned
 * rows by id, then calls SetTodosTipoErroAlerta to write the list back to isolated storage.
 * Progress is reported through PropertyChanged with names that are not properties ("loadIniciado",
 * "loadErro", "loadCompleto", "temItens", "semItens", "Pronto"), so listeners must switch on
 * PropertyName.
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
    public class TipoErroAlertaCadastrados : INotifyPropertyChanged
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

        private ObservableCollection<TipoErroAlerta> _listaTodosTipoErroAlerta = new ObservableCollection<TipoErroAlerta>();

        /// <summary>
        /// Contém uma lista com todos os Tipos de Alertas e Erros cadastrados no ZenviRix.
        /// </summary>
        public ObservableCollection<TipoErroAlerta> ListaTodosTipoErroAlerta
        {
            get { return _listaTodosTipoErroAlerta; }
            set { _listaTodosTipoErroAlerta = value; }
        }

        public TipoErroAlertaCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosTipoErroAlerta();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Passing false only creates the context; the list stays empty until
        /// GetTodosTipoErroAlerta is called.
        /// </summary>
        public TipoErroAlertaCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoErroAlerta();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the server load ends, whether it succeeded or failed. A failure is marked as
        /// handled so it is not rethrown, and the merge below still runs over whatever Entities
        /// holds.
        /// </summary>
        private void LoadTipoErroAlertaCompleto(LoadOperation<TipoErroAlerta> lo)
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

            // Merges by id: a cached item with the same idTipoErroAlerta is removed and the server
            // copy is appended. Example: the cache holds ids 1, 2, 3 and the server returns 2 and
            // 4, so the list becomes 1, 3, 2, 4. Cached items missing from the server result are
            // kept.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodosTipoErroAlerta.FirstOrDefault(it => it.idTipoErroAlerta == item1.idTipoErroAlerta);
                if (obj != null)
                    ListaTodosTipoErroAlerta.Remove(obj);
                ListaTodosTipoErroAlerta.Add(item);
            }
            SetTodosTipoErroAlerta();
            if (ListaTodosTipoErroAlerta.Count == 0)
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
        /// Saves the current list under "listaTipoAlertaErro". Dropping the application resource
        /// with that key makes the next GetTodosTipoErroAlerta read isolated storage instead. The
        /// method always returns true when it completes.
        /// </summary>
        public bool SetTodosTipoErroAlerta()
        {
            string s = "listaTipoAlertaErro";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }

            if (contexto != null) contexto.TipoErroAlertas.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(s))
                IsolatedStorageSettings.ApplicationSettings.Remove(s);

            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosTipoErroAlerta;

            return true;
        }
        public void GetTodosTipoErroAlerta()
        {

            string s = "listaTipoAlertaErro";

            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<TipoErroAlerta>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<TipoErroAlerta>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<TipoErroAlerta>();

            // Takes the snapshot before Clear because the cached collection may be this same
            // ListaTodosTipoErroAlerta instance. Clearing first would empty the source, and
            // nothing would be added back.
            List<TipoErroAlerta> copia = listTmp.ToList();
            ListaTodosTipoErroAlerta.Clear();

            foreach (var item in copia)
            {
                ListaTodosTipoErroAlerta.Add(item);
            }

            // An empty cache raises nothing here; "semItens" comes only from the load callback.
            if (ListaTodosTipoErroAlerta != null && ListaTodosTipoErroAlerta.Count > 0)
            {
                OnPropertyChanged("temItens");
            }


            try
            {
                var query = contexto.GetTipoErroAlertaQuery().Take(50);
                contexto.Load(query, LoadTipoErroAlertaCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }
    }
}
