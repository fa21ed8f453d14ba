/*
 * Keeps a local list of Composicao entities, fills it first from an application-resource or
 * isolated-storage cache and then from an asynchronous RIA Services load, and offers a filtered
 * view of it for searching. GetTodosComposicao copies the cached list into ListaTodosComposicao
 * and starts the load. LoadComposicaoCompleto merges the returned entities by idComposicao, and
 * SetTodosComposicao writes the merged list back to isolated storage. BuscaComposicao only reads
 * ListaTodosComposicao, so it sees whatever the latest completed load has merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// comunicação de consultas com o microservidor RIA
    /// </summary>
    public class ComposicaoCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in each constructor. GetTodosComposicao uses it to build the query, and
        /// SetTodosComposicao clears its Composicaos set after each merge.
        /// </summary>
        DadosContext contexto;
        // notificadores
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Sends status names such as loadIniciado, loadErro, loadCompleto, temItens, semItens and
        /// Pronto, not only property names. The handler is copied to a local first so it cannot
        /// change between the null check and the call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// array de objetos
        /// </summary>
        public ObservableCollection<Composicao> ListaTodosComposicao
        {
            get { return _listaTodosComposicao; }
            set { _listaTodosComposicao = value; }
        }
        /// <summary>
        /// Full merged list that searches filter from. SetTodosComposicao stores this same instance
        /// in isolated storage, so a later read of that cache can return this very object.
        /// </summary>
        private ObservableCollection<Composicao> _listaTodosComposicao = new ObservableCollection<Composicao>();
        /// <summary>
        /// Filtered view filled by BuscaComposicao. It stays empty until a search runs.
        /// </summary>
        public ObservableCollection<Composicao> ListaComposicao { get; set; }

        /// <summary>
        /// carrega objetos de consulta Composicao
        /// </summary>
        public ComposicaoCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                ListaComposicao = new ObservableCollection<Composicao>();

                // Reads the cache synchronously and starts the server load. Any exception,
                // including one thrown while building DadosContext, is swallowed by the empty
                // catch.
                GetTodosComposicao();
            }
            catch { }
        }


        /// <summary>
        /// carrega objetos de consulta Composicao
        /// </summary>
        public ComposicaoCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaComposicao = new ObservableCollection<Composicao>();
                // The cache and the server load run only when carregarLista is true.
                if (carregarLista)
                {
                    GetTodosComposicao();
                }
            }
            catch { }
        }


        public void BuscaComposicao(string palavra)
        {
            long valorInt = -1; long.TryParse(palavra, out valorInt);
            string valor = (palavra ?? "").ToLower();

            // Matches when codigo equals the term ignoring case, or when descricao contains it,
            // and keeps at most the first 50 in list order. For example, "AB1" matches codigo
            // "ab1" but not "ab12", and it matches descricao "xab1y". A null or empty palavra
            // gives "", which every descricao contains, so the first 50 items are shown.
            var itensExibir = (from it in ListaTodosComposicao
                               where (it.codigo ?? "").ToLower() == valor ||
                                     (it.descricao ?? "").ToLower().Contains(valor)
                               select it).Take(50);

            try
            {
                // atualizar lista atual
                ListaComposicao.Clear();
                foreach (var it in itensExibir)
                {
                    ListaComposicao.Add(it);
                }
                // temItens is raised only when something matched. An empty result raises nothing,
                // so listeners keep their previous state.
                if (ListaComposicao.Count > 0) { this.OnPropertyChanged("temItens"); }
            }
            catch (Exception ex) { }

        }

        private void LoadComposicaoCompleto(LoadOperation<Composicao> lo)
        {
            // A failed load is marked handled so it is not rethrown. The merge below still runs
            // over whatever entities the operation holds.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else { OnPropertyChanged("loadCompleto"); }

            foreach (Composicao item in lo.Entities)
            {
                // Replacing an item with the same idComposicao keeps repeated loads from
                // duplicating it. The new item goes to the end, so a refreshed item changes
                // position in the list.
                var exItem = ListaTodosComposicao.FirstOrDefault(it => it.idComposicao == item.idComposicao);
                if (exItem != null) { ListaTodosComposicao.Remove(exItem); }
                ListaTodosComposicao.Add(item);
            }
            // Persists before the status events, so listeners reacting to Pronto find the cache
            // already updated.
            SetTodosComposicao();
            if (ListaTodosComposicao.Count == 0) { OnPropertyChanged("semItens"); }
            else { OnPropertyChanged("temItens"); }
            OnPropertyChanged("Pronto");
        }


        public bool SetTodosComposicao()
        {
            string chave = "listaComposicao";
            // Removing the resource key makes GetTodosComposicao read from isolated storage next,
            // which is where the list is saved below.
            if (Application.Current.Resources.Contains(chave)) { Application.Current.Resources.Remove(chave); }
            // Clears the context's entity set after each merge. ListaTodosComposicao keeps its own
            // references to the entities.
            if (contexto != null) { contexto.Composicaos.Clear(); }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            // Stores a reference to ListaTodosComposicao itself, not a copy. The method always
            // returns true.
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosComposicao;
            return true;
        }

        public void GetTodosComposicao()
        {
            string chave = "listaComposicao";
            ObservableCollection<Composicao> l;
            // Resources take precedence over isolated storage. With neither key present the list
            // starts empty, and only the server load fills it.
            if (Application.Current.Resources.Contains(chave)) { l = (ObservableCollection<Composicao>)Application.Current.Resources[chave]; }
            else
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) { l = (ObservableCollection<Composicao>)IsolatedStorageSettings.ApplicationSettings[chave]; }
                else { l = new ObservableCollection<Composicao>(); }

            // The snapshot is needed because l can be the very instance ListaTodosComposicao,
            // since SetTodosComposicao stores it. Clearing on the next step would otherwise empty
            // the source being copied.
            List<Composicao> copia = l.ToList();
            // atualiza lista de exibição
            ListaTodosComposicao.Clear();
            foreach (var it in copia) { ListaTodosComposicao.Add(it); }

            if (ListaTodosComposicao != null)
                if (ListaTodosComposicao.Count > 0) { this.OnPropertyChanged("temItens"); }

            try
            {
                var query = contexto.GetComposicaoQuery();
                // Loads the whole query with no Take limit. LoadComposicaoCompleto runs when the
                // asynchronous load ends, after this method has returned.
                contexto.Load<Composicao>(query, LoadComposicaoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex) { }
        }


    }
}
