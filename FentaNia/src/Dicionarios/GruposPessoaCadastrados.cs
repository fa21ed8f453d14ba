/*
 * Keeps a local list of GruposPessoa entities, seeded from an application-resource or
 * isolated-storage cache and refreshed by asynchronous RIA Services loads. The constructor calls
 * GetTodosGruposPessoa, which copies the cache into ListaTodosGruposPessoa and loads the first 50
 * groups. BuscaGruposPessoa filters the local list into ListaGruposPessoa and then asks the server
 * for groups matching the same term. Both loads end in LoadGruposPessoaCompleto, which merges by
 * idGruposPessoa and saves through SetTodosGruposPessoa.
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
    public class GruposPessoaCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in the constructor and used by both loads. SetTodosGruposPessoa clears its
        /// GruposPessoas set after each merge.
        /// </summary>
        DadosContext contexto;
        // notificadores
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises status names as well as property names, reading the handler into a local before
        /// invoking it.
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
        public ObservableCollection<GruposPessoa> ListaTodosGruposPessoa
        {
            get { return _listaTodosGruposPessoa; }
            set { _listaTodosGruposPessoa = value; }
        }
        /// <summary>
        /// Full merged list. SetTodosGruposPessoa stores this same instance in isolated storage.
        /// </summary>
        private ObservableCollection<GruposPessoa> _listaTodosGruposPessoa = new ObservableCollection<GruposPessoa>();
        public ObservableCollection<GruposPessoa> ListaGruposPessoa { get; set; }

        /// <summary>
        /// carrega objetos de consulta GruposPessoa
        /// </summary>
        public GruposPessoaCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                ListaGruposPessoa = new ObservableCollection<GruposPessoa>();

                // Any exception during setup or loading is swallowed by the empty catch.
                GetTodosGruposPessoa();
            }
            catch { }
        }

        public void BuscaGruposPessoa(string palavra)
        {
            // TryParse sets valorInt to 0 when parsing fails, overwriting the -1. For example,
            // "abc" leaves valorInt 0, so a group with idGruposPessoa 0 would also match.
            long valorInt = -1; long.TryParse(palavra, out valorInt);
            string valor = (palavra ?? "").ToLower();

            // Matches on the exact id, or on descricao or nome containing the term ignoring case,
            // with no limit. An empty or null palavra matches every item.
            var itensExibir = (from it in ListaTodosGruposPessoa
                               where it.idGruposPessoa == valorInt ||
                                     (it.descricao ?? "").ToLower().Contains(valor) ||
                                     (it.nome ?? "").ToLower().Contains(valor)
                               select it);

            try
            {
                // atualizar lista atual
                ListaGruposPessoa.Clear();
                foreach (var it in itensExibir) { ListaGruposPessoa.Add(it); }
                // temItens is raised only when the local filter found something.
                if (ListaGruposPessoa.Count > 0) { this.OnPropertyChanged("temItens"); }


                // depois faz a consulta avançada
                var query = contexto.GetGruposPessoaByValorQuery(palavra);
                // busca todos os itens atualizados
                contexto.Load<GruposPessoa>(query, LoadGruposPessoaCompleto, null);
                // The server search by palavra is merged into ListaTodosGruposPessoa by the
                // callback. ListaGruposPessoa keeps only the local matches until BuscaGruposPessoa
                // runs again.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// An error is marked handled and reported as loadErro before the merge runs over the
        /// returned entities.
        /// </summary>
        private void LoadGruposPessoaCompleto(LoadOperation<GruposPessoa> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else { OnPropertyChanged("loadCompleto"); }

            foreach (GruposPessoa item in lo.Entities)
            {
                // Replacing any item with the same idGruposPessoa avoids duplicates across the
                // initial and search loads. The replacement is moved to the end of the list.
                var exItem = ListaTodosGruposPessoa.FirstOrDefault(it => it.idGruposPessoa == item.idGruposPessoa);
                if (exItem != null) { ListaTodosGruposPessoa.Remove(exItem); }
                ListaTodosGruposPessoa.Add(item);
            }
            // Persists the merged list before the final status events.
            SetTodosGruposPessoa();
            if (ListaTodosGruposPessoa.Count == 0) { OnPropertyChanged("semItens"); }
            else { OnPropertyChanged("temItens"); }
            OnPropertyChanged("Pronto");
        }


        public bool SetTodosGruposPessoa()
        {
            string chave = "listaGruposPessoa";
            // Dropping the resource key makes later reads come from isolated storage.
            if (Application.Current.Resources.Contains(chave)) { Application.Current.Resources.Remove(chave); }
            if (contexto != null) { contexto.GruposPessoas.Clear(); }
            // Stores the list instance itself and always returns true.
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosGruposPessoa;
            return true;
        }

        public void GetTodosGruposPessoa()
        {
            string chave = "listaGruposPessoa";
            ObservableCollection<GruposPessoa> l;
            // Resources are checked before isolated storage. With neither present the list starts
            // empty.
            if (Application.Current.Resources.Contains(chave)) { l = (ObservableCollection<GruposPessoa>)Application.Current.Resources[chave]; }
            else
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) { l = (ObservableCollection<GruposPessoa>)IsolatedStorageSettings.ApplicationSettings[chave]; }
                else { l = new ObservableCollection<GruposPessoa>(); }

            // The snapshot is needed because l can be ListaTodosGruposPessoa itself, which is
            // cleared next.
            List<GruposPessoa> copia = l.ToList();
            // atualiza lista de exibição
            ListaTodosGruposPessoa.Clear();
            foreach (var it in copia) { ListaTodosGruposPessoa.Add(it); }

            if (ListaTodosGruposPessoa != null)
                if (ListaTodosGruposPessoa.Count > 0) { this.OnPropertyChanged("temItens"); }

            try
            {
                // primeiro carrega uma quantidade de produtos para não ficar vazio
                var query = contexto.GetGruposPessoaQuery();
                // Loads only the first 50 groups up front. Other groups reach the local list only
                // through BuscaGruposPessoa's server search.
                query = query.Take(50);
                contexto.Load<GruposPessoa>(query, LoadGruposPessoaCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex) { }
        }

    }
}
