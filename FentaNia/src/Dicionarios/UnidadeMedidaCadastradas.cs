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
    /// Guarda as unidades de medida: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaUnidadeMedida"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class UnidadeMedidaCadastradas : INotifyPropertyChanged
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

        private ObservableCollection<UnidadeMedida> _lista = new ObservableCollection<UnidadeMedida>();

        public ObservableCollection<UnidadeMedida> ListaTodosUnidadeMedida
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public UnidadeMedidaCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosUnidadeMedida();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public UnidadeMedidaCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosUnidadeMedida();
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
        private void LoadUnidadeMedidaCompleto(LoadOperation<UnidadeMedida> lo)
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
                // Merge by codigoUnidade. A server item replaces the cached one with the same code
                // and moves to the end of the list. Cached items the server did not return stay.
                var obj = ListaTodosUnidadeMedida.FirstOrDefault(it => it.codigoUnidade == item1.codigoUnidade);
                if (obj != null)
                    ListaTodosUnidadeMedida.Remove(obj);
                ListaTodosUnidadeMedida.Add(item);
            }
            SetTodosUnidadeMedida();
            if (ListaTodosUnidadeMedida.Count == 0)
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
        /// Drops the Resources copy, so the next GetTodosUnidadeMedida reads isolated storage even
        /// with daMemoria true. That entry holds this same collection object. Always returns true.
        /// </summary>
        public bool SetTodosUnidadeMedida()
        {
            string s = "listaUnidadeMedida";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.UnidadeMedidas.Clear();

            // There is no Save call here, so the setting reaches disk only when the settings are
            // saved or the application exits.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosUnidadeMedida;
            return true;
        }

        /// <summary>
        /// Com daMemoria false o cache dos Resources é ignorado e a lista vem do armazenamento isolado.
        /// </summary>
        public void GetTodosUnidadeMedida(bool daMemoria = true)
        {
            string s = "listaUnidadeMedida";

            // With daMemoria true the order is Resources, then isolated storage, then an empty
            // list. With false it starts at isolated storage. The cast throws if the stored object
            // is of another type.
            var listTmp = daMemoria && Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<UnidadeMedida>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<UnidadeMedida>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<UnidadeMedida>();

            // listTmp can be ListaTodosUnidadeMedida itself, because SetTodosUnidadeMedida stores
            // this instance. It is copied so Clear does not empty the source.
            List<UnidadeMedida> copia = listTmp.ToList();
            ListaTodosUnidadeMedida.Clear();
            foreach (var item in copia)
            {
                ListaTodosUnidadeMedida.Add(item);
            }

            // "temItens" can fire twice: here for cached items, and again after the server reply.
            if (ListaTodosUnidadeMedida.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            // With a null contexto the exception is swallowed, so only the cache is shown and
            // "loadIniciado" is never raised.
            try
            {
                var query = contexto.GetUnidadeMedidaQuery();
                contexto.Load(query, LoadUnidadeMedidaCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
