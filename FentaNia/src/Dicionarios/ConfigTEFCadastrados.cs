/*
 * Keeps the ConfigTef records for the UI. They are first filled from an application resource or
 * isolated storage and refreshed from the server once per instance. GetTodasConfigTEF copies the
 * cache into ListaTodasConfigTef and, on its first call only, loads
 * GetConfigTefFormaPagamentoAtivaQuery. LoadConfigTEFCompleto merges the results by idConfigTef,
 * stores the list back through SetTodasConfigTef and raises progress names through
 * PropertyChanged.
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
    public class ConfigTEFCadastrados : INotifyPropertyChanged {

        /// <summary>
        /// The first GetTodasConfigTEF sets this before its server load, so later calls refresh
        /// from the cache only. It stays true even if starting that load throws.
        /// </summary>
        Boolean taEmMemoria = false;

        #region Construtores

        /// <summary>
        /// Loading starts at construction, so the single server request of this instance belongs to
        /// the constructor's call.
        /// </summary>
        public ConfigTEFCadastrados() {
            try {
                contexto = new DadosContext();

                GetTodasConfigTEF();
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
        private ObservableCollection<DraleRio.Models.ConfigTef> _listaTodasConfigTef = new ObservableCollection<DraleRio.Models.ConfigTef>();
        public ObservableCollection<DraleRio.Models.ConfigTef> ListaTodasConfigTef {
            get { return _listaTodasConfigTef; }
            set { _listaTodasConfigTef = value; }
        }         
        #endregion

        #region Propriedades
        private DadosContext contexto = null;
        #endregion

        #region Metodos publicos

        /// <summary>
        /// Runs when the load finishes. Each returned item replaces any cached one with the same
        /// idConfigTef, so repeated loads do not duplicate entries. An error is marked handled so
        /// RIA Services does not throw it, and the merge and events still follow.
        /// </summary>
        private void LoadConfigTEFCompleto(LoadOperation<DraleRio.Models.ConfigTef> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            } else {
                this.OnPropertyChanged("loadCompleto");                
            }

            foreach (var item in lo.Entities) {
                var it = ListaTodasConfigTef.FirstOrDefault((ConfigTef it) => it.idConfigTef == item.idConfigTef);
                if (it != null) {
                    ListaTodasConfigTef.Remove(it);
                }             
                this.ListaTodasConfigTef.Add(item);                
            }

            // Persists the merged list. This also empties contexto.ConfigTefs.
            SetTodasConfigTef();

            // "semItens" is raised only when neither the cache nor the server gave any item.
            if (ListaTodasConfigTef.Count == 0) {
                this.OnPropertyChanged("semItens");
            } else {
                this.OnPropertyChanged("temItens");
            }

            this.OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Clears the resource entry and the context's ConfigTefs, and stores the in-memory list
        /// under "listaConfigTef", the key GetTodasConfigTEF reads. Always returns true.
        /// </summary>
        public bool SetTodasConfigTef() {

            //Limpa os resources e local storage
            if (Application.Current.Resources.Contains("listaConfigTef")) {
                Application.Current.Resources.Remove("listaConfigTef");
            }
            if (this.contexto != null) {
                this.contexto.ConfigTefs.Clear();
            }
            if (IsolatedStorageSettings.ApplicationSettings.Contains("listaConfigTef")) {
                IsolatedStorageSettings.ApplicationSettings.Remove("listaConfigTef");
            }
            IsolatedStorageSettings.ApplicationSettings["listaConfigTef"] = this.ListaTodasConfigTef;

            return true;
        }

        public void GetTodasConfigTEF() {

            ObservableCollection<DraleRio.Models.ConfigTef> lcachedeConfigTEF;
            if (Application.Current.Resources.Contains("listaConfigTef")) {
                lcachedeConfigTEF = (ObservableCollection<DraleRio.Models.ConfigTef>)Application.Current.Resources["listaConfigTef"];
            } else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaConfigTef")) {
                lcachedeConfigTEF = (ObservableCollection<DraleRio.Models.ConfigTef>)IsolatedStorageSettings.ApplicationSettings["listaConfigTef"];
            } else {
                lcachedeConfigTEF = new ObservableCollection<DraleRio.Models.ConfigTef>();
            }

            // Takes a snapshot before Clear. The cached collection can be ListaTodasConfigTef
            // itself, since SetTodasConfigTef stores that instance, and clearing it would then
            // empty the source.
            List<DraleRio.Models.ConfigTef> copia = lcachedeConfigTEF.ToList();
            //Carrega os itens do local storage ou resource para a lista
            this.ListaTodasConfigTef.Clear();
            foreach (DraleRio.Models.ConfigTef it in copia) {
                ListaTodasConfigTef.Add(it);
            }
            
            if (this.ListaTodasConfigTef != null && this.ListaTodasConfigTef.Count > 0) {
                this.OnPropertyChanged("temItens");
            }

            // When the flag is already set, no "loadIniciado", "loadCompleto" or "Pronto" follows
            // this call.
            if (!taEmMemoria) {
                taEmMemoria = true;
                try {
                    var qConfigTEF = contexto.GetConfigTefFormaPagamentoAtivaQuery();
                    // At most 50 records are requested, a fixed cap unlike the page size that
                    // ClientesCadastrados uses.
                    qConfigTEF = qConfigTEF.Take(50);
                    this.contexto.Load(qConfigTEF, this.LoadConfigTEFCompleto, null);
                    this.OnPropertyChanged("loadIniciado");
                } catch (Exception ex) {
                    
                    
                }
            }
        }
        #endregion
    }
}
