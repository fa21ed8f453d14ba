/*
 * Keeps an observable list of PIS tax situation records for a screen, first from a local cache and
 * then refreshed from the data service. GetTodasSituacaoTributariaPIS loads the cached list into
 * the displayed collection through SetLista and starts an asynchronous request for up to 50
 * records. LoadSituacaoTributariaPISCompleto merges what arrives by code and calls
 * SetTodasSituacaoTributariaPIS to put the list back into isolated storage. Each stage is
 * announced through PropertyChanged using status names rather than property names.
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
    public class SituacaoTributariaPISCadastradas : INotifyPropertyChanged
    {
        #region Variaveis da classe

        private ZenviRix.Services.DadosContext contexto = null;  //Contexto com possíveis alterações pendentes no banco.

        #endregion

        #region Construtores da classe

        /// <summary>Cria a classe e carrega a lista</summary>        
        public SituacaoTributariaPISCadastradas()
        {
            try
            {
                // Exceptions from creating the context or from the initial load are swallowed, so
                // a failed construction still yields an object with an empty or cached list.
                contexto = new ZenviRix.Services.DadosContext();
                GetTodasSituacaoTributariaPIS();
            }
            catch { }
        }

        /// <summary>Cria a classe e carrega a lista se solicitado</summary>   
        public SituacaoTributariaPISCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new ZenviRix.Services.DadosContext();
                // Passing false skips the load; the list stays empty until
                // GetTodasSituacaoTributariaPIS is called.
                if (carregarLista) GetTodasSituacaoTributariaPIS();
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
        public ObservableCollection<DraleRio.Models.SituacaoTributariaPIS> ListaTodosSituacaoTributariaPIS
        {
            get { return _listaTodosSituacaoTributariaPis; }
            set
            {
                _listaTodosSituacaoTributariaPis = value;
            }
        }
        private ObservableCollection<DraleRio.Models.SituacaoTributariaPIS> _listaTodosSituacaoTributariaPis = new ObservableCollection<DraleRio.Models.SituacaoTributariaPIS>();

        #region Notificações de Propriedade Changed

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #endregion

        #region Métodos Load/Set RESTORE STORE

        /// <summary>
        /// Carrega a lista da fonte de dados e Monitora as alterações no conjunto.
        /// </summary>
        private void LoadSituacaoTributariaPISCompleto(LoadOperation<DraleRio.Models.SituacaoTributariaPIS> lo)
        {
            // MarkErrorAsHandled keeps the failed operation from being rethrown; the method then
            // continues with the merge and the save.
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
                // A record whose codigoSituacaoTributariaPIS matches a returned entity is removed,
                // and the entity is appended. For example, cached 50, 70 and returned 70, 98 give
                // 50, 70, 98, with 70 now the fresh copy.
                var registro = ListaTodosSituacaoTributariaPIS.FirstOrDefault(it => it.codigoSituacaoTributariaPIS == item.codigoSituacaoTributariaPIS);

                if (registro != null) ListaTodosSituacaoTributariaPIS.Remove(registro);

                ListaTodosSituacaoTributariaPIS.Add(item);
            }

            SetTodasSituacaoTributariaPIS();

            if (ListaTodosSituacaoTributariaPIS.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            // Pronto comes last, after loadErro or loadCompleto and after semItens or temItens.
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Salva a lista na armazenagem isolada do silverlight.
        /// </summary>
        public Boolean SetTodasSituacaoTributariaPIS()
        {
            const String chave = "listaSituacaoTributariaPIS";

            if (Application.Current.Resources.Contains(chave))
            {
                // Dropping the resources entry makes later reads use the isolated storage copy
                // written below.
                Application.Current.Resources.Remove(chave);
            }

            if (contexto != null)
            {
                // Clearing the context's SituacaoTributariaPIS set detaches the loaded entities
                // while the list keeps them.
                contexto.SituacaoTributariaPIS.Clear();
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(chave);
            }

            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosSituacaoTributariaPIS;

            return true;
        }

        #endregion

        #region Métodos Get

        /// <summary>
        /// Cria uma nova lista de SituacaoTributariaPIS
        /// </summary>
        public void GetTodasSituacaoTributariaPIS()
        {
            const String chave = "listaSituacaoTributariaPIS";

            ObservableCollection<DraleRio.Models.SituacaoTributariaPIS> l;

            // Application resources win over isolated storage; when neither has the key, an empty
            // list is used.
            if (Application.Current.Resources.Contains(chave))
            {
                l = (ObservableCollection<DraleRio.Models.SituacaoTributariaPIS>)Application.Current.Resources[chave];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
                {
                    l = (ObservableCollection<DraleRio.Models.SituacaoTributariaPIS>)IsolatedStorageSettings.ApplicationSettings[chave];
                }
                else
                {
                    l = new ObservableCollection<DraleRio.Models.SituacaoTributariaPIS>();
                }
            }

            SetLista(l);

            try
            {
                // Cria a query para ser usada pelas funções
                var cq = contexto.GetSituacaoTributariaPISQuery();

                // Only the first 50 records are requested by this call.
                cq = cq.Take(50);

                contexto.Load(cq, LoadSituacaoTributariaPISCompleto, null);

                // If creating or starting the query throws, nothing is reported and loadIniciado
                // is not raised.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copia a lista para alimentar a fonte de dados da Grade
        /// </summary>
        private void SetLista(ObservableCollection<DraleRio.Models.SituacaoTributariaPIS> l)
        {
            // The items are copied before Clear since l may be this same collection, which is the
            // case when isolated storage returns the list this instance stored.
            List<DraleRio.Models.SituacaoTributariaPIS> copia = l.ToList();
            ListaTodosSituacaoTributariaPIS.Clear();

            foreach (var item in copia)
            {
                ListaTodosSituacaoTributariaPIS.Add(item);
            }

            // Only temItens is raised here; an empty cache stays silent until the load callback
            // raises semItens.
            if (ListaTodosSituacaoTributariaPIS != null && ListaTodosSituacaoTributariaPIS.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }

        #endregion
    }
}
