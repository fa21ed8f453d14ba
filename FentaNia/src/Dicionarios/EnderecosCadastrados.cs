/*
 * Keeps a client-side cache of Enderecos entities and a filtered view of it for one idPessoa.
 * ListaTodosEnderecos is first restored from the "listaEnderecos" application resource or
 * isolated-storage entry. A server load through DadosContext then merges fresh entities into it by
 * idEnderecos and writes the list back to isolated storage. BuscaEnderecos fills ListaEnderecos at
 * once from the cache and starts a server query whose callback adds matching results. Progress is
 * signalled only through PropertyChanged names such as "loadIniciado", "loadCompleto", "loadErro",
 * "temItens" and "Pronto", none of which is a real property.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using System.Linq;
using System.Collections.Generic;

using Wintellect.Sterling;
using Wintellect.Sterling.IsolatedStorage;

namespace FentaNia.Dicionarios
{
    public class EnderecosCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Person id of the last BuscaEnderecos call; the load callback uses it to decide which
        /// arriving entities also go into ListaEnderecos. It is null until a search runs.
        /// </summary>
        private int? idPessoaBusca;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(String name) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<Enderecos> _listaTodosEnderecos = new ObservableCollection<Enderecos>();
        public ObservableCollection<Enderecos> ListaTodosEnderecos
        {
            get
            {
                return _listaTodosEnderecos;
            }
            set
            {
                _listaTodosEnderecos = value;
            }
        }

        /// <summary>
        /// Results for the current person, rebuilt by BuscaEnderecos and extended by
        /// LoadEnderecosCompleto.
        /// </summary>
        public ObservableCollection<Enderecos> ListaEnderecos
        {
            get;
            set;
        }

        #region.........CONSTRUTORES....

        /// <summary>
        /// Any exception from creating the context or starting the load is swallowed, so a failed
        /// construction can leave contexto and ListaEnderecos unset.
        /// </summary>
        public EnderecosCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                ListaEnderecos = new ObservableCollection<Enderecos>();
                this.GetTodosEnderecos();
            }
            catch { }
        }

        /// <summary>
        /// With false, only the context and an empty ListaEnderecos are prepared, and
        /// ListaTodosEnderecos stays empty until GetTodosEnderecos is called.
        /// </summary>
        public EnderecosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaEnderecos = new ObservableCollection<Enderecos>();
                if (carregarLista)
                {
                    this.GetTodosEnderecos();
                }
            }
            catch { }
        }

        #endregion .___Construtores

        #region .....................BUSCAS

        public void BuscaEnderecos(string palavra)
        {
            // TryParse writes 0 when parsing fails, so "42" searches for idPessoa 42 while "abc"
            // searches for idPessoa 0.
            int valorInt = -1;
            int.TryParse(palavra, out valorInt);
            idPessoaBusca = valorInt;

            string v1 = palavra;

            // Deferred query over the cache; it is enumerated only by the loop below, after
            // ListaEnderecos has been cleared.
            var tl = from it in ListaTodosEnderecos
                     where it.idPessoa == valorInt
                     select it;

            try
            {
                ListaEnderecos.Clear();
                foreach (Enderecos item in tl)
                {
                    ListaEnderecos.Add(item);
                }
                // temItens here reflects cached hits only, before the server answers; the callback
                // later raises temItens or semItens again.
                if (ListaEnderecos.Count > 0) OnPropertyChanged("temItens");

                // Server query for the same person, capped at 200 entities. Load returns before
                // the data arrives, so loadIniciado only means the request was sent, and
                // LoadEnderecosCompleto runs later.
                var consulta = from c in contexto.GetEnderecosByIdPessoaQuery(valorInt)
                                 select c;
                var results = consulta.Take(200);

                contexto.Load(results, LoadEnderecosCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        #endregion ......................BUSCAS

        #region .....................LISTA_ENDERECOS

        /// <summary>
        /// Each arriving entity replaces any cached one with the same idEnderecos, so ids stay
        /// unique and the new copy moves to the end: cached ids 1,2,3 with results 2,4 become
        /// 1,3,2,4. The loop runs even after an error. semItens and temItens describe the whole
        /// cache, not the search, and Pronto is raised last.
        /// </summary>
        private void LoadEnderecosCompleto(LoadOperation<Enderecos> lo)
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
            foreach (Enderecos item in lo.Entities)
            {
                Enderecos e2 = this.ListaTodosEnderecos.FirstOrDefault(it => it.idEnderecos == item.idEnderecos);
                if (e2 != null) ListaTodosEnderecos.Remove(e2);
                ListaTodosEnderecos.Add(item);

                // Only entities of the last searched person are mirrored into ListaEnderecos,
                // using the same replace-by-id rule.
                if (item.idPessoa != idPessoaBusca) continue;
                Enderecos element = this.ListaEnderecos.FirstOrDefault(it => it.idEnderecos == item.idEnderecos);
                if (element != null) ListaEnderecos.Remove(element);
                ListaEnderecos.Add(item);
            }
            SetTodosEnderecos();
            if (ListaTodosEnderecos.Count == 0)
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
        /// Removes the in-memory resource entry so the next GetTodosEnderecos falls through to
        /// isolated storage. It then empties the context's Enderecos set and stores the cache list
        /// object itself under the key. Returns true.
        /// </summary>
        public bool SetTodosEnderecos()
        {
            string nomeRecurso = "listaEnderecos";
            if (Application.Current.Resources.Contains(nomeRecurso))
                Application.Current.Resources.Remove(nomeRecurso);

            if (contexto != null)
            {
                contexto.Enderecos.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosEnderecos;

            return true;
        }

        /// <summary>
        /// Restores the cache from the application resource, else from isolated storage, else
        /// leaves it empty. It then asks the server for up to 50 entities, which the callback
        /// merges in.
        /// </summary>
        public void GetTodosEnderecos()
        {
            ObservableCollection<Enderecos> listaTods = new ObservableCollection<Enderecos>();
            string nomeRecurso = "listaEnderecos";
            if (Application.Current.Resources.Contains(nomeRecurso))
                listaTods = (ObservableCollection<Enderecos>)Application.Current.Resources[nomeRecurso];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
                listaTods = (ObservableCollection<Enderecos>)IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            else
                listaTods = new ObservableCollection<Enderecos>();

            // The stored collection can be the very ListaTodosEnderecos instance, because
            // SetTodosEnderecos stores that object. Clearing it without this snapshot would lose
            // every item. Refilling in place also keeps the bound instance, whose setter raises no
            // notification.
            List<Enderecos> copia = listaTods.ToList();
            ListaTodosEnderecos.Clear();
            foreach (Enderecos item in copia)
            {
                ListaTodosEnderecos.Add(item);
            }
            if (ListaTodosEnderecos != null && ListaTodosEnderecos.Count > 0) OnPropertyChanged("temItens");
            try
            {
                var consulta = from c in contexto.GetEnderecosQuery()
                                 select c;
                var results = consulta.Take(50);

                contexto.Load(results, LoadEnderecosCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        #endregion .____________________LISTA_ENDERECOS
    }
}
