/*
 * Keeps an observable list of ICMS base-calculation modalities that is filled right away from a
 * cached copy and then refreshed from the data context. GetTodasModalidadeBaseCalculoICMS reads
 * the cache from application resources, or else from isolated storage settings, and then starts an
 * asynchronous load of up to 50 entities. LoadModalidadeBaseCalculoICMSCompleto merges what
 * arrives by code and calls SetTodasModalidadeBaseCalculoICMS to write the list back to settings.
 * Progress is reported only through PropertyChanged events named "loadIniciado", "loadErro",
 * "loadCompleto", "temItens", "semItens" and "Pronto", not through real property values.
 */
namespace FentaNia.Dicionarios
{
    #region Using support
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.IO.IsolatedStorage;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;

    using DraleRio.Models;
    using ZenviRix.Services;
    #endregion
    public class ModalidadeBaseCalculoICMSCadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local means a subscriber that unsubscribes between the
            // null check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #region "Declaração de Listas"
        /// <summary>
        /// The class refills this same instance instead of assigning a new one, so views bound to
        /// it keep seeing the updates.
        /// </summary>
        private ObservableCollection<ModalidadeBaseCalculoICMS> _listaTodosModalidadeBaseCalculoIcms = new ObservableCollection<ModalidadeBaseCalculoICMS>();
        public ObservableCollection<ModalidadeBaseCalculoICMS> ListaTodosModalidadeBaseCalculoICMS
        {
            get { return _listaTodosModalidadeBaseCalculoIcms; }
            set
            {
                _listaTodosModalidadeBaseCalculoIcms = value;
            }
        }
        #endregion
        /// <summary>
        /// Any exception here is swallowed; if creating DadosContext throws, contexto stays null
        /// and the list stays empty.
        /// </summary>
        public ModalidadeBaseCalculoICMSCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                //carrega as todas as informações que estão no DB e armazena 
                //essas informações na lista Todas que  local
                this.GetTodasModalidadeBaseCalculoICMS();
            }
            catch
            {

            }
        }

        /// <summary>
        /// With false, only the context is created and the list stays empty until
        /// GetTodasModalidadeBaseCalculoICMS is called.
        /// </summary>
        public ModalidadeBaseCalculoICMSCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                //carrega as todas as informações que estão no DB e armazena 
                //essas informações na lista Todas que  local
                if (carregarLista)
                {
                    this.GetTodasModalidadeBaseCalculoICMS();
                }
            }
            catch
            {

            }
        }

        private void LoadModalidadeBaseCalculoICMSCompleto(LoadOperation<ModalidadeBaseCalculoICMS> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled keeps the domain context from raising it; the merge
                // and save below still run in both cases.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // varre os itens vindo do banco 
            // e substitui ou adiciona o item na lista
            foreach (var item in lo.Entities)
            {
                // Example: if the cache holds code 3 and the server returns code 3, the cached
                // object is removed and the server one is appended at the end; new codes are just
                // appended, and cached codes the server did not return stay.
                ModalidadeBaseCalculoICMS item2 = ListaTodosModalidadeBaseCalculoICMS.FirstOrDefault(it => it.codigoModalidadeBaseCalculoICMS == item.codigoModalidadeBaseCalculoICMS);
                if (item2 != null)
                {
                    ListaTodosModalidadeBaseCalculoICMS.Remove(item2);
                }
                ListaTodosModalidadeBaseCalculoICMS.Add(item);

            }
            //Atualiza a lista gravada no armazenamento local
            SetTodasModalidadeBaseCalculoICMS();
            // The count is taken after the merge, and "Pronto" is raised last on every path.
            if (ListaTodosModalidadeBaseCalculoICMS.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodasModalidadeBaseCalculoICMS()
        {
            // This key must match the one read in GetTodasModalidadeBaseCalculoICMS.
            string v_chave = "listaModalidadeBaseCalculoICMS";

            // limpa lista antiga do appResources
            if (Application.Current.Resources.Contains(v_chave)) { Application.Current.Resources.Remove(v_chave); }

            //limpa lista antiga do contexto
            if (contexto != null)
            {
                // The list keeps its own references, so the items stay available after the
                // context's set is emptied.
                contexto.ModalidadeBaseCalculoICMS.Clear();
            }

            // limpa lista antiga do settings
            if (IsolatedStorageSettings.ApplicationSettings.Contains(v_chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(v_chave);
            }

            // adiciona a lista atual no settings
            IsolatedStorageSettings.ApplicationSettings[v_chave] = ListaTodosModalidadeBaseCalculoICMS;
            return true;
        }

        public void GetTodasModalidadeBaseCalculoICMS()
        {

            // Pega a atualizacao mais nova das listas e substitue na lista atual 
            string v_chave = "listaModalidadeBaseCalculoICMS";

            ObservableCollection<ModalidadeBaseCalculoICMS> v_ListaTodosModalidadeBaseCalculoICMS;
            // Verifica se existe a lista no Resource
            if (Application.Current.Resources.Contains(v_chave))
            {
                // Resources are checked first, but SetTodasModalidadeBaseCalculoICMS removes this
                // key, so after a completed load the next call reads from settings.
                v_ListaTodosModalidadeBaseCalculoICMS = (ObservableCollection<ModalidadeBaseCalculoICMS>)Application.Current.Resources[v_chave];
            }
            else
                // Caso ela não exista cria uma nova, e verifica se existe a informação no Settings
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(v_chave))
                {
                    v_ListaTodosModalidadeBaseCalculoICMS = (ObservableCollection<ModalidadeBaseCalculoICMS>)IsolatedStorageSettings.ApplicationSettings[v_chave];
                }
                else
                {
                    v_ListaTodosModalidadeBaseCalculoICMS = new ObservableCollection<ModalidadeBaseCalculoICMS>();
                }
            }
            SetLista(v_ListaTodosModalidadeBaseCalculoICMS);

            try
            {
                // At most 50 entities are requested per load; rows beyond that are never merged.
                var consulta = contexto.GetModalidadeBaseCalculoICMSQuery().Take(50);
                // Load returns at once; the callback runs later, after "loadIniciado" has already
                // been raised.
                contexto.Load<ModalidadeBaseCalculoICMS>(consulta, LoadModalidadeBaseCalculoICMSCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SetLista(ObservableCollection<ModalidadeBaseCalculoICMS> l)
        {
            // The copy is needed because l can be the very collection being cleared, since
            // settings holds the live list; without it, Clear would empty the source before it is
            // read.
            List<ModalidadeBaseCalculoICMS> copia = l.ToList();
            ListaTodosModalidadeBaseCalculoICMS.Clear();
            foreach (ModalidadeBaseCalculoICMS arq in copia)
            {
                ListaTodosModalidadeBaseCalculoICMS.Add(arq);
            }
            // An empty cache raises nothing here; "semItens" comes only from the load callback.
            if (ListaTodosModalidadeBaseCalculoICMS != null && ListaTodosModalidadeBaseCalculoICMS.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
