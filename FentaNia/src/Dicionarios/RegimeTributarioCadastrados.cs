/*
 * Keeps a cached, observable list of RegimeTributario records, keyed by codigoRegimeTributario.
 * GetTodosRegimeTributario takes the cached list from application resources, then isolated
 * storage, or else starts with an empty one. SetLista copies that list into
 * ListaTodosRegimeTributario and asks the server for up to 50 records only when the result is
 * empty. LoadRegimeTributarioCompleto merges the reply, and SetTodosRegimeTributario saves the
 * list back under listaRegimeTributario. State is reported through PropertyChanged names such as
 * temItens, loadErro and Pronto, not through real properties.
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
    public class RegimeTributarioCadastrados : INotifyPropertyChanged
    {
        DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(name));
        }

        ObservableCollection<RegimeTributario> _listaTodosRegimeTributario = new ObservableCollection<RegimeTributario>();

        public ObservableCollection<RegimeTributario> ListaTodosRegimeTributario
        {
            get { return _listaTodosRegimeTributario; }
            set { _listaTodosRegimeTributario = value; }
        }

        public RegimeTributarioCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosRegimeTributario();
            }
            catch
            { }

        }

        /// <summary>
        /// With carregarLista false, only the context is created, and the list stays empty until
        /// GetTodosRegimeTributario is called.
        /// </summary>
        public RegimeTributarioCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosRegimeTributario();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Runs when the load ends, whether it succeeded or failed. The error is marked as handled
        /// so it is not thrown, and the returned entities are merged in both cases.
        /// </summary>
        private void LoadRegimeTributarioCompleto(LoadOperation<RegimeTributario> lo)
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
                // A returned record replaces any local one with the same codigoRegimeTributario
                // and is appended at the end, so codes stay unique but order can change.
                var entRem = ListaTodosRegimeTributario.FirstOrDefault(it => it.codigoRegimeTributario == item.codigoRegimeTributario);
                if (entRem != null)
                    ListaTodosRegimeTributario.Remove(entRem);
                ListaTodosRegimeTributario.Add(item);
            }
            // The list is saved before the notifications, so handlers of temItens and Pronto run
            // after the cache has been written.
            SetTodosRegimeTributario();


            if (ListaTodosRegimeTributario.Count == 0)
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
        /// Removes the application-resource entry and the old stored value, then stores the
        /// ListaTodosRegimeTributario instance itself in isolated storage. It also clears the
        /// context's RegimeTributarios set while the list keeps the entities. Always returns true.
        /// </summary>
        public bool SetTodosRegimeTributario()
        {
            string storeLista = "listaRegimeTributario";


            if (Application.Current.Resources.Contains(storeLista))
            {

                Application.Current.Resources.Remove(storeLista);
            }

            if (contexto != null)
            {
                contexto.RegimeTributarios.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(storeLista))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(storeLista);
            }


            IsolatedStorageSettings.ApplicationSettings[storeLista] = ListaTodosRegimeTributario;

            return true;
        }
        public void GetTodosRegimeTributario()
        {
            string storeLista = "listaRegimeTributario";
            ObservableCollection<RegimeTributario> listaCache;


            if (Application.Current.Resources.Contains(storeLista))
            {

                listaCache = (ObservableCollection<RegimeTributario>)Application.Current.Resources[storeLista];
            }

            else if (IsolatedStorageSettings.ApplicationSettings.Contains(storeLista))
            {

                listaCache = (ObservableCollection<RegimeTributario>)IsolatedStorageSettings.ApplicationSettings[storeLista];

            }
            else
            {

                listaCache = new ObservableCollection<RegimeTributario>();

            }
            SetLista(listaCache);
        }
        /// <summary>
        /// Copies first because l may be the very instance held in ListaTodosRegimeTributario,
        /// since SetTodosRegimeTributario stores it, and Clear would otherwise empty it before it
        /// is read.
        /// </summary>
        private void SetLista(ObservableCollection<RegimeTributario> l)
        {
            List<RegimeTributario> copia = l.ToList();
            ListaTodosRegimeTributario.Clear();

            foreach (var item in copia)
            {
                ListaTodosRegimeTributario.Add(item);

            }

            // A non-empty cache is treated as complete: temItens and Pronto are raised and no
            // server call is made. Records added on the server later are therefore not fetched
            // while the cache has items.
            if (ListaTodosRegimeTributario != null && ListaTodosRegimeTributario.Count > 0)
            {
                OnPropertyChanged("temItens");
                OnPropertyChanged("Pronto");
            }
            else{

                // A failure to build or start the query is caught, and in that case loadIniciado
                // is not raised.
                try
                {
                    EntityQuery<RegimeTributario> consultaRegimeTributario = contexto.GetRegimeTributarioQuery();
                    consultaRegimeTributario = consultaRegimeTributario.Take(50);
                    contexto.Load(consultaRegimeTributario, LoadRegimeTributarioCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception erro)
                {
                }
            }
        }

    }
}
