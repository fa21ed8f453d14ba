/*
 * Keeps a list of Departamentos shown from a local cache at once and then refreshed from the
 * server through DadosContext. GetTodosDepartamentos fills the list from the application resources
 * or isolated-storage settings and starts an asynchronous load. When that load returns,
 * LoadDepartamentosCompleto merges the results into the same list. SetTodosDepartamentos then
 * writes that list back to settings. Progress reaches listeners as PropertyChanged notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// The names passed to PropertyChanged are status signals, not properties: loadIniciado when a
    /// server load starts, loadCompleto or loadErro when it returns, temItens or semItens for
    /// whether the list has entries, and Pronto last.
    /// </summary>
    public class DepartamentosCadastrados : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in the constructors; if creating it throws, the exception is dropped and the
        /// field stays null, which SetTodosDepartamentos checks before use.
        /// </summary>
        private DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }


        /// <summary>
        /// The setter raises no notification, and the load and cache methods work on whichever
        /// instance is current when they run.
        /// </summary>
        public ObservableCollection<Departamentos> ListaTodosDepartamentos
        {
            get { return _listaTodosDepartamentos; }
            set
            {
                _listaTodosDepartamentos = value;
            }
        }
        private ObservableCollection<Departamentos> _listaTodosDepartamentos = new ObservableCollection<Departamentos>();

        public DepartamentosCadastrados()
        {

            try
            {
                contexto = new DadosContext();
                GetTodosDepartamentos();
            }
            catch { }
        }

        /// <summary>
        /// With carregarLista false only the context is created, and the list stays empty until
        /// GetTodosDepartamentos is called.
        /// </summary>
        public DepartamentosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();

                if (carregarLista) GetTodosDepartamentos();
            }
            catch { }
        }

        /// <summary>
        /// Callback for the load started in GetTodosDepartamentos; the error is marked handled so
        /// the context does not rethrow it.
        /// </summary>
        private void LoadDepartamentosCompleto(LoadOperation<Departamentos> lo)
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


            // Adiciona nova lista de departamentos.
            foreach (Departamentos item in lo.Entities)
            {
                // A returned entity replaces a cached one with the same idDepartamentos, new ones
                // are appended and unreturned ones stay: with ids 1 and 2 cached and 2 and 3
                // returned, the list ends as 1, 2 (new object), 3.
                Departamentos existente = ListaTodosDepartamentos.FirstOrDefault(it =>
                    it.idDepartamentos == item.idDepartamentos);
                if (existente != null)
                    ListaTodosDepartamentos.Remove(existente);

                ListaTodosDepartamentos.Add(item);

            }
            // Persists the merged list before the signals below, so a listener reacting to Pronto
            // finds the cache already updated.
            SetTodosDepartamentos();

            // Desanexa departamentos do contexto.
            contexto.Departamentos.Clear();


            if (ListaTodosDepartamentos.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            OnPropertyChanged("Pronto");
        }


        /// <summary>
        /// Removes the resource entry so later reads fall through to the settings entry, which is
        /// then pointed at the live list; always returns true.
        /// </summary>
        public bool SetTodosDepartamentos()
        {
            string appSetting = "listaDepartamentos";
            if (Application.Current.Resources.Contains(appSetting))
                Application.Current.Resources.Remove(appSetting);

            if (contexto != null)
            {
                contexto.Departamentos.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(appSetting))
                IsolatedStorageSettings.ApplicationSettings.Remove(appSetting);
            IsolatedStorageSettings.ApplicationSettings[appSetting] = ListaTodosDepartamentos;
            return true;
        }

        public void GetTodosDepartamentos()
        {
            //Cache
              
            string appSetting = "listaDepartamentos";
            ObservableCollection<Departamentos> olist;


            // get 1st from App object, 2nd from Settings, 3rd from scratch
            if (Application.Current.Resources.Contains(appSetting))
                olist = (ObservableCollection<Departamentos>)Application.Current.Resources[appSetting];

            else 
            if (IsolatedStorageSettings.ApplicationSettings.Contains(appSetting))
                olist = (ObservableCollection<Departamentos>)IsolatedStorageSettings.ApplicationSettings[appSetting];
            
            else
                olist = new ObservableCollection<Departamentos>();

            
            // The cached entries are shown before the server load starts, so a listener gets
            // temItens early whenever a cache existed.
            SetLista(olist);

            try
            {
                //Get da Internet
                EntityQuery<Departamentos> queryOperation = contexto.GetDepartamentosQuery();
                // Asynchronous: LoadDepartamentosCompleto runs later and merges into the list
                // SetLista has just filled.
                contexto.Load(queryOperation, LoadDepartamentosCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        private void SetLista(ObservableCollection<Departamentos> l)
        {
            // Snapshot first, because the settings entry can hold the very collection instance
            // stored by SetTodosDepartamentos; clearing before copying would then empty the source
            // and add nothing back.
            List<Departamentos> copia = l.ToList();
            ListaTodosDepartamentos.Clear();
            foreach (Departamentos item in copia)
            {
                ListaTodosDepartamentos.Add(item);
            }

            if(ListaTodosDepartamentos != null && ListaTodosDepartamentos.Count > 0)
                OnPropertyChanged("temItens");
        }

       

    }
}
