/*
 * Keeps a list of TipoPagamentoNFE records that is filled first from a cached copy and then merged
 * with up to 50 records loaded from the server through DadosContext. GetTodosTipoPagamentoNFE
 * reads the cache, copies it into ListaTodosTipoPagamentoNFE and starts the asynchronous load.
 * When the load returns, LoadTipoPagamentoNFECompleto merges the result and calls
 * SetTodosTipoPagamentoNFE to write the list back to isolated storage settings. Progress is
 * reported through PropertyChanged using status names such as loadIniciado, loadCompleto,
 * loadErro, temItens, semItens and Pronto rather than property names.
 */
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
    public class TipoPagamentoNFECadastrados : INotifyPropertyChanged {
        /// <summary>
        /// Created in each constructor; it stays null if its creation throws, because both
        /// constructors swallow every exception.
        /// </summary>
        DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TipoPagamentoNFE> _listaTodosTipoPagamentoNfe = new ObservableCollection<TipoPagamentoNFE>();
        public ObservableCollection<TipoPagamentoNFE> ListaTodosTipoPagamentoNFE {
            get { return _listaTodosTipoPagamentoNfe; }
            set { _listaTodosTipoPagamentoNfe = value; }
        }

        public TipoPagamentoNFECadastrados() {
            try {
                contexto = new DadosContext();
                GetTodosTipoPagamentoNFE();
            }
            catch {
            }
        }

        /// <summary>
        /// With carregarLista false nothing is read or loaded, and the list stays empty until
        /// GetTodosTipoPagamentoNFE is called.
        /// </summary>
        public TipoPagamentoNFECadastrados(bool carregarLista) {
            try {
                contexto = new DadosContext();
                if (carregarLista) GetTodosTipoPagamentoNFE();
            } catch {
            }
        }

        /// <summary>
        /// Each returned entity replaces a listed one with the same idTipoPagamentoNFE or is
        /// appended. For example, with ids 1,2 listed and 2,3 returned, the list ends as 1,2,3,
        /// with 2 now the returned entity. Listed items that the server did not return stay in the
        /// list.
        /// </summary>
        void LoadTipoPagamentoNFECompleto(LoadOperation<TipoPagamentoNFE> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            } else {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities) {
                var ja = ListaTodosTipoPagamentoNFE.FirstOrDefault(it => it.idTipoPagamentoNFE == item.idTipoPagamentoNFE);
                if (ja != null) ListaTodosTipoPagamentoNFE.Remove(ja);
                ListaTodosTipoPagamentoNFE.Add(item);
            }
            SetTodosTipoPagamentoNFE();
            if (ListaTodosTipoPagamentoNFE.Count == 0) OnPropertyChanged("semItens");
            else OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosTipoPagamentoNFE() {
            var chave = "listaTipoPagamentoNFE";
            if (Application.Current.Resources.Contains(chave)) Application.Current.Resources.Remove(chave);
            // Empties the context's entity set; the entities already merged into the list are kept
            // there.
            if (contexto != null) contexto.TipoPagamentoNFEs.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosTipoPagamentoNFE;
            return true;
        }

        public void GetTodosTipoPagamentoNFE() {
            var chave = "listaTipoPagamentoNFE";
            ObservableCollection<TipoPagamentoNFE> lista;

            // The application resources are checked before the settings, and an empty collection
            // is used when neither holds the key.
            if (Application.Current.Resources.Contains(chave)) lista = (ObservableCollection<TipoPagamentoNFE>)Application.Current.Resources[chave];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) lista = (ObservableCollection<TipoPagamentoNFE>)IsolatedStorageSettings.ApplicationSettings[chave];
            else lista = new ObservableCollection<TipoPagamentoNFE>();

            SetLista(lista);

            try {
                EntityQuery<TipoPagamentoNFE> consulta = contexto.GetTipoPagamentoNFEQuery();
                // Limits the query to 50 records, so records beyond those are not brought into the
                // list by this call.
                consulta = consulta.Take(50);
                contexto.Load(consulta, LoadTipoPagamentoNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception) {
            }


        }

        private void SetLista(ObservableCollection<TipoPagamentoNFE> l) {
            // The cached collection can be this object's own list, as after
            // SetTodosTipoPagamentoNFE on the same instance. Clearing it first would then empty
            // the source too, so it is copied with ToList before Clear.
            List<TipoPagamentoNFE> copia = l.ToList();
            ListaTodosTipoPagamentoNFE.Clear();
            foreach (TipoPagamentoNFE item in copia) {
                ListaTodosTipoPagamentoNFE.Add(item);
            }
            if (ListaTodosTipoPagamentoNFE != null && ListaTodosTipoPagamentoNFE.Count > 0) OnPropertyChanged("temItens");
        }
    }
}
