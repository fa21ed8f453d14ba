/*
 * Holds a bindable list of StatusDuplicata rows that is filled from a cached copy and then
 * refreshed by an asynchronous query for at most 50 rows. GetTodosStatusDuplicata reads the cache
 * from Application resources or isolated storage into ListaTodosStatusDuplicata and starts the
 * load. LoadStatusDuplicataCompleto merges the results by idStatusDuplicata, calls
 * SetTodosStatusDuplicata to store the list under listaStatusDuplicata, and reports progress
 * through PropertyChanged names such as loadErro, temItens and Pronto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;

namespace FentaNia.Dicionarios
{
    public class StatusDuplicataCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Readonly, so it can only be set in the constructors; if creating DadosContext throws, it
        /// remains null.
        /// </summary>
        private readonly DadosContext _contexto;

        private ObservableCollection<StatusDuplicata> _listaTodosStatusDuplicata = new ObservableCollection<StatusDuplicata>();
        public ObservableCollection<StatusDuplicata> ListaTodosStatusDuplicata
        {
            get { return _listaTodosStatusDuplicata; }
            set { _listaTodosStatusDuplicata = value; }
        }

        /// <summary>
        /// Only the parameterless constructor creates this collection; after the bool constructor
        /// it stays null.
        /// </summary>
        public ObservableCollection<StatusDuplicata> ListaStatusDuplicata { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public StatusDuplicataCadastrados()
        {                
            try
            {
                _contexto = new DadosContext();
                ListaStatusDuplicata= new ObservableCollection<StatusDuplicata>();
                GetTodosStatusDuplicata();
            }
            catch { }
        }
        /// <summary>
        /// Passing false leaves the list empty until GetTodosStatusDuplicata is called explicitly.
        /// </summary>
        public StatusDuplicataCadastrados(bool carregarLista)
        {
            try
            {
                _contexto = new DadosContext();
                if (carregarLista) GetTodosStatusDuplicata();
            }
            catch { }
        }

        void LoadStatusDuplicataCompleto(LoadOperation<StatusDuplicata> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
                this.OnPropertyChanged("loadCompleto");



            // Each returned row evicts the row with the same idStatusDuplicata and is appended:
            // cached [1, 3] and loaded [3, 5] give [1, 3, 5], where 3 and 5 are the server's
            // objects.
            foreach (var item in lo.Entities)
            {
                var it = ListaTodosStatusDuplicata.FirstOrDefault((it1) => it1.idStatusDuplicata == item.idStatusDuplicata);
                if (it != null) ListaTodosStatusDuplicata.Remove(it);
                ListaTodosStatusDuplicata.Add(item);
            }
            var res = SetTodosStatusDuplicata();
            if (ListaTodosStatusDuplicata.Count == 0)
                this.OnPropertyChanged("semItens");
            else
                this.OnPropertyChanged("temItens");

            this.OnPropertyChanged("Pronto");
        }


        public bool SetTodosStatusDuplicata()
        {
            var strDic = "listaStatusDuplicata";
            if (Application.Current.Resources.Contains(strDic))
                Application.Current.Resources.Remove(strDic);
            // Empties the context's StatusDuplicatas entity set; the list still references the
            // entities.
            if (_contexto != null)
                _contexto.StatusDuplicatas.Clear();
            // The indexer overwrites any existing entry, storing this list instance under the key.
            IsolatedStorageSettings.ApplicationSettings[strDic] = ListaTodosStatusDuplicata;
            return true;
        }

        public void GetTodosStatusDuplicata()
        {
            var strDic = "listaStatusDuplicata";
            ObservableCollection<StatusDuplicata> todosStatusDuplicatas;
            if (Application.Current.Resources.Contains(strDic))
                todosStatusDuplicatas = (ObservableCollection<StatusDuplicata>)Application.Current.Resources[strDic];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(strDic))
                todosStatusDuplicatas = (ObservableCollection<StatusDuplicata>)IsolatedStorageSettings.ApplicationSettings[strDic];
            else
                todosStatusDuplicatas = new ObservableCollection<StatusDuplicata>();
            // Snapshotting first protects the refill when the cached collection is
            // ListaTodosStatusDuplicata itself, which Clear would otherwise empty.
            List<StatusDuplicata> copia = todosStatusDuplicatas.ToList();
            ListaTodosStatusDuplicata.Clear();
            foreach (var i in copia)
            {
                ListaTodosStatusDuplicata.Add(i);
            }
            if (ListaTodosStatusDuplicata != null && ListaTodosStatusDuplicata.Count > 0)
                this.OnPropertyChanged("temItens");
            try
            {
                // Load is asynchronous, so LoadStatusDuplicataCompleto runs later; an exception
                // while starting it is swallowed and loadIniciado is skipped.
                EntityQuery<StatusDuplicata> objetoQuery = _contexto.GetStatusDuplicataQuery().Take(50);
                _contexto.Load(objetoQuery, LoadStatusDuplicataCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
    }
}
