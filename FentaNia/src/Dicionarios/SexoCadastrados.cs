/*
 * Keeps a cached, observable list of Sexo records, keyed by codigoSexo. GetTodosSexo takes the
 * list from application resources, then isolated storage, or else starts with an empty one. It
 * copies that list into ListaTodosSexo and loads up to 50 records from the server only when
 * nothing was cached. LoadSexoCompleto merges the reply, and SetTodosSexo writes the list back
 * under listaSexo. Outcomes are reported as PropertyChanged names such as loadCompleto, semItens
 * and Pronto.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using DraleRio;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class SexoCadastrados : INotifyPropertyChanged
    {
        DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name){
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }

        ObservableCollection<Sexo> _listaTodosSexo = new ObservableCollection<Sexo>();

        public ObservableCollection<Sexo> ListaTodosSexo
        {
            get { return _listaTodosSexo; }
            set {

                _listaTodosSexo = value; 
            }
        }


        
        /// <summary>
        /// Always loads. An exception from creating the context or from the load is caught, and if
        /// the context failed, contexto stays null.
        /// </summary>
        public SexoCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosSexo();

            }
            catch
            { }
           
        }

        public SexoCadastrados(bool carregarLista) {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosSexo();
                }
            }
            catch
            { }
        }

        
        /// <summary>
        /// Runs when the load ends, whether it succeeded or failed. The error is marked as handled
        /// so it is not thrown, and the returned entities are merged in both cases.
        /// </summary>
        private void LoadSexoCompleto(LoadOperation<Sexo> lo)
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
                // A returned record replaces any local one with the same codigoSexo and is
                // appended, so codes stay unique but that record moves to the end.
                var entRem = ListaTodosSexo.FirstOrDefault(it => it.codigoSexo == item.codigoSexo);
                if (entRem != null)
                    ListaTodosSexo.Remove(entRem);
                ListaTodosSexo.Add(item);
            }
            SetTodosSexo();
            
            
            if (ListaTodosSexo.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            OnPropertyChanged("Pronto");


        }

        /// <summary>
        /// Stores the ListaTodosSexo instance itself in isolated storage after removing the
        /// resource entry and the old value. It also clears the context's Sexos set while the list
        /// keeps the entities. Always returns true.
        /// </summary>
        public bool SetTodosSexo()
        {
            string storeLista = "listaSexo";


            if (Application.Current.Resources.Contains(storeLista))
            {

                Application.Current.Resources.Remove(storeLista);
            }

            if (contexto != null)
            {
                contexto.Sexos.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(storeLista))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(storeLista);
            }


            IsolatedStorageSettings.ApplicationSettings[storeLista] = ListaTodosSexo;

            return true;
        }
        public void GetTodosSexo()
        {
            string storeLista = "listaSexo";
            ObservableCollection<Sexo> listaCache;


            // Application resources are checked before isolated storage. SetTodosSexo removes the
            // resource entry, so after a save the stored list is the one read.
            if (Application.Current.Resources.Contains(storeLista))
            {

                listaCache = (ObservableCollection<Sexo>)Application.Current.Resources[storeLista];
            }

            else if (IsolatedStorageSettings.ApplicationSettings.Contains(storeLista))
            {

                listaCache = (ObservableCollection<Sexo>)IsolatedStorageSettings.ApplicationSettings[storeLista];

            }
            else
            {

                listaCache = new ObservableCollection<Sexo>();

            }

            // The cached list can be the same instance as ListaTodosSexo, so it is copied before
            // Clear empties it.
            List<Sexo> copia = listaCache.ToList();
            ListaTodosSexo.Clear();
            
            foreach(var item in copia)
            {
               ListaTodosSexo.Add(item);
            
            }

            // With cached items, Pronto is raised at once and the server is not queried. Only an
            // empty cache triggers the load.
            if (ListaTodosSexo != null && ListaTodosSexo.Count > 0)
            {
                OnPropertyChanged("temItens");
                OnPropertyChanged("Pronto");
            }
            else
            {

                try
                {
                    EntityQuery<Sexo> consultaSexo = contexto.GetSexoQuery();
                    consultaSexo = consultaSexo.Take(50);
                    contexto.Load(consultaSexo, LoadSexoCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception erro)
                {
                }
            }
        }
    }
}
