/*
 * Keeps an observable list of ICMS tax situation records for a screen, showing a cached copy at
 * once and then merging fresh records from the data service. GetTodasSituacaoTributariaICMS reads
 * the cache from application resources or isolated storage, hands it to SetLista, and asks the
 * context for at most 50 records. LoadSituacaoTributariaICMSCompleto merges the answer by code and
 * saves the list through SetTodasSituacaoTributariaICMS. Listeners follow the stages through
 * PropertyChanged status names, ending each load with Pronto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using System.IO.IsolatedStorage;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using System.Net.NetworkInformation;


namespace FentaNia.Dicionarios
{
    public class SituacaoTributariaICMSCadastradas : INotifyPropertyChanged
    {
        #region Variaveis da classe

        private ZenviRix.Services.DadosContext contexto = null;  //Contexto com possíveis alterações pendentes no banco.

        #endregion

        #region Construtores da classe

        /// <summary>Cria a classe e carrega a lista</summary>        
        public SituacaoTributariaICMSCadastradas()
        {
            try
            {
                contexto = new ZenviRix.Services.DadosContext();
                GetTodasSituacaoTributariaICMS();
            }
            catch { }
        }

        /// <summary>Cria a classe e carrega a lista se solicitado</summary>   
        public SituacaoTributariaICMSCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new ZenviRix.Services.DadosContext();
                // With false, no load starts and the list stays empty until
                // GetTodasSituacaoTributariaICMS is called by the owner.
                if (carregarLista) GetTodasSituacaoTributariaICMS();
            }
            catch { }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento padrão para propriedades
        /// </summary>
        protected void OnPropertyChanged(String name)
        {
            // The delegate is copied to a local before the null check so that a handler removed in
            // between cannot lead to a null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Propriedades da Classe

        /// <summary>
        /// Lista exibida na tela, sincronizado com a entidade do ria.
        /// </summary>
        public ObservableCollection<DraleRio.Models.SituacaoTributariaICMS> ListaTodosSituacaoTributariaICMS
        {
            get { return _listaTodosSituacaoTributariaIcms; }
            set
            {
                // The setter raises no notification; the other methods change this collection in
                // place, so bindings follow its own collection-change events.
                _listaTodosSituacaoTributariaIcms = value;
            }
        }
        private ObservableCollection<DraleRio.Models.SituacaoTributariaICMS> _listaTodosSituacaoTributariaIcms = new ObservableCollection<DraleRio.Models.SituacaoTributariaICMS>();

        #region Notificações de Propriedade Changed

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #endregion

        #region Métodos Load/Set RESTORE STORE

        /// <summary>
        /// Carrega a lista da fonte de dados e Monitora as alterações no conjunto.
        /// </summary>
        private void LoadSituacaoTributariaICMSCompleto(LoadOperation<DraleRio.Models.SituacaoTributariaICMS> lo)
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
                // Matching uses codigoSituacaoTributariaICMS: a cached record with the same code
                // is replaced by the returned entity, which moves to the end of the list, and new
                // codes are simply appended.
                var registro = ListaTodosSituacaoTributariaICMS.FirstOrDefault(it => it.codigoSituacaoTributariaICMS == item.codigoSituacaoTributariaICMS);

                if (registro != null) ListaTodosSituacaoTributariaICMS.Remove(registro);

                ListaTodosSituacaoTributariaICMS.Add(item);
            }

            // Saving happens after the merge, so the cache holds the refreshed list even when the
            // load reported an error.
            SetTodasSituacaoTributariaICMS();

            if (ListaTodosSituacaoTributariaICMS.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            // Pronto is raised last, after the outcome notice and the item-count notice.
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Salva a lista na armazenagem isolada do silverlight.
        /// </summary>
        public Boolean SetTodasSituacaoTributariaICMS()
        {
            // GetTodasSituacaoTributariaICMS reads under the same key, so the two constants must
            // stay equal.
            const String chave = "listaSituacaoTributariaICMS";

            if (Application.Current.Resources.Contains(chave))
            {
                Application.Current.Resources.Remove(chave);
            }

            if (contexto != null)
            {
                contexto.SituacaoTributariaICMS.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }

            // The list instance itself is placed in the settings dictionary, so a later read in
            // this session returns the same collection.
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosSituacaoTributariaICMS;

            return true;
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Cria uma nova lista de SituacaoTributariaICMS
        /// </summary>
        public void GetTodasSituacaoTributariaICMS()
        {
            const String chave = "listaSituacaoTributariaICMS";

            ObservableCollection<DraleRio.Models.SituacaoTributariaICMS> l;

            if (Application.Current.Resources.Contains(chave))
            {
                l = (ObservableCollection<DraleRio.Models.SituacaoTributariaICMS>)Application.Current.Resources[chave];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    l = (ObservableCollection<DraleRio.Models.SituacaoTributariaICMS>)IsolatedStorageSettings.ApplicationSettings[chave];
                }
                else
                {
                    l = new ObservableCollection<DraleRio.Models.SituacaoTributariaICMS>();
                }
            }

            SetLista(l);

            try
            {
                // Cria a query para ser usada pelas funções
                var cq = contexto.GetSituacaoTributariaICMSQuery();

                // Only the first 50 records are requested; any beyond that are not loaded by this
                // call.
                cq = cq.Take(50);

                contexto.Load(cq, LoadSituacaoTributariaICMSCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copia a lista para alimentar a fonte de dados da Grade
        /// </summary>
        private void SetLista(ObservableCollection<DraleRio.Models.SituacaoTributariaICMS> l)
        {
            // Copying to a List first keeps the items when l is this very collection, which is
            // what isolated storage returns after this instance saved it.
            List<DraleRio.Models.SituacaoTributariaICMS> copia = l.ToList();
            ListaTodosSituacaoTributariaICMS.Clear();

            foreach (var item in copia)
            {
                ListaTodosSituacaoTributariaICMS.Add(item);
            }

            if (ListaTodosSituacaoTributariaICMS != null && ListaTodosSituacaoTributariaICMS.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }

        #endregion
    }
}
