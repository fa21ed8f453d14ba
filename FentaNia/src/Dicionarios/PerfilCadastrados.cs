/*
 * Keeps a cached list of Perfil records that is loaded from Application.Current.Resources or
 * IsolatedStorageSettings and then refreshed from the server. GetTodosPerfil fills the cache and
 * starts a query limited to 50 rows. LoadPerfilCompleto merges the reply by idPerfil, saves the
 * cache under "listaPerfil" and raises temItens or semItens followed by Pronto. There is no
 * search, and ListaPerfil is created but not filled here.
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
    public class PerfilCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Listeners receive signal names such as loadIniciado, loadErro and Pronto through this
        /// event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate avoids a null call if the last listener detaches between the
            // test and the call.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }



        /// <summary>
        /// Full cache; SetTodosPerfil stores this same collection object in ApplicationSettings.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Perfil> _listaTodosPerfil = new System.Collections.ObjectModel.ObservableCollection<Perfil>(); 
        public System.Collections.ObjectModel.ObservableCollection<Perfil> ListaTodosPerfil { get { return _listaTodosPerfil; } set { _listaTodosPerfil = value; } }
        public System.Collections.ObjectModel.ObservableCollection<Perfil> ListaPerfil { get; set; }

        /// <summary>
        /// Reads the cache and starts a server load; any exception is swallowed.
        /// </summary>
        public PerfilCadastrados()
        {
            try
            {
                contexto = new DadosContext();

                ListaPerfil = new ObservableCollection<Perfil>();

                GetTodosPerfil();

            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// This overload never creates ListaPerfil, so it stays null, and with false no cache is
        /// read and no load starts.
        /// </summary>
        public PerfilCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();

                if (carregarLista)
                    GetTodosPerfil();

            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs when the server query ends. An error is marked handled so the load does not
        /// rethrow, and the merge still runs.
        /// </summary>
        void LoadPerfilCompleto(LoadOperation<Perfil> lo)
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
                var oldItem = ListaTodosPerfil.FirstOrDefault(it => it.idPerfil == item.idPerfil);
                // Replaces by id so the cache keeps one entry per idPerfil, with replaced entries
                // moved to the end.
                if (oldItem != null)
                {
                    ListaTodosPerfil.Remove(oldItem);
                }
                ListaTodosPerfil.Add(item);

            }

            // Persists the merged cache even after a failed load.
            SetTodosPerfil();

            //atualiza os objetos no XAML e UI
            if (ListaTodosPerfil.Count == 0)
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
        /// Removing the Resources entry makes later reads fall back to ApplicationSettings.
        /// Clearing contexto.Perfils drops the loaded entities from the context, not from the
        /// cache. Always returns true.
        /// </summary>
        public Boolean SetTodosPerfil()
        {
            var nomeRecurso = "listaPerfil";
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                Application.Current.Resources.Remove(nomeRecurso);
            }
            if (contexto != null)
            {
                contexto.Perfils.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosPerfil;
            return true;
        }

        public void GetTodosPerfil()
        {
            var nomeRecurso = "listaPerfil";
            ObservableCollection<Perfil> nLista;

            // Resources win over ApplicationSettings, and with neither present the cache starts
            // empty. A stored value of another type makes the cast throw out of this method.
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<Perfil>)Application.Current.Resources[nomeRecurso];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<Perfil>)
                    IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            }
            else
            {

                nLista = new ObservableCollection<Perfil>();

            }

            // carrega a lista com o bagulho no histórico
            SetLista(nLista);

            // Only the server call is guarded; a failure here leaves the cached list in place and
            // raises no loadIniciado.
            try
            {
                // carrega no servidor fora da UI Thread
                var query = contexto.GetPerfilQuery();
                // At most 50 rows come back per load. Cached entries outside those 50 stay in the
                // cache, so it can hold more than 50.
                query = query.Take(50);

                contexto.Load(query, LoadPerfilCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }
        }

        private void SetLista(ObservableCollection<Perfil> l)
        {
            // l can be ListaTodosPerfil itself, stored there by SetTodosPerfil, so it is copied
            // before Clear empties it.
            List<Perfil> copia = l.ToList();
            ListaTodosPerfil.Clear();
            foreach (var i in copia)
            {
                ListaTodosPerfil.Add(i);
            }

            // temItens is raised only when the cache holds something.
            if (this.ListaTodosPerfil != null && this.ListaTodosPerfil.Count > 0)
                OnPropertyChanged("temItens");
        }


    }
}
