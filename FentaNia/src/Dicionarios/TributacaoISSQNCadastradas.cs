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
    public class TributacaoISSQNCadastradas : INotifyPropertyChanged {
        /// <summary>
        /// Stays null if its creation throws, because the constructors catch every exception.
        /// </summary>
        DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TributacaoISSQN> _listaTodosTributacaoIssqn = new ObservableCollection<TributacaoISSQN>();
        public ObservableCollection<TributacaoISSQN> ListaTodosTributacaoISSQN {
            get { return _listaTodosTributacaoIssqn; }
            set { _listaTodosTributacaoIssqn = value; }
        }

        public TributacaoISSQNCadastradas() {
            try {
                contexto = new DadosContext();
                GetTodasTributacaoISSQN();
            }
            catch {
            }
        }

        /// <summary>
        /// With carregarLista false the list stays empty until GetTodasTributacaoISSQN is called.
        /// </summary>
        public TributacaoISSQNCadastradas(bool carregarLista) {
            try {
                contexto = new DadosContext();
                if (carregarLista) GetTodasTributacaoISSQN();
            } catch {
            }
        }



        /// <summary>
        /// Entities are matched by codigoTributacaoISSQN, not by an id field. A match is removed
        /// and the new entity appended, so with codes A,B listed and B,C returned, the list ends
        /// A,B,C. Unmatched listed items are kept.
        /// </summary>
        void LoadTributacaoISSQNCompleto(LoadOperation<TributacaoISSQN> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            } else {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities) {
                var ja = ListaTodosTributacaoISSQN.FirstOrDefault(it => it.codigoTributacaoISSQN == item.codigoTributacaoISSQN);
                if (ja != null) ListaTodosTributacaoISSQN.Remove(ja);
                ListaTodosTributacaoISSQN.Add(item);
            }
            SetTodasTributacaoISSQN();
            if (ListaTodosTributacaoISSQN.Count == 0) OnPropertyChanged("semItens");
            else OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }

        public bool SetTodasTributacaoISSQN() {
            var chave = "listaTributacaoISSQN";
            if (Application.Current.Resources.Contains(chave)) Application.Current.Resources.Remove(chave);
            // Empties the context's entity set; the merged entities remain in the list.
            if (contexto != null) contexto.TributacaoISSQNs.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosTributacaoISSQN;
            return true;
        }

        public void GetTodasTributacaoISSQN() {
            var chave = "listaTributacaoISSQN";
            ObservableCollection<TributacaoISSQN> lista;

            // The application resources take precedence over the settings; with neither holding
            // the key, the list starts empty.
            if (Application.Current.Resources.Contains(chave)) lista = (ObservableCollection<TributacaoISSQN>)Application.Current.Resources[chave];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) lista = (ObservableCollection<TributacaoISSQN>)IsolatedStorageSettings.ApplicationSettings[chave];
            else lista = new ObservableCollection<TributacaoISSQN>();

            SetLista(lista);

            try {
                EntityQuery<TributacaoISSQN> consulta = contexto.GetTributacaoISSQNQuery();
                // Only the first 50 records are requested.
                consulta = consulta.Take(50);
                contexto.Load(consulta, LoadTributacaoISSQNCompleto, null);
                OnPropertyChanged("loadIniciado");
            } catch (Exception) {
            }
        }

        private void SetLista(ObservableCollection<TributacaoISSQN> l) {
            // The items are copied before Clear in case the source is this object's own list,
            // stored in the settings earlier; otherwise Clear would empty the source as well.
            List<TributacaoISSQN> copia = l.ToList();
            ListaTodosTributacaoISSQN.Clear();
            foreach (TributacaoISSQN item in copia) {
                ListaTodosTributacaoISSQN.Add(item);
            }
            if (ListaTodosTributacaoISSQN != null && ListaTodosTributacaoISSQN.Count > 0) OnPropertyChanged("temItens");
        }
    }
}
