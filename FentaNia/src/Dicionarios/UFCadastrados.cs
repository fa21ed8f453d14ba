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
    /// Guarda as unidades da federação: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaUF"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class UFCadastrados : INotifyPropertyChanged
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

        private ObservableCollection<UF> _lista = new ObservableCollection<UF>();

        public ObservableCollection<UF> ListaTodosUF
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public UFCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosUF();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public UFCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosUF();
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
        private void LoadUFCompleto(LoadOperation<UF> lo)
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
                // Merge by codigoUF. A server item replaces the cached one with the same code and
                // moves to the end of the list. Cached items the server did not return stay.
                var obj = ListaTodosUF.FirstOrDefault(it => it.codigoUF == item1.codigoUF);
                if (obj != null)
                    ListaTodosUF.Remove(obj);
                ListaTodosUF.Add(item);
            }
            SetTodosUF();
            if (ListaTodosUF.Count == 0)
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
        /// Drops the Resources copy, so the next GetTodosUF reads the isolated-storage entry, which
        /// holds this same collection object. Always returns true.
        /// </summary>
        public bool SetTodosUF()
        {
            string s = "listaUF";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.UFs.Clear();

            // There is no Save call here, so the setting reaches disk only when the settings are
            // saved or the application exits.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosUF;
            return true;
        }

        public void GetTodosUF()
        {
            string s = "listaUF";

            // Source order is Resources, then isolated storage, then an empty list. The cast
            // throws if the stored object is of another type.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<UF>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<UF>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<UF>();

            // listTmp can be ListaTodosUF itself, because SetTodosUF stores this instance. It is
            // copied so Clear does not empty the source.
            List<UF> copia = listTmp.ToList();
            ListaTodosUF.Clear();
            foreach (var item in copia)
            {
                ListaTodosUF.Add(item);
            }

            // "temItens" can fire twice: here for cached items, and again after the server reply.
            if (ListaTodosUF.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            // With a null contexto the exception is swallowed, so only the cache is shown and
            // "loadIniciado" is never raised.
            try
            {
                var query = contexto.GetUFQuery();
                contexto.Load(query, LoadUFCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
