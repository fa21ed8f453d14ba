/*
 * Keeps a bindable list of OrigemICMS records, first from a stored copy and then refreshed from
 * the server. GetTodasOrigemICMS reads the copy from application resources or isolated storage,
 * shows it through SetLista, and starts an asynchronous load of up to 50 records.
 * LoadOrigemICMSCompleto merges the reply into the same collection by idOrigemICMS, then
 * SetTodasOrigemICMS writes it back to isolated storage. Progress is reported through
 * PropertyChanged with signal names rather than property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using ZenviRix.Services;
using DraleRio.Models;
using System.Windows;
using System.IO.IsolatedStorage;

namespace FentaNia.Dicionarios
{
    public class OrigemICMSCadastradas : INotifyPropertyChanged
    {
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
        /// SetLista and the load callback clear and refill this collection instead of replacing it,
        /// so bindings stay attached to one object.
        /// </summary>
        private ObservableCollection<OrigemICMS> _listaTodosOrigemIcms = new ObservableCollection<OrigemICMS>();
        public ObservableCollection<OrigemICMS> ListaTodosOrigemICMS
        {
            get
            {
                return _listaTodosOrigemIcms;
            }
            set
            {
                _listaTodosOrigemIcms = value;
            }
        }

        public OrigemICMSCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                // Exceptions from creating the context or starting the load are swallowed, leaving
                // contexto null if creation failed.
                GetTodasOrigemICMS();
            }
            catch { }
        }

        public OrigemICMSCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    // With false nothing is loaded until a caller runs GetTodasOrigemICMS.
                    GetTodasOrigemICMS();
                }
            }
            catch { }
        }

        #region Método de carregar a consulta

        private void LoadOrigemICMSCompleto(LoadOperation<OrigemICMS> lo)
        {
            if (lo.HasError)
            {
                // Keeps the framework from rethrowing the failed load; processing still continues
                // below, so the stored list is saved again and a count signal is sent.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }

            // Add new entries to existing observable collection
            foreach (var item in lo.Entities)
            {
                // Example: stored 1 and 2, reply 2' and 3, giving 1, 2', 3; replaced entries move
                // to the end and entries missing from the reply stay.
                OrigemICMS existing = ListaTodosOrigemICMS.FirstOrDefault(it => it.idOrigemICMS == item.idOrigemICMS);
                if (existing != null) ListaTodosOrigemICMS.Remove(existing);
                ListaTodosOrigemICMS.Add(item);
            }

            // Called after every completed load, including failed ones.
            SetTodasOrigemICMS();

            if (ListaTodosOrigemICMS.Count == 0)
            {
                // Refers to the whole merged list, not only this reply.
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }

        public Boolean SetTodasOrigemICMS()
        {
            string key = "listaOrigemICMS";
            if (Application.Current.Resources.Contains(key)) Application.Current.Resources.Remove(key);

            // Empties the context's own entity set; the objects stay in ListaTodosOrigemICMS.
            if (contexto != null) contexto.OrigemICMS.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(key)) IsolatedStorageSettings.ApplicationSettings.Remove(key);
            // The live collection is stored by reference, so later edits in this session are
            // visible through the setting.
            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosOrigemICMS;
            return true;
        }

        public void GetTodasOrigemICMS()
        {
            string key = "listaOrigemICMS";
            ObservableCollection<OrigemICMS> lista;
            // Resources first, isolated storage second, otherwise empty; a value of another type
            // under the key makes the cast throw.
            if (Application.Current.Resources.Contains(key))
            {
                lista = (ObservableCollection<OrigemICMS>)Application.Current.Resources[key];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                lista = (ObservableCollection<OrigemICMS>)IsolatedStorageSettings.ApplicationSettings[key];
            }
            else
            {
                lista = new ObservableCollection<OrigemICMS>();
            }
            // The stored data is shown before the request starts, so views are filled while the
            // load runs.
            SetLista(lista);

            try
            {
                // At most 50 records per load.
                var consulta = contexto.GetOrigemICMSQuery().Take(50);

                contexto.Load(consulta, LoadOrigemICMSCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        private void SetLista(ObservableCollection<OrigemICMS> l)
        {
            // The source may be ListaTodosOrigemICMS itself, read back from settings, so it is
            // copied before Clear empties it.
            List<OrigemICMS> copia = l.ToList();
            ListaTodosOrigemICMS.Clear();
            foreach (OrigemICMS o in copia)
            {
                ListaTodosOrigemICMS.Add(o);
            }

            if (ListaTodosOrigemICMS != null && ListaTodosOrigemICMS.Count > 0)
            {
                this.OnPropertyChanged("temItens");
            }
        }

        #endregion

    }
}
