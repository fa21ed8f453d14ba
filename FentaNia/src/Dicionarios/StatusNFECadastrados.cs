/*
 * Keeps a client-side list of electronic-invoice statuses under the key "listaStatusNFE".
 * GetTodosStatusNFE reads a cached copy from application resources or else isolated-storage
 * settings. SetLista copies that cache into ListaTodosStatusNFE, and then an asynchronous
 * DadosContext query starts. LoadStatusNFECompleto detaches each returned entity from the context,
 * merges it by id and calls SetTodosStatusNFE to store the list. PropertyChanged carries status
 * signals such as "loadIniciado", "temItens" and "Pronto" instead of property names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class StatusNFECadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Taking a local copy of the event avoids a NullReferenceException if the last handler is
        /// removed after the null check.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<StatusNFE> _listaTodosStatusNfe = new ObservableCollection<StatusNFE>();
        /// <summary>
        /// The setter raises no PropertyChanged, so swapping the collection is not seen by
        /// bindings.
        /// </summary>
        public ObservableCollection<StatusNFE> ListaTodosStatusNFE
        {
            get { return _listaTodosStatusNfe; }
            set{ _listaTodosStatusNfe = value; }
        }

        /// <summary>
        /// Any exception from the context or the first load is swallowed here.
        /// </summary>
        public StatusNFECadastrados()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosStatusNFE();
            }
            catch { }
        }

        /// <summary>
        /// With false the list is left empty until GetTodosStatusNFE runs.
        /// </summary>
        public StatusNFECadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosStatusNFE();
                }
            }
            catch { }
        }

        /// <summary>
        /// Error is marked handled so it is not thrown; "loadErro" is raised and the merge still
        /// runs.
        /// </summary>
        private void LoadStatusNFECompleto(LoadOperation<StatusNFE> lo)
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
                var statusNFE = ListaTodosStatusNFE.FirstOrDefault(it => it.idStatusNFE == item.idStatusNFE);
                if (statusNFE != null)
                {
                    ListaTodosStatusNFE.Remove(statusNFE);
                }
                // Detaching hands the entity to the list alone, so the StatusNFEs.Clear in
                // SetTodosStatusNFE does not touch it and the context stops tracking it.
                contexto.StatusNFEs.Detach(item);
                // The new entity goes to the end, so a replaced entry changes position: [1,2,3]
                // with 1 returned becomes [2,3,1].
                ListaTodosStatusNFE.Add(item);
            }

            SetTodosStatusNFE();
            if (ListaTodosStatusNFE.Count == 0)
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
        /// Removing the resources key sends the next read to the settings, which get this
        /// collection by reference. Always returns true.
        /// </summary>
        public bool SetTodosStatusNFE()
        {
            var key = "listaStatusNFE";
            if (Application.Current.Resources.Contains(key))
            {
                Application.Current.Resources.Remove(key);
            }

            if (contexto != null)
            {
                contexto.StatusNFEs.Clear();
            }

            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosStatusNFE;

            return true;
        }

        public void GetTodosStatusNFE()
        {
            var key = "listaStatusNFE";
            ObservableCollection<StatusNFE> l;

            // Resources are checked before settings; a stored value of another type makes the cast
            // throw outside the try.
            if (Application.Current.Resources.Contains(key))
            {
                l = (ObservableCollection<StatusNFE>)Application.Current.Resources[key];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                l = (ObservableCollection<StatusNFE>)IsolatedStorageSettings.ApplicationSettings[key];
            }
            else
            {
                l = new ObservableCollection<StatusNFE>();
            }

            SetLista(l);

            try
            {
                var q = contexto.GetStatusNFEQuery();
                // Only 50 rows are requested.
                q = q.Take(50);
                contexto.Load(q, LoadStatusNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// l may be ListaTodosStatusNFE itself after this instance has stored it, so the ToList
        /// snapshot must come before Clear or every entry would be lost.
        /// </summary>
        private void SetLista(ObservableCollection<StatusNFE> l)
        {
            List<StatusNFE> copia = l.ToList();
            ListaTodosStatusNFE.Clear();
            foreach (var item in copia)
            {
                ListaTodosStatusNFE.Add(item);
            } 

            if (ListaTodosStatusNFE != null && ListaTodosStatusNFE.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
