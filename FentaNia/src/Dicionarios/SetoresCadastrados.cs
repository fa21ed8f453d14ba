/*
 * Keeps a bindable list of Setores records that is first filled from a local cache and then
 * refreshed from the domain service. GetTodosSetores copies the cached list into ListaTodosSetores
 * and starts an asynchronous load of up to 50 rows. LoadSetoresCompleto merges the result into
 * that same list, and SetTodosSetores writes it to isolated storage under listaSetores. Progress
 * is reported through PropertyChanged with names that are not properties (loadIniciado, loadErro,
 * loadCompleto, temItens, semItens, Pronto), so listeners must switch on PropertyName.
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
    public class SetoresCadastrados : INotifyPropertyChanged
    {
        DadosContext contexto;

        /// <summary>
        /// The load methods clear and refill this instance rather than replacing it, so views bound
        /// to it see each change; the setter swaps it without raising PropertyChanged.
        /// </summary>
        private ObservableCollection<Setores> _listaTodosSetores = new ObservableCollection<Setores>();
        public ObservableCollection<Setores> ListaTodosSetores
        {
            get { return _listaTodosSetores; }
            set { _listaTodosSetores = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public SetoresCadastrados()
        {
            // If creating DadosContext throws, the exception is swallowed, contexto stays null and
            // nothing is loaded.
            try
            {
                contexto = new DadosContext();
                GetTodosSetores();
            }
            catch { }
        }
        /// <summary>
        /// With false only the context is created, and the list stays empty until GetTodosSetores
        /// is called.
        /// </summary>
        public SetoresCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista) GetTodosSetores();
            }
            catch { }
        }

        void LoadSetoresCompleto(LoadOperation<Setores> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
                this.OnPropertyChanged("loadCompleto");



            foreach (var item in lo.Entities)
            {
                // A loaded row replaces the cached row with the same idSetores and moves to the
                // end: cached ids [1, 2] plus loaded [2, 3] give [1, 2, 3], with 2 and 3 from the
                // server, and cached rows the server omits remain.
                var it = ListaTodosSetores.FirstOrDefault((it1) => it1.idSetores == item.idSetores);
                if (it != null) ListaTodosSetores.Remove(it);
                ListaTodosSetores.Add(item);
            }
            var res = SetTodosSetores();
            if (ListaTodosSetores.Count == 0)
                this.OnPropertyChanged("semItens");
            else
                this.OnPropertyChanged("temItens");

            this.OnPropertyChanged("Pronto");
        }


        public bool SetTodosSetores()
        {
            var strDic = "listaSetores";
            // Dropping the resource entry makes the next GetTodosSetores fall through to isolated
            // storage, which holds this list.
            if (Application.Current.Resources.Contains(strDic))
                Application.Current.Resources.Remove(strDic);
            if (contexto != null)
                contexto.Setores.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(strDic))
                IsolatedStorageSettings.ApplicationSettings.Remove(strDic);
            IsolatedStorageSettings.ApplicationSettings[strDic] = ListaTodosSetores;
            return true;
        }

        public void GetTodosSetores()
        {
            var strDic = "listaSetores";
            ObservableCollection<Setores> todosSetores;

            if (Application.Current.Resources.Contains(strDic))
                todosSetores = (ObservableCollection<Setores>)Application.Current.Resources[strDic];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(strDic))
                todosSetores = (ObservableCollection<Setores>)IsolatedStorageSettings.ApplicationSettings[strDic];
            else
                todosSetores = new ObservableCollection<Setores>();
            // Copying first matters when the cached collection is this very ListaTodosSetores,
            // which SetTodosSetores stores; clearing it would otherwise empty the source before
            // the loop.
            List<Setores> copia = todosSetores.ToList();
            ListaTodosSetores.Clear();
            foreach (var i in copia)
            {
                ListaTodosSetores.Add(i);
            }
            if (ListaTodosSetores != null && ListaTodosSetores.Count > 0)
                this.OnPropertyChanged("temItens");
            try
            {
                EntityQuery<Setores> ObjetoQuery = contexto.GetSetoresQuery().Take(50);
                contexto.Load<Setores>(ObjetoQuery, LoadSetoresCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
    }
}
