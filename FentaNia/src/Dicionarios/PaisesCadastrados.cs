/*
 * Maintains a local list of Paises entities. Cached data from application resources or isolated
 * storage settings is shown first. A server load of up to 50 rows is then merged in by codigoPais
 * and written back to isolated storage under "listaPaises". Progress is reported through named
 * signals, ending with semItens or temItens and then Pronto.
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
    public class PaisesCadastrados : INotifyPropertyChanged
    {
        #region Construtores
        /// <summary>
        /// Unlike the other constructor, this one also creates an empty ListaPaises before loading.
        /// Exceptions are swallowed.
        /// </summary>
        public PaisesCadastrados()
        {
            try
            {
                _contexto = new DadosContext();
                ListaPaises = new ObservableCollection<Paises>();
                GetTodosPaises();
            }
            catch
            {

            }
        }
        /// <summary>
        /// ListaPaises is not initialized here, so it stays null with this constructor.
        /// </summary>
        public PaisesCadastrados(bool carregarLista)
        {
            try
            {
                _contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosPaises();
                }
            }
            catch
            {

            }
        }
        #endregion
        #region Objetos de dados
        public ObservableCollection<Paises> ListaTodosPaises
        {
            get
            {
                return _listaTodosPaises;
            }
            set
            {
                _listaTodosPaises = value;
            }
        }
        public ObservableCollection<Paises> ListaPaises { get; set; }
        private ObservableCollection<Paises> _listaTodosPaises = new ObservableCollection<Paises>();
        /// <summary>
        /// Set only in the constructors, and null if DadosContext construction threw.
        /// </summary>
        private readonly DadosContext _contexto;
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
        private void LoadPaisesCompleto(LoadOperation<Paises> lo)
        {
            // Trata eventual erro na consulta
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
              OnPropertyChanged("loadCompleto");    
            }
                     
            // An entity already in the list with the same codigoPais is removed before the new one
            // is appended, so a refreshed country moves to the end instead of appearing twice.
            foreach (var item in lo.Entities)
            {
                var it = ListaTodosPaises.FirstOrDefault(it1 => it1.codigoPais == item.codigoPais);
                if (it != null)
                {
                    ListaTodosPaises.Remove(it);
                }
                ListaTodosPaises.Add(item);
            }
            SetTodosPaises();
            // Evaluated after SetTodosPaises, so the signal reflects the merged list.
            OnPropertyChanged((ListaTodosPaises.Count == 0) ? "semItens" : "temItens");
            OnPropertyChanged("Pronto");
            return;       
        }
        /// <summary>
        /// The isolated storage indexer adds or replaces the entry, so the stored value becomes
        /// this list instance itself.
        /// </summary>
        public bool SetTodosPaises()
        {
            if (Application.Current.Resources.Contains("listaPaises"))
            {
                Application.Current.Resources.Remove("listaPaises");
            }
            if (_contexto != null)
            {
                _contexto.Paises.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings["listaPaises"] = ListaTodosPaises;
            return true;
        }
        /// <summary>
        /// Loads the cached list synchronously and raises temItens if it has items. It then queues
        /// the server query, whose results arrive later in LoadPaisesCompleto.
        /// </summary>
        public void GetTodosPaises()
        {
            ObservableCollection<Paises> listaResources;
            if (Application.Current.Resources.Contains("listaPaises"))
            {
                listaResources = (ObservableCollection<Paises>)Application.Current.Resources["listaPaises"];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaPaises"))
            {
                listaResources = (ObservableCollection<Paises>)IsolatedStorageSettings.ApplicationSettings["listaPaises"];
            }
            else
            {
                listaResources = new ObservableCollection<Paises>();
            }
            // Copies before clearing because the cached collection may be ListaTodosPaises itself,
            // since SetTodosPaises stores it by reference.
            List<Paises> copia = listaResources.ToList();
            ListaTodosPaises.Clear();
            foreach (Paises item in copia)
            {
                ListaTodosPaises.Add(item);
            }
            if (ListaTodosPaises != null && ListaTodosPaises.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            // A null _contexto throws inside this try and is swallowed, leaving only the cached
            // data.
            try
            {
                var queryPaises = _contexto.GetPaisesQuery();
                queryPaises = queryPaises.Take(50);
                _contexto.Load(queryPaises, LoadPaisesCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
                
            }
        }
        #endregion
    }
}
