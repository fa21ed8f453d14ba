/*
 * Keeps a local list of ParametrizacaoPreco records for binding. The list is filled first from the
 * application resource or isolated-storage setting under "listaParametrizacaoPreco". Each fill
 * then starts a DadosContext load of up to 50 rows. The load callback merges the returned entities
 * by id, writes the list to isolated storage, removes the resource entry and clears the context's
 * entity set. Load progress is reported through PropertyChanged with status names instead of
 * property names.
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
    public class ParametrizacaoPrecoCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Created by each constructor; it stays null if DadosContext's constructor throws, and
        /// SetTodasParametrizacaoPreco guards against that.
        /// </summary>
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local so that a concurrent unsubscribe cannot turn it null
        /// after the check.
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
        /// SetLista and the load callback change this collection in place, so anything bound to it
        /// keeps receiving updates.
        /// </summary>
        private ObservableCollection<ParametrizacaoPreco> _listaTodosParametrizacaoPreco = new ObservableCollection<ParametrizacaoPreco>();

        public ObservableCollection<ParametrizacaoPreco> ListaTodosParametrizacaoPreco
        {
            get { return _listaTodosParametrizacaoPreco; }
            set { _listaTodosParametrizacaoPreco = value; }
        }

        /// <summary>
        /// Every exception, including one thrown while reading the cache or starting the load, is
        /// swallowed, and statuses raised here reach no listener yet.
        /// </summary>
        public ParametrizacaoPrecoCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodasParametrizacaoPreco();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Passing false creates only the context; the list stays empty until
        /// GetTodasParametrizacaoPreco is called.
        /// </summary>
        public ParametrizacaoPrecoCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodasParametrizacaoPreco();
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// "loadErro" or "loadCompleto" comes first, and the merge runs in both cases.
        /// MarkErrorAsHandled stops the failed operation from throwing.
        /// </summary>
        private void LoadParametrizacaoPrecoCompleto(LoadOperation<ParametrizacaoPreco> lo)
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
                // The merge is by idParametrizacaoPreco: a matching item is replaced and moved to
                // the end, and unmatched cached items remain. Example: [10, 11] plus server [11]
                // gives [10, 11], with 11 now the server's instance.
                var removerItem = ListaTodosParametrizacaoPreco.FirstOrDefault(it => it.idParametrizacaoPreco == item.idParametrizacaoPreco);
                if (removerItem != null)
                {
                    ListaTodosParametrizacaoPreco.Remove(removerItem);
                }
                ListaTodosParametrizacaoPreco.Add(item);
            }
            // After this call the resource entry is gone, so the next GetTodasParametrizacaoPreco
            // reads the isolated-storage setting.
            SetTodasParametrizacaoPreco();

            if (ListaTodosParametrizacaoPreco.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            //COMUNICA FIM DO LOAD PARA ESPERAR DIALOG ATUALIZACAO
            OnPropertyChanged("Pronto");
        }

        public bool SetTodasParametrizacaoPreco()
        {
            const string chave = "listaParametrizacaoPreco";

            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove(chave);
            }

            if (contexto != null)
            {
                contexto.ParametrizacaoPrecos.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            // The setting holds the live collection, not a copy; the Contains/Remove before it
            // only clears the old entry.
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosParametrizacaoPreco;
            return true;
        }

        //LISTA ParametrizacaoPreco DO APP.CONTEXT
        public void GetTodasParametrizacaoPreco()
        {
            // Lookup order is the application resource, then the isolated-storage setting, then an
            // empty list.
            const string chave = "listaParametrizacaoPreco";
            ObservableCollection<ParametrizacaoPreco> listaParametrizacaoPreco;

            if (Application.Current.Resources.Contains(chave))
            {
                listaParametrizacaoPreco = (ObservableCollection<ParametrizacaoPreco>)Application.Current.Resources[chave];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                listaParametrizacaoPreco = (ObservableCollection<ParametrizacaoPreco>)IsolatedStorageSettings.ApplicationSettings[chave];
            }
            else
            {
                listaParametrizacaoPreco = new ObservableCollection<ParametrizacaoPreco>();
            }

            // The cached rows are shown before the server answers, and the load below then merges
            // into them.
            SetLista(listaParametrizacaoPreco);

            try
            {
                // The query always runs, whether or not the cache had rows, and is capped at 50.
                var query = contexto.GetParametrizacaoPrecoQuery().Take(50);
                contexto.Load(query, lo => LoadParametrizacaoPrecoCompleto(lo), null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Replaces the list's contents while keeping the same collection instance, and raises
        /// "temItens" only when the result is non-empty.
        /// </summary>
        private void SetLista(ObservableCollection<ParametrizacaoPreco> l)
        {
            // The copy is needed because l can be ListaTodosParametrizacaoPreco itself, which was
            // stored in the settings, and Clear would otherwise empty it before the copy loop
            // runs.
            List<ParametrizacaoPreco> copia = l.ToList();
            ListaTodosParametrizacaoPreco.Clear();
            foreach (var item in copia)
            {
                ListaTodosParametrizacaoPreco.Add(item);
            }
            if (ListaTodosParametrizacaoPreco != null && ListaTodosParametrizacaoPreco.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
