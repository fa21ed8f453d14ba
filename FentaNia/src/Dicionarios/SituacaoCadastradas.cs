/*
 * Keeps the Situacao records for the UI, first filled from a cache and then refreshed from the
 * server through DadosContext. GetTodosSituacao copies an application resource or the isolated
 * storage entry into ListaTodosSituacao, then starts a load of up to 50 records. Its overload with
 * local set to true skips that load. LoadSituacaoCompleto merges the results by idSituacao, writes
 * the list back under "listaSituacaoCadastradas" through SetTodosSituacao and raises progress
 * names through PropertyChanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Windows;
using ZenviRix.Services;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using DraleRio.Models;
using FentaNia.Dicionarios;

namespace FentaNia.Dicionarios {
    public class SituacaoCadastradas : INotifyPropertyChanged {
        #region Construtores

        /// <summary>
        /// Reads the cache and starts a server load at construction. An exception in either step is
        /// caught, and ListaTodosSituacao keeps whatever it had reached.
        /// </summary>
        public SituacaoCadastradas() {
            try {
                contexto = new DadosContext();
                GetTodosSituacao();
            } catch { }
        }

        /// <summary>
        /// With carregarLista false, nothing is loaded. The list stays empty until one of the
        /// GetTodosSituacao overloads is called.
        /// </summary>
        public SituacaoCadastradas(Boolean carregarLista) {
            try {
                contexto = new DadosContext();
                if (carregarLista) {
                    GetTodosSituacao();                   
                }
            } catch { }
        }
        #endregion

        #region PropriedadeNotificavel
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The names raised are signals, not properties: "loadIniciado", then "loadCompleto" or
        /// "loadErro", then "temItens" or "semItens", then "Pronto".
        /// </summary>
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Propriedades automatica-notificavel
        private ObservableCollection<DraleRio.Models.Situacao> _listaTodosSituacao = new ObservableCollection<DraleRio.Models.Situacao>();
        /// <summary>
        /// The setter replaces the collection without raising PropertyChanged. SetTodosSituacao
        /// stores this very instance in isolated storage settings.
        /// </summary>
        public ObservableCollection<DraleRio.Models.Situacao> ListaTodosSituacao {
            get { return _listaTodosSituacao; }
            set { _listaTodosSituacao = value; }
        }         
        #endregion

        #region Propriedades        
        private DadosContext contexto = null;
        #endregion

        #region Metodos publicos
        /// <summary>
        /// Each returned item replaces a cached one with the same idSituacao, so the cached and
        /// server copies are not both kept. A load error is marked handled, and the merge, the
        /// storage and the events still run.
        /// </summary>
        private void LoadSituacaoCompleto(LoadOperation<DraleRio.Models.Situacao> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            } else {
                this.OnPropertyChanged("loadCompleto");
            }

            foreach (var item in lo.Entities) {
                var it = ListaTodosSituacao.FirstOrDefault((Situacao it) => it.idSituacao == item.idSituacao);
                if (it != null) {
                    ListaTodosSituacao.Remove(it);
                }
                this.ListaTodosSituacao.Add(item);
            }

            // Persists the merged list. This also empties contexto.Situacaos.
            SetTodosSituacao();

            // The counts come from the merged list, so "temItens" can follow "loadErro" when
            // cached items exist.
            if (ListaTodosSituacao.Count == 0) {
                this.OnPropertyChanged("semItens");
            } else {
                this.OnPropertyChanged("temItens");
            }

            this.OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Removes the resource entry so the next GetTodosSituacao reads the stored list. The old
        /// storage key is removed before the current list is written. Returns true in every path
        /// that finishes.
        /// </summary>
        public bool SetTodosSituacao() {

            //Limpa os resources e local storage
            if (Application.Current.Resources.Contains("listaSituacaoCadastradas")) {
                Application.Current.Resources.Remove("listaSituacaoCadastradas");
            }
            if (this.contexto != null) {
                this.contexto.Situacaos.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaSituacaoCadastradas")) {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaSituacaoCadastradas");
            }


            //armazena no local storage
            IsolatedStorageSettings.ApplicationSettings["listaSituacaoCadastradas"] = this.ListaTodosSituacao;

            return true;
        }

        /// <summary>
        /// Always asks the server after the cached items are shown. Each call starts a new load,
        /// and every load merges into the same list.
        /// </summary>
        public void GetTodosSituacao() {

            ObservableCollection<DraleRio.Models.Situacao> lcachedeSituacao;
            if (Application.Current.Resources.Contains("listaSituacaoCadastradas")) {
                lcachedeSituacao = (ObservableCollection<DraleRio.Models.Situacao>)Application.Current.Resources["listaSituacaoCadastradas"];
            } else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaSituacaoCadastradas")) {
                lcachedeSituacao = (ObservableCollection<DraleRio.Models.Situacao>)IsolatedStorageSettings.ApplicationSettings["listaSituacaoCadastradas"];
            } else {
                lcachedeSituacao = new ObservableCollection<DraleRio.Models.Situacao>();
            }

            // Takes a snapshot before Clear. The cached collection can be ListaTodosSituacao
            // itself, since SetTodosSituacao stores that instance, and clearing it would then
            // empty the source.
            List<DraleRio.Models.Situacao> copia = lcachedeSituacao.ToList();
            //Carrega os itens do local storage ou resource para a lista
            this.ListaTodosSituacao.Clear();
            foreach (DraleRio.Models.Situacao it in copia) {
                ListaTodosSituacao.Add(it);
            }
            
            if (this.ListaTodosSituacao != null && this.ListaTodosSituacao.Count > 0) {
                this.OnPropertyChanged("temItens");
            }

            try {
                var qSituacao = contexto.GetSituacaoQuery();
                qSituacao = qSituacao.Take(50);
                this.contexto.Load(qSituacao, this.LoadSituacaoCompleto, null);
                this.OnPropertyChanged("loadIniciado");                
            } catch (Exception ex) {                
                
            }
        }

        /// <summary>
        /// Reads the cache the same way as GetTodosSituacao(). With local true, it stops after the
        /// cached items, so no "loadIniciado", "loadCompleto" or "Pronto" follows.
        /// </summary>
        public void GetTodosSituacao(Boolean local) {

            ObservableCollection<DraleRio.Models.Situacao> lcachedeSituacao;
            if (Application.Current.Resources.Contains("listaSituacaoCadastradas")) {
                lcachedeSituacao = (ObservableCollection<DraleRio.Models.Situacao>)Application.Current.Resources["listaSituacaoCadastradas"];
            } else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaSituacaoCadastradas")) {
                lcachedeSituacao = (ObservableCollection<DraleRio.Models.Situacao>)IsolatedStorageSettings.ApplicationSettings["listaSituacaoCadastradas"];
            } else {
                lcachedeSituacao = new ObservableCollection<DraleRio.Models.Situacao>();
            }

            List<DraleRio.Models.Situacao> copia = lcachedeSituacao.ToList();
            //Carrega os itens do local storage ou resource para a lista
            this.ListaTodosSituacao.Clear();
            foreach (DraleRio.Models.Situacao it in copia) {
                ListaTodosSituacao.Add(it);
            }

            if (this.ListaTodosSituacao != null && this.ListaTodosSituacao.Count > 0) {
                this.OnPropertyChanged("temItens");
            }

            // With local false, the call behaves like the parameterless overload, including the
            // cap of 50 records.
            if (!local) {
                try {
                    var qSituacao = contexto.GetSituacaoQuery();
                    qSituacao = qSituacao.Take(50);
                    this.contexto.Load(qSituacao, this.LoadSituacaoCompleto, null);
                    this.OnPropertyChanged("loadIniciado");
                } catch (Exception ex) {                   
                }
            }
        }
        
        #endregion
    }
}
