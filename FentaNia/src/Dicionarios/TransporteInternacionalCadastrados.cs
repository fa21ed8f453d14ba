using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios {
    public class TransporteInternacionalCadastrados : INotifyPropertyChanged {
        /// <summary>
        /// Null if its constructor threw, since construction errors are swallowed.
        /// </summary>
        DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TransporteInternacional> _listaTodosTransporteInternacional = new ObservableCollection<TransporteInternacional>();
        public ObservableCollection<TransporteInternacional> ListaTodosTransporteInternacional {
            get { return _listaTodosTransporteInternacional; }
            set { _listaTodosTransporteInternacional = value; }
        }

        public TransporteInternacionalCadastrados() {
            try {
                contexto = new DadosContext();
                GetTodosTransporteInternacional();
            }
            catch {
            }
        }

        /// <summary>
        /// Passing false only creates the context; nothing is read or loaded until
        /// GetTodosTransporteInternacional is called.
        /// </summary>
        public TransporteInternacionalCadastrados(bool carregarLista) {
            try {
                contexto = new DadosContext();
                if (carregarLista) GetTodosTransporteInternacional();
            } catch {
            }
        }


        /// <summary>
        /// Raises loadErro or loadCompleto before merging. A returned entity whose
        /// idTransporteInternacional is already listed is removed and added again at the end; new
        /// ones are appended. Listed entities the server did not return stay. semItens or temItens
        /// follows from the merged count, then Pronto.
        /// </summary>
        void LoadTransporteInternacionalCompleto(LoadOperation<TransporteInternacional> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            } else {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities) {
                var ja = ListaTodosTransporteInternacional.FirstOrDefault(it => it.idTransporteInternacional == item.idTransporteInternacional);
                if (ja != null) ListaTodosTransporteInternacional.Remove(ja);
                ListaTodosTransporteInternacional.Add(item);
            }
            SetTodosTransporteInternacional();
            if (ListaTodosTransporteInternacional.Count == 0) OnPropertyChanged("semItens");
            else OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosTransporteInternacional() {
            var chave = "listaTransporteInternacional";
            if (Application.Current.Resources.Contains(chave)) Application.Current.Resources.Remove(chave);
            // Clears the context's entity set once its entities are held by the list.
            if (contexto != null) contexto.TransporteInternacionals.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosTransporteInternacional;

            return true;
        }

        public void GetTodosTransporteInternacional() {
            var chave = "listaTransporteInternacional";
            ObservableCollection<TransporteInternacional> lista;

            if (Application.Current.Resources.Contains(chave)) lista = (ObservableCollection<TransporteInternacional>)Application.Current.Resources[chave];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) lista = (ObservableCollection<TransporteInternacional>)IsolatedStorageSettings.ApplicationSettings[chave];
            else lista = new ObservableCollection<TransporteInternacional>();
            
            // The cached items are shown before the server answers, and temItens is raised when
            // there are any.
            SetLista(lista);

            try {
                EntityQuery<TransporteInternacional> consulta = contexto.GetTransporteInternacionalQuery();
                // At most 50 records are requested.
                consulta = consulta.Take(50);
                contexto.Load(consulta, LoadTransporteInternacionalCompleto, null);
                OnPropertyChanged("loadIniciado");
            } catch (Exception) {
            }
        }

        private void SetLista(ObservableCollection<TransporteInternacional> l) {
            // ToList takes a snapshot first, because the source may be this object's own list,
            // stored earlier in the settings, and Clear would otherwise empty it before the copy.
            List<TransporteInternacional> copia = l.ToList();
            ListaTodosTransporteInternacional.Clear();
            foreach (TransporteInternacional item in copia) {
                ListaTodosTransporteInternacional.Add(item);
            }
            if (ListaTodosTransporteInternacional != null && ListaTodosTransporteInternacional.Count > 0) OnPropertyChanged("temItens");
        }
    }
}
