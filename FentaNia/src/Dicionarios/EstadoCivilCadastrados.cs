/*
 * Keeps a local list of EstadoCivil entities, filled first from a cached copy and then from an
 * asynchronous server load, and raises named signals as it goes. GetTodosEstadoCivil reads the
 * cache under "listaEstadoCivil" and queues the query. LoadEstadoCivilCompleto merges the results
 * by codigoEstadoCivil and stores the list back through SetTodosEstadoCivil. It signals loadErro
 * or loadCompleto, then semItens or temItens, then Pronto.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class EstadoCivilCadastrados : INotifyPropertyChanged
    {
        #region Construtores
        /// <summary>
        /// Starts loading immediately. Exceptions are swallowed, so a failed context leaves
        /// contexto null and the list empty.
        /// </summary>
        public EstadoCivilCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosEstadoCivil();
            }
            catch
            {

            }
        }
        /// <summary>
        /// With false, only the context is built, and the list stays empty until
        /// GetTodosEstadoCivil runs.
        /// </summary>
        public EstadoCivilCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosEstadoCivil();
                }
            }
            catch
            {

            }
        }
        #endregion
        #region Objetos de dados

        public ObservableCollection<EstadoCivil> ListaTodosEstadoCivil
        {
            get
            {
                return _listaTodosEstadoCivil;
            }
            set
            {
                _listaTodosEstadoCivil = value;
            }
        }
        private ObservableCollection<EstadoCivil> _listaTodosEstadoCivil = new ObservableCollection<EstadoCivil>();
        private DadosContext contexto;
        #endregion
        #region Eventos
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region Métodos
        // Executa quando o método Load termina sua execução
        private void LoadEstadoCivilCompleto(LoadOperation<EstadoCivil> lo)
        {
            // Trata eventual erro na consulta
            if (lo.HasError)
            {
                // Handling the error here keeps the failed load from throwing. The merge below
                // still runs over whatever entities the operation holds.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // Each returned entity replaces any entry with the same codigoEstadoCivil and is
            // appended. Entries X, Y, Z and results Y, W end as X, Z, Y, W.
            foreach (var item in lo.Entities)
            {
                var it = ListaTodosEstadoCivil.FirstOrDefault(it1 => it1.codigoEstadoCivil == item.codigoEstadoCivil);
                if (it != null)
                {
                    ListaTodosEstadoCivil.Remove(it);
                }
                ListaTodosEstadoCivil.Add(item);
            }
            SetTodosEstadoCivil();
            // The count is taken after the merge and cache write, so semItens means neither the
            // cache nor the server supplied anything.
            if (ListaTodosEstadoCivil.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
            return;
        }
        /// <summary>
        /// Clears the resource entry and the context's entity set, while the list keeps the entity
        /// objects. It then stores this list instance in isolated storage settings under the same
        /// key.
        /// </summary>
        public bool SetTodosEstadoCivil()
        {
            string chave = "listaEstadoCivil";
            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove(chave);
            }
            if (contexto != null)
            {
                contexto.EstadoCivils.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosEstadoCivil;
            return true;
        }
        /// <summary>
        /// Resources take priority over isolated storage, and without either the list is simply
        /// cleared. Only 50 rows are requested, and loadIniciado fires as soon as the load is
        /// queued, before any result arrives.
        /// </summary>
        public void GetTodosEstadoCivil()
        {
            string chave = "listaEstadoCivil";
            ObservableCollection<EstadoCivil> listaResources;
            if (Application.Current.Resources.Contains(chave))
            {
                listaResources = (ObservableCollection<EstadoCivil>)Application.Current.Resources[chave];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                listaResources = (ObservableCollection<EstadoCivil>)IsolatedStorageSettings.ApplicationSettings[chave];
            }
            else
            {
                listaResources = new ObservableCollection<EstadoCivil>();
            }
            // The snapshot guards against the cached collection being this same list, which
            // SetTodosEstadoCivil stores by reference. Clearing first would empty both.
            List<EstadoCivil> copia = listaResources.ToList();
            ListaTodosEstadoCivil.Clear();
            foreach (EstadoCivil item in copia)
            {
                ListaTodosEstadoCivil.Add(item);
            }
            if (ListaTodosEstadoCivil != null && ListaTodosEstadoCivil.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            // If the context is null or the query fails to start, the exception is swallowed and
            // loadIniciado is not raised.
            try
            {
                var queryEstadoCivil = contexto.GetEstadoCivilQuery();
                queryEstadoCivil = queryEstadoCivil.Take(50);
                contexto.Load(queryEstadoCivil, LoadEstadoCivilCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {

            }
        }
        #endregion
    }
}
