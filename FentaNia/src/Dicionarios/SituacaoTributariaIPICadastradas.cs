/*
 * Keeps an observable list of IPI tax situation records for a screen, loaded from a local cache
 * and then updated from the data service. GetTodasSituacaoTributariaIPI fills the list from
 * application resources, isolated storage or an empty collection via SetLista, then requests up to
 * 50 records. When that request ends, LoadSituacaoTributariaIPICompleto merges the entities by id
 * and SetTodasSituacaoTributariaIPI stores the list in isolated storage. Stages are signalled
 * through PropertyChanged with names like loadIniciado, loadErro, loadCompleto, temItens, semItens
 * and Pronto.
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
    public class SituacaoTributariaIPICadastradas : INotifyPropertyChanged
    {
        #region Variaveis da classe

        private ZenviRix.Services.DadosContext contexto = null;  //Contexto com possíveis alterações pendentes no banco.

        #endregion

        #region Construtores da classe

        /// <summary>Cria a classe e carrega a lista</summary>        
        public SituacaoTributariaIPICadastradas()
        {
            try
            {
                // A failure in building the context or in the initial load is swallowed; contexto
                // then may be null, which SetTodasSituacaoTributariaIPI tolerates.
                contexto = new ZenviRix.Services.DadosContext();
                GetTodasSituacaoTributariaIPI();
            }
            catch { }
        }

        /// <summary>Cria a classe e carrega a lista se solicitado</summary>   
        public SituacaoTributariaIPICadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new ZenviRix.Services.DadosContext();
                if (carregarLista) GetTodasSituacaoTributariaIPI();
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
        public ObservableCollection<DraleRio.Models.SituacaoTributariaIPI> ListaTodosSituacaoTributariaIPI
        {
            get { return _listaTodosSituacaoTributariaIpi; }
            set
            {
                _listaTodosSituacaoTributariaIpi = value;
            }
        }
        private ObservableCollection<DraleRio.Models.SituacaoTributariaIPI> _listaTodosSituacaoTributariaIpi = new ObservableCollection<DraleRio.Models.SituacaoTributariaIPI>();

        #region Notificações de Propriedade Changed

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #endregion

        #region Métodos Load/Set RESTORE STORE

        /// <summary>
        /// Carrega a lista da fonte de dados e Monitora as alterações no conjunto.
        /// </summary>
        private void LoadSituacaoTributariaIPICompleto(LoadOperation<DraleRio.Models.SituacaoTributariaIPI> lo)
        {
            // After MarkErrorAsHandled the failure is not rethrown, and the method goes on to
            // merge, save and report counts as on success.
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
                // Unlike the code-based lookup used for the other tax lists, records here are
                // matched by idSituacaoTributariaIPI. A cached list with ids 1, 2 merged with a
                // result of 2, 3 becomes 1, 2, 3, with 2 replaced by the returned entity.
                var registro = ListaTodosSituacaoTributariaIPI.FirstOrDefault(it => it.idSituacaoTributariaIPI == item.idSituacaoTributariaIPI);

                if (registro != null) ListaTodosSituacaoTributariaIPI.Remove(registro);

                ListaTodosSituacaoTributariaIPI.Add(item);
            }

            SetTodasSituacaoTributariaIPI();

            // The count is taken after the merge, so a cached list with no new results still
            // reports temItens.
            if (ListaTodosSituacaoTributariaIPI.Count == 0)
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
        /// Salva a lista na armazenagem isolada do silverlight.
        /// </summary>
        public Boolean SetTodasSituacaoTributariaIPI()
        {
            const String chave = "listaSituacaoTributariaIPI";

            if (Application.Current.Resources.Contains(chave))
            {
                // With the resources entry gone, the next GetTodasSituacaoTributariaIPI reads from
                // isolated storage instead.
                Application.Current.Resources.Remove(chave);
            }

            if (contexto != null)
            {
                // Clearing SituacaoTributariaIPIs detaches the entities from the context; the list
                // still holds them.
                contexto.SituacaoTributariaIPIs.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }

            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosSituacaoTributariaIPI;

            return true;
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Cria uma nova lista de SituacaoTributariaIPI
        /// </summary>
        public void GetTodasSituacaoTributariaIPI()
        {
            const String chave = "listaSituacaoTributariaIPI";

            ObservableCollection<DraleRio.Models.SituacaoTributariaIPI> l;

            // Resources take priority over isolated storage; with neither present, an empty list
            // is shown until the load returns.
            if (Application.Current.Resources.Contains(chave))
            {
                l = (ObservableCollection<DraleRio.Models.SituacaoTributariaIPI>)Application.Current.Resources[chave];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    l = (ObservableCollection<DraleRio.Models.SituacaoTributariaIPI>)IsolatedStorageSettings.ApplicationSettings[chave];
                }
                else
                {
                    l = new ObservableCollection<DraleRio.Models.SituacaoTributariaIPI>();
                }
            }

            SetLista(l);

            try
            {
                // Cria a query para ser usada pelas funções
                var cq = contexto.GetSituacaoTributariaIPIQuery();

                cq = cq.Take(50);

                // Load returns before the data arrives; LoadSituacaoTributariaIPICompleto runs
                // later and merges into the list filled by SetLista.
                contexto.Load(cq, LoadSituacaoTributariaIPICompleto, null);

                // An exception while building or starting the query is swallowed, and loadIniciado
                // is then not raised.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copia a lista para alimentar a fonte de dados da Grade
        /// </summary>
        private void SetLista(ObservableCollection<DraleRio.Models.SituacaoTributariaIPI> l)
        {
            // The copy comes before Clear because l may be this same collection, as when isolated
            // storage returns the list saved by this instance; otherwise the list would end empty.
            List<DraleRio.Models.SituacaoTributariaIPI> copia = l.ToList();
            ListaTodosSituacaoTributariaIPI.Clear();

            foreach (var item in copia)
            {
                ListaTodosSituacaoTributariaIPI.Add(item);
            }

            // An empty cache raises nothing here; semItens comes only from the load callback.
            if (ListaTodosSituacaoTributariaIPI != null && ListaTodosSituacaoTributariaIPI.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }

        #endregion
    }
}
