/*
 * Keeps a cached list of all ObjetosProd and a list of search results for binding. The cache comes
 * from Application.Current.Resources or IsolatedStorageSettings under "listaObjetosProd".
 * BuscaObjetosProd fills the results from the cache immediately and then starts a server query.
 * LoadObjetosProdCompleto merges the reply into the cache by idObjetosProd, feeds the results list
 * only for the newest search, and saves the cache back to ApplicationSettings. Listeners follow
 * progress through PropertyChanged names such as loadIniciado, loadErro, temItens and Pronto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using ZenviRix.Services;
using DraleRio.Models;

namespace FentaNia.Dicionarios
{
    public class ObjetosProdCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Most recent load started by BuscaObjetosProd. Replies from older loads are kept out of
        /// ListaObjetosProd by comparing against it.
        /// </summary>
        private LoadOperation<ObjetosProd> ultimaBusca;
        public event PropertyChangedEventHandler PropertyChanged;


        protected void OnPropertyChanged(string name)
        {
            // The local copy keeps the null test and the call on the same delegate even if a
            // listener unsubscribes in between.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }



        /// <summary>
        /// Full cache; SetTodosObjetosProd puts this same object into ApplicationSettings.
        /// </summary>
        private ObservableCollection<ObjetosProd> _listaTodosObjetosProd = new ObservableCollection<ObjetosProd>(); 
        public ObservableCollection<ObjetosProd> ListaTodosObjetosProd { get { return _listaTodosObjetosProd; } set { _listaTodosObjetosProd = value; } }
        /// <summary>
        /// Search results, rebuilt on each BuscaObjetosProd call.
        /// </summary>
        public ObservableCollection<ObjetosProd> ListaObjetosProd { get; set; }

        /// <summary>
        /// Fills the cache from storage at once. Exceptions are swallowed, which can leave contexto
        /// or ListaObjetosProd unset.
        /// </summary>
        public ObjetosProdCadastrados()
        {
            try
            {
                contexto = new DadosContext();

                ListaObjetosProd = new ObservableCollection<ObjetosProd>();

                GetTodosObjetosProd();

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Passing false skips reading the cache, so ListaTodosObjetosProd starts empty.
        /// </summary>
        public ObjetosProdCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();

                ListaObjetosProd = new ObservableCollection<ObjetosProd>();

                if (carregarLista)
                    GetTodosObjetosProd();

            }
            catch
            {
            }

        }


        public void BuscaObjetosProd(String palavra)
        {
            // A non-numeric palavra leaves valorInt at 0 after TryParse. The description match
            // lowercases both sides, so "Caixa" finds "caixa grande". A null palavra makes
            // valor.ToLower() throw when the query is enumerated inside the try below, and the
            // method then ends without starting a server load.
            long valorInt = -1; long.TryParse(palavra, out valorInt);
            var valor = palavra;
            // procura na lista de objetos Cadastrados na memoria/disco
            IEnumerable<ObjetosProd> items = ListaTodosObjetosProd
                .Where(it => (it.idObjetosProd == valorInt) 
                    || ((it.descricao ?? "").ToLower().Contains(valor.ToLower())));

            try
            {
                ListaObjetosProd.Clear();
                foreach (var item in items)
                {
                    ListaObjetosProd.Add(item);
                }

                // avisa ao Xaml que tem itens
                if (ListaObjetosProd.Count > 0)
                    OnPropertyChanged("temItens");


                // procura no servidor fora da UI Thread
                var query = contexto.GetObjetosProdByValorQuery(palavra);
                // Each call starts another load and overwrites ultimaBusca, so only this one can
                // later update ListaObjetosProd.
                ultimaBusca = contexto.Load(query, LoadObjetosProdCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Called when a server load ends. An error is marked handled and signalled as loadErro,
        /// and the entities are merged either way.
        /// </summary>
        void LoadObjetosProdCompleto(LoadOperation<ObjetosProd> lo)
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


            // acerta a minha lista com as novidades da consulta no servidor
            foreach (var item in lo.Entities)
            {
                // remove item local here
                var oldItem = ListaTodosObjetosProd.FirstOrDefault(it => it.idObjetosProd == item.idObjetosProd);
                // Keeps a single entry per idObjetosProd. Example: the cache has ids 1 and 2 and
                // the server returns 2, giving 1, 2 (server copy).
                if (oldItem != null)
                {
                    ListaTodosObjetosProd.Remove(oldItem);
                }
                ListaTodosObjetosProd.Add(item);

                // An older search still updates the cache but not the displayed results.
                if (lo != ultimaBusca)
                    continue;
                //Adaptado para Atualizar a  Lista de Objetos Exibidos
                var oldItem1 = ListaObjetosProd.FirstOrDefault(it => it.idObjetosProd == item.idObjetosProd);
                if (oldItem1 != null)
                {
                    ListaObjetosProd.Remove(oldItem1);
                }
                ListaObjetosProd.Add(item);
            }

            // Saves the cache after every load, successful or not.
            SetTodosObjetosProd();

            //atualiza os objetos no XAML e UI
            if (ListaTodosObjetosProd.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            //informa que terminou o carregamento dos objetos para os interessados.
            OnPropertyChanged("Pronto");
        }


        /// <summary>
        /// Dropping the Resources entry sends later reads to ApplicationSettings. Clearing
        /// contexto.ObjetosProds removes the loaded entities from the context, while the list keeps
        /// its copies. The result is always true.
        /// </summary>
        public Boolean SetTodosObjetosProd()
        {
            var nomeRecurso = "listaObjetosProd";
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                Application.Current.Resources.Remove(nomeRecurso);
            }
            if (contexto != null)
            {
                contexto.ObjetosProds.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosObjetosProd;
            return true;
        }

        public void GetTodosObjetosProd()
        {
            var nomeRecurso = "listaObjetosProd";
            ObservableCollection<ObjetosProd> nLista;

            // Lookup order is Resources, then ApplicationSettings, then an empty list. A cached
            // value of another type makes the cast throw.
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<ObjetosProd>)Application.Current.Resources[nomeRecurso];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<ObjetosProd>)
                    IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            }
            else
            {

                nLista = new ObservableCollection<ObjetosProd>();

            }

            // nLista may be ListaTodosObjetosProd itself, so the copy is taken before Clear;
            // otherwise the loop would add nothing.
            List<ObjetosProd> copia = nLista.ToList();
            // carrega a lista com o bagulho no histórico
            ListaTodosObjetosProd.Clear();
            foreach (var i in copia)
            {
                ListaTodosObjetosProd.Add(i);
            }

            // Only a non-empty cache raises temItens here.
            if (this.ListaTodosObjetosProd != null && this.ListaTodosObjetosProd.Count > 0)
                OnPropertyChanged("temItens");
        }


    }
}
