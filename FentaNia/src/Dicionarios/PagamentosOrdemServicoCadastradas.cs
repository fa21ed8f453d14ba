/*
 * Keeps a local list of PagamentoOrdemServico records, filled from the application resource or
 * isolated-storage setting under "listaPagamentoOrdemServico". Each fill also starts a
 * DadosContext load of up to 50 rows. The load callback merges the returned entities into the list
 * by id, stores the list in isolated storage, drops the resource entry and clears the context's
 * entity set. Progress is signalled through PropertyChanged with status names such as
 * "loadIniciado", "loadErro", "loadCompleto", "semItens", "temItens" and "Pronto".
 */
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
    public class PagamentosOrdemServicoCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Readonly, so it is assigned only in the constructors; if DadosContext's constructor
        /// throws, the catch leaves it null.
        /// </summary>
        private readonly DadosContext _contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local so that an unsubscribe between the check and the call
        /// cannot cause a null reference.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The loads and merges always modify this instance in place; it is not replaced.
        /// </summary>
        private ObservableCollection<PagamentoOrdemServico> _listaTodosPagamentoOrdemServico = new ObservableCollection<PagamentoOrdemServico>();

        public ObservableCollection<PagamentoOrdemServico> ListaTodosPagamentoOrdemServico
        {
            get { return _listaTodosPagamentoOrdemServico; }
            set { _listaTodosPagamentoOrdemServico = value; }
        }

        /// <summary>
        /// Only the parameterless constructor creates this collection; after the bool constructor
        /// it stays null.
        /// </summary>
        public ObservableCollection<PagamentoOrdemServico> ListaPagamentoOrdemServico { get; set; }

        /// <summary>
        /// Exceptions from the context, the cache read or the load call are swallowed. Statuses
        /// raised here reach no listener, since none can subscribe before construction ends.
        /// </summary>
        public PagamentosOrdemServicoCadastradas()
        {
            try
            {
                _contexto = new DadosContext();
                ListaPagamentoOrdemServico = new ObservableCollection<PagamentoOrdemServico>();
                GetTodosPagamentoOrdemServico();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// With carregarLista false only the context is created, and nothing is loaded until
        /// GetTodosPagamentoOrdemServico is called.
        /// </summary>
        public PagamentosOrdemServicoCadastradas(Boolean carregarLista)
        {
            try
            {
                _contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosPagamentoOrdemServico();
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// The status is raised first, and the merge still runs on error over whatever entities the
        /// operation holds. MarkErrorAsHandled keeps the failure from being rethrown.
        /// </summary>
        void LoadPagamentoOrdemServicoCompleto(LoadOperation<PagamentoOrdemServico> lo)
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
                // A server row replaces the cached item with the same id and moves it to the end,
                // and cached items missing from the server stay. Example: [5, 6] merged with [6,
                // 7] gives [5, 6, 7].
                var removerItem = ListaTodosPagamentoOrdemServico.FirstOrDefault(it => it.idPagamentoOrdemServico == item.idPagamentoOrdemServico);
                if (removerItem != null)
                {
                    ListaTodosPagamentoOrdemServico.Remove(removerItem);
                }
                ListaTodosPagamentoOrdemServico.Add(item);
            }


            SetTodosPagamentoOrdemServico();

            // Exactly one of "semItens" or "temItens" is raised, from the count after the merge.
            OnPropertyChanged(ListaTodosPagamentoOrdemServico.Count == 0 ? "semItens" : "temItens");

            //COMUNICA FIM DO LOAD PARA ESPERAR DIALOG ATUALIZACAO
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// The resource entry is removed and not re-added, so later reads fall through to isolated
        /// storage. It always returns true.
        /// </summary>
        public bool SetTodosPagamentoOrdemServico()
        {
            if (Application.Current.Resources.Contains("listaPagamentoOrdemServico"))
            {
                Application.Current.Resources.Remove("listaPagamentoOrdemServico");
            }

            if (_contexto != null)
            {
                _contexto.PagamentoOrdemServicos.Clear();
            }

            // The indexer adds or overwrites the key, and stores the live collection object rather
            // than a snapshot.
            IsolatedStorageSettings.ApplicationSettings["listaPagamentoOrdemServico"] = ListaTodosPagamentoOrdemServico;
            return true;
        }

        //LISTA PagamentoOrdemServico DO APP.CONTEXT
        public void GetTodosPagamentoOrdemServico()
        {
            // Lookup order is the application resource, then the isolated-storage setting, then an
            // empty list.
            ObservableCollection<PagamentoOrdemServico> listaPagamentoOrdemServico;

            if (Application.Current.Resources.Contains("listaPagamentoOrdemServico"))
            {
                listaPagamentoOrdemServico = (ObservableCollection<PagamentoOrdemServico>)Application.Current.Resources["listaPagamentoOrdemServico"];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPagamentoOrdemServico"))
            {
                listaPagamentoOrdemServico = (ObservableCollection<PagamentoOrdemServico>)IsolatedStorageSettings.ApplicationSettings["listaPagamentoOrdemServico"];
            }
            else
            {
                listaPagamentoOrdemServico = new ObservableCollection<PagamentoOrdemServico>();
            }

            // The copy comes before Clear because the cached collection may be this same instance,
            // which SetTodosPagamentoOrdemServico put into the settings.
            List<PagamentoOrdemServico> copia = listaPagamentoOrdemServico.ToList();
            ListaTodosPagamentoOrdemServico.Clear();
            foreach (var item in copia)
            {
                ListaTodosPagamentoOrdemServico.Add(item);
            }

            if (ListaTodosPagamentoOrdemServico != null && ListaTodosPagamentoOrdemServico.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            // Unlike a cache-only read, the server load always runs, so cached rows show at once
            // and are later merged with up to 50 server rows.
            try
            {
                var query = _contexto.GetPagamentoOrdemServicoQuery().Take(50);
                _contexto.Load(query, lo => LoadPagamentoOrdemServicoCompleto(lo), null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }
    }
}
