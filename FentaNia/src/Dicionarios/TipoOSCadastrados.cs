using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Guarda os tipos de ordem de serviço: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaTipoOS"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class TipoOSCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Null when the DadosContext constructor throws, since the constructors swallow every
        /// exception.
        /// </summary>
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the check and the
        /// call cannot cause a null invocation.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TipoOS> _lista = new ObservableCollection<TipoOS>();

        public ObservableCollection<TipoOS> ListaTodosTipoOS
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public TipoOSCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosTipoOS();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public TipoOSCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosTipoOS();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the load ends, errors included. MarkErrorAsHandled keeps the context from
        /// rethrowing. Whatever entities came back are still merged and saved, then
        /// "temItens"/"semItens" and "Pronto" fire. "loadErro"/"loadCompleto" fire before the
        /// merge.
        /// </summary>
        private void LoadTipoOSCompleto(LoadOperation<TipoOS> lo)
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

            foreach (var item in lo.Entities)
            {
                var item1 = item;
                // Merge by idTipoOS. A server item replaces the cached one with the same id and
                // moves to the end of the list. Cached items the server did not return stay.
                var obj = ListaTodosTipoOS.FirstOrDefault(it => it.idTipoOS == item1.idTipoOS);
                if (obj != null)
                    ListaTodosTipoOS.Remove(obj);
                ListaTodosTipoOS.Add(item);
            }
            SetTodosTipoOS();
            if (ListaTodosTipoOS.Count == 0)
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
        /// Drops the Resources copy, so the next GetTodosTipoOS reads the isolated-storage entry,
        /// which holds this same collection object. Always returns true.
        /// </summary>
        public bool SetTodosTipoOS()
        {
            string s = "listaTipoOS";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.TipoOS.Clear();

            // There is no Save call here, so the setting reaches disk only when the settings are
            // saved or the application exits.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosTipoOS;
            return true;
        }

        public void GetTodosTipoOS()
        {
            string s = "listaTipoOS";

            // Source order is Resources, then isolated storage, then an empty list. The cast
            // throws if the stored object is of another type.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<TipoOS>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<TipoOS>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<TipoOS>();

            // listTmp can be ListaTodosTipoOS itself, because SetTodosTipoOS stores this instance.
            // It is copied so Clear does not empty the source.
            List<TipoOS> copia = listTmp.ToList();
            ListaTodosTipoOS.Clear();
            foreach (var item in copia)
            {
                ListaTodosTipoOS.Add(item);
            }

            // "temItens" can fire twice: here for cached items, and again after the server reply.
            if (ListaTodosTipoOS.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            // With a null contexto the exception is swallowed, so only the cache is shown and
            // "loadIniciado" is never raised.
            try
            {
                var query = contexto.GetTipoOSQuery();
                contexto.Load(query, LoadTipoOSCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
