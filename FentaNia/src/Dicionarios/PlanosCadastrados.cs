/*
 * Keeps a cached list of Planos that is loaded from Application.Current.Resources or
 * IsolatedStorageSettings and refreshed from the server. GetTodosPlanos fills the cache and starts
 * a query for at most 50 rows. LoadPlanosCompleto merges the reply by idPlanos and writes the
 * cache back under "listaPlanos". Progress reaches listeners as PropertyChanged signals such as
 * loadIniciado, temItens and Pronto.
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
    public class PlanosCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Assigned only in the constructors. If construction throws before assignment, it stays
        /// null, and SetTodosPlanos checks for that.
        /// </summary>
        private readonly DadosContext _contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The local copy keeps the test and the call on the same delegate.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }


        /// <summary>
        /// Full cache; SetTodosPlanos stores this same object in ApplicationSettings.
        /// </summary>
        private ObservableCollection<Planos> _listaTodosPlanos = new ObservableCollection<Planos>();
        public ObservableCollection<Planos> ListaTodosPlanos { get { return _listaTodosPlanos; } set { _listaTodosPlanos = value; } }
        /// <summary>
        /// Created by the parameterless constructor only, and not filled in this class.
        /// </summary>
        public ObservableCollection<Planos> ListaPlanos { get; set; }

        /// <summary>
        /// Loads the cache and starts a server load; any exception is swallowed.
        /// </summary>
        public PlanosCadastrados()
        {
            try
            {
                _contexto = new DadosContext();

                ListaPlanos = new ObservableCollection<Planos>();

                GetTodosPlanos();

            }
            catch (Exception ex)
            {
            }

        }


        /// <summary>
        /// Leaves ListaPlanos null. With false, neither the cache nor the server is read.
        /// </summary>
        public PlanosCadastrados(bool carregarLista)
        {
            try
            {
                _contexto = new DadosContext();

                if (carregarLista)
                    GetTodosPlanos();

            }
            catch
            {
            }

        }
        
        /// <summary>
        /// Handles the finished server load. Errors are marked handled and signalled as loadErro,
        /// and the entities are merged regardless.
        /// </summary>
        private void LoadPlanosCompleto(LoadOperation<Planos> lo)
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
                var oldItem = ListaTodosPlanos.FirstOrDefault(it => it.idPlanos == item.idPlanos);
                // One entry per idPlanos is kept. Example: the cache holds 4 and 9, the server
                // returns 4, and the cache becomes 9, 4 (server copy).
                if (oldItem != null)
                {
                    ListaTodosPlanos.Remove(oldItem);
                }
                ListaTodosPlanos.Add(item);

            }

            // Saves after every load, including failed ones.
            SetTodosPlanos();

            //atualiza os objetos no XAML e UI
            if (ListaTodosPlanos.Count == 0)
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
        /// Removing the Resources entry routes later reads to ApplicationSettings. Clearing
        /// _contexto.Planos releases the loaded entities from the context while the list keeps
        /// them. Always returns true.
        /// </summary>
        public Boolean SetTodosPlanos()
        {
            const string nomeRecurso = "listaPlanos";
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                Application.Current.Resources.Remove(nomeRecurso);
            }
            if (_contexto != null)
            {
                _contexto.Planos.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosPlanos;
            return true;
        }

        public void GetTodosPlanos()
        {
            const string nomeRecurso = "listaPlanos";
            ObservableCollection<Planos> nLista;

            // Resources are checked before ApplicationSettings; with neither, an empty list is
            // used. A mismatched stored type makes the cast throw.
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<Planos>)Application.Current.Resources[nomeRecurso];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<Planos>)
                    IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            }
            else
            {

                nLista = new ObservableCollection<Planos>();

            }

            // The snapshot is needed because nLista can be ListaTodosPlanos itself, which Clear
            // would empty.
            List<Planos> copia = nLista.ToList();
            // carrega a lista com o bagulho no histórico
            ListaTodosPlanos.Clear();
            foreach (var i in copia)
            {
                ListaTodosPlanos.Add(i);
            }

            if (ListaTodosPlanos != null && ListaTodosPlanos.Count > 0)
                OnPropertyChanged("temItens");

            // The server request is guarded separately, so a failure here keeps the cached list
            // and skips loadIniciado.
            try
            {
                // carrega no servidor fora da UI Thread
                var query = _contexto.GetPlanosQuery();
                // Limits each load to 50 rows; cached entries outside them are kept.
                query = query.Take(50);

                _contexto.Load(query, LoadPlanosCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }

        }


    }
}
